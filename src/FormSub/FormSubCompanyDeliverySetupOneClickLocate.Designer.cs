namespace BelleNor.CompanyUserPc.FormSub
{
    partial class FormSubCompanyDeliverySetupOneClickLocate
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_lbl_locate_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_delivery_cost = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_delivery_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_ars_number = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_ars_number = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_view_seq = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_view_seq = new DevExpress.XtraEditors.TextEdit();
            this.ctr_lbl_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_locate_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_locate_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_lbl_additional_cost = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_additional_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_additional_cost_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_set_default = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ars_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_view_seq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_additional_cost_measure.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Location = new System.Drawing.Point(12, 12);
            this.gridControl.Name = "gridControl";
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl.Size = new System.Drawing.Size(600, 300);
            this.gridControl.TabIndex = 0;
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // ctr_lbl_locate_name
            // 
            this.ctr_lbl_locate_name.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_locate_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_locate_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_locate_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_locate_name.Location = new System.Drawing.Point(624, 12);
            this.ctr_lbl_locate_name.Name = "ctr_lbl_locate_name";
            this.ctr_lbl_locate_name.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_locate_name.TabIndex = 1;
            this.ctr_lbl_locate_name.Text = "지역명";
            // 
            // ctr_tbx_locate_name
            // 
            this.ctr_tbx_locate_name.Location = new System.Drawing.Point(716, 12);
            this.ctr_tbx_locate_name.Name = "ctr_tbx_locate_name";
            this.ctr_tbx_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_locate_name.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_locate_name.TabIndex = 2;
            // 
            // ctr_lbl_delivery_cost
            // 
            this.ctr_lbl_delivery_cost.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_delivery_cost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_delivery_cost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_delivery_cost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_delivery_cost.Location = new System.Drawing.Point(624, 34);
            this.ctr_lbl_delivery_cost.Name = "ctr_lbl_delivery_cost";
            this.ctr_lbl_delivery_cost.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_delivery_cost.TabIndex = 3;
            this.ctr_lbl_delivery_cost.Text = "배달요금";
            // 
            // ctr_tbx_delivery_cost
            // 
            this.ctr_tbx_delivery_cost.Location = new System.Drawing.Point(716, 34);
            this.ctr_tbx_delivery_cost.Name = "ctr_tbx_delivery_cost";
            this.ctr_tbx_delivery_cost.Properties.AutoHeight = false;
            this.ctr_tbx_delivery_cost.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_delivery_cost.TabIndex = 4;
            // 
            // ctr_lbl_ars_number
            // 
            this.ctr_lbl_ars_number.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_ars_number.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_ars_number.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_ars_number.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_ars_number.Location = new System.Drawing.Point(624, 56);
            this.ctr_lbl_ars_number.Name = "ctr_lbl_ars_number";
            this.ctr_lbl_ars_number.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_ars_number.TabIndex = 5;
            this.ctr_lbl_ars_number.Text = "ARS번호";
            // 
            // ctr_tbx_ars_number
            // 
            this.ctr_tbx_ars_number.Location = new System.Drawing.Point(716, 56);
            this.ctr_tbx_ars_number.Name = "ctr_tbx_ars_number";
            this.ctr_tbx_ars_number.Properties.AutoHeight = false;
            this.ctr_tbx_ars_number.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_ars_number.TabIndex = 6;
            // 
            // ctr_lbl_view_seq
            // 
            this.ctr_lbl_view_seq.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_view_seq.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_view_seq.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_view_seq.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_view_seq.Location = new System.Drawing.Point(624, 78);
            this.ctr_lbl_view_seq.Name = "ctr_lbl_view_seq";
            this.ctr_lbl_view_seq.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_view_seq.TabIndex = 7;
            this.ctr_lbl_view_seq.Text = "순서";
            // 
            // ctr_tbx_view_seq
            // 
            this.ctr_tbx_view_seq.Location = new System.Drawing.Point(716, 78);
            this.ctr_tbx_view_seq.Name = "ctr_tbx_view_seq";
            this.ctr_tbx_view_seq.Properties.AutoHeight = false;
            this.ctr_tbx_view_seq.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_view_seq.TabIndex = 8;
            // 
            // ctr_lbl_memo
            // 
            this.ctr_lbl_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_memo.Location = new System.Drawing.Point(624, 100);
            this.ctr_lbl_memo.Name = "ctr_lbl_memo";
            this.ctr_lbl_memo.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_memo.TabIndex = 9;
            this.ctr_lbl_memo.Text = "메모";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(716, 100);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.AutoHeight = false;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_memo.TabIndex = 10;
            // 
            // ctr_btn_locate_add
            // 
            this.ctr_btn_locate_add.Location = new System.Drawing.Point(664, 126);
            this.ctr_btn_locate_add.Name = "ctr_btn_locate_add";
            this.ctr_btn_locate_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_32x32;
            this.ctr_btn_locate_add.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_locate_add.TabIndex = 11;
            this.ctr_btn_locate_add.Text = "추가/수정";
            this.ctr_btn_locate_add.Click += new System.EventHandler(this.ctr_btn_locate_add_Click);
            // 
            // ctr_btn_locate_delete
            // 
            this.ctr_btn_locate_delete.Location = new System.Drawing.Point(783, 126);
            this.ctr_btn_locate_delete.Name = "ctr_btn_locate_delete";
            this.ctr_btn_locate_delete.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.trash_32x32;
            this.ctr_btn_locate_delete.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_locate_delete.TabIndex = 12;
            this.ctr_btn_locate_delete.Text = "삭제";
            this.ctr_btn_locate_delete.Click += new System.EventHandler(this.ctr_btn_locate_delete_Click);
            // 
            // ctr_lbl_additional_cost
            // 
            this.ctr_lbl_additional_cost.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_additional_cost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_additional_cost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_additional_cost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_additional_cost.Location = new System.Drawing.Point(624, 190);
            this.ctr_lbl_additional_cost.Name = "ctr_lbl_additional_cost";
            this.ctr_lbl_additional_cost.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_additional_cost.TabIndex = 13;
            this.ctr_lbl_additional_cost.Text = "할증요금";
            // 
            // ctr_tbx_additional_cost
            // 
            this.ctr_tbx_additional_cost.Location = new System.Drawing.Point(716, 190);
            this.ctr_tbx_additional_cost.Name = "ctr_tbx_additional_cost";
            this.ctr_tbx_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_additional_cost.Size = new System.Drawing.Size(110, 20);
            this.ctr_tbx_additional_cost.TabIndex = 14;
            // 
            // ctr_cbx_additional_cost_measure
            // 
            this.ctr_cbx_additional_cost_measure.Location = new System.Drawing.Point(830, 190);
            this.ctr_cbx_additional_cost_measure.Name = "ctr_cbx_additional_cost_measure";
            this.ctr_cbx_additional_cost_measure.Properties.AutoHeight = false;
            this.ctr_cbx_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_additional_cost_measure.Size = new System.Drawing.Size(66, 20);
            this.ctr_cbx_additional_cost_measure.TabIndex = 15;
            // 
            // ctr_btn_additional_cost_save
            // 
            this.ctr_btn_additional_cost_save.Location = new System.Drawing.Point(783, 214);
            this.ctr_btn_additional_cost_save.Name = "ctr_btn_additional_cost_save";
            this.ctr_btn_additional_cost_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_additional_cost_save.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_additional_cost_save.TabIndex = 16;
            this.ctr_btn_additional_cost_save.Text = "할증 저장";
            this.ctr_btn_additional_cost_save.Click += new System.EventHandler(this.ctr_btn_additional_cost_save_Click);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 324);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_save.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_save.TabIndex = 17;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(131, 324);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.copy_32x32;
            this.ctr_btn_copy_from_other.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_copy_from_other.TabIndex = 18;
            this.ctr_btn_copy_from_other.Text = "설정 복사";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // ctr_btn_set_default
            // 
            this.ctr_btn_set_default.Location = new System.Drawing.Point(250, 324);
            this.ctr_btn_set_default.Name = "ctr_btn_set_default";
            this.ctr_btn_set_default.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.reset2_32x32;
            this.ctr_btn_set_default.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_set_default.Size = new System.Drawing.Size(113, 42);
            this.ctr_btn_set_default.TabIndex = 19;
            this.ctr_btn_set_default.Text = "기본값";
            this.ctr_btn_set_default.Click += new System.EventHandler(this.ctr_btn_set_default_Click);
            // 
            // FormSubCompanyDeliverySetupOneClickLocate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(910, 378);
            this.Controls.Add(this.ctr_btn_set_default);
            this.Controls.Add(this.ctr_btn_copy_from_other);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_additional_cost_save);
            this.Controls.Add(this.ctr_cbx_additional_cost_measure);
            this.Controls.Add(this.ctr_tbx_additional_cost);
            this.Controls.Add(this.ctr_lbl_additional_cost);
            this.Controls.Add(this.ctr_btn_locate_delete);
            this.Controls.Add(this.ctr_btn_locate_add);
            this.Controls.Add(this.ctr_tbx_memo);
            this.Controls.Add(this.ctr_lbl_memo);
            this.Controls.Add(this.ctr_tbx_view_seq);
            this.Controls.Add(this.ctr_lbl_view_seq);
            this.Controls.Add(this.ctr_tbx_ars_number);
            this.Controls.Add(this.ctr_lbl_ars_number);
            this.Controls.Add(this.ctr_tbx_delivery_cost);
            this.Controls.Add(this.ctr_lbl_delivery_cost);
            this.Controls.Add(this.ctr_tbx_locate_name);
            this.Controls.Add(this.ctr_lbl_locate_name);
            this.Controls.Add(this.gridControl);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormSubCompanyDeliverySetupOneClickLocate";
            this.Text = "원클릭 배차";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ars_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_view_seq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_additional_cost_measure.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_locate_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_delivery_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_cost;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_ars_number;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_ars_number;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_view_seq;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_view_seq;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_locate_add;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_locate_delete;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_additional_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_additional_cost;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_additional_cost_measure;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_additional_cost_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_set_default;
    }
}
