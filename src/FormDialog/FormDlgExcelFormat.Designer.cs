namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgExcelFormat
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
            this.ctr_lbl_desc = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lbl_desc
            // 
            this.ctr_lbl_desc.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_desc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_desc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_desc.Location = new System.Drawing.Point(12, 12);
            this.ctr_lbl_desc.Name = "ctr_lbl_desc";
            this.ctr_lbl_desc.Size = new System.Drawing.Size(860, 20);
            this.ctr_lbl_desc.TabIndex = 0;
            this.ctr_lbl_desc.Text = "1행은 제목행으로 읽지 않습니다. 2행부터 아래 열 순서대로 입력하세요. (모든 열 필수, *.xlsx)";
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(12, 38);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(860, 120);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(712, 168);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 2;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgExcelFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 222);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_lbl_desc);
            this.Name = "FormDlgExcelFormat";
            this.Text = "엑셀양식";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl ctr_lbl_desc;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
