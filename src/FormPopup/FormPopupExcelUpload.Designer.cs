namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupExcelUpload
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_lbl_excel_filepath = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_excel_fileopen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_target_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_excel_format_show = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_target_brand_select = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_brand_select.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_close.Appearance.Options.UseFont = true;
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(485, 593);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(110, 40);
            this.ctr_btn_close.TabIndex = 69;
            this.ctr_btn_close.TabStop = false;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // ctr_lbl_excel_filepath
            // 
            this.ctr_lbl_excel_filepath.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_lbl_excel_filepath.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_lbl_excel_filepath.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_excel_filepath.Appearance.Options.UseForeColor = true;
            this.ctr_lbl_excel_filepath.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_excel_filepath.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ctr_lbl_excel_filepath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_excel_filepath.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_excel_filepath.Location = new System.Drawing.Point(124, 54);
            this.ctr_lbl_excel_filepath.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.ctr_lbl_excel_filepath.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctr_lbl_excel_filepath.Name = "ctr_lbl_excel_filepath";
            this.ctr_lbl_excel_filepath.Size = new System.Drawing.Size(360, 20);
            this.ctr_lbl_excel_filepath.TabIndex = 70;
            // 
            // ctr_btn_excel_fileopen
            // 
            this.ctr_btn_excel_fileopen.Location = new System.Drawing.Point(485, 54);
            this.ctr_btn_excel_fileopen.Name = "ctr_btn_excel_fileopen";
            this.ctr_btn_excel_fileopen.Size = new System.Drawing.Size(110, 20);
            this.ctr_btn_excel_fileopen.TabIndex = 71;
            this.ctr_btn_excel_fileopen.TabStop = false;
            this.ctr_btn_excel_fileopen.Text = "엑셀파일 선택";
            this.ctr_btn_excel_fileopen.Click += new System.EventHandler(this.ctr_btn_excel_fileopen_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(542, 13);
            this.labelControl1.TabIndex = 73;
            this.labelControl1.Text = "※ 파일이 선택되면 바로 저장됩니다. (데이터가 잘못 등록되지 않도록 확인해주세요.)";
            // 
            // ctr_tbx_target_company_select
            // 
            this.ctr_tbx_target_company_select.Location = new System.Drawing.Point(124, 32);
            this.ctr_tbx_target_company_select.Name = "ctr_tbx_target_company_select";
            this.ctr_tbx_target_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_target_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ctr_tbx_target_company_select.Properties.NullValuePrompt = "전체 소속 대리점";
            this.ctr_tbx_target_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_target_company_select.Size = new System.Drawing.Size(179, 21);
            this.ctr_tbx_target_company_select.TabIndex = 75;
            this.ctr_tbx_target_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_target_company_select_ButtonClick);
            this.ctr_tbx_target_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_target_company_select_KeyDown);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(12, 32);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(111, 20);
            this.ctr_label_sel_company.TabIndex = 74;
            this.ctr_label_sel_company.Text = "대리점 / 브랜드";
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(12, 78);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(582, 500);
            this.gridControl.TabIndex = 76;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // ctr_btn_excel_format_show
            // 
            this.ctr_btn_excel_format_show.Location = new System.Drawing.Point(485, 32);
            this.ctr_btn_excel_format_show.Name = "ctr_btn_excel_format_show";
            this.ctr_btn_excel_format_show.Size = new System.Drawing.Size(110, 20);
            this.ctr_btn_excel_format_show.TabIndex = 77;
            this.ctr_btn_excel_format_show.TabStop = false;
            this.ctr_btn_excel_format_show.Text = "엑셀양식 보기";
            this.ctr_btn_excel_format_show.Click += new System.EventHandler(this.ctr_btn_excel_format_show_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(111, 20);
            this.labelControl2.TabIndex = 78;
            this.labelControl2.Text = "선택된 파일";
            // 
            // ctr_tbx_target_brand_select
            // 
            this.ctr_tbx_target_brand_select.Location = new System.Drawing.Point(305, 32);
            this.ctr_tbx_target_brand_select.Name = "ctr_tbx_target_brand_select";
            this.ctr_tbx_target_brand_select.Properties.AutoHeight = false;
            this.ctr_tbx_target_brand_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ctr_tbx_target_brand_select.Properties.NullValuePrompt = "전체 소속 대리점";
            this.ctr_tbx_target_brand_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_target_brand_select.Size = new System.Drawing.Size(179, 21);
            this.ctr_tbx_target_brand_select.TabIndex = 79;
            this.ctr_tbx_target_brand_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_target_brand_select_ButtonClick);
            this.ctr_tbx_target_brand_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_target_brand_select_KeyDown);
            // 
            // FormPopupExcelUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 646);
            this.Controls.Add(this.ctr_tbx_target_brand_select);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_btn_excel_format_show);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_tbx_target_company_select);
            this.Controls.Add(this.ctr_label_sel_company);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_btn_excel_fileopen);
            this.Controls.Add(this.ctr_lbl_excel_filepath);
            this.Controls.Add(this.ctr_btn_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPopupExcelUpload";
            this.Text = "엑셀 업로드";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_target_brand_select.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_excel_filepath;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_excel_fileopen;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_target_company_select;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_excel_format_show;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_target_brand_select;
    }
}
