namespace BelleNor.CompanyUserPc.FormView {
    partial class FormViewOrderTodayList {
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_customer_pay_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_order_flag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_order_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_txt_state_7_count = new DevExpress.XtraEditors.TextEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.ctr_check_state_7 = new DevExpress.XtraEditors.CheckButton();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_txt_state_6_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_state_6 = new DevExpress.XtraEditors.CheckButton();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_txt_state_5_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_state_5 = new DevExpress.XtraEditors.CheckButton();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_txt_state_4_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_state_4 = new DevExpress.XtraEditors.CheckButton();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_txt_state_3_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_state_3 = new DevExpress.XtraEditors.CheckButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_txt_state_2_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_state_2 = new DevExpress.XtraEditors.CheckButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_txt_state_1_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_state_1 = new DevExpress.XtraEditors.CheckButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_txt_state_0_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_state_0 = new DevExpress.XtraEditors.CheckButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_txt_state_all_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_state_all = new DevExpress.XtraEditors.CheckButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_company_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_oneclick = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.timer_watch_dog = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_7_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_6_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_5_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_4_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_3_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_2_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_1_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_0_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_all_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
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
            this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_KeyDown);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xlsx";
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_cbx_customer_pay_type_cd);
            this.panel_top.Controls.Add(this.labelControl5);
            this.panel_top.Controls.Add(this.ctr_cbx_order_flag);
            this.panel_top.Controls.Add(this.labelControl4);
            this.panel_top.Controls.Add(this.ctr_cbx_order_type_cd);
            this.panel_top.Controls.Add(this.panelControl9);
            this.panel_top.Controls.Add(this.panelControl8);
            this.panel_top.Controls.Add(this.panelControl7);
            this.panel_top.Controls.Add(this.panelControl6);
            this.panel_top.Controls.Add(this.panelControl5);
            this.panel_top.Controls.Add(this.panelControl4);
            this.panel_top.Controls.Add(this.panelControl3);
            this.panel_top.Controls.Add(this.panelControl2);
            this.panel_top.Controls.Add(this.panelControl1);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Controls.Add(this.ctr_label_oneclick);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1484, 67);
            this.panel_top.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(570, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 20);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "결제타입";
            // 
            // ctr_cbx_customer_pay_type_cd
            // 
            this.ctr_cbx_customer_pay_type_cd.Location = new System.Drawing.Point(641, 3);
            this.ctr_cbx_customer_pay_type_cd.Name = "ctr_cbx_customer_pay_type_cd";
            this.ctr_cbx_customer_pay_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_customer_pay_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_customer_pay_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_customer_pay_type_cd.Size = new System.Drawing.Size(70, 20);
            this.ctr_cbx_customer_pay_type_cd.TabIndex = 33;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(428, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 20);
            this.labelControl5.TabIndex = 32;
            this.labelControl5.Text = "연동구분";
            // 
            // ctr_cbx_order_flag
            // 
            this.ctr_cbx_order_flag.Location = new System.Drawing.Point(499, 3);
            this.ctr_cbx_order_flag.Name = "ctr_cbx_order_flag";
            this.ctr_cbx_order_flag.Properties.AutoHeight = false;
            this.ctr_cbx_order_flag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_flag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_flag.Size = new System.Drawing.Size(70, 20);
            this.ctr_cbx_order_flag.TabIndex = 31;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(286, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 20);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "배달구분";
            // 
            // ctr_cbx_order_type_cd
            // 
            this.ctr_cbx_order_type_cd.Location = new System.Drawing.Point(357, 3);
            this.ctr_cbx_order_type_cd.Name = "ctr_cbx_order_type_cd";
            this.ctr_cbx_order_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_order_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_type_cd.Size = new System.Drawing.Size(70, 20);
            this.ctr_cbx_order_type_cd.TabIndex = 29;
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.ctr_txt_state_7_count);
            this.panelControl9.Controls.Add(this.ctr_check_state_7);
            this.panelControl9.Location = new System.Drawing.Point(570, 26);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(70, 38);
            this.panelControl9.TabIndex = 20;
            // 
            // ctr_txt_state_7_count
            // 
            this.ctr_txt_state_7_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_txt_state_7_count.Enabled = false;
            this.ctr_txt_state_7_count.Location = new System.Drawing.Point(0, 20);
            this.ctr_txt_state_7_count.MenuManager = this.barManager;
            this.ctr_txt_state_7_count.Name = "ctr_txt_state_7_count";
            this.ctr_txt_state_7_count.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_txt_state_7_count.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_7_count.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_txt_state_7_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_txt_state_7_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_txt_state_7_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_txt_state_7_count.Properties.AppearanceDisabled.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_7_count.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ctr_txt_state_7_count.Properties.AppearanceDisabled.Options.UseFont = true;
            this.ctr_txt_state_7_count.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ctr_txt_state_7_count.Properties.ReadOnly = true;
            this.ctr_txt_state_7_count.Size = new System.Drawing.Size(70, 26);
            this.ctr_txt_state_7_count.TabIndex = 18;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControl1);
            this.barManager.DockControls.Add(this.barDockControl2);
            this.barManager.DockControls.Add(this.barDockControl3);
            this.barManager.DockControls.Add(this.barDockControl4);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager;
            this.barDockControl1.Size = new System.Drawing.Size(1484, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 488);
            this.barDockControl2.Manager = this.barManager;
            this.barDockControl2.Size = new System.Drawing.Size(1484, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager;
            this.barDockControl3.Size = new System.Drawing.Size(0, 488);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1484, 0);
            this.barDockControl4.Manager = this.barManager;
            this.barDockControl4.Size = new System.Drawing.Size(0, 488);
            // 
            // ctr_check_state_7
            // 
            this.ctr_check_state_7.AllowFocus = false;
            this.ctr_check_state_7.Checked = true;
            this.ctr_check_state_7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_state_7.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_7.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_7;
            this.ctr_check_state_7.Location = new System.Drawing.Point(0, 0);
            this.ctr_check_state_7.Name = "ctr_check_state_7";
            this.ctr_check_state_7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_7.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_7.TabIndex = 7;
            this.ctr_check_state_7.Text = "취소";
            this.ctr_check_state_7.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.ctr_txt_state_6_count);
            this.panelControl8.Controls.Add(this.ctr_check_state_6);
            this.panelControl8.Location = new System.Drawing.Point(499, 26);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(70, 38);
            this.panelControl8.TabIndex = 20;
            // 
            // ctr_txt_state_6_count
            // 
            this.ctr_txt_state_6_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_txt_state_6_count.Enabled = false;
            this.ctr_txt_state_6_count.Location = new System.Drawing.Point(0, 20);
            this.ctr_txt_state_6_count.MenuManager = this.barManager;
            this.ctr_txt_state_6_count.Name = "ctr_txt_state_6_count";
            this.ctr_txt_state_6_count.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_txt_state_6_count.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_6_count.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_txt_state_6_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_txt_state_6_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_txt_state_6_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_txt_state_6_count.Properties.AppearanceDisabled.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_6_count.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ctr_txt_state_6_count.Properties.AppearanceDisabled.Options.UseFont = true;
            this.ctr_txt_state_6_count.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ctr_txt_state_6_count.Properties.ReadOnly = true;
            this.ctr_txt_state_6_count.Size = new System.Drawing.Size(70, 26);
            this.ctr_txt_state_6_count.TabIndex = 17;
            // 
            // ctr_check_state_6
            // 
            this.ctr_check_state_6.AllowFocus = false;
            this.ctr_check_state_6.Checked = true;
            this.ctr_check_state_6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_state_6.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_6.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_6;
            this.ctr_check_state_6.Location = new System.Drawing.Point(0, 0);
            this.ctr_check_state_6.Name = "ctr_check_state_6";
            this.ctr_check_state_6.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_6.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_6.TabIndex = 6;
            this.ctr_check_state_6.Text = "완료";
            this.ctr_check_state_6.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.ctr_txt_state_5_count);
            this.panelControl7.Controls.Add(this.ctr_check_state_5);
            this.panelControl7.Location = new System.Drawing.Point(428, 26);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(70, 38);
            this.panelControl7.TabIndex = 20;
            // 
            // ctr_txt_state_5_count
            // 
            this.ctr_txt_state_5_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_txt_state_5_count.Enabled = false;
            this.ctr_txt_state_5_count.Location = new System.Drawing.Point(0, 20);
            this.ctr_txt_state_5_count.MenuManager = this.barManager;
            this.ctr_txt_state_5_count.Name = "ctr_txt_state_5_count";
            this.ctr_txt_state_5_count.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_txt_state_5_count.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_5_count.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_txt_state_5_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_txt_state_5_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_txt_state_5_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_txt_state_5_count.Properties.AppearanceDisabled.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_5_count.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ctr_txt_state_5_count.Properties.AppearanceDisabled.Options.UseFont = true;
            this.ctr_txt_state_5_count.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ctr_txt_state_5_count.Properties.ReadOnly = true;
            this.ctr_txt_state_5_count.Size = new System.Drawing.Size(70, 26);
            this.ctr_txt_state_5_count.TabIndex = 16;
            // 
            // ctr_check_state_5
            // 
            this.ctr_check_state_5.AllowFocus = false;
            this.ctr_check_state_5.Checked = true;
            this.ctr_check_state_5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_state_5.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_5.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_5;
            this.ctr_check_state_5.Location = new System.Drawing.Point(0, 0);
            this.ctr_check_state_5.Name = "ctr_check_state_5";
            this.ctr_check_state_5.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_5.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_5.TabIndex = 5;
            this.ctr_check_state_5.Text = "픽업";
            this.ctr_check_state_5.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.ctr_txt_state_4_count);
            this.panelControl6.Controls.Add(this.ctr_check_state_4);
            this.panelControl6.Location = new System.Drawing.Point(357, 26);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(70, 38);
            this.panelControl6.TabIndex = 20;
            // 
            // ctr_txt_state_4_count
            // 
            this.ctr_txt_state_4_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_txt_state_4_count.Enabled = false;
            this.ctr_txt_state_4_count.Location = new System.Drawing.Point(0, 20);
            this.ctr_txt_state_4_count.MenuManager = this.barManager;
            this.ctr_txt_state_4_count.Name = "ctr_txt_state_4_count";
            this.ctr_txt_state_4_count.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_txt_state_4_count.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_4_count.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_txt_state_4_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_txt_state_4_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_txt_state_4_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_txt_state_4_count.Properties.AppearanceDisabled.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_4_count.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ctr_txt_state_4_count.Properties.AppearanceDisabled.Options.UseFont = true;
            this.ctr_txt_state_4_count.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ctr_txt_state_4_count.Properties.ReadOnly = true;
            this.ctr_txt_state_4_count.Size = new System.Drawing.Size(70, 26);
            this.ctr_txt_state_4_count.TabIndex = 15;
            // 
            // ctr_check_state_4
            // 
            this.ctr_check_state_4.AllowFocus = false;
            this.ctr_check_state_4.Checked = true;
            this.ctr_check_state_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_state_4.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_4.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_4;
            this.ctr_check_state_4.Location = new System.Drawing.Point(0, 0);
            this.ctr_check_state_4.Name = "ctr_check_state_4";
            this.ctr_check_state_4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_4.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_4.TabIndex = 4;
            this.ctr_check_state_4.Text = "배차";
            this.ctr_check_state_4.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.ctr_txt_state_3_count);
            this.panelControl5.Controls.Add(this.ctr_check_state_3);
            this.panelControl5.Location = new System.Drawing.Point(286, 26);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(70, 38);
            this.panelControl5.TabIndex = 20;
            // 
            // ctr_txt_state_3_count
            // 
            this.ctr_txt_state_3_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_txt_state_3_count.Enabled = false;
            this.ctr_txt_state_3_count.Location = new System.Drawing.Point(0, 20);
            this.ctr_txt_state_3_count.MenuManager = this.barManager;
            this.ctr_txt_state_3_count.Name = "ctr_txt_state_3_count";
            this.ctr_txt_state_3_count.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_txt_state_3_count.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_3_count.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_txt_state_3_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_txt_state_3_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_txt_state_3_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_txt_state_3_count.Properties.AppearanceDisabled.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_3_count.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ctr_txt_state_3_count.Properties.AppearanceDisabled.Options.UseFont = true;
            this.ctr_txt_state_3_count.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ctr_txt_state_3_count.Properties.ReadOnly = true;
            this.ctr_txt_state_3_count.Size = new System.Drawing.Size(70, 26);
            this.ctr_txt_state_3_count.TabIndex = 14;
            // 
            // ctr_check_state_3
            // 
            this.ctr_check_state_3.AllowFocus = false;
            this.ctr_check_state_3.Checked = true;
            this.ctr_check_state_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_state_3.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_3.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_3;
            this.ctr_check_state_3.Location = new System.Drawing.Point(0, 0);
            this.ctr_check_state_3.Name = "ctr_check_state_3";
            this.ctr_check_state_3.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_3.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_3.TabIndex = 3;
            this.ctr_check_state_3.Text = "요청";
            this.ctr_check_state_3.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.ctr_txt_state_2_count);
            this.panelControl4.Controls.Add(this.ctr_check_state_2);
            this.panelControl4.Location = new System.Drawing.Point(215, 26);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(70, 38);
            this.panelControl4.TabIndex = 22;
            // 
            // ctr_txt_state_2_count
            // 
            this.ctr_txt_state_2_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_txt_state_2_count.Enabled = false;
            this.ctr_txt_state_2_count.Location = new System.Drawing.Point(0, 20);
            this.ctr_txt_state_2_count.MenuManager = this.barManager;
            this.ctr_txt_state_2_count.Name = "ctr_txt_state_2_count";
            this.ctr_txt_state_2_count.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_txt_state_2_count.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_2_count.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_txt_state_2_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_txt_state_2_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_txt_state_2_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_txt_state_2_count.Properties.AppearanceDisabled.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_2_count.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ctr_txt_state_2_count.Properties.AppearanceDisabled.Options.UseFont = true;
            this.ctr_txt_state_2_count.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ctr_txt_state_2_count.Properties.ReadOnly = true;
            this.ctr_txt_state_2_count.Size = new System.Drawing.Size(70, 26);
            this.ctr_txt_state_2_count.TabIndex = 13;
            // 
            // ctr_check_state_2
            // 
            this.ctr_check_state_2.AllowFocus = false;
            this.ctr_check_state_2.Checked = true;
            this.ctr_check_state_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_state_2.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_2.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_2;
            this.ctr_check_state_2.Location = new System.Drawing.Point(0, 0);
            this.ctr_check_state_2.Name = "ctr_check_state_2";
            this.ctr_check_state_2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_2.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_2.TabIndex = 2;
            this.ctr_check_state_2.Text = "접수";
            this.ctr_check_state_2.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.ctr_txt_state_1_count);
            this.panelControl3.Controls.Add(this.ctr_check_state_1);
            this.panelControl3.Location = new System.Drawing.Point(144, 26);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(70, 38);
            this.panelControl3.TabIndex = 21;
            // 
            // ctr_txt_state_1_count
            // 
            this.ctr_txt_state_1_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_txt_state_1_count.Enabled = false;
            this.ctr_txt_state_1_count.Location = new System.Drawing.Point(0, 20);
            this.ctr_txt_state_1_count.MenuManager = this.barManager;
            this.ctr_txt_state_1_count.Name = "ctr_txt_state_1_count";
            this.ctr_txt_state_1_count.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_txt_state_1_count.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_1_count.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_txt_state_1_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_txt_state_1_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_txt_state_1_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_txt_state_1_count.Properties.AppearanceDisabled.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_1_count.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ctr_txt_state_1_count.Properties.AppearanceDisabled.Options.UseFont = true;
            this.ctr_txt_state_1_count.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ctr_txt_state_1_count.Properties.ReadOnly = true;
            this.ctr_txt_state_1_count.Size = new System.Drawing.Size(70, 26);
            this.ctr_txt_state_1_count.TabIndex = 12;
            // 
            // ctr_check_state_1
            // 
            this.ctr_check_state_1.AllowFocus = false;
            this.ctr_check_state_1.Checked = true;
            this.ctr_check_state_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_state_1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_1.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_1;
            this.ctr_check_state_1.Location = new System.Drawing.Point(0, 0);
            this.ctr_check_state_1.Name = "ctr_check_state_1";
            this.ctr_check_state_1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_1.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_1.TabIndex = 1;
            this.ctr_check_state_1.Text = "예약";
            this.ctr_check_state_1.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ctr_txt_state_0_count);
            this.panelControl2.Controls.Add(this.ctr_check_state_0);
            this.panelControl2.Location = new System.Drawing.Point(73, 26);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 38);
            this.panelControl2.TabIndex = 20;
            // 
            // ctr_txt_state_0_count
            // 
            this.ctr_txt_state_0_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_txt_state_0_count.EditValue = "";
            this.ctr_txt_state_0_count.Enabled = false;
            this.ctr_txt_state_0_count.Location = new System.Drawing.Point(0, 20);
            this.ctr_txt_state_0_count.MenuManager = this.barManager;
            this.ctr_txt_state_0_count.Name = "ctr_txt_state_0_count";
            this.ctr_txt_state_0_count.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_txt_state_0_count.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_0_count.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_txt_state_0_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_txt_state_0_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_txt_state_0_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_txt_state_0_count.Properties.AppearanceDisabled.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_0_count.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ctr_txt_state_0_count.Properties.AppearanceDisabled.Options.UseFont = true;
            this.ctr_txt_state_0_count.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ctr_txt_state_0_count.Properties.ReadOnly = true;
            this.ctr_txt_state_0_count.Size = new System.Drawing.Size(70, 26);
            this.ctr_txt_state_0_count.TabIndex = 11;
            // 
            // ctr_check_state_0
            // 
            this.ctr_check_state_0.AllowFocus = false;
            this.ctr_check_state_0.Checked = true;
            this.ctr_check_state_0.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_state_0.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_0.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_0;
            this.ctr_check_state_0.Location = new System.Drawing.Point(0, 0);
            this.ctr_check_state_0.Name = "ctr_check_state_0";
            this.ctr_check_state_0.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_0.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_0.TabIndex = 0;
            this.ctr_check_state_0.Text = "대기";
            this.ctr_check_state_0.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ctr_txt_state_all_count);
            this.panelControl1.Controls.Add(this.ctr_check_state_all);
            this.panelControl1.Location = new System.Drawing.Point(2, 26);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(70, 38);
            this.panelControl1.TabIndex = 19;
            // 
            // ctr_txt_state_all_count
            // 
            this.ctr_txt_state_all_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_txt_state_all_count.EditValue = "";
            this.ctr_txt_state_all_count.Enabled = false;
            this.ctr_txt_state_all_count.Location = new System.Drawing.Point(0, 20);
            this.ctr_txt_state_all_count.MenuManager = this.barManager;
            this.ctr_txt_state_all_count.Name = "ctr_txt_state_all_count";
            this.ctr_txt_state_all_count.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctr_txt_state_all_count.Properties.Appearance.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_all_count.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_txt_state_all_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_txt_state_all_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_txt_state_all_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_txt_state_all_count.Properties.AppearanceDisabled.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_txt_state_all_count.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.ctr_txt_state_all_count.Properties.AppearanceDisabled.Options.UseFont = true;
            this.ctr_txt_state_all_count.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.ctr_txt_state_all_count.Properties.ReadOnly = true;
            this.ctr_txt_state_all_count.Size = new System.Drawing.Size(70, 26);
            this.ctr_txt_state_all_count.TabIndex = 11;
            // 
            // ctr_check_state_all
            // 
            this.ctr_check_state_all.AllowFocus = false;
            this.ctr_check_state_all.Checked = true;
            this.ctr_check_state_all.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_check_state_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_all.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.ctr_check_state_all.Location = new System.Drawing.Point(0, 0);
            this.ctr_check_state_all.Name = "ctr_check_state_all";
            this.ctr_check_state_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_all.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_state_all.TabIndex = 9;
            this.ctr_check_state_all.Text = "전체";
            this.ctr_check_state_all.Click += new System.EventHandler(this.ctr_check_state_Click);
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
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = " 창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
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
            this.ctr_btn_export_excel.TabIndex = 0;
            this.ctr_btn_export_excel.Text = " 엑셀저장\r(F11)";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(73, 3);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(212, 20);
            this.ctr_cbx_company_select.TabIndex = 6;
            this.ctr_cbx_company_select.UC_DataSource = null;
            this.ctr_cbx_company_select.UC_EmptyString = "전체 검색";
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCAllCompanyAble = false;
            this.ctr_cbx_company_select.UCAllowStateFilter = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = true;
            this.ctr_cbx_company_select.UCMultiSelectAble = true;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCPastIncuded = false;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            this.ctr_cbx_company_select.UCShareCompanyAble = true;
            this.ctr_cbx_company_select.EventHandlerValueChanged += new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany.ValueChangedEventHandler(this.ctr_cbx_company_select_EventHandlerValueChanged);
            this.ctr_cbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_sel_company_KeyDown);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ctr_btn_search.Location = new System.Drawing.Point(1019, 3);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(120, 61);
            this.ctr_btn_search.TabIndex = 4;
            this.ctr_btn_search.Text = " 검색하기\r\n(Enter)";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(749, 25);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.DropDownRows = 20;
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(120, 20);
            this.ctr_cbx_search_type.TabIndex = 2;
            this.ctr_cbx_search_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_cbx_search_type_KeyDown);
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(870, 25);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(147, 20);
            this.ctr_tbx_search_text.TabIndex = 3;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // ctr_label_oneclick
            // 
            this.ctr_label_oneclick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_label_oneclick.Appearance.BackColor = System.Drawing.Color.Honeydew;
            this.ctr_label_oneclick.Appearance.Options.UseBackColor = true;
            this.ctr_label_oneclick.Appearance.Options.UseTextOptions = true;
            this.ctr_label_oneclick.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_oneclick.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_oneclick.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_oneclick.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctr_label_oneclick.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_4;
            this.ctr_label_oneclick.Location = new System.Drawing.Point(1145, 3);
            this.ctr_label_oneclick.Name = "ctr_label_oneclick";
            this.ctr_label_oneclick.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_label_oneclick.Size = new System.Drawing.Size(93, 61);
            this.ctr_label_oneclick.TabIndex = 1;
            this.ctr_label_oneclick.Text = "간편배차\r\n사용중";
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(2, 3);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(70, 20);
            this.ctr_label_sel_company.TabIndex = 1;
            this.ctr_label_sel_company.Text = "대리점";
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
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
            // FormViewOrderTodayList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1484, 488);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "FormViewOrderTodayList";
            this.Text = "접수콜";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormViewOrderTodayList_FormClosed);
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_7_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_6_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_5_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_4_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_3_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_2_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_1_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_0_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_txt_state_all_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
