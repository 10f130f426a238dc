namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupOrderCost
    {
        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            ctr_btn_load_default_company_setup = new DevExpress.XtraEditors.SimpleButton();
            ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            groupControlSetup = new DevExpress.XtraEditors.GroupControl();
            ctr_lbl_margin_cost_measure = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_margin_cost = new DevExpress.XtraEditors.TextEdit();
            ctr_lbl_margin_cost = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_additional_cost_by_goods_price_amount = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_additional_cost_by_goods_price_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl49 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_additional_cost_by_goods_price_begin = new DevExpress.XtraEditors.TextEdit();
            labelControl52 = new DevExpress.XtraEditors.LabelControl();
            labelControl53 = new DevExpress.XtraEditors.LabelControl();
            ctr_cbx_distance_rate = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_radio_delivery_cost_type_1 = new DevExpress.XtraEditors.CheckEdit();
            ctr_radio_delivery_cost_type_0 = new DevExpress.XtraEditors.CheckEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            groupControlUseCostByDistance = new DevExpress.XtraEditors.GroupControl();
            gridControlCostByDistance = new DevExpress.XtraGrid.GridControl();
            gridViewCostByDistance = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_delivery_unit_distance_add_cost = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_delivery_unit_distance_term = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ctr_btn_edit_cost_by_distance = new DevExpress.XtraEditors.SimpleButton();
            ctr_btn_arv_locate_name_find_by_name = new DevExpress.XtraEditors.SimpleButton();
            ctr_btn_arv_locate_name_find_by_dong = new DevExpress.XtraEditors.SimpleButton();
            ctr_tbx_arv_locate_name = new DevExpress.XtraEditors.TextEdit();
            ctr_btn_del_cost_by_distance = new DevExpress.XtraEditors.SimpleButton();
            ctr_btn_add_cost_by_distance = new DevExpress.XtraEditors.SimpleButton();
            ctr_tbx_delivery_additional_cost = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_delivery_cost = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_delivery_distance_to = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_delivery_distance_from = new DevExpress.XtraEditors.TextEdit();
            labelControl38 = new DevExpress.XtraEditors.LabelControl();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            labelControl37 = new DevExpress.XtraEditors.LabelControl();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            ctr_tbx_section_cost_distance_over_unit = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_section_cost_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_tbx_section_cost_distance_over_cost = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_section_cost_basic_distance = new DevExpress.XtraEditors.TextEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_section_cost_additional_cost = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_section_cost_maximum_cost = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_section_cost_minimum_cost = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_section_cost_basic_cost = new DevExpress.XtraEditors.TextEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            ctr_cbx_pickup_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl50 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_pickup_additional_cost = new DevExpress.XtraEditors.TextEdit();
            labelControl51 = new DevExpress.XtraEditors.LabelControl();
            labelControl48 = new DevExpress.XtraEditors.LabelControl();
            ctr_cbx_thursday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl47 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_thursday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_monday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl44 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_monday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_wednesday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_cbx_tuesday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_wednesday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            labelControl46 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_tuesday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_weather_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl42 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_weather_additional_cost = new DevExpress.XtraEditors.TextEdit();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            ctr_btn_edit_additional_cost_by_time = new DevExpress.XtraEditors.SimpleButton();
            ctr_btn_add_additional_cost_by_time = new DevExpress.XtraEditors.SimpleButton();
            ctr_btn_del_additional_cost_by_time = new DevExpress.XtraEditors.SimpleButton();
            gridControlAdditionalCostByTime = new DevExpress.XtraGrid.GridControl();
            gridViewAdditionalCostByTime = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            ctr_cbx_friday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl41 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_friday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            ctr_cbx_sunday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_cbx_saturday_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_sunday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_saturday_additional_cost = new DevExpress.XtraEditors.TextEdit();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_additional_cost_by_time_req_time_to_m = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_additional_cost_by_time_req_time_to_h = new DevExpress.XtraEditors.TextEdit();
            ctr_tbx_additional_cost_by_time_req_time_from_m = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_additional_cost_by_time_req_time_from_h = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            ctr_cbx_additional_cost_by_time_time_additional_cost_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            labelControl39 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_additional_cost_by_time_time_additional_cost = new DevExpress.XtraEditors.TextEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_selected_company_name = new DevExpress.XtraEditors.TextEdit();
            labelControl40 = new DevExpress.XtraEditors.LabelControl();
            ctr_lbl_use_company_cost_setup = new DevExpress.XtraEditors.LabelControl();
            ctr_chx_use_company_cost_setup = new DevExpress.XtraEditors.CheckEdit();
            ctr_tbx_selected_des_name = new DevExpress.XtraEditors.TextEdit();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControlSetup)).BeginInit();
            groupControlSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_margin_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_goods_price_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_additional_cost_by_goods_price_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_goods_price_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_distance_rate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_delivery_cost_type_1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_delivery_cost_type_0.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControlUseCostByDistance)).BeginInit();
            groupControlUseCostByDistance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlCostByDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewCostByDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_unit_distance_add_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_unit_distance_term.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_arv_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_distance_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_distance_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_distance_over_unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_section_cost_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_distance_over_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_basic_distance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_maximum_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_minimum_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_basic_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl6)).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_pickup_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_pickup_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_thursday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_thursday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_monday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_monday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_wednesday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_tuesday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_wednesday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_tuesday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_weather_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_weather_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlAdditionalCostByTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewAdditionalCostByTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_friday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_friday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_sunday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_saturday_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_sunday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_saturday_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_time_req_time_to_m.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_time_req_time_to_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_time_req_time_from_m.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_time_req_time_from_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_time_time_additional_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_selected_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctr_chx_use_company_cost_setup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_selected_des_name.Properties)).BeginInit();
            SuspendLayout();
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(ctr_btn_save);
            panelControl2.Controls.Add(ctr_btn_load_default_company_setup);
            panelControl2.Controls.Add(ctr_btn_copy_from_other);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(797, 36);
            panelControl2.TabIndex = 5;
            // 
            // ctr_btn_save
            // 
            ctr_btn_save.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            ctr_btn_save.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            ctr_btn_save.Appearance.Options.UseBackColor = true;
            ctr_btn_save.Appearance.Options.UseForeColor = true;
            ctr_btn_save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            ctr_btn_save.ImageOptions.Image = Properties.Resources.save_16x16;
            ctr_btn_save.Location = new System.Drawing.Point(362, 4);
            ctr_btn_save.Name = "ctr_btn_save";
            ctr_btn_save.Size = new System.Drawing.Size(176, 28);
            ctr_btn_save.TabIndex = 8;
            ctr_btn_save.Text = "변경한 설정값 저장";
            ctr_btn_save.Click += ctr_btn_save_Click;
            // 
            // ctr_btn_load_default_company_setup
            // 
            ctr_btn_load_default_company_setup.ImageOptions.Image = Properties.Resources.loadfrom_16x16;
            ctr_btn_load_default_company_setup.Location = new System.Drawing.Point(183, 4);
            ctr_btn_load_default_company_setup.Name = "ctr_btn_load_default_company_setup";
            ctr_btn_load_default_company_setup.Size = new System.Drawing.Size(176, 28);
            ctr_btn_load_default_company_setup.TabIndex = 8;
            ctr_btn_load_default_company_setup.Text = "기본 설정값 불러오기";
            ctr_btn_load_default_company_setup.Click += ctr_btn_load_default_company_setup_Click;
            // 
            // ctr_btn_copy_from_other
            // 
            ctr_btn_copy_from_other.ImageOptions.Image = Properties.Resources.copy_16x16;
            ctr_btn_copy_from_other.Location = new System.Drawing.Point(4, 4);
            ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            ctr_btn_copy_from_other.Size = new System.Drawing.Size(176, 28);
            ctr_btn_copy_from_other.TabIndex = 8;
            ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            ctr_btn_copy_from_other.Click += ctr_btn_copy_from_other_Click;
            // 
            // groupControlSetup
            // 
            groupControlSetup.Controls.Add(ctr_lbl_margin_cost_measure);
            groupControlSetup.Controls.Add(ctr_tbx_margin_cost);
            groupControlSetup.Controls.Add(ctr_lbl_margin_cost);
            groupControlSetup.Controls.Add(ctr_tbx_additional_cost_by_goods_price_amount);
            groupControlSetup.Controls.Add(ctr_cbx_additional_cost_by_goods_price_measure);
            groupControlSetup.Controls.Add(labelControl49);
            groupControlSetup.Controls.Add(ctr_tbx_additional_cost_by_goods_price_begin);
            groupControlSetup.Controls.Add(labelControl52);
            groupControlSetup.Controls.Add(labelControl53);
            groupControlSetup.Controls.Add(ctr_cbx_distance_rate);
            groupControlSetup.Controls.Add(ctr_radio_delivery_cost_type_1);
            groupControlSetup.Controls.Add(ctr_radio_delivery_cost_type_0);
            groupControlSetup.Controls.Add(labelControl10);
            groupControlSetup.Controls.Add(groupControlUseCostByDistance);
            groupControlSetup.Controls.Add(labelControl9);
            groupControlSetup.Controls.Add(groupControl3);
            groupControlSetup.Location = new System.Drawing.Point(4, 104);
            groupControlSetup.Name = "groupControlSetup";
            groupControlSetup.Size = new System.Drawing.Size(789, 340);
            groupControlSetup.TabIndex = 17;
            groupControlSetup.AppearanceCaption.Font = new System.Drawing.Font("Dotum", 9F);
            groupControlSetup.AppearanceCaption.Options.UseFont = true;
            groupControlSetup.Text = "◈  배달요금 설정 ( ※ [가맹점/대리점 할증설정] 중 [요금제 할증 사용]에 체크되어 있어야 [접수] 시점에 계산 및 적용됩니다. )";
            // 
            // ctr_lbl_margin_cost_measure
            // 
            ctr_lbl_margin_cost_measure.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ctr_lbl_margin_cost_measure.Location = new System.Drawing.Point(690, 28);
            ctr_lbl_margin_cost_measure.Name = "ctr_lbl_margin_cost_measure";
            ctr_lbl_margin_cost_measure.Size = new System.Drawing.Size(20, 20);
            ctr_lbl_margin_cost_measure.TabIndex = 20;
            ctr_lbl_margin_cost_measure.Text = "원";
            // 
            // ctr_tbx_margin_cost
            // 
            ctr_tbx_margin_cost.Location = new System.Drawing.Point(612, 28);
            ctr_tbx_margin_cost.Name = "ctr_tbx_margin_cost";
            ctr_tbx_margin_cost.Properties.AutoHeight = false;
            ctr_tbx_margin_cost.Size = new System.Drawing.Size(75, 20);
            ctr_tbx_margin_cost.TabIndex = 2;
            // 
            // ctr_lbl_margin_cost
            // 
            ctr_lbl_margin_cost.Appearance.Options.UseTextOptions = true;
            ctr_lbl_margin_cost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctr_lbl_margin_cost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ctr_lbl_margin_cost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_lbl_margin_cost.Location = new System.Drawing.Point(542, 28);
            ctr_lbl_margin_cost.Name = "ctr_lbl_margin_cost";
            ctr_lbl_margin_cost.Size = new System.Drawing.Size(68, 20);
            ctr_lbl_margin_cost.TabIndex = 18;
            ctr_lbl_margin_cost.Text = "본사마진";
            // 
            // ctr_tbx_additional_cost_by_goods_price_amount
            // 
            ctr_tbx_additional_cost_by_goods_price_amount.Location = new System.Drawing.Point(262, 53);
            ctr_tbx_additional_cost_by_goods_price_amount.Name = "ctr_tbx_additional_cost_by_goods_price_amount";
            ctr_tbx_additional_cost_by_goods_price_amount.Properties.AutoHeight = false;
            ctr_tbx_additional_cost_by_goods_price_amount.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_additional_cost_by_goods_price_amount.TabIndex = 25;
            ctr_tbx_additional_cost_by_goods_price_amount.Visible = false;
            // 
            // ctr_cbx_additional_cost_by_goods_price_measure
            // 
            ctr_cbx_additional_cost_by_goods_price_measure.Location = new System.Drawing.Point(328, 53);
            ctr_cbx_additional_cost_by_goods_price_measure.Name = "ctr_cbx_additional_cost_by_goods_price_measure";
            ctr_cbx_additional_cost_by_goods_price_measure.Properties.AutoHeight = false;
            ctr_cbx_additional_cost_by_goods_price_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_additional_cost_by_goods_price_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_additional_cost_by_goods_price_measure.Size = new System.Drawing.Size(56, 20);
            ctr_cbx_additional_cost_by_goods_price_measure.TabIndex = 27;
            ctr_cbx_additional_cost_by_goods_price_measure.Visible = false;
            // 
            // labelControl49
            // 
            labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl49.Location = new System.Drawing.Point(389, 53);
            labelControl49.Name = "labelControl49";
            labelControl49.Size = new System.Drawing.Size(260, 20);
            labelControl49.TabIndex = 30;
            labelControl49.Text = "배달요금에 추가 ( 설정 시 항상 적용 )";
            labelControl49.Visible = false;
            // 
            // ctr_tbx_additional_cost_by_goods_price_begin
            // 
            ctr_tbx_additional_cost_by_goods_price_begin.Location = new System.Drawing.Point(116, 53);
            ctr_tbx_additional_cost_by_goods_price_begin.Name = "ctr_tbx_additional_cost_by_goods_price_begin";
            ctr_tbx_additional_cost_by_goods_price_begin.Properties.AutoHeight = false;
            ctr_tbx_additional_cost_by_goods_price_begin.Size = new System.Drawing.Size(75, 20);
            ctr_tbx_additional_cost_by_goods_price_begin.TabIndex = 29;
            ctr_tbx_additional_cost_by_goods_price_begin.Visible = false;
            // 
            // labelControl52
            // 
            labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl52.Location = new System.Drawing.Point(195, 53);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new System.Drawing.Size(73, 20);
            labelControl52.TabIndex = 28;
            labelControl52.Text = "원 이상 시";
            labelControl52.Visible = false;
            // 
            // labelControl53
            // 
            labelControl53.Appearance.Options.UseTextOptions = true;
            labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl53.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl53.Location = new System.Drawing.Point(15, 53);
            labelControl53.Name = "labelControl53";
            labelControl53.Size = new System.Drawing.Size(99, 20);
            labelControl53.TabIndex = 26;
            labelControl53.Text = "음식값 할증";
            labelControl53.Visible = false;
            // 
            // ctr_cbx_distance_rate
            // 
            ctr_cbx_distance_rate.Location = new System.Drawing.Point(116, 27);
            ctr_cbx_distance_rate.Name = "ctr_cbx_distance_rate";
            ctr_cbx_distance_rate.Properties.AutoHeight = false;
            ctr_cbx_distance_rate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_distance_rate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_distance_rate.Size = new System.Drawing.Size(75, 20);
            ctr_cbx_distance_rate.TabIndex = 1;
            // 
            // ctr_radio_delivery_cost_type_1
            // 
            ctr_radio_delivery_cost_type_1.Location = new System.Drawing.Point(27, 163);
            ctr_radio_delivery_cost_type_1.Name = "ctr_radio_delivery_cost_type_1";
            ctr_radio_delivery_cost_type_1.Properties.AutoHeight = false;
            ctr_radio_delivery_cost_type_1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            ctr_radio_delivery_cost_type_1.Properties.Caption = "구간요금제 사용 ( 이상 ~ 이하 )";
            ctr_radio_delivery_cost_type_1.Properties.RadioGroupIndex = 0;
            ctr_radio_delivery_cost_type_1.Size = new System.Drawing.Size(699, 20);
            ctr_radio_delivery_cost_type_1.TabIndex = 12;
            ctr_radio_delivery_cost_type_1.TabStop = false;
            // 
            // ctr_radio_delivery_cost_type_0
            // 
            ctr_radio_delivery_cost_type_0.Location = new System.Drawing.Point(27, 81);
            ctr_radio_delivery_cost_type_0.Name = "ctr_radio_delivery_cost_type_0";
            ctr_radio_delivery_cost_type_0.Properties.AutoHeight = false;
            ctr_radio_delivery_cost_type_0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            ctr_radio_delivery_cost_type_0.Properties.Caption = "거리요금제 사용 ( 이상 ~ 이하 )";
            ctr_radio_delivery_cost_type_0.Properties.RadioGroupIndex = 0;
            ctr_radio_delivery_cost_type_0.Size = new System.Drawing.Size(699, 20);
            ctr_radio_delivery_cost_type_0.TabIndex = 3;
            ctr_radio_delivery_cost_type_0.TabStop = false;
            // 
            // labelControl10
            // 
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl10.Location = new System.Drawing.Point(196, 28);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(323, 20);
            labelControl10.TabIndex = 1;
            labelControl10.Text = "※ 직선거리 계산배율 ( 1.2 선택시 10km -> 12km 계산 )";
            // 
            // groupControlUseCostByDistance
            // 
            groupControlUseCostByDistance.Controls.Add(gridControlCostByDistance);
            groupControlUseCostByDistance.Controls.Add(labelControl32);
            groupControlUseCostByDistance.Controls.Add(ctr_tbx_delivery_unit_distance_add_cost);
            groupControlUseCostByDistance.Controls.Add(labelControl2);
            groupControlUseCostByDistance.Controls.Add(ctr_tbx_delivery_unit_distance_term);
            groupControlUseCostByDistance.Controls.Add(labelControl1);
            groupControlUseCostByDistance.Controls.Add(ctr_btn_edit_cost_by_distance);
            groupControlUseCostByDistance.Controls.Add(ctr_btn_arv_locate_name_find_by_name);
            groupControlUseCostByDistance.Controls.Add(ctr_btn_arv_locate_name_find_by_dong);
            groupControlUseCostByDistance.Controls.Add(ctr_tbx_arv_locate_name);
            groupControlUseCostByDistance.Controls.Add(ctr_btn_del_cost_by_distance);
            groupControlUseCostByDistance.Controls.Add(ctr_btn_add_cost_by_distance);
            groupControlUseCostByDistance.Controls.Add(ctr_tbx_delivery_additional_cost);
            groupControlUseCostByDistance.Controls.Add(ctr_tbx_delivery_cost);
            groupControlUseCostByDistance.Controls.Add(ctr_tbx_delivery_distance_to);
            groupControlUseCostByDistance.Controls.Add(ctr_tbx_delivery_distance_from);
            groupControlUseCostByDistance.Controls.Add(labelControl38);
            groupControlUseCostByDistance.Controls.Add(labelControl24);
            groupControlUseCostByDistance.Controls.Add(labelControl36);
            groupControlUseCostByDistance.Controls.Add(labelControl35);
            groupControlUseCostByDistance.Controls.Add(labelControl33);
            groupControlUseCostByDistance.Controls.Add(labelControl37);
            groupControlUseCostByDistance.Controls.Add(labelControl29);
            groupControlUseCostByDistance.Controls.Add(labelControl31);
            groupControlUseCostByDistance.Location = new System.Drawing.Point(15, 172);
            groupControlUseCostByDistance.Name = "groupControlUseCostByDistance";
            groupControlUseCostByDistance.ShowCaption = false;
            groupControlUseCostByDistance.Size = new System.Drawing.Size(768, 161);
            groupControlUseCostByDistance.TabIndex = 17;
            groupControlUseCostByDistance.Text = "구간요금제 사용";
            // 
            // gridControlCostByDistance
            // 
            gridControlCostByDistance.Location = new System.Drawing.Point(244, 41);
            gridControlCostByDistance.MainView = gridViewCostByDistance;
            gridControlCostByDistance.Name = "gridControlCostByDistance";
            gridControlCostByDistance.Size = new System.Drawing.Size(519, 115);
            gridControlCostByDistance.TabIndex = 21;
            gridControlCostByDistance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCostByDistance, gridView1 });
            // 
            // gridViewCostByDistance
            // 
            gridViewCostByDistance.GridControl = gridControlCostByDistance;
            gridViewCostByDistance.Name = "gridViewCostByDistance";
            gridViewCostByDistance.OptionsView.ShowGroupPanel = false;
            gridViewCostByDistance.RowClick += gridViewCostByDistance_RowClick;
            gridViewCostByDistance.CustomDrawCell += gridViewCostByDistance_CustomDrawCell;
            gridViewCostByDistance.CustomColumnSort += gridViewCostByDistance_CustomColumnSort;
            gridViewCostByDistance.CustomColumnDisplayText += gridViewCostByDistance_CustomColumnDisplayText;
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControlCostByDistance;
            gridView1.Name = "gridView1";
            // 
            // labelControl32
            // 
            labelControl32.Appearance.Options.UseTextOptions = true;
            labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl32.Location = new System.Drawing.Point(5, 88);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new System.Drawing.Size(68, 43);
            labelControl32.TabIndex = 23;
            labelControl32.Text = "증가요금";
            // 
            // ctr_tbx_delivery_unit_distance_add_cost
            // 
            ctr_tbx_delivery_unit_distance_add_cost.Location = new System.Drawing.Point(75, 111);
            ctr_tbx_delivery_unit_distance_add_cost.Name = "ctr_tbx_delivery_unit_distance_add_cost";
            ctr_tbx_delivery_unit_distance_add_cost.Properties.AutoHeight = false;
            ctr_tbx_delivery_unit_distance_add_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_delivery_unit_distance_add_cost.TabIndex = 18;
            // 
            // labelControl2
            // 
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(142, 111);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(80, 20);
            labelControl2.TabIndex = 17;
            labelControl2.Text = "원 씩 추가";
            // 
            // ctr_tbx_delivery_unit_distance_term
            // 
            ctr_tbx_delivery_unit_distance_term.Location = new System.Drawing.Point(75, 88);
            ctr_tbx_delivery_unit_distance_term.Name = "ctr_tbx_delivery_unit_distance_term";
            ctr_tbx_delivery_unit_distance_term.Properties.AutoHeight = false;
            ctr_tbx_delivery_unit_distance_term.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_delivery_unit_distance_term.TabIndex = 17;
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Location = new System.Drawing.Point(142, 88);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(103, 20);
            labelControl1.TabIndex = 17;
            labelControl1.Text = "미터 추가 마다";
            // 
            // ctr_btn_edit_cost_by_distance
            // 
            ctr_btn_edit_cost_by_distance.ImageOptions.Image = Properties.Resources.edit_16x16;
            ctr_btn_edit_cost_by_distance.Location = new System.Drawing.Point(506, 13);
            ctr_btn_edit_cost_by_distance.Name = "ctr_btn_edit_cost_by_distance";
            ctr_btn_edit_cost_by_distance.Size = new System.Drawing.Size(127, 24);
            ctr_btn_edit_cost_by_distance.TabIndex = 22;
            ctr_btn_edit_cost_by_distance.TabStop = false;
            ctr_btn_edit_cost_by_distance.Text = "선택항목 수정";
            ctr_btn_edit_cost_by_distance.Click += ctr_btn_edit_cost_by_distance_Click;
            // 
            // ctr_btn_arv_locate_name_find_by_name
            // 
            ctr_btn_arv_locate_name_find_by_name.Location = new System.Drawing.Point(266, 13);
            ctr_btn_arv_locate_name_find_by_name.Name = "ctr_btn_arv_locate_name_find_by_name";
            ctr_btn_arv_locate_name_find_by_name.Size = new System.Drawing.Size(64, 24);
            ctr_btn_arv_locate_name_find_by_name.TabIndex = 2;
            ctr_btn_arv_locate_name_find_by_name.TabStop = false;
            ctr_btn_arv_locate_name_find_by_name.Text = "지명검색";
            ctr_btn_arv_locate_name_find_by_name.Click += ctr_btn_arv_locate_name_find_by_name_Click;
            // 
            // ctr_btn_arv_locate_name_find_by_dong
            // 
            ctr_btn_arv_locate_name_find_by_dong.Location = new System.Drawing.Point(200, 13);
            ctr_btn_arv_locate_name_find_by_dong.Name = "ctr_btn_arv_locate_name_find_by_dong";
            ctr_btn_arv_locate_name_find_by_dong.Size = new System.Drawing.Size(64, 24);
            ctr_btn_arv_locate_name_find_by_dong.TabIndex = 1;
            ctr_btn_arv_locate_name_find_by_dong.TabStop = false;
            ctr_btn_arv_locate_name_find_by_dong.Text = "동검색";
            ctr_btn_arv_locate_name_find_by_dong.Click += ctr_btn_arv_locate_name_find_by_dong_Click;
            // 
            // ctr_tbx_arv_locate_name
            // 
            ctr_tbx_arv_locate_name.Location = new System.Drawing.Point(75, 17);
            ctr_tbx_arv_locate_name.Name = "ctr_tbx_arv_locate_name";
            ctr_tbx_arv_locate_name.Properties.AutoHeight = false;
            ctr_tbx_arv_locate_name.Size = new System.Drawing.Size(123, 20);
            ctr_tbx_arv_locate_name.TabIndex = 13;
            ctr_tbx_arv_locate_name.KeyDown += ctr_tbx_arv_locate_name_KeyDown;
            // 
            // ctr_btn_del_cost_by_distance
            // 
            ctr_btn_del_cost_by_distance.ImageOptions.Image = Properties.Resources.deletelist_16x16;
            ctr_btn_del_cost_by_distance.Location = new System.Drawing.Point(636, 13);
            ctr_btn_del_cost_by_distance.Name = "ctr_btn_del_cost_by_distance";
            ctr_btn_del_cost_by_distance.Size = new System.Drawing.Size(127, 24);
            ctr_btn_del_cost_by_distance.TabIndex = 12;
            ctr_btn_del_cost_by_distance.TabStop = false;
            ctr_btn_del_cost_by_distance.Text = "X 항목삭제";
            ctr_btn_del_cost_by_distance.Click += ctr_btn_del_cost_by_distance_Click;
            // 
            // ctr_btn_add_cost_by_distance
            // 
            ctr_btn_add_cost_by_distance.ImageOptions.Image = Properties.Resources.additem_16x16;
            ctr_btn_add_cost_by_distance.Location = new System.Drawing.Point(376, 13);
            ctr_btn_add_cost_by_distance.Name = "ctr_btn_add_cost_by_distance";
            ctr_btn_add_cost_by_distance.Size = new System.Drawing.Size(127, 24);
            ctr_btn_add_cost_by_distance.TabIndex = 11;
            ctr_btn_add_cost_by_distance.TabStop = false;
            ctr_btn_add_cost_by_distance.Text = "입력내용 추가";
            ctr_btn_add_cost_by_distance.Click += ctr_btn_add_cost_by_distance_Click;
            // 
            // ctr_tbx_delivery_additional_cost
            // 
            ctr_tbx_delivery_additional_cost.Location = new System.Drawing.Point(75, 135);
            ctr_tbx_delivery_additional_cost.Name = "ctr_tbx_delivery_additional_cost";
            ctr_tbx_delivery_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_delivery_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_delivery_additional_cost.TabIndex = 19;
            // 
            // ctr_tbx_delivery_cost
            // 
            ctr_tbx_delivery_cost.Location = new System.Drawing.Point(75, 65);
            ctr_tbx_delivery_cost.Name = "ctr_tbx_delivery_cost";
            ctr_tbx_delivery_cost.Properties.AutoHeight = false;
            ctr_tbx_delivery_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_delivery_cost.TabIndex = 16;
            // 
            // ctr_tbx_delivery_distance_to
            // 
            ctr_tbx_delivery_distance_to.Location = new System.Drawing.Point(158, 40);
            ctr_tbx_delivery_distance_to.Name = "ctr_tbx_delivery_distance_to";
            ctr_tbx_delivery_distance_to.Properties.AutoHeight = false;
            ctr_tbx_delivery_distance_to.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_delivery_distance_to.TabIndex = 15;
            // 
            // ctr_tbx_delivery_distance_from
            // 
            ctr_tbx_delivery_distance_from.Location = new System.Drawing.Point(75, 40);
            ctr_tbx_delivery_distance_from.Name = "ctr_tbx_delivery_distance_from";
            ctr_tbx_delivery_distance_from.Properties.AutoHeight = false;
            ctr_tbx_delivery_distance_from.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_delivery_distance_from.TabIndex = 14;
            // 
            // labelControl38
            // 
            labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl38.Location = new System.Drawing.Point(142, 135);
            labelControl38.Name = "labelControl38";
            labelControl38.Size = new System.Drawing.Size(20, 20);
            labelControl38.TabIndex = 15;
            labelControl38.Text = "원";
            // 
            // labelControl24
            // 
            labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl24.Location = new System.Drawing.Point(61, 113);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new System.Drawing.Size(20, 20);
            labelControl24.TabIndex = 15;
            labelControl24.Text = "원";
            // 
            // labelControl36
            // 
            labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl36.Location = new System.Drawing.Point(225, 40);
            labelControl36.Name = "labelControl36";
            labelControl36.Size = new System.Drawing.Size(25, 20);
            labelControl36.TabIndex = 15;
            labelControl36.Text = "m";
            // 
            // labelControl35
            // 
            labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl35.Location = new System.Drawing.Point(144, 41);
            labelControl35.Name = "labelControl35";
            labelControl35.Size = new System.Drawing.Size(20, 20);
            labelControl35.TabIndex = 15;
            labelControl35.Text = "~";
            // 
            // labelControl33
            // 
            labelControl33.Appearance.Options.UseTextOptions = true;
            labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl33.Location = new System.Drawing.Point(5, 40);
            labelControl33.Name = "labelControl33";
            labelControl33.Size = new System.Drawing.Size(68, 21);
            labelControl33.TabIndex = 13;
            labelControl33.Text = "적용구간";
            // 
            // labelControl37
            // 
            labelControl37.Appearance.Options.UseTextOptions = true;
            labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl37.Location = new System.Drawing.Point(5, 135);
            labelControl37.Name = "labelControl37";
            labelControl37.Size = new System.Drawing.Size(68, 20);
            labelControl37.TabIndex = 13;
            labelControl37.Text = "할증요금";
            // 
            // labelControl29
            // 
            labelControl29.Appearance.Options.UseTextOptions = true;
            labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl29.Location = new System.Drawing.Point(5, 65);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(68, 20);
            labelControl29.TabIndex = 13;
            labelControl29.Text = "시작요금";
            // 
            // labelControl31
            // 
            labelControl31.Appearance.Options.UseTextOptions = true;
            labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl31.Location = new System.Drawing.Point(5, 16);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new System.Drawing.Size(68, 20);
            labelControl31.TabIndex = 13;
            labelControl31.Text = "도착지명";
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl9.Location = new System.Drawing.Point(15, 27);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(99, 20);
            labelControl9.TabIndex = 13;
            labelControl9.Text = "거리배율";
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(ctr_tbx_section_cost_distance_over_unit);
            groupControl3.Controls.Add(ctr_cbx_section_cost_additional_cost_measure);
            groupControl3.Controls.Add(ctr_tbx_section_cost_distance_over_cost);
            groupControl3.Controls.Add(labelControl15);
            groupControl3.Controls.Add(ctr_tbx_section_cost_basic_distance);
            groupControl3.Controls.Add(labelControl14);
            groupControl3.Controls.Add(ctr_tbx_section_cost_additional_cost);
            groupControl3.Controls.Add(ctr_tbx_section_cost_maximum_cost);
            groupControl3.Controls.Add(ctr_tbx_section_cost_minimum_cost);
            groupControl3.Controls.Add(ctr_tbx_section_cost_basic_cost);
            groupControl3.Controls.Add(labelControl13);
            groupControl3.Controls.Add(labelControl20);
            groupControl3.Controls.Add(labelControl18);
            groupControl3.Controls.Add(labelControl8);
            groupControl3.Controls.Add(labelControl16);
            groupControl3.Controls.Add(labelControl12);
            groupControl3.Controls.Add(labelControl19);
            groupControl3.Controls.Add(labelControl17);
            groupControl3.Controls.Add(labelControl7);
            groupControl3.Location = new System.Drawing.Point(15, 90);
            groupControl3.Name = "groupControl3";
            groupControl3.ShowCaption = false;
            groupControl3.Size = new System.Drawing.Size(768, 69);
            groupControl3.TabIndex = 17;
            groupControl3.Text = "구간요금제 사용";
            // 
            // ctr_tbx_section_cost_distance_over_unit
            // 
            ctr_tbx_section_cost_distance_over_unit.Location = new System.Drawing.Point(248, 42);
            ctr_tbx_section_cost_distance_over_unit.Name = "ctr_tbx_section_cost_distance_over_unit";
            ctr_tbx_section_cost_distance_over_unit.Properties.AutoHeight = false;
            ctr_tbx_section_cost_distance_over_unit.Size = new System.Drawing.Size(75, 20);
            ctr_tbx_section_cost_distance_over_unit.TabIndex = 10;
            // 
            // ctr_cbx_section_cost_additional_cost_measure
            // 
            ctr_cbx_section_cost_additional_cost_measure.Location = new System.Drawing.Point(674, 17);
            ctr_cbx_section_cost_additional_cost_measure.Name = "ctr_cbx_section_cost_additional_cost_measure";
            ctr_cbx_section_cost_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_section_cost_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_section_cost_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_section_cost_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            ctr_cbx_section_cost_additional_cost_measure.TabIndex = 8;
            // 
            // ctr_tbx_section_cost_distance_over_cost
            // 
            ctr_tbx_section_cost_distance_over_cost.Location = new System.Drawing.Point(423, 42);
            ctr_tbx_section_cost_distance_over_cost.Name = "ctr_tbx_section_cost_distance_over_cost";
            ctr_tbx_section_cost_distance_over_cost.Properties.AutoHeight = false;
            ctr_tbx_section_cost_distance_over_cost.Size = new System.Drawing.Size(75, 20);
            ctr_tbx_section_cost_distance_over_cost.TabIndex = 11;
            // 
            // labelControl15
            // 
            labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl15.Location = new System.Drawing.Point(500, 42);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(80, 20);
            labelControl15.TabIndex = 15;
            labelControl15.Text = "원 씩 추가";
            // 
            // ctr_tbx_section_cost_basic_distance
            // 
            ctr_tbx_section_cost_basic_distance.Location = new System.Drawing.Point(75, 42);
            ctr_tbx_section_cost_basic_distance.Name = "ctr_tbx_section_cost_basic_distance";
            ctr_tbx_section_cost_basic_distance.Properties.AutoHeight = false;
            ctr_tbx_section_cost_basic_distance.Size = new System.Drawing.Size(75, 20);
            ctr_tbx_section_cost_basic_distance.TabIndex = 9;
            // 
            // labelControl14
            // 
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl14.Location = new System.Drawing.Point(326, 42);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(103, 20);
            labelControl14.TabIndex = 15;
            labelControl14.Text = "미터 추가 마다";
            // 
            // ctr_tbx_section_cost_additional_cost
            // 
            ctr_tbx_section_cost_additional_cost.Location = new System.Drawing.Point(597, 17);
            ctr_tbx_section_cost_additional_cost.Name = "ctr_tbx_section_cost_additional_cost";
            ctr_tbx_section_cost_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_section_cost_additional_cost.Size = new System.Drawing.Size(75, 20);
            ctr_tbx_section_cost_additional_cost.TabIndex = 7;
            // 
            // ctr_tbx_section_cost_maximum_cost
            // 
            ctr_tbx_section_cost_maximum_cost.Location = new System.Drawing.Point(423, 17);
            ctr_tbx_section_cost_maximum_cost.Name = "ctr_tbx_section_cost_maximum_cost";
            ctr_tbx_section_cost_maximum_cost.Properties.AutoHeight = false;
            ctr_tbx_section_cost_maximum_cost.Size = new System.Drawing.Size(75, 20);
            ctr_tbx_section_cost_maximum_cost.TabIndex = 6;
            // 
            // ctr_tbx_section_cost_minimum_cost
            // 
            ctr_tbx_section_cost_minimum_cost.Location = new System.Drawing.Point(248, 17);
            ctr_tbx_section_cost_minimum_cost.Name = "ctr_tbx_section_cost_minimum_cost";
            ctr_tbx_section_cost_minimum_cost.Properties.AutoHeight = false;
            ctr_tbx_section_cost_minimum_cost.Size = new System.Drawing.Size(75, 20);
            ctr_tbx_section_cost_minimum_cost.TabIndex = 5;
            // 
            // ctr_tbx_section_cost_basic_cost
            // 
            ctr_tbx_section_cost_basic_cost.Location = new System.Drawing.Point(75, 17);
            ctr_tbx_section_cost_basic_cost.Name = "ctr_tbx_section_cost_basic_cost";
            ctr_tbx_section_cost_basic_cost.Properties.AutoHeight = false;
            ctr_tbx_section_cost_basic_cost.Size = new System.Drawing.Size(75, 20);
            ctr_tbx_section_cost_basic_cost.TabIndex = 4;
            // 
            // labelControl13
            // 
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.Location = new System.Drawing.Point(152, 42);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(98, 20);
            labelControl13.TabIndex = 15;
            labelControl13.Text = "미터(m) 부터 ~";
            // 
            // labelControl20
            // 
            labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl20.Location = new System.Drawing.Point(500, 17);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(20, 20);
            labelControl20.TabIndex = 4;
            labelControl20.Text = "원";
            // 
            // labelControl18
            // 
            labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl18.Location = new System.Drawing.Point(326, 17);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(20, 20);
            labelControl18.TabIndex = 15;
            labelControl18.Text = "원";
            // 
            // labelControl8
            // 
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Location = new System.Drawing.Point(152, 18);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(20, 20);
            labelControl8.TabIndex = 1;
            labelControl8.Text = "원";
            // 
            // labelControl16
            // 
            labelControl16.Appearance.Options.UseTextOptions = true;
            labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl16.Location = new System.Drawing.Point(527, 17);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(68, 20);
            labelControl16.TabIndex = 13;
            labelControl16.Text = "할증요금";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl12.Location = new System.Drawing.Point(5, 42);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(68, 20);
            labelControl12.TabIndex = 13;
            labelControl12.Text = "거리설정";
            // 
            // labelControl19
            // 
            labelControl19.Appearance.Options.UseTextOptions = true;
            labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl19.Location = new System.Drawing.Point(353, 17);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(68, 20);
            labelControl19.TabIndex = 13;
            labelControl19.Text = "최대요금";
            // 
            // labelControl17
            // 
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl17.Location = new System.Drawing.Point(178, 17);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(68, 20);
            labelControl17.TabIndex = 13;
            labelControl17.Text = "최소요금";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl7.Location = new System.Drawing.Point(5, 17);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(68, 20);
            labelControl7.TabIndex = 13;
            labelControl7.Text = "기본요금";
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(ctr_cbx_pickup_additional_cost_measure);
            groupControl6.Controls.Add(labelControl50);
            groupControl6.Controls.Add(ctr_tbx_pickup_additional_cost);
            groupControl6.Controls.Add(labelControl51);
            groupControl6.Controls.Add(labelControl48);
            groupControl6.Controls.Add(ctr_cbx_thursday_additional_cost_measure);
            groupControl6.Controls.Add(labelControl47);
            groupControl6.Controls.Add(ctr_tbx_thursday_additional_cost);
            groupControl6.Controls.Add(ctr_cbx_monday_additional_cost_measure);
            groupControl6.Controls.Add(labelControl44);
            groupControl6.Controls.Add(ctr_tbx_monday_additional_cost);
            groupControl6.Controls.Add(ctr_cbx_wednesday_additional_cost_measure);
            groupControl6.Controls.Add(ctr_cbx_tuesday_additional_cost_measure);
            groupControl6.Controls.Add(labelControl45);
            groupControl6.Controls.Add(ctr_tbx_wednesday_additional_cost);
            groupControl6.Controls.Add(labelControl46);
            groupControl6.Controls.Add(ctr_tbx_tuesday_additional_cost);
            groupControl6.Controls.Add(ctr_cbx_weather_additional_cost_measure);
            groupControl6.Controls.Add(labelControl42);
            groupControl6.Controls.Add(ctr_tbx_weather_additional_cost);
            groupControl6.Controls.Add(labelControl43);
            groupControl6.Controls.Add(ctr_btn_edit_additional_cost_by_time);
            groupControl6.Controls.Add(ctr_btn_add_additional_cost_by_time);
            groupControl6.Controls.Add(ctr_btn_del_additional_cost_by_time);
            groupControl6.Controls.Add(gridControlAdditionalCostByTime);
            groupControl6.Controls.Add(labelControl11);
            groupControl6.Controls.Add(labelControl25);
            groupControl6.Controls.Add(labelControl28);
            groupControl6.Controls.Add(ctr_cbx_friday_additional_cost_measure);
            groupControl6.Controls.Add(labelControl41);
            groupControl6.Controls.Add(ctr_tbx_friday_additional_cost);
            groupControl6.Controls.Add(ctr_cbx_sunday_additional_cost_measure);
            groupControl6.Controls.Add(ctr_cbx_saturday_additional_cost_measure);
            groupControl6.Controls.Add(labelControl22);
            groupControl6.Controls.Add(ctr_tbx_sunday_additional_cost);
            groupControl6.Controls.Add(labelControl21);
            groupControl6.Controls.Add(ctr_tbx_saturday_additional_cost);
            groupControl6.Controls.Add(labelControl23);
            groupControl6.Controls.Add(labelControl6);
            groupControl6.Controls.Add(ctr_tbx_additional_cost_by_time_req_time_to_m);
            groupControl6.Controls.Add(ctr_tbx_additional_cost_by_time_req_time_to_h);
            groupControl6.Controls.Add(ctr_tbx_additional_cost_by_time_req_time_from_m);
            groupControl6.Controls.Add(labelControl3);
            groupControl6.Controls.Add(ctr_tbx_additional_cost_by_time_req_time_from_h);
            groupControl6.Controls.Add(labelControl4);
            groupControl6.Controls.Add(labelControl27);
            groupControl6.Controls.Add(labelControl30);
            groupControl6.Controls.Add(ctr_cbx_additional_cost_by_time_time_additional_cost_measure);
            groupControl6.Controls.Add(labelControl26);
            groupControl6.Controls.Add(labelControl39);
            groupControl6.Controls.Add(ctr_tbx_additional_cost_by_time_time_additional_cost);
            groupControl6.Location = new System.Drawing.Point(3, 452);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(790, 282);
            groupControl6.TabIndex = 19;
            groupControl6.AppearanceCaption.Font = new System.Drawing.Font("Dotum", 9F);
            groupControl6.AppearanceCaption.Options.UseFont = true;
            groupControl6.Text = "◈ 상황별 할증 설정 ( ※ [가맹점/대리점 할증설정] 중 해당하는 설정이 체크되어 있어야 [접수] 시점에 계산 및 적용됩니다. )";
            // 
            // ctr_cbx_pickup_additional_cost_measure
            // 
            ctr_cbx_pickup_additional_cost_measure.Location = new System.Drawing.Point(162, 249);
            ctr_cbx_pickup_additional_cost_measure.Name = "ctr_cbx_pickup_additional_cost_measure";
            ctr_cbx_pickup_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_pickup_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_pickup_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_pickup_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            ctr_cbx_pickup_additional_cost_measure.TabIndex = 43;
            // 
            // labelControl50
            // 
            labelControl50.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            labelControl50.Appearance.Options.UseForeColor = true;
            labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl50.Location = new System.Drawing.Point(219, 249);
            labelControl50.Name = "labelControl50";
            labelControl50.Size = new System.Drawing.Size(565, 20);
            labelControl50.TabIndex = 62;
            labelControl50.Text = "----------------------------------------------------------------------------------------------";
            // 
            // ctr_tbx_pickup_additional_cost
            // 
            ctr_tbx_pickup_additional_cost.Location = new System.Drawing.Point(96, 249);
            ctr_tbx_pickup_additional_cost.Name = "ctr_tbx_pickup_additional_cost";
            ctr_tbx_pickup_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_pickup_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_pickup_additional_cost.TabIndex = 42;
            // 
            // labelControl51
            // 
            labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl51.Location = new System.Drawing.Point(17, 249);
            labelControl51.Name = "labelControl51";
            labelControl51.Size = new System.Drawing.Size(80, 20);
            labelControl51.TabIndex = 61;
            labelControl51.Text = "4. 픽업할증 :";
            // 
            // labelControl48
            // 
            labelControl48.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            labelControl48.Appearance.Options.UseForeColor = true;
            labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl48.Location = new System.Drawing.Point(87, 27);
            labelControl48.Name = "labelControl48";
            labelControl48.Size = new System.Drawing.Size(697, 20);
            labelControl48.TabIndex = 59;
            labelControl48.Text = "--------------------------------------------------------------------------------------------------------------------";
            // 
            // ctr_cbx_thursday_additional_cost_measure
            // 
            ctr_cbx_thursday_additional_cost_measure.Location = new System.Drawing.Point(733, 54);
            ctr_cbx_thursday_additional_cost_measure.Name = "ctr_cbx_thursday_additional_cost_measure";
            ctr_cbx_thursday_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_thursday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_thursday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_thursday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            ctr_cbx_thursday_additional_cost_measure.TabIndex = 27;
            // 
            // labelControl47
            // 
            labelControl47.Appearance.Options.UseTextOptions = true;
            labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl47.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl47.Location = new System.Drawing.Point(597, 54);
            labelControl47.Name = "labelControl47";
            labelControl47.Size = new System.Drawing.Size(68, 20);
            labelControl47.TabIndex = 57;
            labelControl47.Text = "목요일";
            // 
            // ctr_tbx_thursday_additional_cost
            // 
            ctr_tbx_thursday_additional_cost.Location = new System.Drawing.Point(667, 54);
            ctr_tbx_thursday_additional_cost.Name = "ctr_tbx_thursday_additional_cost";
            ctr_tbx_thursday_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_thursday_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_thursday_additional_cost.TabIndex = 26;
            // 
            // ctr_cbx_monday_additional_cost_measure
            // 
            ctr_cbx_monday_additional_cost_measure.Location = new System.Drawing.Point(162, 53);
            ctr_cbx_monday_additional_cost_measure.Name = "ctr_cbx_monday_additional_cost_measure";
            ctr_cbx_monday_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_monday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_monday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_monday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            ctr_cbx_monday_additional_cost_measure.TabIndex = 21;
            // 
            // labelControl44
            // 
            labelControl44.Appearance.Options.UseTextOptions = true;
            labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl44.Location = new System.Drawing.Point(26, 53);
            labelControl44.Name = "labelControl44";
            labelControl44.Size = new System.Drawing.Size(68, 20);
            labelControl44.TabIndex = 54;
            labelControl44.Text = "월요일";
            // 
            // ctr_tbx_monday_additional_cost
            // 
            ctr_tbx_monday_additional_cost.Location = new System.Drawing.Point(96, 53);
            ctr_tbx_monday_additional_cost.Name = "ctr_tbx_monday_additional_cost";
            ctr_tbx_monday_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_monday_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_monday_additional_cost.TabIndex = 20;
            // 
            // ctr_cbx_wednesday_additional_cost_measure
            // 
            ctr_cbx_wednesday_additional_cost_measure.Location = new System.Drawing.Point(542, 53);
            ctr_cbx_wednesday_additional_cost_measure.Name = "ctr_cbx_wednesday_additional_cost_measure";
            ctr_cbx_wednesday_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_wednesday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_wednesday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_wednesday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            ctr_cbx_wednesday_additional_cost_measure.TabIndex = 25;
            // 
            // ctr_cbx_tuesday_additional_cost_measure
            // 
            ctr_cbx_tuesday_additional_cost_measure.Location = new System.Drawing.Point(352, 53);
            ctr_cbx_tuesday_additional_cost_measure.Name = "ctr_cbx_tuesday_additional_cost_measure";
            ctr_cbx_tuesday_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_tuesday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_tuesday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_tuesday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            ctr_cbx_tuesday_additional_cost_measure.TabIndex = 23;
            // 
            // labelControl45
            // 
            labelControl45.Appearance.Options.UseTextOptions = true;
            labelControl45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl45.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl45.Location = new System.Drawing.Point(406, 53);
            labelControl45.Name = "labelControl45";
            labelControl45.Size = new System.Drawing.Size(68, 20);
            labelControl45.TabIndex = 49;
            labelControl45.Text = "수요일";
            // 
            // ctr_tbx_wednesday_additional_cost
            // 
            ctr_tbx_wednesday_additional_cost.Location = new System.Drawing.Point(476, 53);
            ctr_tbx_wednesday_additional_cost.Name = "ctr_tbx_wednesday_additional_cost";
            ctr_tbx_wednesday_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_wednesday_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_wednesday_additional_cost.TabIndex = 24;
            // 
            // labelControl46
            // 
            labelControl46.Appearance.Options.UseTextOptions = true;
            labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl46.Location = new System.Drawing.Point(216, 53);
            labelControl46.Name = "labelControl46";
            labelControl46.Size = new System.Drawing.Size(68, 20);
            labelControl46.TabIndex = 50;
            labelControl46.Text = "화요일";
            // 
            // ctr_tbx_tuesday_additional_cost
            // 
            ctr_tbx_tuesday_additional_cost.Location = new System.Drawing.Point(286, 53);
            ctr_tbx_tuesday_additional_cost.Name = "ctr_tbx_tuesday_additional_cost";
            ctr_tbx_tuesday_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_tuesday_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_tuesday_additional_cost.TabIndex = 22;
            // 
            // ctr_cbx_weather_additional_cost_measure
            // 
            ctr_cbx_weather_additional_cost_measure.Location = new System.Drawing.Point(162, 222);
            ctr_cbx_weather_additional_cost_measure.Name = "ctr_cbx_weather_additional_cost_measure";
            ctr_cbx_weather_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_weather_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_weather_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_weather_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            ctr_cbx_weather_additional_cost_measure.TabIndex = 41;
            // 
            // labelControl42
            // 
            labelControl42.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            labelControl42.Appearance.Options.UseForeColor = true;
            labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl42.Location = new System.Drawing.Point(219, 222);
            labelControl42.Name = "labelControl42";
            labelControl42.Size = new System.Drawing.Size(565, 20);
            labelControl42.TabIndex = 45;
            labelControl42.Text = "----------------------------------------------------------------------------------------------";
            // 
            // ctr_tbx_weather_additional_cost
            // 
            ctr_tbx_weather_additional_cost.Location = new System.Drawing.Point(96, 222);
            ctr_tbx_weather_additional_cost.Name = "ctr_tbx_weather_additional_cost";
            ctr_tbx_weather_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_weather_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_weather_additional_cost.TabIndex = 40;
            // 
            // labelControl43
            // 
            labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl43.Location = new System.Drawing.Point(17, 222);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new System.Drawing.Size(80, 20);
            labelControl43.TabIndex = 44;
            labelControl43.Text = "3. 날씨할증 :";
            // 
            // ctr_btn_edit_additional_cost_by_time
            // 
            ctr_btn_edit_additional_cost_by_time.ImageOptions.Image = Properties.Resources.edit_16x16;
            ctr_btn_edit_additional_cost_by_time.Location = new System.Drawing.Point(275, 156);
            ctr_btn_edit_additional_cost_by_time.Name = "ctr_btn_edit_additional_cost_by_time";
            ctr_btn_edit_additional_cost_by_time.Size = new System.Drawing.Size(93, 25);
            ctr_btn_edit_additional_cost_by_time.TabIndex = 36;
            ctr_btn_edit_additional_cost_by_time.TabStop = false;
            ctr_btn_edit_additional_cost_by_time.Text = "내용수정";
            ctr_btn_edit_additional_cost_by_time.Click += ctr_btn_edit_additional_cost_by_time_Click;
            // 
            // ctr_btn_add_additional_cost_by_time
            // 
            ctr_btn_add_additional_cost_by_time.ImageOptions.Image = Properties.Resources.additem_16x16;
            ctr_btn_add_additional_cost_by_time.Location = new System.Drawing.Point(275, 128);
            ctr_btn_add_additional_cost_by_time.Name = "ctr_btn_add_additional_cost_by_time";
            ctr_btn_add_additional_cost_by_time.Size = new System.Drawing.Size(93, 25);
            ctr_btn_add_additional_cost_by_time.TabIndex = 5;
            ctr_btn_add_additional_cost_by_time.TabStop = false;
            ctr_btn_add_additional_cost_by_time.Text = ">> 추가";
            ctr_btn_add_additional_cost_by_time.Click += ctr_btn_add_additional_cost_by_time_Click;
            // 
            // ctr_btn_del_additional_cost_by_time
            // 
            ctr_btn_del_additional_cost_by_time.ImageOptions.Image = Properties.Resources.deletelist_16x16;
            ctr_btn_del_additional_cost_by_time.Location = new System.Drawing.Point(275, 184);
            ctr_btn_del_additional_cost_by_time.Name = "ctr_btn_del_additional_cost_by_time";
            ctr_btn_del_additional_cost_by_time.Size = new System.Drawing.Size(93, 25);
            ctr_btn_del_additional_cost_by_time.TabIndex = 6;
            ctr_btn_del_additional_cost_by_time.TabStop = false;
            ctr_btn_del_additional_cost_by_time.Text = "삭제 <<";
            ctr_btn_del_additional_cost_by_time.Click += ctr_btn_del_additional_cost_by_time_Click;
            // 
            // gridControlAdditionalCostByTime
            // 
            gridControlAdditionalCostByTime.Location = new System.Drawing.Point(371, 128);
            gridControlAdditionalCostByTime.MainView = gridViewAdditionalCostByTime;
            gridControlAdditionalCostByTime.Name = "gridControlAdditionalCostByTime";
            gridControlAdditionalCostByTime.Size = new System.Drawing.Size(413, 81);
            gridControlAdditionalCostByTime.TabIndex = 22;
            gridControlAdditionalCostByTime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAdditionalCostByTime, gridView2 });
            // 
            // gridViewAdditionalCostByTime
            // 
            gridViewAdditionalCostByTime.GridControl = gridControlAdditionalCostByTime;
            gridViewAdditionalCostByTime.Name = "gridViewAdditionalCostByTime";
            gridViewAdditionalCostByTime.OptionsView.ShowGroupPanel = false;
            gridViewAdditionalCostByTime.RowClick += gridViewAdditionalCostByTime_RowClick;
            gridViewAdditionalCostByTime.CustomDrawCell += gridViewAdditionalCostByTime_CustomDrawCell;
            gridViewAdditionalCostByTime.CustomColumnSort += gridViewAdditionalCostByTime_CustomColumnSort;
            gridViewAdditionalCostByTime.CustomColumnDisplayText += gridViewAdditionalCostByTime_CustomColumnDisplayText;
            // 
            // gridView2
            // 
            gridView2.GridControl = gridControlAdditionalCostByTime;
            gridView2.Name = "gridView2";
            // 
            // labelControl11
            // 
            labelControl11.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            labelControl11.Appearance.Options.UseForeColor = true;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.Location = new System.Drawing.Point(180, 104);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(604, 20);
            labelControl11.TabIndex = 41;
            labelControl11.Text = "-----------------------------------------------------------------------------------------------------";
            // 
            // labelControl25
            // 
            labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl25.Location = new System.Drawing.Point(48, 174);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(217, 20);
            labelControl25.TabIndex = 39;
            labelControl25.Text = "※ 24H 형식으로 입력 해 주십시오.";
            // 
            // labelControl28
            // 
            labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl28.Location = new System.Drawing.Point(64, 191);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(193, 20);
            labelControl28.TabIndex = 40;
            labelControl28.Text = "예) 오후 9시 경우 21 입력";
            // 
            // ctr_cbx_friday_additional_cost_measure
            // 
            ctr_cbx_friday_additional_cost_measure.Location = new System.Drawing.Point(162, 76);
            ctr_cbx_friday_additional_cost_measure.Name = "ctr_cbx_friday_additional_cost_measure";
            ctr_cbx_friday_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_friday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_friday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_friday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            ctr_cbx_friday_additional_cost_measure.TabIndex = 29;
            // 
            // labelControl41
            // 
            labelControl41.Appearance.Options.UseTextOptions = true;
            labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl41.Location = new System.Drawing.Point(26, 76);
            labelControl41.Name = "labelControl41";
            labelControl41.Size = new System.Drawing.Size(68, 20);
            labelControl41.TabIndex = 20;
            labelControl41.Text = "금요일";
            // 
            // ctr_tbx_friday_additional_cost
            // 
            ctr_tbx_friday_additional_cost.Location = new System.Drawing.Point(96, 76);
            ctr_tbx_friday_additional_cost.Name = "ctr_tbx_friday_additional_cost";
            ctr_tbx_friday_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_friday_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_friday_additional_cost.TabIndex = 28;
            // 
            // ctr_cbx_sunday_additional_cost_measure
            // 
            ctr_cbx_sunday_additional_cost_measure.Location = new System.Drawing.Point(542, 76);
            ctr_cbx_sunday_additional_cost_measure.Name = "ctr_cbx_sunday_additional_cost_measure";
            ctr_cbx_sunday_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_sunday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_sunday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_sunday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            ctr_cbx_sunday_additional_cost_measure.TabIndex = 33;
            // 
            // ctr_cbx_saturday_additional_cost_measure
            // 
            ctr_cbx_saturday_additional_cost_measure.Location = new System.Drawing.Point(352, 76);
            ctr_cbx_saturday_additional_cost_measure.Name = "ctr_cbx_saturday_additional_cost_measure";
            ctr_cbx_saturday_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_saturday_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_saturday_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_saturday_additional_cost_measure.Size = new System.Drawing.Size(51, 20);
            ctr_cbx_saturday_additional_cost_measure.TabIndex = 31;
            // 
            // labelControl22
            // 
            labelControl22.Appearance.Options.UseTextOptions = true;
            labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl22.Location = new System.Drawing.Point(406, 76);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new System.Drawing.Size(68, 20);
            labelControl22.TabIndex = 13;
            labelControl22.Text = "일요일";
            // 
            // ctr_tbx_sunday_additional_cost
            // 
            ctr_tbx_sunday_additional_cost.Location = new System.Drawing.Point(476, 76);
            ctr_tbx_sunday_additional_cost.Name = "ctr_tbx_sunday_additional_cost";
            ctr_tbx_sunday_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_sunday_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_sunday_additional_cost.TabIndex = 32;
            // 
            // labelControl21
            // 
            labelControl21.Appearance.Options.UseTextOptions = true;
            labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl21.Location = new System.Drawing.Point(216, 76);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(68, 20);
            labelControl21.TabIndex = 13;
            labelControl21.Text = "토요일";
            // 
            // ctr_tbx_saturday_additional_cost
            // 
            ctr_tbx_saturday_additional_cost.Location = new System.Drawing.Point(286, 76);
            ctr_tbx_saturday_additional_cost.Name = "ctr_tbx_saturday_additional_cost";
            ctr_tbx_saturday_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_saturday_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_saturday_additional_cost.TabIndex = 30;
            // 
            // labelControl23
            // 
            labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl23.Location = new System.Drawing.Point(17, 27);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new System.Drawing.Size(77, 20);
            labelControl23.TabIndex = 38;
            labelControl23.Text = "1. 요일할증";
            // 
            // labelControl6
            // 
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.Location = new System.Drawing.Point(17, 104);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(169, 20);
            labelControl6.TabIndex = 37;
            labelControl6.Text = "2. 시간할증 ( 이상 ~ 이하 )";
            // 
            // ctr_tbx_additional_cost_by_time_req_time_to_m
            // 
            ctr_tbx_additional_cost_by_time_req_time_to_m.EditValue = "00";
            ctr_tbx_additional_cost_by_time_req_time_to_m.Location = new System.Drawing.Point(229, 128);
            ctr_tbx_additional_cost_by_time_req_time_to_m.Name = "ctr_tbx_additional_cost_by_time_req_time_to_m";
            ctr_tbx_additional_cost_by_time_req_time_to_m.Properties.AutoHeight = false;
            ctr_tbx_additional_cost_by_time_req_time_to_m.Size = new System.Drawing.Size(25, 20);
            ctr_tbx_additional_cost_by_time_req_time_to_m.TabIndex = 37;
            // 
            // ctr_tbx_additional_cost_by_time_req_time_to_h
            // 
            ctr_tbx_additional_cost_by_time_req_time_to_h.EditValue = "00";
            ctr_tbx_additional_cost_by_time_req_time_to_h.Location = new System.Drawing.Point(189, 128);
            ctr_tbx_additional_cost_by_time_req_time_to_h.Name = "ctr_tbx_additional_cost_by_time_req_time_to_h";
            ctr_tbx_additional_cost_by_time_req_time_to_h.Properties.AutoHeight = false;
            ctr_tbx_additional_cost_by_time_req_time_to_h.Size = new System.Drawing.Size(25, 20);
            ctr_tbx_additional_cost_by_time_req_time_to_h.TabIndex = 36;
            // 
            // ctr_tbx_additional_cost_by_time_req_time_from_m
            // 
            ctr_tbx_additional_cost_by_time_req_time_from_m.EditValue = "00";
            ctr_tbx_additional_cost_by_time_req_time_from_m.Location = new System.Drawing.Point(136, 128);
            ctr_tbx_additional_cost_by_time_req_time_from_m.Name = "ctr_tbx_additional_cost_by_time_req_time_from_m";
            ctr_tbx_additional_cost_by_time_req_time_from_m.Properties.AutoHeight = false;
            ctr_tbx_additional_cost_by_time_req_time_from_m.Size = new System.Drawing.Size(25, 20);
            ctr_tbx_additional_cost_by_time_req_time_from_m.TabIndex = 35;
            // 
            // labelControl3
            // 
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Location = new System.Drawing.Point(215, 128);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(15, 20);
            labelControl3.TabIndex = 35;
            labelControl3.Text = "시";
            // 
            // ctr_tbx_additional_cost_by_time_req_time_from_h
            // 
            ctr_tbx_additional_cost_by_time_req_time_from_h.EditValue = "00";
            ctr_tbx_additional_cost_by_time_req_time_from_h.Location = new System.Drawing.Point(96, 128);
            ctr_tbx_additional_cost_by_time_req_time_from_h.Name = "ctr_tbx_additional_cost_by_time_req_time_from_h";
            ctr_tbx_additional_cost_by_time_req_time_from_h.Properties.AutoHeight = false;
            ctr_tbx_additional_cost_by_time_req_time_from_h.Size = new System.Drawing.Size(25, 20);
            ctr_tbx_additional_cost_by_time_req_time_from_h.TabIndex = 34;
            // 
            // labelControl4
            // 
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Location = new System.Drawing.Point(122, 128);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(15, 20);
            labelControl4.TabIndex = 32;
            labelControl4.Text = "시";
            // 
            // labelControl27
            // 
            labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl27.Location = new System.Drawing.Point(256, 128);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(21, 20);
            labelControl27.TabIndex = 3;
            labelControl27.Text = "분";
            // 
            // labelControl30
            // 
            labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl30.Location = new System.Drawing.Point(163, 128);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new System.Drawing.Size(35, 20);
            labelControl30.TabIndex = 31;
            labelControl30.Text = "분~";
            // 
            // ctr_cbx_additional_cost_by_time_time_additional_cost_measure
            // 
            ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Location = new System.Drawing.Point(162, 152);
            ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Name = "ctr_cbx_additional_cost_by_time_time_additional_cost_measure";
            ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Properties.AutoHeight = false;
            ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Size = new System.Drawing.Size(56, 20);
            ctr_cbx_additional_cost_by_time_time_additional_cost_measure.TabIndex = 39;
            // 
            // labelControl26
            // 
            labelControl26.Appearance.Options.UseTextOptions = true;
            labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl26.Location = new System.Drawing.Point(26, 128);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(68, 20);
            labelControl26.TabIndex = 13;
            labelControl26.Text = "시간";
            // 
            // labelControl39
            // 
            labelControl39.Appearance.Options.UseTextOptions = true;
            labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl39.Location = new System.Drawing.Point(26, 152);
            labelControl39.Name = "labelControl39";
            labelControl39.Size = new System.Drawing.Size(68, 20);
            labelControl39.TabIndex = 13;
            labelControl39.Text = "할증금액";
            // 
            // ctr_tbx_additional_cost_by_time_time_additional_cost
            // 
            ctr_tbx_additional_cost_by_time_time_additional_cost.Location = new System.Drawing.Point(96, 152);
            ctr_tbx_additional_cost_by_time_time_additional_cost.Name = "ctr_tbx_additional_cost_by_time_time_additional_cost";
            ctr_tbx_additional_cost_by_time_time_additional_cost.Properties.AutoHeight = false;
            ctr_tbx_additional_cost_by_time_time_additional_cost.Size = new System.Drawing.Size(65, 20);
            ctr_tbx_additional_cost_by_time_time_additional_cost.TabIndex = 38;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(ctr_tbx_selected_company_name);
            groupControl1.Controls.Add(labelControl40);
            groupControl1.Controls.Add(ctr_lbl_use_company_cost_setup);
            groupControl1.Controls.Add(ctr_chx_use_company_cost_setup);
            groupControl1.Controls.Add(ctr_tbx_selected_des_name);
            groupControl1.Controls.Add(labelControl34);
            groupControl1.Location = new System.Drawing.Point(4, 39);
            groupControl1.Name = "groupControl1";
            groupControl1.ShowCaption = false;
            groupControl1.Size = new System.Drawing.Size(789, 59);
            groupControl1.TabIndex = 16;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl5.Location = new System.Drawing.Point(388, 7);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(68, 22);
            labelControl5.TabIndex = 13;
            labelControl5.Text = "설정대상";
            // 
            // ctr_tbx_selected_company_name
            // 
            ctr_tbx_selected_company_name.Location = new System.Drawing.Point(90, 7);
            ctr_tbx_selected_company_name.Name = "ctr_tbx_selected_company_name";
            ctr_tbx_selected_company_name.Properties.Appearance.Font = new System.Drawing.Font("Dotum", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_tbx_selected_company_name.Properties.Appearance.Options.UseFont = true;
            ctr_tbx_selected_company_name.Properties.AutoHeight = false;
            ctr_tbx_selected_company_name.Size = new System.Drawing.Size(274, 22);
            ctr_tbx_selected_company_name.TabIndex = 0;
            // 
            // labelControl40
            // 
            labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl40.Location = new System.Drawing.Point(369, 7);
            labelControl40.Name = "labelControl40";
            labelControl40.Size = new System.Drawing.Size(20, 20);
            labelControl40.TabIndex = 16;
            labelControl40.Text = ">>";
            // 
            // ctr_lbl_use_company_cost_setup
            // 
            ctr_lbl_use_company_cost_setup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ctr_lbl_use_company_cost_setup.Location = new System.Drawing.Point(232, 33);
            ctr_lbl_use_company_cost_setup.Name = "ctr_lbl_use_company_cost_setup";
            ctr_lbl_use_company_cost_setup.Size = new System.Drawing.Size(539, 20);
            ctr_lbl_use_company_cost_setup.TabIndex = 15;
            ctr_lbl_use_company_cost_setup.Text = "※상점별 배달요금 설정 하시려면 [ 대리점 기본 값 적용 ] 체크박스를 해제하세요.";
            // 
            // ctr_chx_use_company_cost_setup
            // 
            ctr_chx_use_company_cost_setup.Location = new System.Drawing.Point(90, 34);
            ctr_chx_use_company_cost_setup.Name = "ctr_chx_use_company_cost_setup";
            ctr_chx_use_company_cost_setup.Properties.AutoHeight = false;
            ctr_chx_use_company_cost_setup.Properties.Caption = "대리점 기본값 적용";
            ctr_chx_use_company_cost_setup.Size = new System.Drawing.Size(150, 20);
            ctr_chx_use_company_cost_setup.TabIndex = 0;
            ctr_chx_use_company_cost_setup.CheckedChanged += ctr_chx_use_company_cost_setup_CheckedChanged;
            // 
            // ctr_tbx_selected_des_name
            // 
            ctr_tbx_selected_des_name.Location = new System.Drawing.Point(458, 7);
            ctr_tbx_selected_des_name.Name = "ctr_tbx_selected_des_name";
            ctr_tbx_selected_des_name.Properties.Appearance.Font = new System.Drawing.Font("Dotum", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ctr_tbx_selected_des_name.Properties.Appearance.Options.UseFont = true;
            ctr_tbx_selected_des_name.Properties.AutoHeight = false;
            ctr_tbx_selected_des_name.Size = new System.Drawing.Size(325, 22);
            ctr_tbx_selected_des_name.TabIndex = 1;
            // 
            // labelControl34
            // 
            labelControl34.Appearance.Options.UseTextOptions = true;
            labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl34.Location = new System.Drawing.Point(20, 7);
            labelControl34.Name = "labelControl34";
            labelControl34.Size = new System.Drawing.Size(68, 22);
            labelControl34.TabIndex = 13;
            labelControl34.Text = "대리점명";
            // 
            // FormSubCompanyDeliverySetupOrderCost
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(797, 739);
            Controls.Add(groupControl1);
            Controls.Add(groupControl6);
            Controls.Add(groupControlSetup);
            Controls.Add(panelControl2);
            Name = "FormSubCompanyDeliverySetupOrderCost";
            Text = "FormSubCompanyDeliverySetupOrderCost";
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControlSetup)).EndInit();
            groupControlSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_margin_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_goods_price_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_additional_cost_by_goods_price_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_goods_price_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_distance_rate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_delivery_cost_type_1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_radio_delivery_cost_type_0.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControlUseCostByDistance)).EndInit();
            groupControlUseCostByDistance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControlCostByDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewCostByDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_unit_distance_add_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_unit_distance_term.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_arv_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_distance_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_delivery_distance_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_distance_over_unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_section_cost_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_distance_over_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_basic_distance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_maximum_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_minimum_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_section_cost_basic_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl6)).EndInit();
            groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_pickup_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_pickup_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_thursday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_thursday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_monday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_monday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_wednesday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_tuesday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_wednesday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_tuesday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_weather_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_weather_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlAdditionalCostByTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewAdditionalCostByTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_friday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_friday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_sunday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_saturday_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_sunday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_saturday_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_time_req_time_to_m.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_time_req_time_to_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_time_req_time_from_m.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_time_req_time_from_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_additional_cost_by_time_time_additional_cost_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_additional_cost_by_time_time_additional_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_selected_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctr_chx_use_company_cost_setup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_selected_des_name.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
