namespace BelleNor.CompanyUserPc.FormDialog
{
	partial class FormDlgDeliveryCostByAreaAdd
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_delivery_cost_apply_type;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_additional_cost;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_delivery_cost;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_area_name;
		private DevExpress.XtraEditors.LabelControl labelControl44;
		private DevExpress.XtraEditors.LabelControl labelControl43;
		private DevExpress.XtraEditors.LabelControl labelControl42;
		private DevExpress.XtraEditors.LabelControl labelControl41;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
		private DevExpress.XtraEditors.LabelControl ctr_lbl_dlg_info;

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
			this.ctr_cbx_delivery_cost_apply_type = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ctr_tbx_delivery_additional_cost = new DevExpress.XtraEditors.TextEdit();
			this.ctr_tbx_delivery_cost = new DevExpress.XtraEditors.TextEdit();
			this.ctr_tbx_arv_area_name = new DevExpress.XtraEditors.TextEdit();
			this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_lbl_dlg_info = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_delivery_cost_apply_type.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_additional_cost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_cost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_area_name.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ctr_cbx_delivery_cost_apply_type
			// 
			this.ctr_cbx_delivery_cost_apply_type.Location = new System.Drawing.Point(82, 34);
			this.ctr_cbx_delivery_cost_apply_type.Name = "ctr_cbx_delivery_cost_apply_type";
			this.ctr_cbx_delivery_cost_apply_type.Properties.AutoHeight = false;
			this.ctr_cbx_delivery_cost_apply_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ctr_cbx_delivery_cost_apply_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ctr_cbx_delivery_cost_apply_type.Size = new System.Drawing.Size(162, 20);
			this.ctr_cbx_delivery_cost_apply_type.TabIndex = 1;
			// 
			// ctr_tbx_delivery_additional_cost
			// 
			this.ctr_tbx_delivery_additional_cost.Location = new System.Drawing.Point(82, 78);
			this.ctr_tbx_delivery_additional_cost.Name = "ctr_tbx_delivery_additional_cost";
			this.ctr_tbx_delivery_additional_cost.Properties.AutoHeight = false;
			this.ctr_tbx_delivery_additional_cost.Size = new System.Drawing.Size(162, 20);
			this.ctr_tbx_delivery_additional_cost.TabIndex = 3;
			// 
			// ctr_tbx_delivery_cost
			// 
			this.ctr_tbx_delivery_cost.Location = new System.Drawing.Point(82, 56);
			this.ctr_tbx_delivery_cost.Name = "ctr_tbx_delivery_cost";
			this.ctr_tbx_delivery_cost.Properties.AutoHeight = false;
			this.ctr_tbx_delivery_cost.Size = new System.Drawing.Size(162, 20);
			this.ctr_tbx_delivery_cost.TabIndex = 2;
			// 
			// ctr_tbx_arv_area_name
			// 
			this.ctr_tbx_arv_area_name.Location = new System.Drawing.Point(82, 12);
			this.ctr_tbx_arv_area_name.Name = "ctr_tbx_arv_area_name";
			this.ctr_tbx_arv_area_name.Properties.AutoHeight = false;
			this.ctr_tbx_arv_area_name.Size = new System.Drawing.Size(162, 20);
			this.ctr_tbx_arv_area_name.TabIndex = 0;
			// 
			// labelControl44
			// 
			this.labelControl44.Appearance.Options.UseTextOptions = true;
			this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl44.Location = new System.Drawing.Point(12, 78);
			this.labelControl44.Name = "labelControl44";
			this.labelControl44.Size = new System.Drawing.Size(68, 20);
			this.labelControl44.TabIndex = 28;
			this.labelControl44.Text = "할증요금";
			// 
			// labelControl43
			// 
			this.labelControl43.Appearance.Options.UseTextOptions = true;
			this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl43.Location = new System.Drawing.Point(12, 56);
			this.labelControl43.Name = "labelControl43";
			this.labelControl43.Size = new System.Drawing.Size(68, 20);
			this.labelControl43.TabIndex = 29;
			this.labelControl43.Text = "요금";
			// 
			// labelControl42
			// 
			this.labelControl42.Appearance.Options.UseTextOptions = true;
			this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl42.Location = new System.Drawing.Point(12, 34);
			this.labelControl42.Name = "labelControl42";
			this.labelControl42.Size = new System.Drawing.Size(68, 20);
			this.labelControl42.TabIndex = 30;
			this.labelControl42.Text = "요금타입";
			// 
			// labelControl41
			// 
			this.labelControl41.Appearance.Options.UseTextOptions = true;
			this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl41.Location = new System.Drawing.Point(12, 12);
			this.labelControl41.Name = "labelControl41";
			this.labelControl41.Size = new System.Drawing.Size(68, 20);
			this.labelControl41.TabIndex = 31;
			this.labelControl41.Text = "구역명";
			// 
			// ctr_btn_save
			// 
			this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctr_btn_save.Appearance.Options.UseFont = true;
			this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
			this.ctr_btn_save.Location = new System.Drawing.Point(12, 144);
			this.ctr_btn_save.Name = "ctr_btn_save";
			this.ctr_btn_save.Size = new System.Drawing.Size(113, 42);
			this.ctr_btn_save.TabIndex = 4;
			this.ctr_btn_save.Text = "추가하기";
			this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
			// 
			// ctr_btn_close
			// 
			this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctr_btn_close.Appearance.Options.UseFont = true;
			this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
			this.ctr_btn_close.Location = new System.Drawing.Point(131, 144);
			this.ctr_btn_close.Name = "ctr_btn_close";
			this.ctr_btn_close.Size = new System.Drawing.Size(113, 42);
			this.ctr_btn_close.TabIndex = 5;
			this.ctr_btn_close.Text = "취소닫기";
			this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
			// 
			// ctr_lbl_dlg_info
			// 
			this.ctr_lbl_dlg_info.Appearance.Options.UseTextOptions = true;
			this.ctr_lbl_dlg_info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ctr_lbl_dlg_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ctr_lbl_dlg_info.Location = new System.Drawing.Point(12, 108);
			this.ctr_lbl_dlg_info.Name = "ctr_lbl_dlg_info";
			this.ctr_lbl_dlg_info.Size = new System.Drawing.Size(232, 20);
			this.ctr_lbl_dlg_info.TabIndex = 52;
			this.ctr_lbl_dlg_info.Text = "※ 복수 선택 시 구역명 변경 불가";
			// 
			// FormDlgDeliveryCostByAreaAdd
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(258, 197);
			this.Controls.Add(this.ctr_lbl_dlg_info);
			this.Controls.Add(this.ctr_btn_save);
			this.Controls.Add(this.ctr_btn_close);
			this.Controls.Add(this.ctr_cbx_delivery_cost_apply_type);
			this.Controls.Add(this.ctr_tbx_delivery_additional_cost);
			this.Controls.Add(this.ctr_tbx_delivery_cost);
			this.Controls.Add(this.ctr_tbx_arv_area_name);
			this.Controls.Add(this.labelControl44);
			this.Controls.Add(this.labelControl43);
			this.Controls.Add(this.labelControl42);
			this.Controls.Add(this.labelControl41);
			this.Name = "FormDlgDeliveryCostByAreaAdd";
			this.Text = "구역요금";
			((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_delivery_cost_apply_type.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_additional_cost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_delivery_cost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_area_name.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
