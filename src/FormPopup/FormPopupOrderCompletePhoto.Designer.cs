namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupOrderCompletePhoto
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl_photo = new DevExpress.XtraEditors.PanelControl();
            this.ctr_lbl_no_photo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_pic_photo = new System.Windows.Forms.PictureBox();
            this.ctr_btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_photo)).BeginInit();
            this.panelControl_photo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(12, 12);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(150, 390);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // panelControl_photo
            // 
            this.panelControl_photo.Controls.Add(this.ctr_lbl_no_photo);
            this.panelControl_photo.Controls.Add(this.ctr_pic_photo);
            this.panelControl_photo.Location = new System.Drawing.Point(168, 12);
            this.panelControl_photo.Name = "panelControl_photo";
            this.panelControl_photo.Size = new System.Drawing.Size(424, 390);
            this.panelControl_photo.TabIndex = 1;
            // 
            // ctr_lbl_no_photo
            // 
            this.ctr_lbl_no_photo.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_no_photo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_no_photo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_no_photo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_no_photo.Location = new System.Drawing.Point(100, 180);
            this.ctr_lbl_no_photo.Name = "ctr_lbl_no_photo";
            this.ctr_lbl_no_photo.Size = new System.Drawing.Size(224, 20);
            this.ctr_lbl_no_photo.TabIndex = 2;
            this.ctr_lbl_no_photo.Text = "등록된 완료사진이 없습니다.";
            // 
            // ctr_pic_photo
            // 
            this.ctr_pic_photo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_pic_photo.Name = "ctr_pic_photo";
            this.ctr_pic_photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ctr_pic_photo.TabStop = false;
            // 
            // ctr_btn_ok
            // 
            this.ctr_btn_ok.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_ok.Location = new System.Drawing.Point(306, 410);
            this.ctr_btn_ok.Name = "ctr_btn_ok";
            this.ctr_btn_ok.Size = new System.Drawing.Size(140, 40);
            this.ctr_btn_ok.TabIndex = 3;
            this.ctr_btn_ok.Text = "확인";
            this.ctr_btn_ok.Click += new System.EventHandler(this.ctr_btn_ok_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(452, 410);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(140, 40);
            this.ctr_btn_close.TabIndex = 4;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormPopupOrderCompletePhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 462);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_ok);
            this.Controls.Add(this.panelControl_photo);
            this.Controls.Add(this.gridControl);
            this.Name = "FormPopupOrderCompletePhoto";
            this.Text = "완료사진 확인";
            this.Load += new System.EventHandler(this.FormPopupOrderCompletePhoto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_photo)).EndInit();
            this.panelControl_photo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panelControl_photo;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_no_photo;
        private System.Windows.Forms.PictureBox ctr_pic_photo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_ok;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
