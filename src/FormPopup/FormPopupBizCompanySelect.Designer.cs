namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupBizCompanySelect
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_select = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_level_1_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ctr_btn_cancel);
            this.panelControl1.Controls.Add(this.ctr_btn_select);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 467);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(484, 44);
            this.panelControl1.TabIndex = 1;
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_cancel.Appearance.Options.UseFont = true;
            this.ctr_btn_cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_btn_cancel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_32x32;
            this.ctr_btn_cancel.Location = new System.Drawing.Point(242, 2);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(240, 40);
            this.ctr_btn_cancel.TabIndex = 4;
            this.ctr_btn_cancel.TabStop = false;
            this.ctr_btn_cancel.Text = "취소";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // ctr_btn_select
            // 
            this.ctr_btn_select.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_select.Appearance.Options.UseFont = true;
            this.ctr_btn_select.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_select.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.checkbox_32x32;
            this.ctr_btn_select.Location = new System.Drawing.Point(2, 2);
            this.ctr_btn_select.Name = "ctr_btn_select";
            this.ctr_btn_select.Size = new System.Drawing.Size(240, 40);
            this.ctr_btn_select.TabIndex = 3;
            this.ctr_btn_select.TabStop = false;
            this.ctr_btn_select.Text = "적용";
            this.ctr_btn_select.Click += new System.EventHandler(this.ctr_btn_select_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 74);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(484, 393);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.ctr_cbx_company_level_1_select);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(484, 74);
            this.panel_top.TabIndex = 3;
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.Location = new System.Drawing.Point(397, 28);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(82, 20);
            this.ctr_btn_search.TabIndex = 2;
            this.ctr_btn_search.Text = "조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(200, 28);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(195, 20);
            this.ctr_tbx_search_text.TabIndex = 1;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.Location = new System.Drawing.Point(2, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(480, 20);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "본사에서 승인된 사업자정보만 노출됩니다.";
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_label_search_type.Location = new System.Drawing.Point(5, 28);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(72, 20);
            this.ctr_label_search_type.TabIndex = 14;
            this.ctr_label_search_type.Text = "조건검색";
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(78, 28);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(120, 20);
            this.ctr_cbx_search_type.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(5, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 20);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "본사대리점";
            // 
            // ctr_cbx_company_level_1_select
            // 
            this.ctr_cbx_company_level_1_select.Location = new System.Drawing.Point(78, 5);
            this.ctr_cbx_company_level_1_select.Name = "ctr_cbx_company_level_1_select";
            this.ctr_cbx_company_level_1_select.Size = new System.Drawing.Size(120, 20);
            this.ctr_cbx_company_level_1_select.TabIndex = 72;
            this.ctr_cbx_company_level_1_select.UC_EmptyString = "전체 검색";
            this.ctr_cbx_company_level_1_select.UC_ReadOnly = false;
            this.ctr_cbx_company_level_1_select.UCAllCompanyAble = false;
            this.ctr_cbx_company_level_1_select.UCEmptySelectAble = false;
            this.ctr_cbx_company_level_1_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_level_1_select.UCOnlyParentAble = true;
            this.ctr_cbx_company_level_1_select.UCPastIncuded = false;
            this.ctr_cbx_company_level_1_select.UCShareCompanyAble = false;
            // 
            // FormPopupBizCompanySelect
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(484, 511);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormPopupBizCompanySelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "사업자정보 조회";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_select;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_level_1_select;
    }
}
