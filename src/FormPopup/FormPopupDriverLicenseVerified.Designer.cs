namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupDriverLicenseVerified
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_driver_license_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_driver_social_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_name_2 = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_driver_name_2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_driver_license_type = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_license_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_license_type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_btn_save.Appearance.Options.UseFont = true;
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(94, 100);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(130, 42);
            this.ctr_btn_save.TabIndex = 4;
            this.ctr_btn_save.Text = "확인";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_tbx_driver_license_num
            // 
            this.ctr_tbx_driver_license_num.Location = new System.Drawing.Point(140, 64);
            this.ctr_tbx_driver_license_num.Name = "ctr_tbx_driver_license_num";
            this.ctr_tbx_driver_license_num.Properties.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_tbx_driver_license_num.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_driver_license_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_license_num.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_driver_license_num.TabIndex = 3;
            this.ctr_tbx_driver_license_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_driver_license_num_KeyDown);
            // 
            // ctr_label_driver_social_num
            // 
            this.ctr_label_driver_social_num.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_label_driver_social_num.Appearance.Options.UseFont = true;
            this.ctr_label_driver_social_num.Appearance.Options.UseTextOptions = true;
            this.ctr_label_driver_social_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_driver_social_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctr_label_driver_social_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_label_driver_social_num.Location = new System.Drawing.Point(7, 64);
            this.ctr_label_driver_social_num.Name = "ctr_label_driver_social_num";
            this.ctr_label_driver_social_num.Size = new System.Drawing.Size(130, 20);
            this.ctr_label_driver_social_num.TabIndex = 14;
            this.ctr_label_driver_social_num.Text = "면허번호";
            // 
            // ctr_tbx_driver_name_2
            // 
            this.ctr_tbx_driver_name_2.Location = new System.Drawing.Point(140, 12);
            this.ctr_tbx_driver_name_2.Name = "ctr_tbx_driver_name_2";
            this.ctr_tbx_driver_name_2.Properties.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_tbx_driver_name_2.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_driver_name_2.Properties.AutoHeight = false;
            this.ctr_tbx_driver_name_2.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_driver_name_2.TabIndex = 1;
            // 
            // ctr_label_driver_name_2
            // 
            this.ctr_label_driver_name_2.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_label_driver_name_2.Appearance.Options.UseFont = true;
            this.ctr_label_driver_name_2.Appearance.Options.UseTextOptions = true;
            this.ctr_label_driver_name_2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_driver_name_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctr_label_driver_name_2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_label_driver_name_2.Location = new System.Drawing.Point(7, 12);
            this.ctr_label_driver_name_2.Name = "ctr_label_driver_name_2";
            this.ctr_label_driver_name_2.Size = new System.Drawing.Size(130, 20);
            this.ctr_label_driver_name_2.TabIndex = 13;
            this.ctr_label_driver_name_2.Text = "기사실명";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl1.Location = new System.Drawing.Point(7, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(130, 20);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "면허종별";
            // 
            // ctr_cbx_driver_license_type
            // 
            this.ctr_cbx_driver_license_type.Location = new System.Drawing.Point(140, 40);
            this.ctr_cbx_driver_license_type.Name = "ctr_cbx_driver_license_type";
            this.ctr_cbx_driver_license_type.Properties.AutoHeight = false;
            this.ctr_cbx_driver_license_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_license_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_license_type.Size = new System.Drawing.Size(155, 18);
            this.ctr_cbx_driver_license_type.TabIndex = 2;
            // 
            // FormPopupDriverLicenseVerified
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 154);
            this.Controls.Add(this.ctr_cbx_driver_license_type);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_tbx_driver_license_num);
            this.Controls.Add(this.ctr_label_driver_social_num);
            this.Controls.Add(this.ctr_tbx_driver_name_2);
            this.Controls.Add(this.ctr_label_driver_name_2);
            this.Controls.Add(this.ctr_btn_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPopupDriverLicenseVerified";
            this.Text = "면허인증";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_license_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_license_type.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_license_num;
        private DevExpress.XtraEditors.LabelControl ctr_label_driver_social_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_name_2;
        private DevExpress.XtraEditors.LabelControl ctr_label_driver_name_2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_license_type;
    }
}
