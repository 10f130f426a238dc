namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgTalkMessageToDriver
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
            this.groupControl_recv = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_company_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_state = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_state = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_id = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_contact = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_message_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_message_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl_send_message = new DevExpress.XtraEditors.GroupControl();
            this.ctr_tbx_send_message = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_recv)).BeginInit();
            this.groupControl_recv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_message_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_send_message)).BeginInit();
            this.groupControl_send_message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_send_message.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_recv
            // 
            this.groupControl_recv.Controls.Add(this.labelControl_company);
            this.groupControl_recv.Controls.Add(this.ctr_tbx_driver_company_name);
            this.groupControl_recv.Controls.Add(this.labelControl_state);
            this.groupControl_recv.Controls.Add(this.ctr_tbx_driver_state);
            this.groupControl_recv.Controls.Add(this.labelControl_id);
            this.groupControl_recv.Controls.Add(this.ctr_tbx_driver_id);
            this.groupControl_recv.Controls.Add(this.labelControl_name);
            this.groupControl_recv.Controls.Add(this.ctr_tbx_driver_name);
            this.groupControl_recv.Controls.Add(this.labelControl_contact);
            this.groupControl_recv.Controls.Add(this.ctr_tbx_driver_contact_num);
            this.groupControl_recv.Controls.Add(this.labelControl_message_type);
            this.groupControl_recv.Controls.Add(this.ctr_cbx_message_type);
            this.groupControl_recv.Location = new System.Drawing.Point(12, 12);
            this.groupControl_recv.Name = "groupControl_recv";
            this.groupControl_recv.Size = new System.Drawing.Size(268, 159);
            this.groupControl_recv.TabIndex = 0;
            this.groupControl_recv.Text = "수신 기사";
            // 
            // labelControl_company
            // 
            this.labelControl_company.Appearance.Options.UseTextOptions = true;
            this.labelControl_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_company.Location = new System.Drawing.Point(5, 24);
            this.labelControl_company.Name = "labelControl_company";
            this.labelControl_company.Size = new System.Drawing.Size(95, 20);
            this.labelControl_company.TabIndex = 28;
            this.labelControl_company.Text = "대리점";
            // 
            // ctr_tbx_driver_company_name
            // 
            this.ctr_tbx_driver_company_name.Location = new System.Drawing.Point(102, 24);
            this.ctr_tbx_driver_company_name.Name = "ctr_tbx_driver_company_name";
            this.ctr_tbx_driver_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_driver_company_name.Size = new System.Drawing.Size(161, 20);
            this.ctr_tbx_driver_company_name.TabIndex = 0;
            this.ctr_tbx_driver_company_name.TabStop = false;
            // 
            // labelControl_state
            // 
            this.labelControl_state.Appearance.Options.UseTextOptions = true;
            this.labelControl_state.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_state.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_state.Location = new System.Drawing.Point(5, 46);
            this.labelControl_state.Name = "labelControl_state";
            this.labelControl_state.Size = new System.Drawing.Size(95, 20);
            this.labelControl_state.TabIndex = 28;
            this.labelControl_state.Text = "근무상태";
            // 
            // ctr_tbx_driver_state
            // 
            this.ctr_tbx_driver_state.Location = new System.Drawing.Point(102, 46);
            this.ctr_tbx_driver_state.Name = "ctr_tbx_driver_state";
            this.ctr_tbx_driver_state.Properties.AutoHeight = false;
            this.ctr_tbx_driver_state.Properties.ReadOnly = true;
            this.ctr_tbx_driver_state.Size = new System.Drawing.Size(161, 20);
            this.ctr_tbx_driver_state.TabIndex = 1;
            this.ctr_tbx_driver_state.TabStop = false;
            // 
            // labelControl_id
            // 
            this.labelControl_id.Appearance.Options.UseTextOptions = true;
            this.labelControl_id.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_id.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_id.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_id.Location = new System.Drawing.Point(5, 68);
            this.labelControl_id.Name = "labelControl_id";
            this.labelControl_id.Size = new System.Drawing.Size(95, 20);
            this.labelControl_id.TabIndex = 28;
            this.labelControl_id.Text = "기사ID";
            // 
            // ctr_tbx_driver_id
            // 
            this.ctr_tbx_driver_id.Location = new System.Drawing.Point(102, 68);
            this.ctr_tbx_driver_id.Name = "ctr_tbx_driver_id";
            this.ctr_tbx_driver_id.Properties.AutoHeight = false;
            this.ctr_tbx_driver_id.Properties.ReadOnly = true;
            this.ctr_tbx_driver_id.Size = new System.Drawing.Size(161, 20);
            this.ctr_tbx_driver_id.TabIndex = 2;
            this.ctr_tbx_driver_id.TabStop = false;
            // 
            // labelControl_name
            // 
            this.labelControl_name.Appearance.Options.UseTextOptions = true;
            this.labelControl_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_name.Location = new System.Drawing.Point(5, 90);
            this.labelControl_name.Name = "labelControl_name";
            this.labelControl_name.Size = new System.Drawing.Size(95, 20);
            this.labelControl_name.TabIndex = 28;
            this.labelControl_name.Text = "기사닉네임";
            // 
            // ctr_tbx_driver_name
            // 
            this.ctr_tbx_driver_name.Location = new System.Drawing.Point(102, 90);
            this.ctr_tbx_driver_name.Name = "ctr_tbx_driver_name";
            this.ctr_tbx_driver_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_name.Properties.ReadOnly = true;
            this.ctr_tbx_driver_name.Size = new System.Drawing.Size(161, 20);
            this.ctr_tbx_driver_name.TabIndex = 3;
            this.ctr_tbx_driver_name.TabStop = false;
            // 
            // labelControl_contact
            // 
            this.labelControl_contact.Appearance.Options.UseTextOptions = true;
            this.labelControl_contact.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_contact.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_contact.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_contact.Location = new System.Drawing.Point(5, 112);
            this.labelControl_contact.Name = "labelControl_contact";
            this.labelControl_contact.Size = new System.Drawing.Size(95, 20);
            this.labelControl_contact.TabIndex = 28;
            this.labelControl_contact.Text = "기사휴대폰번호";
            // 
            // ctr_tbx_driver_contact_num
            // 
            this.ctr_tbx_driver_contact_num.Location = new System.Drawing.Point(102, 112);
            this.ctr_tbx_driver_contact_num.Name = "ctr_tbx_driver_contact_num";
            this.ctr_tbx_driver_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_contact_num.Properties.ReadOnly = true;
            this.ctr_tbx_driver_contact_num.Size = new System.Drawing.Size(161, 20);
            this.ctr_tbx_driver_contact_num.TabIndex = 4;
            this.ctr_tbx_driver_contact_num.TabStop = false;
            // 
            // labelControl_message_type
            // 
            this.labelControl_message_type.Appearance.Options.UseTextOptions = true;
            this.labelControl_message_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_message_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_message_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_message_type.Location = new System.Drawing.Point(5, 134);
            this.labelControl_message_type.Name = "labelControl_message_type";
            this.labelControl_message_type.Size = new System.Drawing.Size(95, 20);
            this.labelControl_message_type.TabIndex = 28;
            this.labelControl_message_type.Text = "수신대상";
            // 
            // ctr_cbx_message_type
            // 
            this.ctr_cbx_message_type.Location = new System.Drawing.Point(102, 134);
            this.ctr_cbx_message_type.Name = "ctr_cbx_message_type";
            this.ctr_cbx_message_type.Properties.AutoHeight = false;
            this.ctr_cbx_message_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_message_type.Size = new System.Drawing.Size(161, 20);
            this.ctr_cbx_message_type.TabIndex = 5;
            // 
            // groupControl_send_message
            // 
            this.groupControl_send_message.Controls.Add(this.ctr_tbx_send_message);
            this.groupControl_send_message.Location = new System.Drawing.Point(12, 177);
            this.groupControl_send_message.Name = "groupControl_send_message";
            this.groupControl_send_message.Size = new System.Drawing.Size(268, 137);
            this.groupControl_send_message.TabIndex = 1;
            this.groupControl_send_message.Text = "발신 메세지 (0/200)";
            // 
            // ctr_tbx_send_message
            // 
            this.ctr_tbx_send_message.Location = new System.Drawing.Point(5, 24);
            this.ctr_tbx_send_message.Name = "ctr_tbx_send_message";
            this.ctr_tbx_send_message.Properties.MaxLength = 200;
            this.ctr_tbx_send_message.Size = new System.Drawing.Size(258, 108);
            this.ctr_tbx_send_message.TabIndex = 0;
            this.ctr_tbx_send_message.EditValueChanged += new System.EventHandler(this.ctr_tbx_send_message_EditValueChanged);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.talk_message_to_driver_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 323);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(131, 42);
            this.ctr_btn_save.TabIndex = 2;
            this.ctr_btn_save.Text = "메세지 전송";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(149, 323);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(131, 42);
            this.ctr_btn_close.TabIndex = 3;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgTalkMessageToDriver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 377);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.groupControl_send_message);
            this.Controls.Add(this.groupControl_recv);
            this.Name = "FormDlgTalkMessageToDriver";
            this.Text = "기사 메세지 발신";
            this.Load += new System.EventHandler(this.FormDlgTalkMessageToDriver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_recv)).EndInit();
            this.groupControl_recv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_message_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_send_message)).EndInit();
            this.groupControl_send_message.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_send_message.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_recv;
        private DevExpress.XtraEditors.LabelControl labelControl_company;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl_state;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_state;
        private DevExpress.XtraEditors.LabelControl labelControl_id;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_id;
        private DevExpress.XtraEditors.LabelControl labelControl_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_name;
        private DevExpress.XtraEditors.LabelControl labelControl_contact;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_contact_num;
        private DevExpress.XtraEditors.LabelControl labelControl_message_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_message_type;
        private DevExpress.XtraEditors.GroupControl groupControl_send_message;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_send_message;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
