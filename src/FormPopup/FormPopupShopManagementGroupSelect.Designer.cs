namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupShopManagementGroupSelect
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_select = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ctr_btn_select);
            this.panelControl1.Controls.Add(this.ctr_btn_cancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 417);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(360, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // ctr_btn_select
            // 
            this.ctr_btn_select.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_select.Appearance.Options.UseFont = true;
            this.ctr_btn_select.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_select.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.checkbox_32x32;
            this.ctr_btn_select.Location = new System.Drawing.Point(2, 2);
            this.ctr_btn_select.Name = "ctr_btn_select";
            this.ctr_btn_select.Size = new System.Drawing.Size(178, 40);
            this.ctr_btn_select.TabIndex = 2;
            this.ctr_btn_select.TabStop = false;
            this.ctr_btn_select.Text = "선택하기";
            this.ctr_btn_select.Click += new System.EventHandler(this.ctr_btn_select_Click);
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_cancel.Appearance.Options.UseFont = true;
            this.ctr_btn_cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_btn_cancel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_32x32;
            this.ctr_btn_cancel.Location = new System.Drawing.Point(180, 2);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(178, 40);
            this.ctr_btn_cancel.TabIndex = 1;
            this.ctr_btn_cancel.TabStop = false;
            this.ctr_btn_cancel.Text = "취소닫기";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 32);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(360, 385);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(360, 32);
            this.panel_top.TabIndex = 3;
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_search_text.Location = new System.Drawing.Point(5, 5);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(72, 21);
            this.ctr_label_search_text.TabIndex = 13;
            this.ctr_label_search_text.Text = "전체검색";
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(78, 5);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(277, 21);
            this.ctr_tbx_search_all.TabIndex = 12;
            this.ctr_tbx_search_all.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_search_all_ButtonClick);
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // FormPopupShopManagementGroupSelect
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormPopupShopManagementGroupSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "상점그룹선택";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_search_all;
    }
}
