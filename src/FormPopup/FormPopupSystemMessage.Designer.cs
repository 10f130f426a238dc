namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupSystemMessage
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
            this.ctr_tbx_message_head = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_message_body = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_lbl_reg_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_option = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_ok = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_message_head.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_message_body.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_tbx_message_head
            // 
            this.ctr_tbx_message_head.Location = new System.Drawing.Point(12, 12);
            this.ctr_tbx_message_head.Name = "ctr_tbx_message_head";
            this.ctr_tbx_message_head.Properties.AutoHeight = false;
            this.ctr_tbx_message_head.Properties.ReadOnly = true;
            this.ctr_tbx_message_head.TabStop = false;
            this.ctr_tbx_message_head.Size = new System.Drawing.Size(420, 24);
            this.ctr_tbx_message_head.TabIndex = 0;
            // 
            // ctr_tbx_message_body
            // 
            this.ctr_tbx_message_body.Location = new System.Drawing.Point(12, 42);
            this.ctr_tbx_message_body.Name = "ctr_tbx_message_body";
            this.ctr_tbx_message_body.Properties.ReadOnly = true;
            this.ctr_tbx_message_body.TabStop = false;
            this.ctr_tbx_message_body.Size = new System.Drawing.Size(420, 180);
            this.ctr_tbx_message_body.TabIndex = 1;
            // 
            // ctr_lbl_reg_info
            // 
            this.ctr_lbl_reg_info.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_reg_info.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_reg_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_reg_info.Location = new System.Drawing.Point(12, 228);
            this.ctr_lbl_reg_info.Name = "ctr_lbl_reg_info";
            this.ctr_lbl_reg_info.Size = new System.Drawing.Size(420, 20);
            this.ctr_lbl_reg_info.TabIndex = 2;
            this.ctr_lbl_reg_info.Text = "";
            // 
            // ctr_lbl_option
            // 
            this.ctr_lbl_option.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_option.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_option.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_option.Location = new System.Drawing.Point(12, 250);
            this.ctr_lbl_option.Name = "ctr_lbl_option";
            this.ctr_lbl_option.Size = new System.Drawing.Size(420, 20);
            this.ctr_lbl_option.TabIndex = 3;
            this.ctr_lbl_option.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctr_lbl_option.Appearance.Options.UseForeColor = true;
            this.ctr_lbl_option.Text = "";
            // 
            // ctr_btn_ok
            // 
            this.ctr_btn_ok.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_ok.Location = new System.Drawing.Point(142, 276);
            this.ctr_btn_ok.Name = "ctr_btn_ok";
            this.ctr_btn_ok.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_ok.TabIndex = 4;
            this.ctr_btn_ok.Text = "확인";
            this.ctr_btn_ok.Click += new System.EventHandler(this.ctr_btn_ok_Click);
            // 
            // FormPopupSystemMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 330);
            this.Controls.Add(this.ctr_btn_ok);
            this.Controls.Add(this.ctr_lbl_option);
            this.Controls.Add(this.ctr_lbl_reg_info);
            this.Controls.Add(this.ctr_tbx_message_body);
            this.Controls.Add(this.ctr_tbx_message_head);
            this.ControlBox = false;
            this.Name = "FormPopupSystemMessage";
            this.Text = "시스템 메세지";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_message_head.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_message_body.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit ctr_tbx_message_head;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_message_body;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_reg_info;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_option;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_ok;
    }
}
