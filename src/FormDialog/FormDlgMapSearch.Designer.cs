namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgMapSearch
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
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.panel_search = new DevExpress.XtraEditors.PanelControl();
            this.ctr_rdo_searchType = new DevExpress.XtraEditors.RadioGroup();
            this.ctr_tbx_search = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_list = new DevExpress.XtraEditors.PanelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panel_search)).BeginInit();
            this.panel_search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_rdo_searchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_list)).BeginInit();
            this.panel_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // web_map
            // 
            this.web_map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web_map.IsWebBrowserContextMenuEnabled = false;
            this.web_map.Location = new System.Drawing.Point(0, 50);
            this.web_map.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_map.Name = "web_map";
            this.web_map.ScrollBarsEnabled = false;
            this.web_map.Size = new System.Drawing.Size(664, 311);
            this.web_map.TabIndex = 0;
            this.web_map.TabStop = false;
            this.web_map.Url = new System.Uri("", System.UriKind.Relative);
            this.web_map.WebBrowserShortcutsEnabled = false;
            this.web_map.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_map_DocumentCompleted);
            // 
            // panel_search
            // 
            this.panel_search.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_search.Controls.Add(this.ctr_rdo_searchType);
            this.panel_search.Controls.Add(this.ctr_tbx_search);
            this.panel_search.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_search.Location = new System.Drawing.Point(0, 0);
            this.panel_search.Name = "panel_search";
            this.panel_search.Size = new System.Drawing.Size(664, 50);
            this.panel_search.TabIndex = 2;
            // 
            // ctr_rdo_searchType
            // 
            this.ctr_rdo_searchType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_rdo_searchType.Location = new System.Drawing.Point(0, 0);
            this.ctr_rdo_searchType.Name = "ctr_rdo_searchType";
            this.ctr_rdo_searchType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.ctr_rdo_searchType.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.ctr_rdo_searchType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(BelleNor.CompanyUserPc.Model.ModelWebMapSearchAPI.SearchType.Address, "주소 검색"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(BelleNor.CompanyUserPc.Model.ModelWebMapSearchAPI.SearchType.Keyword, "건물 검색")});
            this.ctr_rdo_searchType.Size = new System.Drawing.Size(96, 50);
            this.ctr_rdo_searchType.TabIndex = 3;
            // 
            // ctr_tbx_search
            // 
            this.ctr_tbx_search.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctr_tbx_search.Location = new System.Drawing.Point(96, 0);
            this.ctr_tbx_search.Name = "ctr_tbx_search";
            this.ctr_tbx_search.Properties.Appearance.Font = new System.Drawing.Font("GulimChe", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_search.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_search.Properties.AutoHeight = false;
            this.ctr_tbx_search.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.ctr_tbx_search.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_search_Properties_ButtonClick);
            this.ctr_tbx_search.Size = new System.Drawing.Size(568, 50);
            this.ctr_tbx_search.TabIndex = 0;
            this.ctr_tbx_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_KeyDown);
            // 
            // panel_list
            // 
            this.panel_list.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_list.Controls.Add(this.gridControl);
            this.panel_list.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_list.Location = new System.Drawing.Point(0, 361);
            this.panel_list.Name = "panel_list";
            this.panel_list.Size = new System.Drawing.Size(664, 200);
            this.panel_list.TabIndex = 3;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(664, 200);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // FormDlgMapSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(664, 561);
            this.Controls.Add(this.web_map);
            this.Controls.Add(this.panel_search);
            this.Controls.Add(this.panel_list);
            this.MinimumSize = new System.Drawing.Size(400, 500);
            this.Name = "FormDlgMapSearch";
            this.Text = "지도";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgMapSearch_FormClosing);
            this.Move += new System.EventHandler(this.FormDlgMapSearch_Move);
            ((System.ComponentModel.ISupportInitialize)(this.panel_search)).EndInit();
            this.panel_search.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_rdo_searchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_list)).EndInit();
            this.panel_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.WebBrowser web_map;
        private DevExpress.XtraEditors.PanelControl panel_search;
        private DevExpress.XtraEditors.PanelControl panel_list;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_search;
        private DevExpress.XtraEditors.RadioGroup ctr_rdo_searchType;
    }
}
