namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgLoadNotice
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
            this.groupControl_list = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_tbx_notice_head = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_notice_body = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_read = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_list)).BeginInit();
            this.groupControl_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_head.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_body.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_list
            // 
            this.groupControl_list.Controls.Add(this.gridControl);
            this.groupControl_list.Location = new System.Drawing.Point(12, 12);
            this.groupControl_list.Name = "groupControl_list";
            this.groupControl_list.Size = new System.Drawing.Size(300, 398);
            this.groupControl_list.TabIndex = 0;
            this.groupControl_list.Text = "공지 목록";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(2, 21);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(296, 375);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // ctr_tbx_notice_head
            // 
            this.ctr_tbx_notice_head.Location = new System.Drawing.Point(318, 12);
            this.ctr_tbx_notice_head.Name = "ctr_tbx_notice_head";
            this.ctr_tbx_notice_head.Properties.AutoHeight = false;
            this.ctr_tbx_notice_head.Properties.ReadOnly = true;
            this.ctr_tbx_notice_head.TabStop = false;
            this.ctr_tbx_notice_head.Size = new System.Drawing.Size(454, 24);
            this.ctr_tbx_notice_head.TabIndex = 2;
            // 
            // ctr_tbx_notice_body
            // 
            this.ctr_tbx_notice_body.Location = new System.Drawing.Point(318, 42);
            this.ctr_tbx_notice_body.Name = "ctr_tbx_notice_body";
            this.ctr_tbx_notice_body.Properties.ReadOnly = true;
            this.ctr_tbx_notice_body.TabStop = false;
            this.ctr_tbx_notice_body.Size = new System.Drawing.Size(454, 368);
            this.ctr_tbx_notice_body.TabIndex = 3;
            // 
            // ctr_btn_read
            // 
            this.ctr_btn_read.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_read.Location = new System.Drawing.Point(446, 416);
            this.ctr_btn_read.Name = "ctr_btn_read";
            this.ctr_btn_read.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_read.TabIndex = 4;
            this.ctr_btn_read.Text = "다시 보지 않기";
            this.ctr_btn_read.Click += new System.EventHandler(this.ctr_btn_read_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(612, 416);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgLoadNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 470);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_read);
            this.Controls.Add(this.ctr_tbx_notice_body);
            this.Controls.Add(this.ctr_tbx_notice_head);
            this.Controls.Add(this.groupControl_list);
            this.Name = "FormDlgLoadNotice";
            this.Text = "공지사항";
            this.Load += new System.EventHandler(this.FormDlgLoadNotice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_list)).EndInit();
            this.groupControl_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_head.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_body.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_list;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_notice_head;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_notice_body;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_read;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
