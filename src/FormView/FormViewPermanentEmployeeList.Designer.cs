namespace BelleNor.CompanyUserPc.FormView
{
    partial class FormViewPermanentEmployeeList
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.DateEdit ctr_dte_reg_yyyymm;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type_for_biz;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text_for_biz;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckButton ctr_chkbtn_work_type_cd_2;
        private DevExpress.XtraEditors.CheckButton ctr_chkbtn_work_type_flag_2;
        private DevExpress.XtraEditors.CheckButton ctr_chkbtn_work_type_flag_1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type_for_driver;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text_for_driver;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_name_verified;
        private BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_company_level_1;
        private BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_level_1_select;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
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
            this.ctr_cbx_company_level_1_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_lbl_company_level_1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_driver_name_verified = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_search_type_for_driver = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_text_for_driver = new DevExpress.XtraEditors.TextEdit();
            this.ctr_chkbtn_work_type_cd_2 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_chkbtn_work_type_flag_2 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_chkbtn_work_type_flag_1 = new DevExpress.XtraEditors.CheckButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_search_type_for_biz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_text_for_biz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_reg_yyyymm = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_name_verified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type_for_driver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text_for_driver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type_for_biz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text_for_biz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_reg_yyyymm.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_reg_yyyymm.Properties)).BeginInit();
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
            this.barDockControlTop.Size = new System.Drawing.Size(1284, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1284, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(1284, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_cbx_company_level_1_select);
            this.panel_top.Controls.Add(this.ctr_lbl_company_level_1);
            this.panel_top.Controls.Add(this.ctr_cbx_driver_name_verified);
            this.panel_top.Controls.Add(this.labelControl5);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.labelControl4);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type_for_driver);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text_for_driver);
            this.panel_top.Controls.Add(this.ctr_chkbtn_work_type_cd_2);
            this.panel_top.Controls.Add(this.ctr_chkbtn_work_type_flag_2);
            this.panel_top.Controls.Add(this.ctr_chkbtn_work_type_flag_1);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type_for_biz);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text_for_biz);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_dte_reg_yyyymm);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1284, 54);
            this.panel_top.TabIndex = 9;
            // 
            // ctr_cbx_company_level_1_select
            // 
            this.ctr_cbx_company_level_1_select.Location = new System.Drawing.Point(798, 5);
            this.ctr_cbx_company_level_1_select.Name = "ctr_cbx_company_level_1_select";
            this.ctr_cbx_company_level_1_select.Size = new System.Drawing.Size(150, 20);
            this.ctr_cbx_company_level_1_select.TabIndex = 72;
            this.ctr_cbx_company_level_1_select.UC_EmptyString = "전체 검색";
            this.ctr_cbx_company_level_1_select.UC_ReadOnly = false;
            this.ctr_cbx_company_level_1_select.UCAllCompanyAble = false;
            this.ctr_cbx_company_level_1_select.UCEmptySelectAble = false;
            this.ctr_cbx_company_level_1_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_level_1_select.UCOnlyParentAble = true;
            this.ctr_cbx_company_level_1_select.UCPastIncuded = false;
            this.ctr_cbx_company_level_1_select.UCShareCompanyAble = false;
            // 
            // ctr_lbl_company_level_1
            // 
            this.ctr_lbl_company_level_1.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_company_level_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_lbl_company_level_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_company_level_1.Location = new System.Drawing.Point(727, 5);
            this.ctr_lbl_company_level_1.Name = "ctr_lbl_company_level_1";
            this.ctr_lbl_company_level_1.Size = new System.Drawing.Size(68, 20);
            this.ctr_lbl_company_level_1.TabIndex = 58;
            this.ctr_lbl_company_level_1.Text = "본사대리점";
            // 
            // ctr_cbx_driver_name_verified
            // 
            this.ctr_cbx_driver_name_verified.Location = new System.Drawing.Point(513, 28);
            this.ctr_cbx_driver_name_verified.Name = "ctr_cbx_driver_name_verified";
            this.ctr_cbx_driver_name_verified.Properties.AutoHeight = false;
            this.ctr_cbx_driver_name_verified.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_name_verified.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_name_verified.Size = new System.Drawing.Size(96, 20);
            this.ctr_cbx_driver_name_verified.TabIndex = 57;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(727, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 20);
            this.labelControl5.TabIndex = 56;
            this.labelControl5.Text = "소속대리점";
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(798, 28);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(150, 20);
            this.ctr_cbx_company_select.TabIndex = 55;
            this.ctr_cbx_company_select.UC_EmptyString = "전체 검색";
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCAllCompanyAble = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = true;
            this.ctr_cbx_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCPastIncuded = false;
            this.ctr_cbx_company_select.UCShareCompanyAble = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(449, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 20);
            this.labelControl4.TabIndex = 52;
            this.labelControl4.Text = "기사";
            // 
            // ctr_cbx_search_type_for_driver
            // 
            this.ctr_cbx_search_type_for_driver.Location = new System.Drawing.Point(513, 5);
            this.ctr_cbx_search_type_for_driver.Name = "ctr_cbx_search_type_for_driver";
            this.ctr_cbx_search_type_for_driver.Properties.AutoHeight = false;
            this.ctr_cbx_search_type_for_driver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type_for_driver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type_for_driver.Size = new System.Drawing.Size(96, 20);
            this.ctr_cbx_search_type_for_driver.TabIndex = 53;
            // 
            // ctr_tbx_search_text_for_driver
            // 
            this.ctr_tbx_search_text_for_driver.Location = new System.Drawing.Point(611, 5);
            this.ctr_tbx_search_text_for_driver.Name = "ctr_tbx_search_text_for_driver";
            this.ctr_tbx_search_text_for_driver.Properties.AutoHeight = false;
            this.ctr_tbx_search_text_for_driver.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text_for_driver.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text_for_driver.Size = new System.Drawing.Size(110, 20);
            this.ctr_tbx_search_text_for_driver.TabIndex = 54;
            this.ctr_tbx_search_text_for_driver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_for_driver_KeyDown);
            // 
            // ctr_chkbtn_work_type_cd_2
            // 
            this.ctr_chkbtn_work_type_cd_2.AllowFocus = false;
            this.ctr_chkbtn_work_type_cd_2.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chkbtn_work_type_cd_2.Location = new System.Drawing.Point(369, 28);
            this.ctr_chkbtn_work_type_cd_2.Name = "ctr_chkbtn_work_type_cd_2";
            this.ctr_chkbtn_work_type_cd_2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chkbtn_work_type_cd_2.Size = new System.Drawing.Size(74, 21);
            this.ctr_chkbtn_work_type_cd_2.TabIndex = 51;
            this.ctr_chkbtn_work_type_cd_2.Text = "점주콜";
            this.ctr_chkbtn_work_type_cd_2.Click += new System.EventHandler(this.ctr_CheckButton_Click);
            // 
            // ctr_chkbtn_work_type_flag_2
            // 
            this.ctr_chkbtn_work_type_flag_2.AllowFocus = false;
            this.ctr_chkbtn_work_type_flag_2.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chkbtn_work_type_flag_2.Location = new System.Drawing.Point(302, 28);
            this.ctr_chkbtn_work_type_flag_2.Name = "ctr_chkbtn_work_type_flag_2";
            this.ctr_chkbtn_work_type_flag_2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chkbtn_work_type_flag_2.Size = new System.Drawing.Size(64, 21);
            this.ctr_chkbtn_work_type_flag_2.TabIndex = 49;
            this.ctr_chkbtn_work_type_flag_2.Text = "기타";
            this.ctr_chkbtn_work_type_flag_2.Click += new System.EventHandler(this.ctr_CheckButton_Click);
            // 
            // ctr_chkbtn_work_type_flag_1
            // 
            this.ctr_chkbtn_work_type_flag_1.AllowFocus = false;
            this.ctr_chkbtn_work_type_flag_1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chkbtn_work_type_flag_1.Location = new System.Drawing.Point(235, 28);
            this.ctr_chkbtn_work_type_flag_1.Name = "ctr_chkbtn_work_type_flag_1";
            this.ctr_chkbtn_work_type_flag_1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chkbtn_work_type_flag_1.Size = new System.Drawing.Size(64, 21);
            this.ctr_chkbtn_work_type_flag_1.TabIndex = 48;
            this.ctr_chkbtn_work_type_flag_1.Text = "겸업";
            this.ctr_chkbtn_work_type_flag_1.Click += new System.EventHandler(this.ctr_CheckButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(173, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Text = "대상제외";
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.Location = new System.Drawing.Point(173, 5);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_type.TabIndex = 44;
            this.ctr_label_search_type.Text = "사업자";
            // 
            // ctr_cbx_search_type_for_biz
            // 
            this.ctr_cbx_search_type_for_biz.Location = new System.Drawing.Point(235, 5);
            this.ctr_cbx_search_type_for_biz.Name = "ctr_cbx_search_type_for_biz";
            this.ctr_cbx_search_type_for_biz.Properties.AutoHeight = false;
            this.ctr_cbx_search_type_for_biz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type_for_biz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type_for_biz.Size = new System.Drawing.Size(96, 20);
            this.ctr_cbx_search_type_for_biz.TabIndex = 45;
            // 
            // ctr_tbx_search_text_for_biz
            // 
            this.ctr_tbx_search_text_for_biz.Location = new System.Drawing.Point(333, 5);
            this.ctr_tbx_search_text_for_biz.Name = "ctr_tbx_search_text_for_biz";
            this.ctr_tbx_search_text_for_biz.Properties.AutoHeight = false;
            this.ctr_tbx_search_text_for_biz.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text_for_biz.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text_for_biz.Size = new System.Drawing.Size(110, 20);
            this.ctr_tbx_search_text_for_biz.TabIndex = 46;
            this.ctr_tbx_search_text_for_biz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_for_biz_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(451, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 20);
            this.labelControl1.TabIndex = 42;
            this.labelControl1.Text = "실명인증";
            // 
            // ctr_dte_reg_yyyymm
            // 
            this.ctr_dte_reg_yyyymm.EditValue = null;
            this.ctr_dte_reg_yyyymm.Location = new System.Drawing.Point(68, 5);
            this.ctr_dte_reg_yyyymm.Name = "ctr_dte_reg_yyyymm";
            this.ctr_dte_reg_yyyymm.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_reg_yyyymm.Properties.AutoHeight = false;
            this.ctr_dte_reg_yyyymm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_reg_yyyymm.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_reg_yyyymm.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.ctr_dte_reg_yyyymm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_reg_yyyymm.Properties.EditFormat.FormatString = "yyyy-MM";
            this.ctr_dte_reg_yyyymm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_reg_yyyymm.Properties.Mask.EditMask = "yyyy-MM";
            this.ctr_dte_reg_yyyymm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_reg_yyyymm.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.ctr_dte_reg_yyyymm.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.ctr_dte_reg_yyyymm.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_reg_yyyymm.TabIndex = 41;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 20);
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "조회연월";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(954, 6);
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
            this.ctr_btn_close.Location = new System.Drawing.Point(1176, 7);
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
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1070, 7);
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
            this.gridControl.Size = new System.Drawing.Size(1284, 407);
            this.gridControl.TabIndex = 14;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_CustomDrawFooterCell);
            // 
            // FormViewPermanentEmployeeList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1284, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewPermanentEmployeeList";
            this.Text = "고용보험 (일반)";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_name_verified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type_for_driver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text_for_driver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type_for_biz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text_for_biz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_reg_yyyymm.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_reg_yyyymm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
