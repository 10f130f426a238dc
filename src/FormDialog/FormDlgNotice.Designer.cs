namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgNotice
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_dte_show_begin_datetime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_dte_show_end_datetime = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_notice_head = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_del_user = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_target_shop_tel = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_target_driver_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_target_company_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_reg_user = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_state_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_dte_del_datetime = new DevExpress.XtraEditors.DateEdit();
            this.ctr_cbx_target_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_dte_reg_datetime = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_tbx_target_shop_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_tbx_target_driver_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_tbx_target_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_check_include_sub_company = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_reg_company = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_notice_body = new System.Windows.Forms.RichTextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_show_begin_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_show_end_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_head.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_del_user.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_shop_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_driver_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_company_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_user.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_del_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_del_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_target_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_reg_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_shop_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_driver_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_include_sub_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(12, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "대리점";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(12, 148);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "대상 상점";
            // 
            // ctr_dte_show_begin_datetime
            // 
            this.ctr_dte_show_begin_datetime.EditValue = null;
            this.ctr_dte_show_begin_datetime.Location = new System.Drawing.Point(114, 60);
            this.ctr_dte_show_begin_datetime.Name = "ctr_dte_show_begin_datetime";
            this.ctr_dte_show_begin_datetime.Properties.AutoHeight = false;
            this.ctr_dte_show_begin_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_show_begin_datetime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_begin_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_begin_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_show_begin_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_begin_datetime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctr_dte_show_begin_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_begin_datetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_show_begin_datetime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_show_begin_datetime.Size = new System.Drawing.Size(150, 20);
            this.ctr_dte_show_begin_datetime.TabIndex = 1;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl24.Location = new System.Drawing.Point(12, 126);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(100, 20);
            this.labelControl24.TabIndex = 29;
            this.labelControl24.Text = "대상 기사";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(362, 574);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 11;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_dte_show_end_datetime
            // 
            this.ctr_dte_show_end_datetime.EditValue = null;
            this.ctr_dte_show_end_datetime.Location = new System.Drawing.Point(372, 60);
            this.ctr_dte_show_end_datetime.Name = "ctr_dte_show_end_datetime";
            this.ctr_dte_show_end_datetime.Properties.AutoHeight = false;
            this.ctr_dte_show_end_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_show_end_datetime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_end_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_end_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_show_end_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_show_end_datetime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctr_dte_show_end_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_show_end_datetime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_show_end_datetime.Size = new System.Drawing.Size(150, 20);
            this.ctr_dte_show_end_datetime.TabIndex = 2;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.announcement_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(196, 574);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 10;
            this.ctr_btn_save.Text = "공지사항 전송";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(12, 505);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(510, 30);
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "※ [등록 상태]를 [임시]로 저장 할 경우, 실제 공지는 표시 되지 않습니다.\r\n※ [등록 상태]를 [삭제]로 저장 할 경우, 해당 공지는 조회 할 수 없습니다.";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(12, 175);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(510, 30);
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "※ [공지구분]에 따라 대상을 선택 할 수 있습니다.\r\n※ [대상]을 별도로 설정 하지 않을 경우, 소속된 대상 전체로 적용 됩니다.\r\n";
            // 
            // ctr_tbx_notice_head
            // 
            this.ctr_tbx_notice_head.Location = new System.Drawing.Point(114, 211);
            this.ctr_tbx_notice_head.Name = "ctr_tbx_notice_head";
            this.ctr_tbx_notice_head.Properties.AutoHeight = false;
            this.ctr_tbx_notice_head.Size = new System.Drawing.Size(408, 20);
            this.ctr_tbx_notice_head.TabIndex = 7;
            // 
            // ctr_tbx_del_user
            // 
            this.ctr_tbx_del_user.Location = new System.Drawing.Point(114, 541);
            this.ctr_tbx_del_user.Name = "ctr_tbx_del_user";
            this.ctr_tbx_del_user.Properties.AutoHeight = false;
            this.ctr_tbx_del_user.Properties.ReadOnly = true;
            this.ctr_tbx_del_user.Size = new System.Drawing.Size(150, 20);
            this.ctr_tbx_del_user.TabIndex = 30;
            // 
            // ctr_tbx_target_shop_tel
            // 
            this.ctr_tbx_target_shop_tel.Location = new System.Drawing.Point(372, 149);
            this.ctr_tbx_target_shop_tel.Name = "ctr_tbx_target_shop_tel";
            this.ctr_tbx_target_shop_tel.Properties.AutoHeight = false;
            this.ctr_tbx_target_shop_tel.Properties.ReadOnly = true;
            this.ctr_tbx_target_shop_tel.Size = new System.Drawing.Size(150, 20);
            this.ctr_tbx_target_shop_tel.TabIndex = 30;
            // 
            // ctr_tbx_target_driver_id
            // 
            this.ctr_tbx_target_driver_id.Location = new System.Drawing.Point(372, 126);
            this.ctr_tbx_target_driver_id.Name = "ctr_tbx_target_driver_id";
            this.ctr_tbx_target_driver_id.Properties.AutoHeight = false;
            this.ctr_tbx_target_driver_id.Properties.ReadOnly = true;
            this.ctr_tbx_target_driver_id.Size = new System.Drawing.Size(150, 20);
            this.ctr_tbx_target_driver_id.TabIndex = 30;
            // 
            // ctr_tbx_target_company_num
            // 
            this.ctr_tbx_target_company_num.Location = new System.Drawing.Point(372, 82);
            this.ctr_tbx_target_company_num.Name = "ctr_tbx_target_company_num";
            this.ctr_tbx_target_company_num.Properties.AutoHeight = false;
            this.ctr_tbx_target_company_num.Properties.ReadOnly = true;
            this.ctr_tbx_target_company_num.Size = new System.Drawing.Size(150, 20);
            this.ctr_tbx_target_company_num.TabIndex = 30;
            // 
            // ctr_tbx_reg_user
            // 
            this.ctr_tbx_reg_user.Location = new System.Drawing.Point(114, 34);
            this.ctr_tbx_reg_user.Name = "ctr_tbx_reg_user";
            this.ctr_tbx_reg_user.Properties.AutoHeight = false;
            this.ctr_tbx_reg_user.Properties.ReadOnly = true;
            this.ctr_tbx_reg_user.Size = new System.Drawing.Size(150, 20);
            this.ctr_tbx_reg_user.TabIndex = 30;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(270, 540);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(100, 20);
            this.labelControl13.TabIndex = 29;
            this.labelControl13.Text = "삭제일시";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(270, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "작성일시";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(12, 237);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 240);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "공지내용";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(12, 211);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 20);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "제목";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(270, 11);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Text = "작성대리점";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(12, 541);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 20);
            this.labelControl12.TabIndex = 29;
            this.labelControl12.Text = "삭제자";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "작성자";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(12, 483);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 20);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Text = "등록 상태";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl46.Location = new System.Drawing.Point(12, 12);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(100, 20);
            this.labelControl46.TabIndex = 28;
            this.labelControl46.Text = "구분";
            // 
            // ctr_cbx_state_type
            // 
            this.ctr_cbx_state_type.Location = new System.Drawing.Point(114, 483);
            this.ctr_cbx_state_type.Name = "ctr_cbx_state_type";
            this.ctr_cbx_state_type.Properties.AutoHeight = false;
            this.ctr_cbx_state_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_type.Size = new System.Drawing.Size(150, 20);
            this.ctr_cbx_state_type.TabIndex = 9;
            this.ctr_cbx_state_type.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_target_type_cd_SelectedIndexChanged);
            // 
            // ctr_dte_del_datetime
            // 
            this.ctr_dte_del_datetime.EditValue = null;
            this.ctr_dte_del_datetime.Location = new System.Drawing.Point(372, 540);
            this.ctr_dte_del_datetime.Name = "ctr_dte_del_datetime";
            this.ctr_dte_del_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_del_datetime.Properties.AutoHeight = false;
            this.ctr_dte_del_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_del_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_del_datetime.Properties.DisplayFormat.FormatString = "t";
            this.ctr_dte_del_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_del_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_del_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_del_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_del_datetime.Properties.ReadOnly = true;
            this.ctr_dte_del_datetime.Size = new System.Drawing.Size(150, 20);
            this.ctr_dte_del_datetime.TabIndex = 31;
            // 
            // ctr_cbx_target_type_cd
            // 
            this.ctr_cbx_target_type_cd.Location = new System.Drawing.Point(114, 12);
            this.ctr_cbx_target_type_cd.Name = "ctr_cbx_target_type_cd";
            this.ctr_cbx_target_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_target_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_target_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_target_type_cd.Size = new System.Drawing.Size(150, 20);
            this.ctr_cbx_target_type_cd.TabIndex = 0;
            this.ctr_cbx_target_type_cd.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_target_type_cd_SelectedIndexChanged);
            // 
            // ctr_dte_reg_datetime
            // 
            this.ctr_dte_reg_datetime.EditValue = null;
            this.ctr_dte_reg_datetime.Location = new System.Drawing.Point(372, 33);
            this.ctr_dte_reg_datetime.Name = "ctr_dte_reg_datetime";
            this.ctr_dte_reg_datetime.Properties.AutoHeight = false;
            this.ctr_dte_reg_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_reg_datetime.Properties.DisplayFormat.FormatString = "t";
            this.ctr_dte_reg_datetime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_reg_datetime.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_reg_datetime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_reg_datetime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctr_dte_reg_datetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_reg_datetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_reg_datetime.Properties.ReadOnly = true;
            this.ctr_dte_reg_datetime.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_reg_datetime.Size = new System.Drawing.Size(150, 20);
            this.ctr_dte_reg_datetime.TabIndex = 31;
            // 
            // ctr_tbx_target_shop_select
            // 
            this.ctr_tbx_target_shop_select.Location = new System.Drawing.Point(114, 149);
            this.ctr_tbx_target_shop_select.Name = "ctr_tbx_target_shop_select";
            this.ctr_tbx_target_shop_select.Properties.AutoHeight = false;
            this.ctr_tbx_target_shop_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_target_shop_select.Properties.NullValuePrompt = "전체 상점";
            this.ctr_tbx_target_shop_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_target_shop_select.Size = new System.Drawing.Size(256, 20);
            this.ctr_tbx_target_shop_select.TabIndex = 6;
            this.ctr_tbx_target_shop_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_target_shop_select_ButtonClick);
            this.ctr_tbx_target_shop_select.EditValueChanged += new System.EventHandler(this.ctr_tbx_target_shop_select_EditValueChanged);
            this.ctr_tbx_target_shop_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_target_shop_select_KeyDown);
            // 
            // ctr_tbx_target_driver_select
            // 
            this.ctr_tbx_target_driver_select.Location = new System.Drawing.Point(114, 126);
            this.ctr_tbx_target_driver_select.Name = "ctr_tbx_target_driver_select";
            this.ctr_tbx_target_driver_select.Properties.AutoHeight = false;
            this.ctr_tbx_target_driver_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_target_driver_select.Properties.NullValuePrompt = "전체 기사 (이름/사번 검색)";
            this.ctr_tbx_target_driver_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_target_driver_select.Size = new System.Drawing.Size(256, 20);
            this.ctr_tbx_target_driver_select.TabIndex = 5;
            this.ctr_tbx_target_driver_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_target_driver_select_ButtonClick);
            this.ctr_tbx_target_driver_select.EditValueChanged += new System.EventHandler(this.ctr_tbx_target_driver_select_EditValueChanged);
            this.ctr_tbx_target_driver_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_driver_select_KeyDown);
            // 
            // ctr_tbx_target_company_select
            // 
            this.ctr_tbx_target_company_select.Location = new System.Drawing.Point(114, 82);
            this.ctr_tbx_target_company_select.Name = "ctr_tbx_target_company_select";
            this.ctr_tbx_target_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_target_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.ctr_tbx_target_company_select.Properties.NullValuePrompt = "전체 소속 대리점";
            this.ctr_tbx_target_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_target_company_select.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_tbx_target_company_select.Size = new System.Drawing.Size(256, 20);
            this.ctr_tbx_target_company_select.TabIndex = 3;
            this.ctr_tbx_target_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_target_company_select_ButtonClick);
            this.ctr_tbx_target_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_target_company_select_KeyDown);
            this.ctr_tbx_target_company_select.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ctr_tbx_target_company_select_MouseClick);
            // 
            // ctr_check_include_sub_company
            // 
            this.ctr_check_include_sub_company.Location = new System.Drawing.Point(114, 104);
            this.ctr_check_include_sub_company.Name = "ctr_check_include_sub_company";
            this.ctr_check_include_sub_company.Properties.AutoHeight = false;
            this.ctr_check_include_sub_company.Properties.Caption = "하위 대리점 포함";
            this.ctr_check_include_sub_company.Size = new System.Drawing.Size(166, 20);
            this.ctr_check_include_sub_company.TabIndex = 4;
            // 
            // ctr_tbx_reg_company
            // 
            this.ctr_tbx_reg_company.Location = new System.Drawing.Point(372, 11);
            this.ctr_tbx_reg_company.Name = "ctr_tbx_reg_company";
            this.ctr_tbx_reg_company.Properties.AutoHeight = false;
            this.ctr_tbx_reg_company.Properties.ReadOnly = true;
            this.ctr_tbx_reg_company.Size = new System.Drawing.Size(150, 20);
            this.ctr_tbx_reg_company.TabIndex = 60;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ctr_tbx_notice_body);
            this.panelControl1.Location = new System.Drawing.Point(114, 237);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(408, 240);
            this.panelControl1.TabIndex = 8;
            // 
            // ctr_tbx_notice_body
            // 
            this.ctr_tbx_notice_body.BackColor = System.Drawing.Color.White;
            this.ctr_tbx_notice_body.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctr_tbx_notice_body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_notice_body.Location = new System.Drawing.Point(2, 2);
            this.ctr_tbx_notice_body.Name = "ctr_tbx_notice_body";
            this.ctr_tbx_notice_body.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.ctr_tbx_notice_body.Size = new System.Drawing.Size(404, 236);
            this.ctr_tbx_notice_body.TabIndex = 8;
            this.ctr_tbx_notice_body.Text = "";
            this.ctr_tbx_notice_body.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.ctr_tbx_notice_body_LinkClicked);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(12, 60);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(100, 20);
            this.labelControl14.TabIndex = 62;
            this.labelControl14.Text = "공지시작";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(270, 60);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 20);
            this.labelControl15.TabIndex = 63;
            this.labelControl15.Text = "공지만료";
            // 
            // FormDlgNotice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(534, 628);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ctr_tbx_reg_company);
            this.Controls.Add(this.ctr_check_include_sub_company);
            this.Controls.Add(this.ctr_tbx_target_company_select);
            this.Controls.Add(this.ctr_tbx_target_driver_select);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_dte_show_begin_datetime);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_dte_show_end_datetime);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_tbx_notice_head);
            this.Controls.Add(this.ctr_tbx_del_user);
            this.Controls.Add(this.ctr_tbx_target_shop_tel);
            this.Controls.Add(this.ctr_tbx_target_driver_id);
            this.Controls.Add(this.ctr_tbx_target_company_num);
            this.Controls.Add(this.ctr_tbx_reg_user);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.ctr_cbx_state_type);
            this.Controls.Add(this.ctr_dte_del_datetime);
            this.Controls.Add(this.ctr_cbx_target_type_cd);
            this.Controls.Add(this.ctr_dte_reg_datetime);
            this.Controls.Add(this.ctr_tbx_target_shop_select);
            this.Name = "FormDlgNotice";
            this.Text = "공지사항";
            this.Load += new System.EventHandler(this.FormDlgNotice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_show_begin_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_show_end_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_head.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_del_user.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_shop_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_driver_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_company_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_user.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_del_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_del_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_target_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_reg_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_shop_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_driver_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_include_sub_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_target_type_cd;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_user;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_show_begin_datetime;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_show_end_datetime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_notice_head;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_type;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit ctr_dte_del_datetime;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_del_user;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_reg_datetime;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_target_shop_select;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_target_company_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_target_driver_id;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_target_shop_tel;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_target_driver_select;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_target_company_select;
        private DevExpress.XtraEditors.CheckEdit ctr_check_include_sub_company;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_company;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.RichTextBox ctr_tbx_notice_body;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
    }
}
