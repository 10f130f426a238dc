namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgShopFranchiseMenuSetup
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
            this.ctr_label_brand_select = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_brand_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_label_menu_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_menu_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_menu_price = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_menu_price = new DevExpress.XtraEditors.TextEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_brand_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_menu_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_menu_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_brand_select
            // 
            this.ctr_label_brand_select.Appearance.Options.UseTextOptions = true;
            this.ctr_label_brand_select.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_brand_select.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_brand_select.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_brand_select.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_brand_select.Name = "ctr_label_brand_select";
            this.ctr_label_brand_select.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_brand_select.TabIndex = 100;
            this.ctr_label_brand_select.Text = "브랜드";
            // 
            // ctr_tbx_brand_select
            // 
            this.ctr_tbx_brand_select.Location = new System.Drawing.Point(118, 12);
            this.ctr_tbx_brand_select.Name = "ctr_tbx_brand_select";
            this.ctr_tbx_brand_select.Properties.AutoHeight = false;
            this.ctr_tbx_brand_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.ctr_tbx_brand_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_brand_select.Size = new System.Drawing.Size(430, 20);
            this.ctr_tbx_brand_select.TabIndex = 1;
            this.ctr_tbx_brand_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_brand_select_ButtonClick);
            this.ctr_tbx_brand_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_brand_select_KeyDown);
            // 
            // ctr_label_menu_name
            // 
            this.ctr_label_menu_name.Appearance.Options.UseTextOptions = true;
            this.ctr_label_menu_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_menu_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_menu_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_menu_name.Location = new System.Drawing.Point(12, 38);
            this.ctr_label_menu_name.Name = "ctr_label_menu_name";
            this.ctr_label_menu_name.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_menu_name.TabIndex = 101;
            this.ctr_label_menu_name.Text = "메뉴명";
            // 
            // ctr_tbx_menu_name
            // 
            this.ctr_tbx_menu_name.Location = new System.Drawing.Point(118, 38);
            this.ctr_tbx_menu_name.Name = "ctr_tbx_menu_name";
            this.ctr_tbx_menu_name.Properties.AutoHeight = false;
            this.ctr_tbx_menu_name.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_menu_name.Size = new System.Drawing.Size(430, 20);
            this.ctr_tbx_menu_name.TabIndex = 2;
            // 
            // ctr_label_menu_price
            // 
            this.ctr_label_menu_price.Appearance.Options.UseTextOptions = true;
            this.ctr_label_menu_price.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_menu_price.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_menu_price.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_menu_price.Location = new System.Drawing.Point(12, 64);
            this.ctr_label_menu_price.Name = "ctr_label_menu_price";
            this.ctr_label_menu_price.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_menu_price.TabIndex = 102;
            this.ctr_label_menu_price.Text = "가격";
            // 
            // ctr_tbx_menu_price
            // 
            this.ctr_tbx_menu_price.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_menu_price.Name = "ctr_tbx_menu_price";
            this.ctr_tbx_menu_price.Properties.AutoHeight = false;
            this.ctr_tbx_menu_price.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_menu_price.Size = new System.Drawing.Size(430, 20);
            this.ctr_tbx_menu_price.TabIndex = 3;
            this.ctr_tbx_menu_price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_menu_price_KeyPress);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(12, 90);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(536, 320);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // ctr_btn_add
            // 
            this.ctr_btn_add.AllowFocus = false;
            this.ctr_btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_add.Location = new System.Drawing.Point(48, 420);
            this.ctr_btn_add.Name = "ctr_btn_add";
            this.ctr_btn_add.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_add.TabIndex = 5;
            this.ctr_btn_add.Text = "메뉴추가";
            this.ctr_btn_add.Click += new System.EventHandler(this.ctr_btn_add_Click);
            // 
            // ctr_btn_delete
            // 
            this.ctr_btn_delete.AllowFocus = false;
            this.ctr_btn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_delete.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_32x32;
            this.ctr_btn_delete.Location = new System.Drawing.Point(218, 420);
            this.ctr_btn_delete.Name = "ctr_btn_delete";
            this.ctr_btn_delete.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_delete.TabIndex = 6;
            this.ctr_btn_delete.Text = "선택삭제";
            this.ctr_btn_delete.Click += new System.EventHandler(this.ctr_btn_delete_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(388, 420);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 7;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgShopFranchiseMenuSetup
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(560, 474);
            this.Controls.Add(this.ctr_label_brand_select);
            this.Controls.Add(this.ctr_tbx_brand_select);
            this.Controls.Add(this.ctr_label_menu_name);
            this.Controls.Add(this.ctr_tbx_menu_name);
            this.Controls.Add(this.ctr_label_menu_price);
            this.Controls.Add(this.ctr_tbx_menu_price);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_btn_add);
            this.Controls.Add(this.ctr_btn_delete);
            this.Controls.Add(this.ctr_btn_close);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgShopFranchiseMenuSetup";
            this.Text = "F/C 메뉴설정";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_brand_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_menu_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_menu_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_label_brand_select;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_brand_select;
        private DevExpress.XtraEditors.LabelControl ctr_label_menu_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_menu_name;
        private DevExpress.XtraEditors.LabelControl ctr_label_menu_price;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_menu_price;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
