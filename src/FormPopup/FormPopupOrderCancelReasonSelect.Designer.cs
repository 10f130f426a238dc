namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupOrderCancelReasonSelect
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
            this.groupControl_cancel_reason = new DevExpress.XtraEditors.GroupControl();
            this.ctr_tbx_cancel_reason = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_select = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_cancel_reason)).BeginInit();
            this.groupControl_cancel_reason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_cancel_reason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(12, 12);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(320, 220);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // groupControl_cancel_reason
            // 
            this.groupControl_cancel_reason.Controls.Add(this.ctr_tbx_cancel_reason);
            this.groupControl_cancel_reason.Location = new System.Drawing.Point(12, 238);
            this.groupControl_cancel_reason.Name = "groupControl_cancel_reason";
            this.groupControl_cancel_reason.Size = new System.Drawing.Size(320, 98);
            this.groupControl_cancel_reason.TabIndex = 1;
            this.groupControl_cancel_reason.Text = "취소사유 내용";
            // 
            // ctr_tbx_cancel_reason
            // 
            this.ctr_tbx_cancel_reason.Location = new System.Drawing.Point(5, 24);
            this.ctr_tbx_cancel_reason.Name = "ctr_tbx_cancel_reason";
            this.ctr_tbx_cancel_reason.Properties.MaxLength = 200;
            this.ctr_tbx_cancel_reason.Size = new System.Drawing.Size(310, 69);
            this.ctr_tbx_cancel_reason.TabIndex = 2;
            // 
            // ctr_btn_select
            // 
            this.ctr_btn_select.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_select.Location = new System.Drawing.Point(12, 346);
            this.ctr_btn_select.Name = "ctr_btn_select";
            this.ctr_btn_select.Size = new System.Drawing.Size(155, 42);
            this.ctr_btn_select.TabIndex = 3;
            this.ctr_btn_select.Text = "선택";
            this.ctr_btn_select.Click += new System.EventHandler(this.ctr_btn_select_Click);
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_16x16;
            this.ctr_btn_cancel.Location = new System.Drawing.Point(177, 346);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(155, 42);
            this.ctr_btn_cancel.TabIndex = 4;
            this.ctr_btn_cancel.Text = "취소";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // FormPopupOrderCancelReasonSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 400);
            this.Controls.Add(this.ctr_btn_cancel);
            this.Controls.Add(this.ctr_btn_select);
            this.Controls.Add(this.groupControl_cancel_reason);
            this.Controls.Add(this.gridControl);
            this.Name = "FormPopupOrderCancelReasonSelect";
            this.Text = "취소사유 선택";
            this.Load += new System.EventHandler(this.FormPopupOrderCancelReasonSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_cancel_reason)).EndInit();
            this.groupControl_cancel_reason.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_cancel_reason.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.GroupControl groupControl_cancel_reason;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_cancel_reason;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
    }
}
