namespace BelleNor.CompanyUserPc.FormSub
{
    partial class FormSubDriverCashDeductPrivateSetting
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

        private void InitializeComponent()
        {
            this.ctr_btn_setting_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_setting_update = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_setting_insert = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_end_datetime = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_deduct_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_begin_datetime = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_date_end = new DevExpress.XtraEditors.DateEdit();
            this.ctr_cbx_target_company_select = new global::BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_date_begin = new DevExpress.XtraEditors.DateEdit();
            this.ctr_cbx_deduct_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_deduct_day = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_driver_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_deduct_category = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_end_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deduct_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_begin_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_day.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_category.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_setting_delete
            // 
            this.ctr_btn_setting_delete.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_setting_delete.Location = new System.Drawing.Point(254, 160);
            this.ctr_btn_setting_delete.Name = "ctr_btn_setting_delete";
            this.ctr_btn_setting_delete.Size = new System.Drawing.Size(123, 25);
            this.ctr_btn_setting_delete.TabIndex = 117;
            this.ctr_btn_setting_delete.Text = "선택항목 삭제";
            this.ctr_btn_setting_delete.Click += new System.EventHandler(this.ctr_btn_setting_delete_Click);
            // 
            // ctr_btn_setting_update
            // 
            this.ctr_btn_setting_update.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_setting_update.Location = new System.Drawing.Point(129, 160);
            this.ctr_btn_setting_update.Name = "ctr_btn_setting_update";
            this.ctr_btn_setting_update.Size = new System.Drawing.Size(123, 25);
            this.ctr_btn_setting_update.TabIndex = 118;
            this.ctr_btn_setting_update.Text = "선택항목 수정";
            this.ctr_btn_setting_update.Click += new System.EventHandler(this.ctr_btn_setting_update_Click);
            // 
            // ctr_btn_setting_insert
            // 
            this.ctr_btn_setting_insert.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_setting_insert.Location = new System.Drawing.Point(3, 160);
            this.ctr_btn_setting_insert.Name = "ctr_btn_setting_insert";
            this.ctr_btn_setting_insert.Size = new System.Drawing.Size(123, 25);
            this.ctr_btn_setting_insert.TabIndex = 119;
            this.ctr_btn_setting_insert.Text = "입력내용 추가";
            this.ctr_btn_setting_insert.Click += new System.EventHandler(this.ctr_btn_setting_insert_Click);
            // 
            // ctr_check_end_datetime
            // 
            this.ctr_check_end_datetime.Location = new System.Drawing.Point(192, 136);
            this.ctr_check_end_datetime.Name = "ctr_check_end_datetime";
            this.ctr_check_end_datetime.Properties.AutoHeight = false;
            this.ctr_check_end_datetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_end_datetime.Properties.Caption = "종료일";
            this.ctr_check_end_datetime.Size = new System.Drawing.Size(78, 20);
            this.ctr_check_end_datetime.TabIndex = 129;
            this.ctr_check_end_datetime.CheckedChanged += new System.EventHandler(this.ctr_check_end_datetime_CheckedChanged);
            // 
            // ctr_tbx_deduct_amount
            // 
            this.ctr_tbx_deduct_amount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_tbx_deduct_amount.Location = new System.Drawing.Point(189, 70);
            this.ctr_tbx_deduct_amount.Name = "ctr_tbx_deduct_amount";
            this.ctr_tbx_deduct_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_deduct_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_deduct_amount.Properties.AutoHeight = false;
            this.ctr_tbx_deduct_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_deduct_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_deduct_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_deduct_amount.Properties.NullText = "0";
            this.ctr_tbx_deduct_amount.Size = new System.Drawing.Size(188, 20);
            this.ctr_tbx_deduct_amount.TabIndex = 125;
            this.ctr_tbx_deduct_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_deduct_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_check_begin_datetime
            // 
            this.ctr_check_begin_datetime.Location = new System.Drawing.Point(3, 136);
            this.ctr_check_begin_datetime.Name = "ctr_check_begin_datetime";
            this.ctr_check_begin_datetime.Properties.AutoHeight = false;
            this.ctr_check_begin_datetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_begin_datetime.Properties.Caption = "시작일";
            this.ctr_check_begin_datetime.Size = new System.Drawing.Size(78, 20);
            this.ctr_check_begin_datetime.TabIndex = 130;
            this.ctr_check_begin_datetime.CheckedChanged += new System.EventHandler(this.ctr_check_begin_datetime_CheckedChanged);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(3, 189);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(560, 344);
            this.gridControl.TabIndex = 124;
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
            // 
            // ctr_date_end
            // 
            this.ctr_date_end.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_date_end.EditValue = null;
            this.ctr_date_end.Enabled = false;
            this.ctr_date_end.Location = new System.Drawing.Point(272, 136);
            this.ctr_date_end.Name = "ctr_date_end";
            this.ctr_date_end.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_end.Properties.AutoHeight = false;
            this.ctr_date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_end.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_end.Size = new System.Drawing.Size(105, 20);
            this.ctr_date_end.TabIndex = 127;
            // 
            // ctr_cbx_target_company_select
            // 
            this.ctr_cbx_target_company_select.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_cbx_target_company_select.Location = new System.Drawing.Point(83, 92);
            this.ctr_cbx_target_company_select.Name = "ctr_cbx_target_company_select";
            this.ctr_cbx_target_company_select.Size = new System.Drawing.Size(294, 20);
            this.ctr_cbx_target_company_select.TabIndex = 123;
            this.ctr_cbx_target_company_select.UC_EmptyString = "선택 없음";
            this.ctr_cbx_target_company_select.UC_ReadOnly = false;
            this.ctr_cbx_target_company_select.UCAllCompanyAble = false;
            this.ctr_cbx_target_company_select.UCEmptySelectAble = false;
            this.ctr_cbx_target_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_target_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_target_company_select.UCShareCompanyAble = false;
            // 
            // ctr_date_begin
            // 
            this.ctr_date_begin.EditValue = null;
            this.ctr_date_begin.Enabled = false;
            this.ctr_date_begin.Location = new System.Drawing.Point(83, 136);
            this.ctr_date_begin.Name = "ctr_date_begin";
            this.ctr_date_begin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_begin.Properties.AutoHeight = false;
            this.ctr_date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_begin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_begin.Size = new System.Drawing.Size(105, 20);
            this.ctr_date_begin.TabIndex = 128;
            // 
            // ctr_cbx_deduct_type
            // 
            this.ctr_cbx_deduct_type.Location = new System.Drawing.Point(83, 70);
            this.ctr_cbx_deduct_type.Name = "ctr_cbx_deduct_type";
            this.ctr_cbx_deduct_type.Properties.AutoHeight = false;
            this.ctr_cbx_deduct_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deduct_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deduct_type.Size = new System.Drawing.Size(105, 20);
            this.ctr_cbx_deduct_type.TabIndex = 122;
            // 
            // ctr_cbx_deduct_day
            // 
            this.ctr_cbx_deduct_day.Location = new System.Drawing.Point(83, 48);
            this.ctr_cbx_deduct_day.Name = "ctr_cbx_deduct_day";
            this.ctr_cbx_deduct_day.Properties.AutoHeight = false;
            this.ctr_cbx_deduct_day.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deduct_day.Properties.DropDownRows = 15;
            this.ctr_cbx_deduct_day.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deduct_day.Size = new System.Drawing.Size(105, 20);
            this.ctr_cbx_deduct_day.TabIndex = 121;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(193, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(220, 20);
            this.labelControl3.TabIndex = 120;
            this.labelControl3.Text = "※ 31일 지정시, 말일 차감";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(3, 114);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(78, 20);
            this.labelControl5.TabIndex = 114;
            this.labelControl5.Text = "메모";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(3, 92);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(78, 20);
            this.labelControl2.TabIndex = 113;
            this.labelControl2.Text = "차감경로";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(3, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 20);
            this.labelControl4.TabIndex = 112;
            this.labelControl4.Text = "금액";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(3, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 20);
            this.labelControl1.TabIndex = 115;
            this.labelControl1.Text = "적용일";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_tbx_memo.Location = new System.Drawing.Point(83, 114);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(294, 20);
            this.ctr_tbx_memo.TabIndex = 116;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Snow;
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(78, 20);
            this.labelControl8.TabIndex = 132;
            this.labelControl8.Text = "기사닉네임";
            // 
            // ctr_lbl_driver_info
            // 
            this.ctr_lbl_driver_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_lbl_driver_info.Appearance.BackColor = System.Drawing.Color.Snow;
            this.ctr_lbl_driver_info.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_lbl_driver_info.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_driver_info.Appearance.Options.UseForeColor = true;
            this.ctr_lbl_driver_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_driver_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_driver_info.Location = new System.Drawing.Point(83, 4);
            this.ctr_lbl_driver_info.Name = "ctr_lbl_driver_info";
            this.ctr_lbl_driver_info.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.ctr_lbl_driver_info.Size = new System.Drawing.Size(480, 20);
            this.ctr_lbl_driver_info.TabIndex = 133;
            // 
            // ctr_cbx_deduct_category
            // 
            this.ctr_cbx_deduct_category.Location = new System.Drawing.Point(83, 26);
            this.ctr_cbx_deduct_category.Name = "ctr_cbx_deduct_category";
            this.ctr_cbx_deduct_category.Properties.AutoHeight = false;
            this.ctr_cbx_deduct_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_deduct_category.Properties.DropDownRows = 15;
            this.ctr_cbx_deduct_category.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_deduct_category.Size = new System.Drawing.Size(105, 20);
            this.ctr_cbx_deduct_category.TabIndex = 137;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(3, 26);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(78, 20);
            this.labelControl9.TabIndex = 136;
            this.labelControl9.Text = "유형";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(382, 135);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(180, 20);
            this.labelControl6.TabIndex = 126;
            this.labelControl6.Text = "※ 체크시 설정 가능";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(382, 92);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(180, 20);
            this.labelControl7.TabIndex = 131;
            this.labelControl7.Text = "※ 적립 혹은 차감 할 대리점";
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(379, 160);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(127, 25);
            this.ctr_btn_export_excel.TabIndex = 139;
            this.ctr_btn_export_excel.Text = "엑셀저장";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // FormSubDriverCashDeductPrivateSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(566, 534);
            this.Controls.Add(this.ctr_btn_export_excel);
            this.Controls.Add(this.ctr_cbx_deduct_category);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_lbl_driver_info);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.ctr_btn_setting_delete);
            this.Controls.Add(this.ctr_btn_setting_update);
            this.Controls.Add(this.ctr_btn_setting_insert);
            this.Controls.Add(this.ctr_check_end_datetime);
            this.Controls.Add(this.ctr_tbx_deduct_amount);
            this.Controls.Add(this.ctr_check_begin_datetime);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_date_end);
            this.Controls.Add(this.ctr_cbx_target_company_select);
            this.Controls.Add(this.ctr_date_begin);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ctr_cbx_deduct_type);
            this.Controls.Add(this.ctr_cbx_deduct_day);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_tbx_memo);
            this.Name = "FormSubDriverCashDeductPrivateSetting";
            this.Text = "FormSubDriverCashDeductPrivateSetting";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_end_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_deduct_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_begin_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_day.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_deduct_category.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ctr_btn_setting_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_setting_update;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_setting_insert;
        private DevExpress.XtraEditors.CheckEdit ctr_check_end_datetime;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_deduct_amount;
        private DevExpress.XtraEditors.CheckEdit ctr_check_begin_datetime;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.DateEdit ctr_date_end;
        private global::BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_target_company_select;
        private DevExpress.XtraEditors.DateEdit ctr_date_begin;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deduct_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deduct_day;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_driver_info;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_deduct_category;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
