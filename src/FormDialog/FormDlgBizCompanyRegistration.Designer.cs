namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgBizCompanyRegistration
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
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_biz_open_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_lbl_file_upload = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_file_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_file_upload = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_representative_tel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_lbl_representative_driver_count = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_driver_registration = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_biz_type = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_biz_item = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_lbl_status_check = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_status_check = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_lbl_authenticity_check = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_authenticity_check = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_dte_open_date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_representative_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_registration_num_check = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_registration_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_pnl_company_level_1_id = new DevExpress.XtraEditors.PanelControl();
            this.ctr_cbx_company_level_1_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_open_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_representative_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_item.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_open_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_open_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_representative_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_registration_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_company_level_1_id)).BeginInit();
            this.ctr_pnl_company_level_1_id.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_save.Appearance.Options.UseFont = true;
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(241, 543);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_save.TabIndex = 15;
            this.ctr_btn_save.Text = "등록";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_close.Appearance.Options.UseFont = true;
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(360, 543);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_close.TabIndex = 16;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.panelControl16);
            this.panelControl1.Controls.Add(this.panelControl15);
            this.panelControl1.Controls.Add(this.panelControl13);
            this.panelControl1.Controls.Add(this.panelControl12);
            this.panelControl1.Controls.Add(this.panelControl11);
            this.panelControl1.Controls.Add(this.panelControl10);
            this.panelControl1.Controls.Add(this.panelControl9);
            this.panelControl1.Controls.Add(this.panelControl8);
            this.panelControl1.Controls.Add(this.panelControl7);
            this.panelControl1.Controls.Add(this.panelControl6);
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.ctr_pnl_company_level_1_id);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(10, 10, 10, 5);
            this.panelControl1.Size = new System.Drawing.Size(484, 531);
            this.panelControl1.TabIndex = 6;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl18.Location = new System.Drawing.Point(10, 465);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelControl18.Size = new System.Drawing.Size(464, 61);
            this.labelControl18.TabIndex = 127;
            this.labelControl18.Text = "※ 기사로 콜 수행하는 대표자는 기사 등록을 반드시 진행해야 고용보험 단기노무자신고(타사공유콜)외에 추가 선차감이 발생하지 않습니다. \r\n단, 사전에 기사로 먼저 등록이 완료 되어야 합니다.";
            // 
            // panelControl16
            // 
            this.panelControl16.Controls.Add(this.ctr_tbx_biz_open_num);
            this.panelControl16.Controls.Add(this.labelControl6);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl16.Location = new System.Drawing.Point(10, 430);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(464, 30);
            this.panelControl16.TabIndex = 13;
            // 
            // ctr_tbx_biz_open_num
            // 
            this.ctr_tbx_biz_open_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_biz_open_num.EditValue = "";
            this.ctr_tbx_biz_open_num.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_biz_open_num.Name = "ctr_tbx_biz_open_num";
            this.ctr_tbx_biz_open_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_open_num.Properties.MaxLength = 11;
            this.ctr_tbx_biz_open_num.Properties.NullValuePrompt = "- 빼고 숫자만 입력";
            this.ctr_tbx_biz_open_num.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_biz_open_num.Size = new System.Drawing.Size(340, 26);
            this.ctr_tbx_biz_open_num.TabIndex = 14;
            this.ctr_tbx_biz_open_num.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_biz_open_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.Location = new System.Drawing.Point(2, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 26);
            this.labelControl6.TabIndex = 120;
            this.labelControl6.Text = "이용사업개시번호";
            // 
            // panelControl15
            // 
            this.panelControl15.Controls.Add(this.ctr_lbl_file_upload);
            this.panelControl15.Controls.Add(this.ctr_btn_file_delete);
            this.panelControl15.Controls.Add(this.ctr_btn_file_upload);
            this.panelControl15.Controls.Add(this.labelControl15);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl15.Location = new System.Drawing.Point(10, 400);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(464, 30);
            this.panelControl15.TabIndex = 12;
            // 
            // ctr_lbl_file_upload
            // 
            this.ctr_lbl_file_upload.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_file_upload.Appearance.Options.UseFont = true;
            this.ctr_lbl_file_upload.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_file_upload.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ctr_lbl_file_upload.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_file_upload.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_file_upload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lbl_file_upload.Location = new System.Drawing.Point(198, 2);
            this.ctr_lbl_file_upload.Name = "ctr_lbl_file_upload";
            this.ctr_lbl_file_upload.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.ctr_lbl_file_upload.Size = new System.Drawing.Size(224, 26);
            this.ctr_lbl_file_upload.TabIndex = 127;
            this.ctr_lbl_file_upload.Text = "※ 용량제한 : 20MB 이하";
            this.ctr_lbl_file_upload.Click += new System.EventHandler(this.ctr_lbl_file_upload_Click);
            // 
            // ctr_btn_file_delete
            // 
            this.ctr_btn_file_delete.AllowFocus = false;
            this.ctr_btn_file_delete.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_btn_file_delete.Location = new System.Drawing.Point(422, 2);
            this.ctr_btn_file_delete.Name = "ctr_btn_file_delete";
            this.ctr_btn_file_delete.Size = new System.Drawing.Size(40, 26);
            this.ctr_btn_file_delete.TabIndex = 13;
            this.ctr_btn_file_delete.Text = "[X]";
            this.ctr_btn_file_delete.Click += new System.EventHandler(this.ctr_btn_file_delete_Click);
            // 
            // ctr_btn_file_upload
            // 
            this.ctr_btn_file_upload.AllowFocus = false;
            this.ctr_btn_file_upload.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_file_upload.Location = new System.Drawing.Point(122, 2);
            this.ctr_btn_file_upload.Name = "ctr_btn_file_upload";
            this.ctr_btn_file_upload.Size = new System.Drawing.Size(76, 26);
            this.ctr_btn_file_upload.TabIndex = 12;
            this.ctr_btn_file_upload.Text = "파일업로드";
            this.ctr_btn_file_upload.Click += new System.EventHandler(this.ctr_btn_file_upload_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl15.Location = new System.Drawing.Point(2, 2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(120, 26);
            this.labelControl15.TabIndex = 122;
            this.labelControl15.Text = "사업자 등록증";
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.ctr_tbx_email);
            this.panelControl13.Controls.Add(this.labelControl14);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl13.Location = new System.Drawing.Point(10, 370);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(464, 30);
            this.panelControl13.TabIndex = 11;
            // 
            // ctr_tbx_email
            // 
            this.ctr_tbx_email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_email.EditValue = "";
            this.ctr_tbx_email.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_email.Name = "ctr_tbx_email";
            this.ctr_tbx_email.Properties.AutoHeight = false;
            this.ctr_tbx_email.Size = new System.Drawing.Size(340, 26);
            this.ctr_tbx_email.TabIndex = 11;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl14.Location = new System.Drawing.Point(2, 2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(120, 26);
            this.labelControl14.TabIndex = 121;
            this.labelControl14.Text = "*사업자 이메일";
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.ctr_tbx_representative_tel);
            this.panelControl12.Controls.Add(this.labelControl13);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl12.Location = new System.Drawing.Point(10, 340);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(464, 30);
            this.panelControl12.TabIndex = 10;
            // 
            // ctr_tbx_representative_tel
            // 
            this.ctr_tbx_representative_tel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_representative_tel.EditValue = "";
            this.ctr_tbx_representative_tel.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_representative_tel.Name = "ctr_tbx_representative_tel";
            this.ctr_tbx_representative_tel.Properties.AutoHeight = false;
            this.ctr_tbx_representative_tel.Size = new System.Drawing.Size(340, 26);
            this.ctr_tbx_representative_tel.TabIndex = 10;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl13.Location = new System.Drawing.Point(2, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(120, 26);
            this.labelControl13.TabIndex = 120;
            this.labelControl13.Text = "대표자 휴대폰번호";
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.ctr_lbl_representative_driver_count);
            this.panelControl11.Controls.Add(this.ctr_btn_driver_registration);
            this.panelControl11.Controls.Add(this.labelControl11);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(10, 310);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(464, 30);
            this.panelControl11.TabIndex = 9;
            // 
            // ctr_lbl_representative_driver_count
            // 
            this.ctr_lbl_representative_driver_count.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_representative_driver_count.Appearance.Options.UseFont = true;
            this.ctr_lbl_representative_driver_count.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_representative_driver_count.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ctr_lbl_representative_driver_count.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_representative_driver_count.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_representative_driver_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lbl_representative_driver_count.Location = new System.Drawing.Point(198, 2);
            this.ctr_lbl_representative_driver_count.Name = "ctr_lbl_representative_driver_count";
            this.ctr_lbl_representative_driver_count.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.ctr_lbl_representative_driver_count.Size = new System.Drawing.Size(264, 26);
            this.ctr_lbl_representative_driver_count.TabIndex = 120;
            this.ctr_lbl_representative_driver_count.Text = "※ 등록된 기사를 확인 하시려면 기사등록버튼을 클릭하세요";
            // 
            // ctr_btn_driver_registration
            // 
            this.ctr_btn_driver_registration.AllowFocus = false;
            this.ctr_btn_driver_registration.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_driver_registration.Location = new System.Drawing.Point(122, 2);
            this.ctr_btn_driver_registration.Name = "ctr_btn_driver_registration";
            this.ctr_btn_driver_registration.Size = new System.Drawing.Size(76, 26);
            this.ctr_btn_driver_registration.TabIndex = 9;
            this.ctr_btn_driver_registration.Text = "기사등록";
            this.ctr_btn_driver_registration.Click += new System.EventHandler(this.ctr_btn_driver_registration_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl11.Location = new System.Drawing.Point(2, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(120, 26);
            this.labelControl11.TabIndex = 119;
            this.labelControl11.Text = "기사등록";
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.ctr_tbx_biz_type);
            this.panelControl10.Controls.Add(this.labelControl10);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Location = new System.Drawing.Point(10, 280);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(464, 30);
            this.panelControl10.TabIndex = 8;
            // 
            // ctr_tbx_biz_type
            // 
            this.ctr_tbx_biz_type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_biz_type.EditValue = "";
            this.ctr_tbx_biz_type.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_biz_type.Name = "ctr_tbx_biz_type";
            this.ctr_tbx_biz_type.Properties.AutoHeight = false;
            this.ctr_tbx_biz_type.Size = new System.Drawing.Size(340, 26);
            this.ctr_tbx_biz_type.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl10.Location = new System.Drawing.Point(2, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(120, 26);
            this.labelControl10.TabIndex = 118;
            this.labelControl10.Text = "업종";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.ctr_tbx_biz_item);
            this.panelControl9.Controls.Add(this.labelControl9);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(10, 250);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(464, 30);
            this.panelControl9.TabIndex = 7;
            // 
            // ctr_tbx_biz_item
            // 
            this.ctr_tbx_biz_item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_biz_item.EditValue = "";
            this.ctr_tbx_biz_item.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_biz_item.Name = "ctr_tbx_biz_item";
            this.ctr_tbx_biz_item.Properties.AutoHeight = false;
            this.ctr_tbx_biz_item.Size = new System.Drawing.Size(340, 26);
            this.ctr_tbx_biz_item.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl9.Location = new System.Drawing.Point(2, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 26);
            this.labelControl9.TabIndex = 117;
            this.labelControl9.Text = "업태";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.ctr_lbl_status_check);
            this.panelControl8.Controls.Add(this.ctr_btn_status_check);
            this.panelControl8.Controls.Add(this.labelControl7);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(10, 220);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(464, 30);
            this.panelControl8.TabIndex = 6;
            // 
            // ctr_lbl_status_check
            // 
            this.ctr_lbl_status_check.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_status_check.Appearance.Options.UseFont = true;
            this.ctr_lbl_status_check.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_status_check.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ctr_lbl_status_check.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_status_check.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_status_check.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lbl_status_check.Location = new System.Drawing.Point(198, 2);
            this.ctr_lbl_status_check.Name = "ctr_lbl_status_check";
            this.ctr_lbl_status_check.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.ctr_lbl_status_check.Size = new System.Drawing.Size(264, 26);
            this.ctr_lbl_status_check.TabIndex = 118;
            this.ctr_lbl_status_check.Text = "※ 휴업자, 폐업자는 등록불가 합니다.";
            // 
            // ctr_btn_status_check
            // 
            this.ctr_btn_status_check.AllowFocus = false;
            this.ctr_btn_status_check.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_status_check.Location = new System.Drawing.Point(122, 2);
            this.ctr_btn_status_check.Name = "ctr_btn_status_check";
            this.ctr_btn_status_check.Size = new System.Drawing.Size(76, 26);
            this.ctr_btn_status_check.TabIndex = 6;
            this.ctr_btn_status_check.Text = "조회";
            this.ctr_btn_status_check.Click += new System.EventHandler(this.ctr_btn_status_check_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl7.Location = new System.Drawing.Point(2, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 26);
            this.labelControl7.TabIndex = 116;
            this.labelControl7.Text = "사업자상태조회";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.ctr_lbl_authenticity_check);
            this.panelControl7.Controls.Add(this.ctr_btn_authenticity_check);
            this.panelControl7.Controls.Add(this.labelControl5);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(10, 190);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(464, 30);
            this.panelControl7.TabIndex = 5;
            // 
            // ctr_lbl_authenticity_check
            // 
            this.ctr_lbl_authenticity_check.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_authenticity_check.Appearance.Options.UseFont = true;
            this.ctr_lbl_authenticity_check.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_authenticity_check.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ctr_lbl_authenticity_check.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_authenticity_check.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_authenticity_check.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lbl_authenticity_check.Location = new System.Drawing.Point(198, 2);
            this.ctr_lbl_authenticity_check.Name = "ctr_lbl_authenticity_check";
            this.ctr_lbl_authenticity_check.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.ctr_lbl_authenticity_check.Size = new System.Drawing.Size(264, 26);
            this.ctr_lbl_authenticity_check.TabIndex = 117;
            this.ctr_lbl_authenticity_check.Text = "※ 개업일자를 등록해야 진위 확인이 가능합니다.";
            // 
            // ctr_btn_authenticity_check
            // 
            this.ctr_btn_authenticity_check.AllowFocus = false;
            this.ctr_btn_authenticity_check.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_authenticity_check.Location = new System.Drawing.Point(122, 2);
            this.ctr_btn_authenticity_check.Name = "ctr_btn_authenticity_check";
            this.ctr_btn_authenticity_check.Size = new System.Drawing.Size(76, 26);
            this.ctr_btn_authenticity_check.TabIndex = 5;
            this.ctr_btn_authenticity_check.Text = "조회";
            this.ctr_btn_authenticity_check.Click += new System.EventHandler(this.ctr_btn_authenticity_check_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(2, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 26);
            this.labelControl5.TabIndex = 115;
            this.labelControl5.Text = "사업자진위확인";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.ctr_dte_open_date);
            this.panelControl6.Controls.Add(this.labelControl4);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(10, 160);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(464, 30);
            this.panelControl6.TabIndex = 4;
            // 
            // ctr_dte_open_date
            // 
            this.ctr_dte_open_date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_dte_open_date.EditValue = null;
            this.ctr_dte_open_date.Location = new System.Drawing.Point(122, 2);
            this.ctr_dte_open_date.Name = "ctr_dte_open_date";
            this.ctr_dte_open_date.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_open_date.Properties.AutoHeight = false;
            this.ctr_dte_open_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_open_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_open_date.Size = new System.Drawing.Size(340, 26);
            this.ctr_dte_open_date.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.Location = new System.Drawing.Point(2, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 26);
            this.labelControl4.TabIndex = 114;
            this.labelControl4.Text = "개업일자";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.panelControl14);
            this.panelControl5.Controls.Add(this.panelControl4);
            this.panelControl5.Controls.Add(this.labelControl2);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(10, 100);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(464, 60);
            this.panelControl5.TabIndex = 3;
            // 
            // panelControl14
            // 
            this.panelControl14.Controls.Add(this.labelControl3);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl14.Location = new System.Drawing.Point(122, 28);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(340, 30);
            this.panelControl14.TabIndex = 117;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelControl3.Size = new System.Drawing.Size(336, 26);
            this.labelControl3.TabIndex = 116;
            this.labelControl3.Text = "※ 공동대표는 사업자등록증에 첫번째로 등록된 대표자명 입력";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.ctr_tbx_representative_name);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(122, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(340, 26);
            this.panelControl4.TabIndex = 116;
            // 
            // ctr_tbx_representative_name
            // 
            this.ctr_tbx_representative_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_representative_name.Location = new System.Drawing.Point(0, 0);
            this.ctr_tbx_representative_name.Name = "ctr_tbx_representative_name";
            this.ctr_tbx_representative_name.Properties.AutoHeight = false;
            this.ctr_tbx_representative_name.Size = new System.Drawing.Size(340, 26);
            this.ctr_tbx_representative_name.TabIndex = 3;
            this.ctr_tbx_representative_name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_representative_name_KeyUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 56);
            this.labelControl2.TabIndex = 115;
            this.labelControl2.Text = "*대표자명";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ctr_btn_registration_num_check);
            this.panelControl3.Controls.Add(this.ctr_tbx_registration_num);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(10, 70);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(464, 30);
            this.panelControl3.TabIndex = 1;
            // 
            // ctr_btn_registration_num_check
            // 
            this.ctr_btn_registration_num_check.AllowFocus = false;
            this.ctr_btn_registration_num_check.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_btn_registration_num_check.Location = new System.Drawing.Point(386, 2);
            this.ctr_btn_registration_num_check.Name = "ctr_btn_registration_num_check";
            this.ctr_btn_registration_num_check.Size = new System.Drawing.Size(76, 26);
            this.ctr_btn_registration_num_check.TabIndex = 2;
            this.ctr_btn_registration_num_check.Text = "중복체크";
            this.ctr_btn_registration_num_check.Click += new System.EventHandler(this.ctr_btn_registration_num_check_Click);
            // 
            // ctr_tbx_registration_num
            // 
            this.ctr_tbx_registration_num.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_registration_num.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_registration_num.Name = "ctr_tbx_registration_num";
            this.ctr_tbx_registration_num.Properties.AutoHeight = false;
            this.ctr_tbx_registration_num.Properties.MaxLength = 10;
            this.ctr_tbx_registration_num.Properties.NullValuePrompt = "- 빼고 숫자만 입력";
            this.ctr_tbx_registration_num.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_registration_num.Size = new System.Drawing.Size(264, 26);
            this.ctr_tbx_registration_num.TabIndex = 1;
            this.ctr_tbx_registration_num.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_registration_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_registration_num_KeyDown);
            this.ctr_tbx_registration_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 26);
            this.labelControl1.TabIndex = 113;
            this.labelControl1.Text = "*사업자등록번호";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ctr_tbx_name);
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(10, 40);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(464, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // ctr_tbx_name
            // 
            this.ctr_tbx_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_name.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_name.Name = "ctr_tbx_name";
            this.ctr_tbx_name.Properties.AutoHeight = false;
            this.ctr_tbx_name.Size = new System.Drawing.Size(340, 26);
            this.ctr_tbx_name.TabIndex = 0;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl16.Location = new System.Drawing.Point(2, 2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(120, 26);
            this.labelControl16.TabIndex = 112;
            this.labelControl16.Text = "*상호명";
            // 
            // ctr_pnl_company_level_1_id
            // 
            this.ctr_pnl_company_level_1_id.Controls.Add(this.ctr_cbx_company_level_1_select);
            this.ctr_pnl_company_level_1_id.Controls.Add(this.labelControl8);
            this.ctr_pnl_company_level_1_id.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_pnl_company_level_1_id.Location = new System.Drawing.Point(10, 10);
            this.ctr_pnl_company_level_1_id.Name = "ctr_pnl_company_level_1_id";
            this.ctr_pnl_company_level_1_id.Size = new System.Drawing.Size(464, 30);
            this.ctr_pnl_company_level_1_id.TabIndex = 128;
            // 
            // ctr_cbx_company_level_1_select
            // 
            this.ctr_cbx_company_level_1_select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_company_level_1_select.Location = new System.Drawing.Point(122, 2);
            this.ctr_cbx_company_level_1_select.Name = "ctr_cbx_company_level_1_select";
            this.ctr_cbx_company_level_1_select.Size = new System.Drawing.Size(340, 26);
            this.ctr_cbx_company_level_1_select.TabIndex = 113;
            this.ctr_cbx_company_level_1_select.UC_DataSource = null;
            this.ctr_cbx_company_level_1_select.UC_EmptyString = "전체 검색";
            this.ctr_cbx_company_level_1_select.UC_ReadOnly = false;
            this.ctr_cbx_company_level_1_select.UCAllCompanyAble = false;
            this.ctr_cbx_company_level_1_select.UCAllowStateFilter = false;
            this.ctr_cbx_company_level_1_select.UCEmptySelectAble = false;
            this.ctr_cbx_company_level_1_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_level_1_select.UCOnlyParentAble = true;
            this.ctr_cbx_company_level_1_select.UCPastIncuded = false;
            this.ctr_cbx_company_level_1_select.UCSelectedObject = null;
            this.ctr_cbx_company_level_1_select.UCShareCompanyAble = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl8.Location = new System.Drawing.Point(2, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 26);
            this.labelControl8.TabIndex = 112;
            this.labelControl8.Text = "*본사대리점";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // FormDlgBizCompanyRegistration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(484, 596);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgBizCompanyRegistration";
            this.Text = "사업자정보";
            this.Load += new System.EventHandler(this.FormDlgBizCompanyRegistration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_open_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_representative_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_item.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_open_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_open_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_representative_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_registration_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_pnl_company_level_1_id)).EndInit();
            this.ctr_pnl_company_level_1_id.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_registration_num;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_registration_num_check;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_representative_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit ctr_dte_open_date;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_status_check;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_authenticity_check;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_authenticity_check;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_status_check;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_registration;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_type;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_item;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_file_upload;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_email;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_representative_tel;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_representative_driver_count;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_file_upload;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_file_delete;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_open_num;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl ctr_pnl_company_level_1_id;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_level_1_select;
    }
}
