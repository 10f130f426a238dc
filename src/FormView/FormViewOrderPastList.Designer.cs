namespace BelleNor.CompanyUserPc.FormView {
    partial class FormViewOrderPastList {
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_from = new DevExpress.XtraEditors.DateEdit();
            this.ctr_dte_to = new DevExpress.XtraEditors.DateEdit();
            this.ctr_check_closed_at_on = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_cbx_company_role = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_check_state_6 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_state_7 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_order_company_type_0 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_order_company_type_1 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_order_company_type_2 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_order_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_order_flag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_shop_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_shop_cost_pay_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_customer_pay_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_customer_cash_forwarded = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctr_progress_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_closed_at_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_company_role.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_cost_pay_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_cash_forwarded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 67);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1484, 421);
            this.gridControl.TabIndex = 0;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_CustomDrawFooterCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xlsx";
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.ctr_dte_from);
            this.panel_top.Controls.Add(this.ctr_dte_to);
            this.panel_top.Controls.Add(this.ctr_check_closed_at_on);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.ctr_cbx_company_role);
            this.panel_top.Controls.Add(this.ctr_check_state_6);
            this.panel_top.Controls.Add(this.ctr_check_state_7);
            this.panel_top.Controls.Add(this.ctr_check_order_company_type_0);
            this.panel_top.Controls.Add(this.ctr_check_order_company_type_1);
            this.panel_top.Controls.Add(this.ctr_check_order_company_type_2);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Controls.Add(this.labelControl5);
            this.panel_top.Controls.Add(this.ctr_cbx_order_type_cd);
            this.panel_top.Controls.Add(this.labelControl6);
            this.panel_top.Controls.Add(this.ctr_cbx_order_flag);
            this.panel_top.Controls.Add(this.labelControl7);
            this.panel_top.Controls.Add(this.ctr_cbx_shop_type);
            this.panel_top.Controls.Add(this.labelControl4);
            this.panel_top.Controls.Add(this.ctr_cbx_shop_cost_pay_type_cd);
            this.panel_top.Controls.Add(this.labelControl8);
            this.panel_top.Controls.Add(this.ctr_cbx_customer_pay_type_cd);
            this.panel_top.Controls.Add(this.labelControl9);
            this.panel_top.Controls.Add(this.ctr_cbx_customer_cash_forwarded);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1484, 67);
            this.panel_top.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(2, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 20);
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "조회기간";
            // 
            // ctr_dte_from
            // 
            this.ctr_dte_from.EditValue = null;
            this.ctr_dte_from.Location = new System.Drawing.Point(73, 3);
            this.ctr_dte_from.MenuManager = this.barManager;
            this.ctr_dte_from.Name = "ctr_dte_from";
            this.ctr_dte_from.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_from.Properties.AutoHeight = false;
            this.ctr_dte_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_from.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_from.TabIndex = 0;
            // 
            // ctr_dte_to
            // 
            this.ctr_dte_to.EditValue = null;
            this.ctr_dte_to.Location = new System.Drawing.Point(174, 3);
            this.ctr_dte_to.MenuManager = this.barManager;
            this.ctr_dte_to.Name = "ctr_dte_to";
            this.ctr_dte_to.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_to.Properties.AutoHeight = false;
            this.ctr_dte_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_to.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_to.TabIndex = 1;
            // 
            // ctr_check_closed_at_on
            // 
            this.ctr_check_closed_at_on.Location = new System.Drawing.Point(277, 3);
            this.ctr_check_closed_at_on.MenuManager = this.barManager;
            this.ctr_check_closed_at_on.Name = "ctr_check_closed_at_on";
            this.ctr_check_closed_at_on.Properties.Caption = "완료일 기준";
            this.ctr_check_closed_at_on.Size = new System.Drawing.Size(90, 19);
            this.ctr_check_closed_at_on.TabIndex = 2;
            this.ctr_check_closed_at_on.CheckedChanged += new System.EventHandler(this.ctr_check_closed_at_on_CheckedChanged);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1484, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 488);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1484, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 488);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1484, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 488);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(370, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 20);
            this.labelControl3.TabIndex = 41;
            this.labelControl3.Text = "대리점";
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(441, 3);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(212, 20);
            this.ctr_cbx_company_select.TabIndex = 3;
            this.ctr_cbx_company_select.UC_DataSource = null;
            this.ctr_cbx_company_select.UC_EmptyString = null;
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCAllCompanyAble = false;
            this.ctr_cbx_company_select.UCAllowStateFilter = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = true;
            this.ctr_cbx_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCPastIncuded = false;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            this.ctr_cbx_company_select.UCShareCompanyAble = false;
            // 
            // ctr_cbx_company_role
            // 
            this.ctr_cbx_company_role.Location = new System.Drawing.Point(654, 3);
            this.ctr_cbx_company_role.MenuManager = this.barManager;
            this.ctr_cbx_company_role.Name = "ctr_cbx_company_role";
            this.ctr_cbx_company_role.Properties.AutoHeight = false;
            this.ctr_cbx_company_role.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_company_role.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_company_role.Size = new System.Drawing.Size(70, 20);
            this.ctr_cbx_company_role.TabIndex = 4;
            // 
            // ctr_check_state_6
            // 
            this.ctr_check_state_6.AllowFocus = false;
            this.ctr_check_state_6.Checked = true;
            this.ctr_check_state_6.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_6.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_6;
            this.ctr_check_state_6.Location = new System.Drawing.Point(2, 24);
            this.ctr_check_state_6.Name = "ctr_check_state_6";
            this.ctr_check_state_6.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_6.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_6.TabIndex = 5;
            this.ctr_check_state_6.Text = "완료";
            this.ctr_check_state_6.CheckedChanged += new System.EventHandler(this.ctr_filter_check_CheckedChanged);
            // 
            // ctr_check_state_7
            // 
            this.ctr_check_state_7.AllowFocus = false;
            this.ctr_check_state_7.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_check_state_7.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_7;
            this.ctr_check_state_7.Location = new System.Drawing.Point(73, 24);
            this.ctr_check_state_7.Name = "ctr_check_state_7";
            this.ctr_check_state_7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_7.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_7.TabIndex = 6;
            this.ctr_check_state_7.Text = "취소";
            this.ctr_check_state_7.CheckedChanged += new System.EventHandler(this.ctr_filter_check_CheckedChanged);
            // 
            // ctr_check_order_company_type_0
            // 
            this.ctr_check_order_company_type_0.AllowFocus = false;
            this.ctr_check_order_company_type_0.Checked = true;
            this.ctr_check_order_company_type_0.Location = new System.Drawing.Point(150, 24);
            this.ctr_check_order_company_type_0.Name = "ctr_check_order_company_type_0";
            this.ctr_check_order_company_type_0.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_company_type_0.Size = new System.Drawing.Size(90, 20);
            this.ctr_check_order_company_type_0.TabIndex = 7;
            this.ctr_check_order_company_type_0.Text = "자사콜";
            this.ctr_check_order_company_type_0.CheckedChanged += new System.EventHandler(this.ctr_filter_check_CheckedChanged);
            // 
            // ctr_check_order_company_type_1
            // 
            this.ctr_check_order_company_type_1.AllowFocus = false;
            this.ctr_check_order_company_type_1.Checked = true;
            this.ctr_check_order_company_type_1.Location = new System.Drawing.Point(241, 24);
            this.ctr_check_order_company_type_1.Name = "ctr_check_order_company_type_1";
            this.ctr_check_order_company_type_1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_company_type_1.Size = new System.Drawing.Size(90, 20);
            this.ctr_check_order_company_type_1.TabIndex = 8;
            this.ctr_check_order_company_type_1.Text = "공유콜(자사)";
            this.ctr_check_order_company_type_1.CheckedChanged += new System.EventHandler(this.ctr_filter_check_CheckedChanged);
            // 
            // ctr_check_order_company_type_2
            // 
            this.ctr_check_order_company_type_2.AllowFocus = false;
            this.ctr_check_order_company_type_2.Checked = true;
            this.ctr_check_order_company_type_2.Location = new System.Drawing.Point(332, 24);
            this.ctr_check_order_company_type_2.Name = "ctr_check_order_company_type_2";
            this.ctr_check_order_company_type_2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_company_type_2.Size = new System.Drawing.Size(90, 20);
            this.ctr_check_order_company_type_2.TabIndex = 9;
            this.ctr_check_order_company_type_2.Text = "공유콜(타사)";
            this.ctr_check_order_company_type_2.CheckedChanged += new System.EventHandler(this.ctr_filter_check_CheckedChanged);
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(441, 24);
            this.ctr_cbx_search_type.MenuManager = this.barManager;
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.DropDownRows = 20;
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(100, 20);
            this.ctr_cbx_search_type.TabIndex = 10;
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(542, 24);
            this.ctr_tbx_search_text.MenuManager = this.barManager;
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(182, 20);
            this.ctr_tbx_search_text.TabIndex = 11;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(2, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 20);
            this.labelControl5.TabIndex = 42;
            this.labelControl5.Text = "배달구분";
            // 
            // ctr_cbx_order_type_cd
            // 
            this.ctr_cbx_order_type_cd.Location = new System.Drawing.Point(73, 45);
            this.ctr_cbx_order_type_cd.MenuManager = this.barManager;
            this.ctr_cbx_order_type_cd.Name = "ctr_cbx_order_type_cd";
            this.ctr_cbx_order_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_order_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_type_cd.Size = new System.Drawing.Size(70, 20);
            this.ctr_cbx_order_type_cd.TabIndex = 12;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(144, 45);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 20);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "연동구분";
            // 
            // ctr_cbx_order_flag
            // 
            this.ctr_cbx_order_flag.Location = new System.Drawing.Point(215, 45);
            this.ctr_cbx_order_flag.MenuManager = this.barManager;
            this.ctr_cbx_order_flag.Name = "ctr_cbx_order_flag";
            this.ctr_cbx_order_flag.Properties.AutoHeight = false;
            this.ctr_cbx_order_flag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_flag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_flag.Size = new System.Drawing.Size(70, 20);
            this.ctr_cbx_order_flag.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(286, 45);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 20);
            this.labelControl7.TabIndex = 44;
            this.labelControl7.Text = "가맹점구분";
            // 
            // ctr_cbx_shop_type
            // 
            this.ctr_cbx_shop_type.Location = new System.Drawing.Point(357, 45);
            this.ctr_cbx_shop_type.MenuManager = this.barManager;
            this.ctr_cbx_shop_type.Name = "ctr_cbx_shop_type";
            this.ctr_cbx_shop_type.Properties.AutoHeight = false;
            this.ctr_cbx_shop_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_type.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_shop_type.TabIndex = 14;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(438, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 20);
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "요금지불";
            // 
            // ctr_cbx_shop_cost_pay_type_cd
            // 
            this.ctr_cbx_shop_cost_pay_type_cd.Location = new System.Drawing.Point(509, 45);
            this.ctr_cbx_shop_cost_pay_type_cd.MenuManager = this.barManager;
            this.ctr_cbx_shop_cost_pay_type_cd.Name = "ctr_cbx_shop_cost_pay_type_cd";
            this.ctr_cbx_shop_cost_pay_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_shop_cost_pay_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_cost_pay_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_cost_pay_type_cd.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_shop_cost_pay_type_cd.TabIndex = 15;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(590, 45);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 20);
            this.labelControl8.TabIndex = 46;
            this.labelControl8.Text = "결제방법";
            // 
            // ctr_cbx_customer_pay_type_cd
            // 
            this.ctr_cbx_customer_pay_type_cd.Location = new System.Drawing.Point(661, 45);
            this.ctr_cbx_customer_pay_type_cd.MenuManager = this.barManager;
            this.ctr_cbx_customer_pay_type_cd.Name = "ctr_cbx_customer_pay_type_cd";
            this.ctr_cbx_customer_pay_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_customer_pay_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_customer_pay_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_customer_pay_type_cd.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_customer_pay_type_cd.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(742, 45);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 20);
            this.labelControl9.TabIndex = 47;
            this.labelControl9.Text = "후불현금전달";
            // 
            // ctr_cbx_customer_cash_forwarded
            // 
            this.ctr_cbx_customer_cash_forwarded.Location = new System.Drawing.Point(823, 45);
            this.ctr_cbx_customer_cash_forwarded.MenuManager = this.barManager;
            this.ctr_cbx_customer_cash_forwarded.Name = "ctr_cbx_customer_cash_forwarded";
            this.ctr_cbx_customer_cash_forwarded.Properties.AutoHeight = false;
            this.ctr_cbx_customer_cash_forwarded.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_customer_cash_forwarded.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_customer_cash_forwarded.Size = new System.Drawing.Size(70, 20);
            this.ctr_cbx_customer_cash_forwarded.TabIndex = 17;
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ctr_btn_search.Location = new System.Drawing.Point(899, 3);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(120, 61);
            this.ctr_btn_search.TabIndex = 18;
            this.ctr_btn_search.Text = " 검색하기\r\n(Enter)";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.AllowFocus = false;
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.ExportToXls_32x32;
            this.ctr_btn_export_excel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1240, 3);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(120, 61);
            this.ctr_btn_export_excel.TabIndex = 19;
            this.ctr_btn_export_excel.Text = " 엑셀저장\r\n(F11)";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ctr_btn_close.Location = new System.Drawing.Point(1362, 3);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(120, 61);
            this.ctr_btn_close.TabIndex = 20;
            this.ctr_btn_close.Text = " 창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // ctr_progress_panel
            // 
            this.ctr_progress_panel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_progress_panel.Appearance.Options.UseBackColor = true;
            this.ctr_progress_panel.BarAnimationElementThickness = 2;
            this.ctr_progress_panel.Caption = "데이터 조회 중...";
            this.ctr_progress_panel.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ctr_progress_panel.Location = new System.Drawing.Point(619, 211);
            this.ctr_progress_panel.Name = "ctr_progress_panel";
            this.ctr_progress_panel.Size = new System.Drawing.Size(246, 66);
            this.ctr_progress_panel.TabIndex = 21;
            this.ctr_progress_panel.Text = "progressPanel1";
            this.ctr_progress_panel.Visible = false;
            this.ctr_progress_panel.VisibleChanged += new System.EventHandler(this.ctr_progress_panel_VisibleChanged);
            // 
            // FormViewOrderPastList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1484, 488);
            this.Controls.Add(this.ctr_progress_panel);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewOrderPastList";
            this.Text = "이전콜";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.SizeChanged += new System.EventHandler(this.FormViewOrderPastList_SizeChanged);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            this.Controls.SetChildIndex(this.ctr_progress_panel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_closed_at_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_company_role.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_cost_pay_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_cash_forwarded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
