namespace BelleNor.CompanyUserPc.FormSub
{
    partial class FormSubCompanyDeliverySetupOrderCostByArea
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_area_copy_to = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_area_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_area_edit = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_area_add = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_lbl_dlg_info = new DevExpress.XtraEditors.LabelControl();
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctr_btn_show_all = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(4, 4);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(168, 28);
            this.ctr_btn_copy_from_other.TabIndex = 8;
            this.ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.ctr_btn_area_copy_to);
            this.panelControl8.Controls.Add(this.ctr_btn_area_delete);
            this.panelControl8.Controls.Add(this.ctr_btn_area_edit);
            this.panelControl8.Controls.Add(this.ctr_btn_area_add);
            this.panelControl8.Controls.Add(this.gridControl);
            this.panelControl8.Controls.Add(this.ctr_lbl_dlg_info);
            this.panelControl8.Controls.Add(this.ctr_btn_copy_from_other);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(260, 741);
            this.panelControl8.TabIndex = 7;
            // 
            // ctr_btn_area_copy_to
            // 
            this.ctr_btn_area_copy_to.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_area_copy_to.Location = new System.Drawing.Point(132, 61);
            this.ctr_btn_area_copy_to.Name = "ctr_btn_area_copy_to";
            this.ctr_btn_area_copy_to.Size = new System.Drawing.Size(125, 25);
            this.ctr_btn_area_copy_to.TabIndex = 54;
            this.ctr_btn_area_copy_to.Text = "선택구역 복사";
            this.ctr_btn_area_copy_to.Click += new System.EventHandler(this.ctr_btn_area_copy_to_Click);
            // 
            // ctr_btn_area_delete
            // 
            this.ctr_btn_area_delete.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_area_delete.Location = new System.Drawing.Point(132, 34);
            this.ctr_btn_area_delete.Name = "ctr_btn_area_delete";
            this.ctr_btn_area_delete.Size = new System.Drawing.Size(125, 25);
            this.ctr_btn_area_delete.TabIndex = 21;
            this.ctr_btn_area_delete.Text = "선택구역 삭제";
            this.ctr_btn_area_delete.Click += new System.EventHandler(this.ctr_btn_area_delete_Click);
            // 
            // ctr_btn_area_edit
            // 
            this.ctr_btn_area_edit.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_area_edit.Location = new System.Drawing.Point(4, 61);
            this.ctr_btn_area_edit.Name = "ctr_btn_area_edit";
            this.ctr_btn_area_edit.Size = new System.Drawing.Size(125, 25);
            this.ctr_btn_area_edit.TabIndex = 22;
            this.ctr_btn_area_edit.Text = "선택구역 수정";
            this.ctr_btn_area_edit.Click += new System.EventHandler(this.ctr_btn_area_edit_Click);
            // 
            // ctr_btn_area_add
            // 
            this.ctr_btn_area_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_area_add.Location = new System.Drawing.Point(4, 34);
            this.ctr_btn_area_add.Name = "ctr_btn_area_add";
            this.ctr_btn_area_add.Size = new System.Drawing.Size(125, 25);
            this.ctr_btn_area_add.TabIndex = 23;
            this.ctr_btn_area_add.Text = "신규구역 추가";
            this.ctr_btn_area_add.Click += new System.EventHandler(this.ctr_btn_area_add_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl.Location = new System.Drawing.Point(4, 109);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(253, 632);
            this.gridControl.TabIndex = 24;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // ctr_lbl_dlg_info
            // 
            this.ctr_lbl_dlg_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_dlg_info.Location = new System.Drawing.Point(4, 88);
            this.ctr_lbl_dlg_info.Name = "ctr_lbl_dlg_info";
            this.ctr_lbl_dlg_info.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_dlg_info.Size = new System.Drawing.Size(253, 20);
            this.ctr_lbl_dlg_info.TabIndex = 53;
            this.ctr_lbl_dlg_info.Text = "※ 구역 복수 선택은 Shift, Ctrl 사용";
            // 
            // web_map
            // 
            this.web_map.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.web_map.IsWebBrowserContextMenuEnabled = false;
            this.web_map.Location = new System.Drawing.Point(263, 3);
            this.web_map.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_map.Name = "web_map";
            this.web_map.ScrollBarsEnabled = false;
            this.web_map.Size = new System.Drawing.Size(531, 735);
            this.web_map.TabIndex = 8;
            this.web_map.TabStop = false;
            this.web_map.Url = new System.Uri("", System.UriKind.Relative);
            this.web_map.WebBrowserShortcutsEnabled = false;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(797, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 741);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(797, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 741);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(797, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 741);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // ctr_btn_show_all
            // 
            this.ctr_btn_show_all.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_show_all.Location = new System.Drawing.Point(174, 4);
            this.ctr_btn_show_all.Name = "ctr_btn_show_all";
            this.ctr_btn_show_all.Size = new System.Drawing.Size(83, 28);
            this.ctr_btn_show_all.TabIndex = 25;
            this.ctr_btn_show_all.Text = "전체보기";
            this.ctr_btn_show_all.Click += new System.EventHandler(this.ctr_btn_show_all_Click);
            // 
            // FormSubCompanyDeliverySetupOrderCostByArea
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(797, 741);
            this.Controls.Add(this.ctr_btn_show_all);
            this.Controls.Add(this.web_map);
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormSubCompanyDeliverySetupOrderCostByArea";
            this.Text = "FormSubCompanyDeliverySetupOrderCostByArea";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_area_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_area_edit;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_area_add;
        private System.Windows.Forms.WebBrowser web_map;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_show_all;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_dlg_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_area_copy_to;
    }
}
