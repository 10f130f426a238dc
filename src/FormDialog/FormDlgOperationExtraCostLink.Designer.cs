namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgOperationExtraCostLink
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
            this.groupControl_order = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_order_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_order_biz_date = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_biz_date = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_shop_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_base_order = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl_extra = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_extra_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_extra_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_link = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_order)).BeginInit();
            this.groupControl_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_biz_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_base_order)).BeginInit();
            this.groupControl_base_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_extra)).BeginInit();
            this.groupControl_extra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_extra_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_order
            // 
            this.groupControl_order.Controls.Add(this.labelControl_order_num);
            this.groupControl_order.Controls.Add(this.ctr_tbx_order_num);
            this.groupControl_order.Controls.Add(this.labelControl_order_biz_date);
            this.groupControl_order.Controls.Add(this.ctr_tbx_order_biz_date);
            this.groupControl_order.Controls.Add(this.labelControl_shop_name);
            this.groupControl_order.Controls.Add(this.ctr_tbx_shop_name);
            this.groupControl_order.Location = new System.Drawing.Point(12, 12);
            this.groupControl_order.Name = "groupControl_order";
            this.groupControl_order.Size = new System.Drawing.Size(580, 76);
            this.groupControl_order.TabIndex = 0;
            this.groupControl_order.Text = "연결할 콜";
            // 
            // labelControl_order_num
            // 
            this.labelControl_order_num.Appearance.Options.UseTextOptions = true;
            this.labelControl_order_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_order_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_order_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_order_num.Location = new System.Drawing.Point(5, 24);
            this.labelControl_order_num.Name = "labelControl_order_num";
            this.labelControl_order_num.Size = new System.Drawing.Size(80, 20);
            this.labelControl_order_num.TabIndex = 1;
            this.labelControl_order_num.Text = "콜번호";
            // 
            // ctr_tbx_order_num
            // 
            this.ctr_tbx_order_num.Location = new System.Drawing.Point(87, 24);
            this.ctr_tbx_order_num.Name = "ctr_tbx_order_num";
            this.ctr_tbx_order_num.Properties.AutoHeight = false;
            this.ctr_tbx_order_num.Properties.ReadOnly = true;
            this.ctr_tbx_order_num.TabStop = false;
            this.ctr_tbx_order_num.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_order_num.TabIndex = 2;
            // 
            // labelControl_order_biz_date
            // 
            this.labelControl_order_biz_date.Appearance.Options.UseTextOptions = true;
            this.labelControl_order_biz_date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_order_biz_date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_order_biz_date.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_order_biz_date.Location = new System.Drawing.Point(290, 24);
            this.labelControl_order_biz_date.Name = "labelControl_order_biz_date";
            this.labelControl_order_biz_date.Size = new System.Drawing.Size(80, 20);
            this.labelControl_order_biz_date.TabIndex = 3;
            this.labelControl_order_biz_date.Text = "접수일";
            // 
            // ctr_tbx_order_biz_date
            // 
            this.ctr_tbx_order_biz_date.Location = new System.Drawing.Point(372, 24);
            this.ctr_tbx_order_biz_date.Name = "ctr_tbx_order_biz_date";
            this.ctr_tbx_order_biz_date.Properties.AutoHeight = false;
            this.ctr_tbx_order_biz_date.Properties.ReadOnly = true;
            this.ctr_tbx_order_biz_date.TabStop = false;
            this.ctr_tbx_order_biz_date.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_order_biz_date.TabIndex = 4;
            // 
            // labelControl_shop_name
            // 
            this.labelControl_shop_name.Appearance.Options.UseTextOptions = true;
            this.labelControl_shop_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_shop_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_shop_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_shop_name.Location = new System.Drawing.Point(5, 48);
            this.labelControl_shop_name.Name = "labelControl_shop_name";
            this.labelControl_shop_name.Size = new System.Drawing.Size(80, 20);
            this.labelControl_shop_name.TabIndex = 5;
            this.labelControl_shop_name.Text = "가맹점";
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(87, 48);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_name.TabStop = false;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(485, 20);
            this.ctr_tbx_shop_name.TabIndex = 6;
            // 
            // groupControl_base_order
            // 
            this.groupControl_base_order.Controls.Add(this.gridControl);
            this.groupControl_base_order.Location = new System.Drawing.Point(12, 94);
            this.groupControl_base_order.Name = "groupControl_base_order";
            this.groupControl_base_order.Size = new System.Drawing.Size(580, 230);
            this.groupControl_base_order.TabIndex = 7;
            this.groupControl_base_order.Text = "원주문 선택 (같은 가맹점, 같은 접수일)";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(2, 21);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(576, 207);
            this.gridControl.TabIndex = 8;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // groupControl_extra
            // 
            this.groupControl_extra.Controls.Add(this.labelControl_extra_type);
            this.groupControl_extra.Controls.Add(this.ctr_cbx_extra_type);
            this.groupControl_extra.Controls.Add(this.labelControl_memo);
            this.groupControl_extra.Controls.Add(this.ctr_tbx_memo);
            this.groupControl_extra.Location = new System.Drawing.Point(12, 330);
            this.groupControl_extra.Name = "groupControl_extra";
            this.groupControl_extra.Size = new System.Drawing.Size(580, 128);
            this.groupControl_extra.TabIndex = 9;
            this.groupControl_extra.Text = "운영할증";
            // 
            // labelControl_extra_type
            // 
            this.labelControl_extra_type.Appearance.Options.UseTextOptions = true;
            this.labelControl_extra_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_extra_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_extra_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_extra_type.Location = new System.Drawing.Point(5, 24);
            this.labelControl_extra_type.Name = "labelControl_extra_type";
            this.labelControl_extra_type.Size = new System.Drawing.Size(80, 20);
            this.labelControl_extra_type.TabIndex = 10;
            this.labelControl_extra_type.Text = "할증종류";
            // 
            // ctr_cbx_extra_type
            // 
            this.ctr_cbx_extra_type.Location = new System.Drawing.Point(87, 24);
            this.ctr_cbx_extra_type.Name = "ctr_cbx_extra_type";
            this.ctr_cbx_extra_type.Properties.AutoHeight = false;
            this.ctr_cbx_extra_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_extra_type.Size = new System.Drawing.Size(180, 20);
            this.ctr_cbx_extra_type.TabIndex = 11;
            // 
            // labelControl_memo
            // 
            this.labelControl_memo.Appearance.Options.UseTextOptions = true;
            this.labelControl_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl_memo.Location = new System.Drawing.Point(5, 48);
            this.labelControl_memo.Name = "labelControl_memo";
            this.labelControl_memo.Size = new System.Drawing.Size(80, 20);
            this.labelControl_memo.TabIndex = 12;
            this.labelControl_memo.Text = "메모";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(87, 48);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.MaxLength = 200;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(485, 72);
            this.ctr_tbx_memo.TabIndex = 13;
            // 
            // ctr_btn_link
            // 
            this.ctr_btn_link.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.hyperlink_16x16;
            this.ctr_btn_link.Location = new System.Drawing.Point(266, 466);
            this.ctr_btn_link.Name = "ctr_btn_link";
            this.ctr_btn_link.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_link.TabIndex = 14;
            this.ctr_btn_link.Text = "연결";
            this.ctr_btn_link.Click += new System.EventHandler(this.ctr_btn_link_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(432, 466);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 15;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgOperationExtraCostLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 520);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_link);
            this.Controls.Add(this.groupControl_extra);
            this.Controls.Add(this.groupControl_base_order);
            this.Controls.Add(this.groupControl_order);
            this.Name = "FormDlgOperationExtraCostLink";
            this.Text = "운영할증 연결";
            this.Load += new System.EventHandler(this.FormDlgOperationExtraCostLink_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_order)).EndInit();
            this.groupControl_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_biz_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_base_order)).EndInit();
            this.groupControl_base_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_extra)).EndInit();
            this.groupControl_extra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_extra_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_order;
        private DevExpress.XtraEditors.LabelControl labelControl_order_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_num;
        private DevExpress.XtraEditors.LabelControl labelControl_order_biz_date;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_biz_date;
        private DevExpress.XtraEditors.LabelControl labelControl_shop_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.GroupControl groupControl_base_order;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.GroupControl groupControl_extra;
        private DevExpress.XtraEditors.LabelControl labelControl_extra_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_extra_type;
        private DevExpress.XtraEditors.LabelControl labelControl_memo;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_link;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
