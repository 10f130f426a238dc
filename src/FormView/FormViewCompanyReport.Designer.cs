namespace BelleNor.CompanyUserPc.FormView
{
    partial class FormViewCompanyReport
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_company_state_all = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_company_ready = new DevExpress.XtraEditors.CheckButton();
            this.ctr_cbx_company_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_check_company_stop = new DevExpress.XtraEditors.CheckButton();
            this.ctr_chk_완료일 = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctr_check_company_running = new DevExpress.XtraEditors.CheckButton();
            this.ctr_chkbtn_share_tasa = new DevExpress.XtraEditors.CheckButton();
            this.ctr_chkbtn_share_jasa = new DevExpress.XtraEditors.CheckButton();
            this.ctr_chkbtn_jasa = new DevExpress.XtraEditors.CheckButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_chk_부가세_관리비 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_chk_부가세_배달요금 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_사업자등록번호 = new DevExpress.XtraEditors.TextEdit();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.lblSearchPeriod = new DevExpress.XtraEditors.LabelControl();
            this.ctr_rdo_조회기간 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_to = new DevExpress.XtraEditors.DateEdit();
            this.ctr_dte_from = new DevExpress.XtraEditors.DateEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Shop = new DevExpress.XtraGrid.GridControl();
            this.gridView_Shop = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ctr_tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.ctr_tab_shop = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_tab_driver = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_Driver = new DevExpress.XtraGrid.GridControl();
            this.gridView_Driver = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_완료일.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_부가세_관리비.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_부가세_배달요금.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_사업자등록번호.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_rdo_조회기간.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Shop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Shop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tabControl)).BeginInit();
            this.ctr_tabControl.SuspendLayout();
            this.ctr_tab_shop.SuspendLayout();
            this.ctr_tab_driver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Driver)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.ctr_check_company_state_all);
            this.panel_top.Controls.Add(this.ctr_check_company_ready);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.ctr_check_company_stop);
            this.panel_top.Controls.Add(this.ctr_chk_완료일);
            this.panel_top.Controls.Add(this.ctr_check_company_running);
            this.panel_top.Controls.Add(this.ctr_chkbtn_share_tasa);
            this.panel_top.Controls.Add(this.ctr_chkbtn_share_jasa);
            this.panel_top.Controls.Add(this.ctr_chkbtn_jasa);
            this.panel_top.Controls.Add(this.labelControl8);
            this.panel_top.Controls.Add(this.labelControl7);
            this.panel_top.Controls.Add(this.ctr_chk_부가세_관리비);
            this.panel_top.Controls.Add(this.ctr_chk_부가세_배달요금);
            this.panel_top.Controls.Add(this.ctr_tbx_사업자등록번호);
            this.panel_top.Controls.Add(this.separatorControl2);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.separatorControl1);
            this.panel_top.Controls.Add(this.lblSearchPeriod);
            this.panel_top.Controls.Add(this.ctr_rdo_조회기간);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.ctr_dte_to);
            this.panel_top.Controls.Add(this.ctr_dte_from);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1278, 81);
            this.panel_top.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(597, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 20);
            this.labelControl3.TabIndex = 97;
            this.labelControl3.Text = "운영상태";
            // 
            // ctr_check_company_state_all
            // 
            this.ctr_check_company_state_all.AllowFocus = false;
            this.ctr_check_company_state_all.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
            this.ctr_check_company_state_all.AppearanceHovered.Options.UseForeColor = true;
            this.ctr_check_company_state_all.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ctr_check_company_state_all.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            this.ctr_check_company_state_all.AppearancePressed.Options.UseBackColor = true;
            this.ctr_check_company_state_all.AppearancePressed.Options.UseForeColor = true;
            this.ctr_check_company_state_all.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ctr_check_company_state_all.Checked = true;
            this.ctr_check_company_state_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_state_all.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.ctr_check_company_state_all.Location = new System.Drawing.Point(662, 52);
            this.ctr_check_company_state_all.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.ctr_check_company_state_all.Name = "ctr_check_company_state_all";
            this.ctr_check_company_state_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_state_all.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_company_state_all.TabIndex = 66;
            this.ctr_check_company_state_all.Text = "전체";
            this.ctr_check_company_state_all.CheckedChanged += new System.EventHandler(this.ctr_check_state_CheckedChanged);
            this.ctr_check_company_state_all.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_company_ready
            // 
            this.ctr_check_company_ready.AllowFocus = false;
            this.ctr_check_company_ready.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
            this.ctr_check_company_ready.AppearanceHovered.Options.UseForeColor = true;
            this.ctr_check_company_ready.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ctr_check_company_ready.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            this.ctr_check_company_ready.AppearancePressed.Options.UseBackColor = true;
            this.ctr_check_company_ready.AppearancePressed.Options.UseForeColor = true;
            this.ctr_check_company_ready.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ctr_check_company_ready.Checked = true;
            this.ctr_check_company_ready.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_ready.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.state_ready_16x16;
            this.ctr_check_company_ready.Location = new System.Drawing.Point(662, 30);
            this.ctr_check_company_ready.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.ctr_check_company_ready.Name = "ctr_check_company_ready";
            this.ctr_check_company_ready.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_ready.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_company_ready.TabIndex = 65;
            this.ctr_check_company_ready.Text = "대기";
            this.ctr_check_company_ready.CheckedChanged += new System.EventHandler(this.ctr_check_state_CheckedChanged);
            this.ctr_check_company_ready.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(384, 29);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(191, 20);
            this.ctr_cbx_company_select.TabIndex = 57;
            this.ctr_cbx_company_select.UC_DataSource = null;
            this.ctr_cbx_company_select.UC_EmptyString = "전체 검색";
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCAllCompanyAble = false;
            this.ctr_cbx_company_select.UCAllowStateFilter = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = false;
            this.ctr_cbx_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCPastIncuded = true;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            this.ctr_cbx_company_select.UCShareCompanyAble = false;
            // 
            // ctr_check_company_stop
            // 
            this.ctr_check_company_stop.AllowFocus = false;
            this.ctr_check_company_stop.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
            this.ctr_check_company_stop.AppearanceHovered.Options.UseForeColor = true;
            this.ctr_check_company_stop.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ctr_check_company_stop.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            this.ctr_check_company_stop.AppearancePressed.Options.UseBackColor = true;
            this.ctr_check_company_stop.AppearancePressed.Options.UseForeColor = true;
            this.ctr_check_company_stop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ctr_check_company_stop.Checked = true;
            this.ctr_check_company_stop.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_stop.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.state_stop_16x16;
            this.ctr_check_company_stop.Location = new System.Drawing.Point(595, 52);
            this.ctr_check_company_stop.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.ctr_check_company_stop.Name = "ctr_check_company_stop";
            this.ctr_check_company_stop.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_stop.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_company_stop.TabIndex = 63;
            this.ctr_check_company_stop.Text = "정지";
            this.ctr_check_company_stop.CheckedChanged += new System.EventHandler(this.ctr_check_state_CheckedChanged);
            this.ctr_check_company_stop.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_chk_완료일
            // 
            this.ctr_chk_완료일.Location = new System.Drawing.Point(12, 30);
            this.ctr_chk_완료일.MenuManager = this.barManager;
            this.ctr_chk_완료일.Name = "ctr_chk_완료일";
            this.ctr_chk_완료일.Properties.Caption = "완료일";
            this.ctr_chk_완료일.Size = new System.Drawing.Size(58, 19);
            this.ctr_chk_완료일.TabIndex = 51;
            this.ctr_chk_완료일.CheckedChanged += new System.EventHandler(this.ctr_chk_완료일_CheckedChanged);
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
            this.barDockControlTop.Size = new System.Drawing.Size(1278, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 525);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1278, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 525);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1278, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 525);
            // 
            // ctr_check_company_running
            // 
            this.ctr_check_company_running.AllowFocus = false;
            this.ctr_check_company_running.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
            this.ctr_check_company_running.AppearanceHovered.Options.UseForeColor = true;
            this.ctr_check_company_running.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ctr_check_company_running.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            this.ctr_check_company_running.AppearancePressed.Options.UseBackColor = true;
            this.ctr_check_company_running.AppearancePressed.Options.UseForeColor = true;
            this.ctr_check_company_running.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ctr_check_company_running.Checked = true;
            this.ctr_check_company_running.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_running.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.state_running_16x16;
            this.ctr_check_company_running.Location = new System.Drawing.Point(595, 30);
            this.ctr_check_company_running.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.ctr_check_company_running.Name = "ctr_check_company_running";
            this.ctr_check_company_running.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_check_company_running.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_company_running.TabIndex = 64;
            this.ctr_check_company_running.Text = "운영";
            this.ctr_check_company_running.CheckedChanged += new System.EventHandler(this.ctr_check_state_CheckedChanged);
            this.ctr_check_company_running.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_chkbtn_share_tasa
            // 
            this.ctr_chkbtn_share_tasa.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
            this.ctr_chkbtn_share_tasa.AppearanceHovered.Options.UseForeColor = true;
            this.ctr_chkbtn_share_tasa.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ctr_chkbtn_share_tasa.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            this.ctr_chkbtn_share_tasa.AppearancePressed.Options.UseBackColor = true;
            this.ctr_chkbtn_share_tasa.AppearancePressed.Options.UseForeColor = true;
            this.ctr_chkbtn_share_tasa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ctr_chkbtn_share_tasa.Checked = true;
            this.ctr_chkbtn_share_tasa.Location = new System.Drawing.Point(211, 53);
            this.ctr_chkbtn_share_tasa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.ctr_chkbtn_share_tasa.Name = "ctr_chkbtn_share_tasa";
            this.ctr_chkbtn_share_tasa.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chkbtn_share_tasa.Size = new System.Drawing.Size(76, 21);
            this.ctr_chkbtn_share_tasa.TabIndex = 56;
            this.ctr_chkbtn_share_tasa.Text = "공유(타사)";
            // 
            // ctr_chkbtn_share_jasa
            // 
            this.ctr_chkbtn_share_jasa.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
            this.ctr_chkbtn_share_jasa.AppearanceHovered.Options.UseForeColor = true;
            this.ctr_chkbtn_share_jasa.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ctr_chkbtn_share_jasa.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            this.ctr_chkbtn_share_jasa.AppearancePressed.Options.UseBackColor = true;
            this.ctr_chkbtn_share_jasa.AppearancePressed.Options.UseForeColor = true;
            this.ctr_chkbtn_share_jasa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ctr_chkbtn_share_jasa.Checked = true;
            this.ctr_chkbtn_share_jasa.Location = new System.Drawing.Point(128, 53);
            this.ctr_chkbtn_share_jasa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.ctr_chkbtn_share_jasa.Name = "ctr_chkbtn_share_jasa";
            this.ctr_chkbtn_share_jasa.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chkbtn_share_jasa.Size = new System.Drawing.Size(77, 21);
            this.ctr_chkbtn_share_jasa.TabIndex = 55;
            this.ctr_chkbtn_share_jasa.Text = "공유(자사)";
            // 
            // ctr_chkbtn_jasa
            // 
            this.ctr_chkbtn_jasa.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
            this.ctr_chkbtn_jasa.AppearanceHovered.Options.UseForeColor = true;
            this.ctr_chkbtn_jasa.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ctr_chkbtn_jasa.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            this.ctr_chkbtn_jasa.AppearancePressed.Options.UseBackColor = true;
            this.ctr_chkbtn_jasa.AppearancePressed.Options.UseForeColor = true;
            this.ctr_chkbtn_jasa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ctr_chkbtn_jasa.Checked = true;
            this.ctr_chkbtn_jasa.Location = new System.Drawing.Point(78, 53);
            this.ctr_chkbtn_jasa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ctr_chkbtn_jasa.Name = "ctr_chkbtn_jasa";
            this.ctr_chkbtn_jasa.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_chkbtn_jasa.Size = new System.Drawing.Size(44, 21);
            this.ctr_chkbtn_jasa.TabIndex = 54;
            this.ctr_chkbtn_jasa.Text = "자사";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(12, 52);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(55, 20);
            this.labelControl8.TabIndex = 96;
            this.labelControl8.Text = "콜구분";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Enabled = false;
            this.labelControl7.Location = new System.Drawing.Point(847, 35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(133, 20);
            this.labelControl7.TabIndex = 92;
            this.labelControl7.Text = "부가세처리(발주전용)";
            this.labelControl7.Visible = false;
            // 
            // ctr_chk_부가세_관리비
            // 
            this.ctr_chk_부가세_관리비.Enabled = false;
            this.ctr_chk_부가세_관리비.Location = new System.Drawing.Point(923, 55);
            this.ctr_chk_부가세_관리비.MenuManager = this.barManager;
            this.ctr_chk_부가세_관리비.Name = "ctr_chk_부가세_관리비";
            this.ctr_chk_부가세_관리비.Properties.Caption = "관리비";
            this.ctr_chk_부가세_관리비.Size = new System.Drawing.Size(57, 19);
            this.ctr_chk_부가세_관리비.TabIndex = 65;
            this.ctr_chk_부가세_관리비.Visible = false;
            this.ctr_chk_부가세_관리비.CheckedChanged += new System.EventHandler(this.ctr_chk_부가세_관리비_CheckedChanged);
            // 
            // ctr_chk_부가세_배달요금
            // 
            this.ctr_chk_부가세_배달요금.Enabled = false;
            this.ctr_chk_부가세_배달요금.Location = new System.Drawing.Point(847, 54);
            this.ctr_chk_부가세_배달요금.MenuManager = this.barManager;
            this.ctr_chk_부가세_배달요금.Name = "ctr_chk_부가세_배달요금";
            this.ctr_chk_부가세_배달요금.Properties.Caption = "배달요금";
            this.ctr_chk_부가세_배달요금.Size = new System.Drawing.Size(70, 19);
            this.ctr_chk_부가세_배달요금.TabIndex = 64;
            this.ctr_chk_부가세_배달요금.Visible = false;
            this.ctr_chk_부가세_배달요금.CheckedChanged += new System.EventHandler(this.ctr_chk_부가세_배달요금_CheckedChanged);
            // 
            // ctr_tbx_사업자등록번호
            // 
            this.ctr_tbx_사업자등록번호.Location = new System.Drawing.Point(384, 53);
            this.ctr_tbx_사업자등록번호.Name = "ctr_tbx_사업자등록번호";
            this.ctr_tbx_사업자등록번호.Properties.AutoHeight = false;
            this.ctr_tbx_사업자등록번호.Properties.NullValuePrompt = "사업자등록번호";
            this.ctr_tbx_사업자등록번호.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_사업자등록번호.Size = new System.Drawing.Size(191, 20);
            this.ctr_tbx_사업자등록번호.TabIndex = 58;
            this.ctr_tbx_사업자등록번호.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_사업자등록번호_KeyDown);
            // 
            // separatorControl2
            // 
            this.separatorControl2.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl2.Location = new System.Drawing.Point(581, 1);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.separatorControl2.Size = new System.Drawing.Size(10, 77);
            this.separatorControl2.TabIndex = 79;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(299, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 20);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "사업자번호";
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(299, 28);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(79, 20);
            this.ctr_label_sel_company.TabIndex = 53;
            this.ctr_label_sel_company.Text = "대리점선택";
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl1.Location = new System.Drawing.Point(287, 1);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.separatorControl1.Size = new System.Drawing.Size(10, 77);
            this.separatorControl1.TabIndex = 50;
            // 
            // lblSearchPeriod
            // 
            this.lblSearchPeriod.Appearance.Options.UseTextOptions = true;
            this.lblSearchPeriod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSearchPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSearchPeriod.Location = new System.Drawing.Point(3, 7);
            this.lblSearchPeriod.Name = "lblSearchPeriod";
            this.lblSearchPeriod.Size = new System.Drawing.Size(72, 20);
            this.lblSearchPeriod.TabIndex = 23;
            this.lblSearchPeriod.Text = "조회기간";
            // 
            // ctr_rdo_조회기간
            // 
            this.ctr_rdo_조회기간.Location = new System.Drawing.Point(81, 6);
            this.ctr_rdo_조회기간.MenuManager = this.barManager;
            this.ctr_rdo_조회기간.Name = "ctr_rdo_조회기간";
            this.ctr_rdo_조회기간.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_rdo_조회기간.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_rdo_조회기간.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_rdo_조회기간.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("searchbydate", "일별"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("searchbymonth", "월별"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("searchbyperiod", "직접")});
            this.ctr_rdo_조회기간.Size = new System.Drawing.Size(162, 23);
            this.ctr_rdo_조회기간.TabIndex = 50;
            this.ctr_rdo_조회기간.SelectedIndexChanged += new System.EventHandler(this.ctr_radiogroup_searchtype_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(173, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 20);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "~";
            // 
            // ctr_dte_to
            // 
            this.ctr_dte_to.EditValue = null;
            this.ctr_dte_to.Location = new System.Drawing.Point(189, 30);
            this.ctr_dte_to.Name = "ctr_dte_to";
            this.ctr_dte_to.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_to.Properties.AutoHeight = false;
            this.ctr_dte_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_dte_to.Size = new System.Drawing.Size(90, 20);
            this.ctr_dte_to.TabIndex = 53;
            // 
            // ctr_dte_from
            // 
            this.ctr_dte_from.EditValue = null;
            this.ctr_dte_from.Location = new System.Drawing.Point(78, 30);
            this.ctr_dte_from.Name = "ctr_dte_from";
            this.ctr_dte_from.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_from.Properties.AutoHeight = false;
            this.ctr_dte_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_dte_from.Size = new System.Drawing.Size(90, 20);
            this.ctr_dte_from.TabIndex = 52;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(1170, 13);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 69;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.AllowFocus = false;
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.ExportToXls_32x32;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1064, 12);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 68;
            this.ctr_btn_export_excel.Text = "엑셀저장\r\n(F11)";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(734, 10);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(107, 64);
            this.ctr_btn_search.TabIndex = 67;
            this.ctr_btn_search.TabStop = false;
            this.ctr_btn_search.Text = "조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // gridControl_Shop
            // 
            this.gridControl_Shop.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_Shop.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_Shop.Location = new System.Drawing.Point(5, 5);
            this.gridControl_Shop.MainView = this.gridView_Shop;
            this.gridControl_Shop.Name = "gridControl_Shop";
            this.gridControl_Shop.Size = new System.Drawing.Size(1266, 407);
            this.gridControl_Shop.TabIndex = 62;
            this.gridControl_Shop.TabStop = false;
            this.gridControl_Shop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Shop});
            // 
            // gridView_Shop
            // 
            this.gridView_Shop.GridControl = this.gridControl_Shop;
            this.gridView_Shop.Name = "gridView_Shop";
            this.gridView_Shop.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView_Shop.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView_Shop.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_CustomDrawFooterCell);
            this.gridView_Shop.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
            this.gridView_Shop.CustomColumnGroup += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnGroup);
            this.gridView_Shop.EndSorting += new System.EventHandler(this.gridView_EndSorting);
            this.gridView_Shop.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // ctr_tabControl
            // 
            this.ctr_tabControl.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Dotum", 9.75F, System.Drawing.FontStyle.Bold);
            this.ctr_tabControl.AppearancePage.HeaderActive.Options.UseFont = true;
            this.ctr_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tabControl.Location = new System.Drawing.Point(0, 81);
            this.ctr_tabControl.Name = "ctr_tabControl";
            this.ctr_tabControl.SelectedTabPage = this.ctr_tab_shop;
            this.ctr_tabControl.Size = new System.Drawing.Size(1278, 444);
            this.ctr_tabControl.TabIndex = 70;
            this.ctr_tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctr_tab_shop,
            this.ctr_tab_driver});
            this.ctr_tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.ctr_tabControl_SelectedPageChanged);
            // 
            // ctr_tab_shop
            // 
            this.ctr_tab_shop.Controls.Add(this.gridControl_Shop);
            this.ctr_tab_shop.Name = "ctr_tab_shop";
            this.ctr_tab_shop.Padding = new System.Windows.Forms.Padding(5);
            this.ctr_tab_shop.Size = new System.Drawing.Size(1276, 417);
            this.ctr_tab_shop.Text = " 가맹점(발주) ";
            // 
            // ctr_tab_driver
            // 
            this.ctr_tab_driver.Controls.Add(this.gridControl_Driver);
            this.ctr_tab_driver.Name = "ctr_tab_driver";
            this.ctr_tab_driver.Padding = new System.Windows.Forms.Padding(5);
            this.ctr_tab_driver.Size = new System.Drawing.Size(1276, 417);
            this.ctr_tab_driver.Text = " 기사(수주)  ";
            // 
            // gridControl_Driver
            // 
            this.gridControl_Driver.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            this.gridControl_Driver.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControl_Driver.Location = new System.Drawing.Point(5, 5);
            this.gridControl_Driver.MainView = this.gridView_Driver;
            this.gridControl_Driver.Name = "gridControl_Driver";
            this.gridControl_Driver.Size = new System.Drawing.Size(1266, 407);
            this.gridControl_Driver.TabIndex = 63;
            this.gridControl_Driver.TabStop = false;
            this.gridControl_Driver.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Driver});
            // 
            // gridView_Driver
            // 
            this.gridView_Driver.GridControl = this.gridControl_Driver;
            this.gridView_Driver.Name = "gridView_Driver";
            this.gridView_Driver.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView_Driver.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView_Driver.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_CustomDrawFooterCell);
            this.gridView_Driver.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
            this.gridView_Driver.CustomColumnGroup += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnGroup);
            this.gridView_Driver.EndSorting += new System.EventHandler(this.gridView_EndSorting);
            this.gridView_Driver.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // FormViewCompanyReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1278, 525);
            this.Controls.Add(this.ctr_tabControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewCompanyReport";
            this.Text = "대리점별 통계";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.ctr_tabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_완료일.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_부가세_관리비.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_부가세_배달요금.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_사업자등록번호.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_rdo_조회기간.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Shop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Shop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tabControl)).EndInit();
            this.ctr_tabControl.ResumeLayout(false);
            this.ctr_tab_shop.ResumeLayout(false);
            this.ctr_tab_driver.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Driver)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraGrid.GridControl gridControl_Shop;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.LabelControl lblSearchPeriod;
        private DevExpress.XtraEditors.DateEdit ctr_dte_from;
        private DevExpress.XtraEditors.DateEdit ctr_dte_to;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup ctr_rdo_조회기간;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_사업자등록번호;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView_Shop;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_부가세_관리비;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_부가세_배달요금;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckButton ctr_chkbtn_share_tasa;
        private DevExpress.XtraEditors.CheckButton ctr_chkbtn_share_jasa;
        private DevExpress.XtraEditors.CheckButton ctr_chkbtn_jasa;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_완료일;
        private BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
        private DevExpress.XtraTab.XtraTabControl ctr_tabControl;
        private DevExpress.XtraTab.XtraTabPage ctr_tab_shop;
        private DevExpress.XtraTab.XtraTabPage ctr_tab_driver;
        private DevExpress.XtraGrid.GridControl gridControl_Driver;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Driver;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_state_all;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_ready;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_stop;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_running;
    }
}
