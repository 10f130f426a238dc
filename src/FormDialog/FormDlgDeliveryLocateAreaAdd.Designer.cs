namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgDeliveryLocateAreaAdd
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_area_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_area_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_area_info_flag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_lbl_dlg_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_area_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_area_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_area_info_flag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl41.Location = new System.Drawing.Point(12, 12);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(68, 20);
            this.labelControl41.TabIndex = 0;
            this.labelControl41.Text = "구역명";
            // 
            // ctr_tbx_area_name
            // 
            this.ctr_tbx_area_name.Location = new System.Drawing.Point(82, 12);
            this.ctr_tbx_area_name.Name = "ctr_tbx_area_name";
            this.ctr_tbx_area_name.Properties.AutoHeight = false;
            this.ctr_tbx_area_name.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_area_name.TabIndex = 1;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl42.Location = new System.Drawing.Point(12, 34);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(68, 20);
            this.labelControl42.TabIndex = 2;
            this.labelControl42.Text = "구분";
            // 
            // ctr_cbx_area_type
            // 
            this.ctr_cbx_area_type.Location = new System.Drawing.Point(82, 34);
            this.ctr_cbx_area_type.Name = "ctr_cbx_area_type";
            this.ctr_cbx_area_type.Properties.AutoHeight = false;
            this.ctr_cbx_area_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_area_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_area_type.Size = new System.Drawing.Size(162, 20);
            this.ctr_cbx_area_type.TabIndex = 3;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl43.Location = new System.Drawing.Point(12, 56);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(68, 20);
            this.labelControl43.TabIndex = 4;
            this.labelControl43.Text = "배차";
            // 
            // ctr_cbx_area_info_flag
            // 
            this.ctr_cbx_area_info_flag.Location = new System.Drawing.Point(82, 56);
            this.ctr_cbx_area_info_flag.Name = "ctr_cbx_area_info_flag";
            this.ctr_cbx_area_info_flag.Properties.AutoHeight = false;
            this.ctr_cbx_area_info_flag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_area_info_flag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_area_info_flag.Size = new System.Drawing.Size(162, 20);
            this.ctr_cbx_area_info_flag.TabIndex = 5;
            // 
            // ctr_lbl_dlg_info
            // 
            this.ctr_lbl_dlg_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_dlg_info.Location = new System.Drawing.Point(12, 86);
            this.ctr_lbl_dlg_info.Name = "ctr_lbl_dlg_info";
            this.ctr_lbl_dlg_info.Size = new System.Drawing.Size(232, 20);
            this.ctr_lbl_dlg_info.TabIndex = 6;
            this.ctr_lbl_dlg_info.Text = "※ 복수 선택 시 구역명 변경 불가";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 120);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_save.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_save.TabIndex = 7;
            this.ctr_btn_save.Text = "추가하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Location = new System.Drawing.Point(131, 120);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_close.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_close.TabIndex = 8;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgDeliveryLocateAreaAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(258, 173);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_lbl_dlg_info);
            this.Controls.Add(this.ctr_cbx_area_info_flag);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.ctr_cbx_area_type);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.ctr_tbx_area_name);
            this.Controls.Add(this.labelControl41);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgDeliveryLocateAreaAdd";
            this.Text = "배송지역";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_area_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_area_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_area_info_flag.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_area_name;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_area_type;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_area_info_flag;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_dlg_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
