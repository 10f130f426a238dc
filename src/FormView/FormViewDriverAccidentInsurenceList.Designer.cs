namespace BelleNor.CompanyUserPc.FormView
{
    partial class FormViewDriverAccidentInsurenceList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_cbx_선택대리점 = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_btn_자동환급 = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_chk_부가세처리주문만 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_산재보험적용여부 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_전체검색어 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_환급상태 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_rdo_수발주구분 = new DevExpress.XtraEditors.RadioGroup();
            this.ctr_chk_하위대리점포함 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_검색종료월 = new DevExpress.XtraEditors.DateEdit();
            this.ctr_lbl_company_level_1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_조건검색 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_조건검색어 = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_환급구분 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_dte_검색시작월 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_선택대리점.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_부가세처리주문만.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_산재보험적용여부.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_전체검색어.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_환급상태.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_rdo_수발주구분.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_하위대리점포함.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_검색종료월.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_검색종료월.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_조건검색.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_조건검색어.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_환급구분.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_검색시작월.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_검색시작월.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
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
            this.barDockControlTop.Size = new System.Drawing.Size(1579, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1579, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1579, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_cbx_선택대리점);
            this.panel_top.Controls.Add(this.ctr_btn_자동환급);
            this.panel_top.Controls.Add(this.ctr_chk_부가세처리주문만);
            this.panel_top.Controls.Add(this.labelControl5);
            this.panel_top.Controls.Add(this.ctr_cbx_산재보험적용여부);
            this.panel_top.Controls.Add(this.ctr_tbx_전체검색어);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.ctr_cbx_환급상태);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_rdo_수발주구분);
            this.panel_top.Controls.Add(this.ctr_chk_하위대리점포함);
            this.panel_top.Controls.Add(this.labelControl6);
            this.panel_top.Controls.Add(this.ctr_dte_검색종료월);
            this.panel_top.Controls.Add(this.ctr_lbl_company_level_1);
            this.panel_top.Controls.Add(this.labelControl4);
            this.panel_top.Controls.Add(this.ctr_cbx_조건검색);
            this.panel_top.Controls.Add(this.ctr_tbx_조건검색어);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Controls.Add(this.ctr_cbx_환급구분);
            this.panel_top.Controls.Add(this.ctr_dte_검색시작월);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1579, 54);
            this.panel_top.TabIndex = 9;
            // 
            // ctr_cbx_선택대리점
            // 
            this.ctr_cbx_선택대리점.Location = new System.Drawing.Point(272, 7);
            this.ctr_cbx_선택대리점.Name = "ctr_cbx_선택대리점";
            this.ctr_cbx_선택대리점.Properties.AutoHeight = false;
            this.ctr_cbx_선택대리점.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_cbx_선택대리점.Properties.NullValuePrompt = "선택 없음";
            this.ctr_cbx_선택대리점.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_cbx_선택대리점.Size = new System.Drawing.Size(135, 18);
            this.ctr_cbx_선택대리점.TabIndex = 85;
            this.ctr_cbx_선택대리점.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_cbx_선택대리점.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // ctr_btn_자동환급
            // 
            this.ctr_btn_자동환급.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_자동환급.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.task_32x32;
            this.ctr_btn_자동환급.Location = new System.Drawing.Point(1114, 6);
            this.ctr_btn_자동환급.Name = "ctr_btn_자동환급";
            this.ctr_btn_자동환급.Size = new System.Drawing.Size(134, 42);
            this.ctr_btn_자동환급.TabIndex = 84;
            this.ctr_btn_자동환급.Text = "신고액 기준\r\n자동환급 처리";
            this.ctr_btn_자동환급.Click += new System.EventHandler(this.ctr_btn_자동환급_Click);
            // 
            // ctr_chk_부가세처리주문만
            // 
            this.ctr_chk_부가세처리주문만.Location = new System.Drawing.Point(413, 28);
            this.ctr_chk_부가세처리주문만.MenuManager = this.barManager;
            this.ctr_chk_부가세처리주문만.Name = "ctr_chk_부가세처리주문만";
            this.ctr_chk_부가세처리주문만.Properties.Caption = "부가세 처리된 주문만 반영";
            this.ctr_chk_부가세처리주문만.Size = new System.Drawing.Size(194, 19);
            this.ctr_chk_부가세처리주문만.TabIndex = 83;
            this.ctr_chk_부가세처리주문만.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(413, 5);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 22);
            this.labelControl5.TabIndex = 81;
            this.labelControl5.Text = "산재보험 적용여부";
            // 
            // ctr_cbx_산재보험적용여부
            // 
            this.ctr_cbx_산재보험적용여부.Location = new System.Drawing.Point(529, 7);
            this.ctr_cbx_산재보험적용여부.Name = "ctr_cbx_산재보험적용여부";
            this.ctr_cbx_산재보험적용여부.Properties.AutoHeight = false;
            this.ctr_cbx_산재보험적용여부.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_산재보험적용여부.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_산재보험적용여부.Size = new System.Drawing.Size(96, 20);
            this.ctr_cbx_산재보험적용여부.TabIndex = 82;
            // 
            // ctr_tbx_전체검색어
            // 
            this.ctr_tbx_전체검색어.Location = new System.Drawing.Point(887, 30);
            this.ctr_tbx_전체검색어.Name = "ctr_tbx_전체검색어";
            this.ctr_tbx_전체검색어.Properties.AutoHeight = false;
            this.ctr_tbx_전체검색어.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_전체검색어.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_전체검색어.Size = new System.Drawing.Size(204, 20);
            this.ctr_tbx_전체검색어.TabIndex = 80;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(833, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 20);
            this.labelControl2.TabIndex = 79;
            this.labelControl2.Text = "전체검색";
            // 
            // ctr_cbx_환급상태
            // 
            this.ctr_cbx_환급상태.Location = new System.Drawing.Point(690, 30);
            this.ctr_cbx_환급상태.Name = "ctr_cbx_환급상태";
            this.ctr_cbx_환급상태.Properties.AutoHeight = false;
            this.ctr_cbx_환급상태.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_환급상태.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_환급상태.Size = new System.Drawing.Size(137, 20);
            this.ctr_cbx_환급상태.TabIndex = 78;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(628, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 20);
            this.labelControl1.TabIndex = 77;
            this.labelControl1.Text = "환급상태";
            // 
            // ctr_rdo_수발주구분
            // 
            this.ctr_rdo_수발주구분.Location = new System.Drawing.Point(148, 5);
            this.ctr_rdo_수발주구분.MenuManager = this.barManager;
            this.ctr_rdo_수발주구분.Name = "ctr_rdo_수발주구분";
            this.ctr_rdo_수발주구분.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_rdo_수발주구분.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_rdo_수발주구분.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_rdo_수발주구분.Properties.Columns = 1;
            this.ctr_rdo_수발주구분.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "발주사"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "수주사")});
            this.ctr_rdo_수발주구분.Size = new System.Drawing.Size(70, 42);
            this.ctr_rdo_수발주구분.TabIndex = 76;
            // 
            // ctr_chk_하위대리점포함
            // 
            this.ctr_chk_하위대리점포함.EditValue = true;
            this.ctr_chk_하위대리점포함.Location = new System.Drawing.Point(224, 28);
            this.ctr_chk_하위대리점포함.MenuManager = this.barManager;
            this.ctr_chk_하위대리점포함.Name = "ctr_chk_하위대리점포함";
            this.ctr_chk_하위대리점포함.Properties.Caption = "하위 대리점 포함";
            this.ctr_chk_하위대리점포함.Size = new System.Drawing.Size(130, 19);
            this.ctr_chk_하위대리점포함.TabIndex = 75;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(8, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(54, 20);
            this.labelControl6.TabIndex = 74;
            this.labelControl6.Text = "~";
            // 
            // ctr_dte_검색종료월
            // 
            this.ctr_dte_검색종료월.EditValue = null;
            this.ctr_dte_검색종료월.Location = new System.Drawing.Point(68, 28);
            this.ctr_dte_검색종료월.Name = "ctr_dte_검색종료월";
            this.ctr_dte_검색종료월.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_검색종료월.Properties.AutoHeight = false;
            this.ctr_dte_검색종료월.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_검색종료월.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_검색종료월.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.ctr_dte_검색종료월.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_검색종료월.Properties.EditFormat.FormatString = "yyyy-MM";
            this.ctr_dte_검색종료월.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_검색종료월.Properties.Mask.EditMask = "yyyy-MM";
            this.ctr_dte_검색종료월.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_dte_검색종료월.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.ctr_dte_검색종료월.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.ctr_dte_검색종료월.Size = new System.Drawing.Size(74, 20);
            this.ctr_dte_검색종료월.TabIndex = 73;
            // 
            // ctr_lbl_company_level_1
            // 
            this.ctr_lbl_company_level_1.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_company_level_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_lbl_company_level_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_company_level_1.Location = new System.Drawing.Point(224, 5);
            this.ctr_lbl_company_level_1.Name = "ctr_lbl_company_level_1";
            this.ctr_lbl_company_level_1.Size = new System.Drawing.Size(42, 20);
            this.ctr_lbl_company_level_1.TabIndex = 58;
            this.ctr_lbl_company_level_1.Text = "대리점";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(833, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 20);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "조건검색";
            // 
            // ctr_cbx_조건검색
            // 
            this.ctr_cbx_조건검색.Location = new System.Drawing.Point(887, 5);
            this.ctr_cbx_조건검색.Name = "ctr_cbx_조건검색";
            this.ctr_cbx_조건검색.Properties.AutoHeight = false;
            this.ctr_cbx_조건검색.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_조건검색.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_조건검색.Size = new System.Drawing.Size(98, 20);
            this.ctr_cbx_조건검색.TabIndex = 53;
            // 
            // ctr_tbx_조건검색어
            // 
            this.ctr_tbx_조건검색어.Location = new System.Drawing.Point(991, 5);
            this.ctr_tbx_조건검색어.Name = "ctr_tbx_조건검색어";
            this.ctr_tbx_조건검색어.Properties.AutoHeight = false;
            this.ctr_tbx_조건검색어.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_조건검색어.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_조건검색어.Size = new System.Drawing.Size(100, 20);
            this.ctr_tbx_조건검색어.TabIndex = 54;
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.Location = new System.Drawing.Point(628, 4);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(56, 20);
            this.ctr_label_search_type.TabIndex = 44;
            this.ctr_label_search_type.Text = "환급구분";
            // 
            // ctr_cbx_환급구분
            // 
            this.ctr_cbx_환급구분.Location = new System.Drawing.Point(690, 5);
            this.ctr_cbx_환급구분.Name = "ctr_cbx_환급구분";
            this.ctr_cbx_환급구분.Properties.AutoHeight = false;
            this.ctr_cbx_환급구분.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_환급구분.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_환급구분.Size = new System.Drawing.Size(137, 20);
            this.ctr_cbx_환급구분.TabIndex = 45;
            // 
            // ctr_dte_검색시작월
            // 
            this.ctr_dte_검색시작월.EditValue = null;
            this.ctr_dte_검색시작월.Location = new System.Drawing.Point(68, 5);
            this.ctr_dte_검색시작월.Name = "ctr_dte_검색시작월";
            this.ctr_dte_검색시작월.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_검색시작월.Properties.AutoHeight = false;
            this.ctr_dte_검색시작월.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_검색시작월.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_검색시작월.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.ctr_dte_검색시작월.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_검색시작월.Properties.EditFormat.FormatString = "yyyy-MM";
            this.ctr_dte_검색시작월.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_검색시작월.Properties.Mask.EditMask = "yyyy-MM";
            this.ctr_dte_검색시작월.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_dte_검색시작월.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.ctr_dte_검색시작월.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.ctr_dte_검색시작월.Size = new System.Drawing.Size(74, 20);
            this.ctr_dte_검색시작월.TabIndex = 41;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(3, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 20);
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "집계연월";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(1254, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(105, 42);
            this.ctr_btn_search.TabIndex = 33;
            this.ctr_btn_search.Text = "조회(Enter)";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(1471, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 6;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.ExportToXls_32x32;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1365, 7);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 5;
            this.ctr_btn_export_excel.Text = "엑셀저장\r\n(F11)";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1579, 407);
            this.gridControl.TabIndex = 14;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.EndSorting += new System.EventHandler(this.gridView_EndSorting);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // FormViewDriverAccidentInsurenceList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1579, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewDriverAccidentInsurenceList";
            this.Text = "기사 월별 산재보험 신고자료";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_선택대리점.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_부가세처리주문만.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_산재보험적용여부.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_전체검색어.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_환급상태.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_rdo_수발주구분.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_하위대리점포함.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_검색종료월.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_검색종료월.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_조건검색.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_조건검색어.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_환급구분.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_검색시작월.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_검색시작월.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.DateEdit ctr_dte_검색시작월;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_환급구분;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_조건검색;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_조건검색어;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_level_1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit ctr_dte_검색종료월;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_하위대리점포함;
        private DevExpress.XtraEditors.RadioGroup ctr_rdo_수발주구분;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_환급상태;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_전체검색어;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_부가세처리주문만;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_산재보험적용여부;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_자동환급;
        private DevExpress.XtraEditors.ButtonEdit ctr_cbx_선택대리점;
    }
}
