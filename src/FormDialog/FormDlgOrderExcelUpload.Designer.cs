using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BelleNor.CompanyUserPc.FormDialog {
    public partial class FormDlgOrderExcelUpload {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_export_excel_form = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_stop = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_register_order = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_import_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_excel_file_path = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_progress_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_excel_file_path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_btn_export_excel_form);
            this.panel_top.Controls.Add(this.ctr_btn_stop);
            this.panel_top.Controls.Add(this.ctr_btn_register_order);
            this.panel_top.Controls.Add(this.ctr_btn_import_excel);
            this.panel_top.Controls.Add(this.ctr_tbx_excel_file_path);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1292, 57);
            this.panel_top.TabIndex = 9;
            // 
            // ctr_btn_export_excel_form
            // 
            this.ctr_btn_export_excel_form.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel_form.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.download_32x32;
            this.ctr_btn_export_excel_form.Location = new System.Drawing.Point(672, 6);
            this.ctr_btn_export_excel_form.Name = "ctr_btn_export_excel_form";
            this.ctr_btn_export_excel_form.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel_form.TabIndex = 56;
            this.ctr_btn_export_excel_form.Text = "양식 저장";
            this.ctr_btn_export_excel_form.Click += new System.EventHandler(this.ctr_btn_export_excel_form_Click);
            // 
            // ctr_btn_stop
            // 
            this.ctr_btn_stop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_stop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_32x321;
            this.ctr_btn_stop.Location = new System.Drawing.Point(1078, 6);
            this.ctr_btn_stop.Name = "ctr_btn_stop";
            this.ctr_btn_stop.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_stop.TabIndex = 55;
            this.ctr_btn_stop.Text = "중단하기";
            this.ctr_btn_stop.Click += new System.EventHandler(this.ctr_btn_stop_Click);
            // 
            // ctr_btn_register_order
            // 
            this.ctr_btn_register_order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_register_order.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.showdetail_32x32;
            this.ctr_btn_register_order.Location = new System.Drawing.Point(972, 6);
            this.ctr_btn_register_order.Name = "ctr_btn_register_order";
            this.ctr_btn_register_order.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_register_order.TabIndex = 54;
            this.ctr_btn_register_order.Text = "등록하기";
            this.ctr_btn_register_order.Click += new System.EventHandler(this.ctr_btn_register_order_Click);
            // 
            // ctr_btn_import_excel
            // 
            this.ctr_btn_import_excel.Location = new System.Drawing.Point(12, 15);
            this.ctr_btn_import_excel.Name = "ctr_btn_import_excel";
            this.ctr_btn_import_excel.Size = new System.Drawing.Size(75, 23);
            this.ctr_btn_import_excel.TabIndex = 53;
            this.ctr_btn_import_excel.Text = "엑셀 선택";
            this.ctr_btn_import_excel.Click += new System.EventHandler(this.ctr_btn_import_excel_Click);
            // 
            // ctr_tbx_excel_file_path
            // 
            this.ctr_tbx_excel_file_path.Location = new System.Drawing.Point(93, 17);
            this.ctr_tbx_excel_file_path.Name = "ctr_tbx_excel_file_path";
            this.ctr_tbx_excel_file_path.Properties.AutoHeight = false;
            this.ctr_tbx_excel_file_path.Properties.NullValuePrompt = "파일을 선택하세요";
            this.ctr_tbx_excel_file_path.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_excel_file_path.Properties.ReadOnly = true;
            this.ctr_tbx_excel_file_path.Size = new System.Drawing.Size(573, 20);
            this.ctr_tbx_excel_file_path.TabIndex = 52;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(1184, 6);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 49;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 57);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1292, 435);
            this.gridControl.TabIndex = 10;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // ctr_progress_panel
            // 
            this.ctr_progress_panel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_progress_panel.Appearance.Options.UseBackColor = true;
            this.ctr_progress_panel.BarAnimationElementThickness = 2;
            this.ctr_progress_panel.Caption = "데이터 저장 중...";
            this.ctr_progress_panel.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ctr_progress_panel.Location = new System.Drawing.Point(465, 216);
            this.ctr_progress_panel.Name = "ctr_progress_panel";
            this.ctr_progress_panel.Size = new System.Drawing.Size(301, 120);
            this.ctr_progress_panel.TabIndex = 16;
            this.ctr_progress_panel.Text = "progressPanel";
            this.ctr_progress_panel.Visible = false;
            this.ctr_progress_panel.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
            this.ctr_progress_panel.VisibleChanged += new System.EventHandler(this.ctr_progress_panel_VisibleChanged);
            // 
            // FormDlgOrderExcelUpload
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1292, 492);
            this.Controls.Add(this.ctr_progress_panel);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FormDlgOrderExcelUpload";
            this.Text = "콜 일괄등록";
            this.SizeChanged += new System.EventHandler(this.FormDlgOrderExcelUpload_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_excel_file_path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelControl panel_top;
        private TextEdit ctr_tbx_excel_file_path;
        private SimpleButton ctr_btn_close;
        private GridControl gridControl;
        private GridView gridView;
        private DevExpress.XtraWaitForm.ProgressPanel ctr_progress_panel;
        private SimpleButton ctr_btn_import_excel;
        private SimpleButton ctr_btn_register_order;
        private SimpleButton ctr_btn_stop;
        private SimpleButton ctr_btn_export_excel_form;
    }
}
