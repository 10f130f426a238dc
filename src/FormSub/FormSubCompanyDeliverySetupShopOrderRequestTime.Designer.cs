namespace BelleNor.CompanyUserPc.FormSub
{
    partial class FormSubCompanyDeliverySetupShopOrderRequestTime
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
            this.ctr_lbl_title = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_min_0 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_5 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_10 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_15 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_20 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_25 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_30 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_35 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_40 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_45 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_50 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_55 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_60 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_65 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_70 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_75 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_80 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_85 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_min_90 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_use_all_shop = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_set_default = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_45.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_50.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_55.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_65.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_70.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_75.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_80.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_90.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_use_all_shop.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lbl_title
            // 
            this.ctr_lbl_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_title.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.ctr_lbl_title.Appearance.Options.UseFont = true;
            this.ctr_lbl_title.Location = new System.Drawing.Point(12, 12);
            this.ctr_lbl_title.Name = "ctr_lbl_title";
            this.ctr_lbl_title.Size = new System.Drawing.Size(400, 20);
            this.ctr_lbl_title.TabIndex = 0;
            this.ctr_lbl_title.Text = "상점 오더 접수시 고를 수 있는 요청시간";
            // 
            // ctr_check_min_0
            // 
            this.ctr_check_min_0.Location = new System.Drawing.Point(12, 40);
            this.ctr_check_min_0.Name = "ctr_check_min_0";
            this.ctr_check_min_0.Properties.AutoHeight = false;
            this.ctr_check_min_0.Properties.Caption = "즉시";
            this.ctr_check_min_0.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_0.TabIndex = 1;
            // 
            // ctr_check_min_5
            // 
            this.ctr_check_min_5.Location = new System.Drawing.Point(122, 40);
            this.ctr_check_min_5.Name = "ctr_check_min_5";
            this.ctr_check_min_5.Properties.AutoHeight = false;
            this.ctr_check_min_5.Properties.Caption = "5분";
            this.ctr_check_min_5.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_5.TabIndex = 2;
            // 
            // ctr_check_min_10
            // 
            this.ctr_check_min_10.Location = new System.Drawing.Point(232, 40);
            this.ctr_check_min_10.Name = "ctr_check_min_10";
            this.ctr_check_min_10.Properties.AutoHeight = false;
            this.ctr_check_min_10.Properties.Caption = "10분";
            this.ctr_check_min_10.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_10.TabIndex = 3;
            // 
            // ctr_check_min_15
            // 
            this.ctr_check_min_15.Location = new System.Drawing.Point(342, 40);
            this.ctr_check_min_15.Name = "ctr_check_min_15";
            this.ctr_check_min_15.Properties.AutoHeight = false;
            this.ctr_check_min_15.Properties.Caption = "15분";
            this.ctr_check_min_15.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_15.TabIndex = 4;
            // 
            // ctr_check_min_20
            // 
            this.ctr_check_min_20.Location = new System.Drawing.Point(452, 40);
            this.ctr_check_min_20.Name = "ctr_check_min_20";
            this.ctr_check_min_20.Properties.AutoHeight = false;
            this.ctr_check_min_20.Properties.Caption = "20분";
            this.ctr_check_min_20.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_20.TabIndex = 5;
            // 
            // ctr_check_min_25
            // 
            this.ctr_check_min_25.Location = new System.Drawing.Point(12, 64);
            this.ctr_check_min_25.Name = "ctr_check_min_25";
            this.ctr_check_min_25.Properties.AutoHeight = false;
            this.ctr_check_min_25.Properties.Caption = "25분";
            this.ctr_check_min_25.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_25.TabIndex = 6;
            // 
            // ctr_check_min_30
            // 
            this.ctr_check_min_30.Location = new System.Drawing.Point(122, 64);
            this.ctr_check_min_30.Name = "ctr_check_min_30";
            this.ctr_check_min_30.Properties.AutoHeight = false;
            this.ctr_check_min_30.Properties.Caption = "30분";
            this.ctr_check_min_30.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_30.TabIndex = 7;
            // 
            // ctr_check_min_35
            // 
            this.ctr_check_min_35.Location = new System.Drawing.Point(232, 64);
            this.ctr_check_min_35.Name = "ctr_check_min_35";
            this.ctr_check_min_35.Properties.AutoHeight = false;
            this.ctr_check_min_35.Properties.Caption = "35분";
            this.ctr_check_min_35.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_35.TabIndex = 8;
            // 
            // ctr_check_min_40
            // 
            this.ctr_check_min_40.Location = new System.Drawing.Point(342, 64);
            this.ctr_check_min_40.Name = "ctr_check_min_40";
            this.ctr_check_min_40.Properties.AutoHeight = false;
            this.ctr_check_min_40.Properties.Caption = "40분";
            this.ctr_check_min_40.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_40.TabIndex = 9;
            // 
            // ctr_check_min_45
            // 
            this.ctr_check_min_45.Location = new System.Drawing.Point(452, 64);
            this.ctr_check_min_45.Name = "ctr_check_min_45";
            this.ctr_check_min_45.Properties.AutoHeight = false;
            this.ctr_check_min_45.Properties.Caption = "45분";
            this.ctr_check_min_45.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_45.TabIndex = 10;
            // 
            // ctr_check_min_50
            // 
            this.ctr_check_min_50.Location = new System.Drawing.Point(12, 88);
            this.ctr_check_min_50.Name = "ctr_check_min_50";
            this.ctr_check_min_50.Properties.AutoHeight = false;
            this.ctr_check_min_50.Properties.Caption = "50분";
            this.ctr_check_min_50.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_50.TabIndex = 11;
            // 
            // ctr_check_min_55
            // 
            this.ctr_check_min_55.Location = new System.Drawing.Point(122, 88);
            this.ctr_check_min_55.Name = "ctr_check_min_55";
            this.ctr_check_min_55.Properties.AutoHeight = false;
            this.ctr_check_min_55.Properties.Caption = "55분";
            this.ctr_check_min_55.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_55.TabIndex = 12;
            // 
            // ctr_check_min_60
            // 
            this.ctr_check_min_60.Location = new System.Drawing.Point(232, 88);
            this.ctr_check_min_60.Name = "ctr_check_min_60";
            this.ctr_check_min_60.Properties.AutoHeight = false;
            this.ctr_check_min_60.Properties.Caption = "60분";
            this.ctr_check_min_60.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_60.TabIndex = 13;
            // 
            // ctr_check_min_65
            // 
            this.ctr_check_min_65.Location = new System.Drawing.Point(342, 88);
            this.ctr_check_min_65.Name = "ctr_check_min_65";
            this.ctr_check_min_65.Properties.AutoHeight = false;
            this.ctr_check_min_65.Properties.Caption = "65분";
            this.ctr_check_min_65.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_65.TabIndex = 14;
            // 
            // ctr_check_min_70
            // 
            this.ctr_check_min_70.Location = new System.Drawing.Point(452, 88);
            this.ctr_check_min_70.Name = "ctr_check_min_70";
            this.ctr_check_min_70.Properties.AutoHeight = false;
            this.ctr_check_min_70.Properties.Caption = "70분";
            this.ctr_check_min_70.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_70.TabIndex = 15;
            // 
            // ctr_check_min_75
            // 
            this.ctr_check_min_75.Location = new System.Drawing.Point(12, 112);
            this.ctr_check_min_75.Name = "ctr_check_min_75";
            this.ctr_check_min_75.Properties.AutoHeight = false;
            this.ctr_check_min_75.Properties.Caption = "75분";
            this.ctr_check_min_75.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_75.TabIndex = 16;
            // 
            // ctr_check_min_80
            // 
            this.ctr_check_min_80.Location = new System.Drawing.Point(122, 112);
            this.ctr_check_min_80.Name = "ctr_check_min_80";
            this.ctr_check_min_80.Properties.AutoHeight = false;
            this.ctr_check_min_80.Properties.Caption = "80분";
            this.ctr_check_min_80.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_80.TabIndex = 17;
            // 
            // ctr_check_min_85
            // 
            this.ctr_check_min_85.Location = new System.Drawing.Point(232, 112);
            this.ctr_check_min_85.Name = "ctr_check_min_85";
            this.ctr_check_min_85.Properties.AutoHeight = false;
            this.ctr_check_min_85.Properties.Caption = "85분";
            this.ctr_check_min_85.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_85.TabIndex = 18;
            // 
            // ctr_check_min_90
            // 
            this.ctr_check_min_90.Location = new System.Drawing.Point(342, 112);
            this.ctr_check_min_90.Name = "ctr_check_min_90";
            this.ctr_check_min_90.Properties.AutoHeight = false;
            this.ctr_check_min_90.Properties.Caption = "90분";
            this.ctr_check_min_90.Size = new System.Drawing.Size(104, 20);
            this.ctr_check_min_90.TabIndex = 19;
            // 
            // ctr_check_use_all_shop
            // 
            this.ctr_check_use_all_shop.Location = new System.Drawing.Point(12, 144);
            this.ctr_check_use_all_shop.Name = "ctr_check_use_all_shop";
            this.ctr_check_use_all_shop.Properties.AutoHeight = false;
            this.ctr_check_use_all_shop.Properties.Caption = "모든 상점에 대리점 설정 사용";
            this.ctr_check_use_all_shop.Size = new System.Drawing.Size(300, 20);
            this.ctr_check_use_all_shop.TabIndex = 20;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 180);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_save.TabIndex = 21;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(131, 180);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.copy_32x32;
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_copy_from_other.TabIndex = 22;
            this.ctr_btn_copy_from_other.Text = "설정 복사";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // ctr_btn_set_default
            // 
            this.ctr_btn_set_default.Location = new System.Drawing.Point(250, 180);
            this.ctr_btn_set_default.Name = "ctr_btn_set_default";
            this.ctr_btn_set_default.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.reset2_32x32;
            this.ctr_btn_set_default.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_set_default.TabIndex = 23;
            this.ctr_btn_set_default.Text = "기본값";
            this.ctr_btn_set_default.Click += new System.EventHandler(this.ctr_btn_set_default_Click);
            // 
            // FormSubCompanyDeliverySetupShopOrderRequestTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 240);
            this.Controls.Add(this.ctr_btn_set_default);
            this.Controls.Add(this.ctr_btn_copy_from_other);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_check_use_all_shop);
            this.Controls.Add(this.ctr_check_min_90);
            this.Controls.Add(this.ctr_check_min_85);
            this.Controls.Add(this.ctr_check_min_80);
            this.Controls.Add(this.ctr_check_min_75);
            this.Controls.Add(this.ctr_check_min_70);
            this.Controls.Add(this.ctr_check_min_65);
            this.Controls.Add(this.ctr_check_min_60);
            this.Controls.Add(this.ctr_check_min_55);
            this.Controls.Add(this.ctr_check_min_50);
            this.Controls.Add(this.ctr_check_min_45);
            this.Controls.Add(this.ctr_check_min_40);
            this.Controls.Add(this.ctr_check_min_35);
            this.Controls.Add(this.ctr_check_min_30);
            this.Controls.Add(this.ctr_check_min_25);
            this.Controls.Add(this.ctr_check_min_20);
            this.Controls.Add(this.ctr_check_min_15);
            this.Controls.Add(this.ctr_check_min_10);
            this.Controls.Add(this.ctr_check_min_5);
            this.Controls.Add(this.ctr_check_min_0);
            this.Controls.Add(this.ctr_lbl_title);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormSubCompanyDeliverySetupShopOrderRequestTime";
            this.Text = "상점 요청시간";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_50.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_55.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_65.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_70.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_75.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_80.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_min_90.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_use_all_shop.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl ctr_lbl_title;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_0;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_5;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_10;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_15;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_20;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_25;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_30;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_35;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_40;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_45;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_50;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_55;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_60;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_65;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_70;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_75;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_80;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_85;
        private DevExpress.XtraEditors.CheckEdit ctr_check_min_90;
        private DevExpress.XtraEditors.CheckEdit ctr_check_use_all_shop;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_set_default;
    }
}
