namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubOrderDelivery : FormSubOrderBase
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_cbx_company = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_tbx_caller_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_add_state_2 = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add_state_0_or_1 = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_shop_cost_detail = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_order_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_order_fee = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_cost_company_support_amount = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_customer_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_customer_pay_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_order_count = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_shop_request_time = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_shop_request_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_dpt_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_dpt_map = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_dpt_address_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_dpt_address_switched = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_dpt_locate_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_dpt_locate_address = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_arv_person_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_arv_locate_address = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_arv_locate_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_arv_address_switched = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_arv_address_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_arv_map = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_arv_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_shop_tel_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_order_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tab_bottom = new DevExpress.XtraTab.XtraTabControl();
            this.ctr_tab_page0 = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_tab_page1 = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_tab_page2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_dpt_person_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_reg_state = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_cost_memo = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_oneclick_locate_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_cost_tax_amount = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_arv_person_tel_num_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_shop_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_shop_num_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_shop_name_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_shop_cost_distance = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_brand_company_name = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_use_state_1 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_dte_state_1 = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_tbx_dpt_locate_address_switched = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_arv_locate_address_switched = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_customer_taxfree_cost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbx_shop_name = new DevExpress.XtraEditors.ListBoxControl();
            this.ctr_lbx_arv_locate_name = new DevExpress.XtraEditors.ListBoxControl();
            this.ctr_lbl_driver_penalty_amount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_check_photo = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_enable_customer_taxfree_cost = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_arv_keyword_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_dpt_keyword_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_caller_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_company_support_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_request_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_request_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_person_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.ctr_tab_page0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tab_bottom)).BeginInit();
            this.ctr_tab_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_person_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_use_state_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_state_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_address_switched.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_address_switched.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_taxfree_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbx_shop_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbx_arv_locate_name)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_cbx_company
            // 
            this.ctr_cbx_company.Appearance.Font = new System.Drawing.Font("GulimChe", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctr_cbx_company.Appearance.Options.UseFont = true;
            this.ctr_cbx_company.Location = new System.Drawing.Point(75, 2);
            this.ctr_cbx_company.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctr_cbx_company.Name = "ctr_cbx_company";
            this.ctr_cbx_company.Size = new System.Drawing.Size(281, 32);
            this.ctr_cbx_company.TabIndex = 0;
            this.ctr_cbx_company.UC_DataSource = null;
            this.ctr_cbx_company.UC_EmptyString = "전체 선택";
            this.ctr_cbx_company.UC_ReadOnly = true;
            this.ctr_cbx_company.UCAllCompanyAble = false;
            this.ctr_cbx_company.UCAllowStateFilter = false;
            this.ctr_cbx_company.UCEmptySelectAble = false;
            this.ctr_cbx_company.UCMultiSelectAble = false;
            this.ctr_cbx_company.UCOnlyParentAble = false;
            this.ctr_cbx_company.UCPastIncuded = false;
            this.ctr_cbx_company.UCSelectedObject = null;
            this.ctr_cbx_company.UCShareCompanyAble = false;
            this.ctr_cbx_company.EventHandlerValueChanged += new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany.ValueChangedEventHandler(this.ctr_cbx_company_EventHandlerValueChanged);
            // 
            // ctr_tbx_caller_id
            // 
            this.ctr_tbx_caller_id.Location = new System.Drawing.Point(75, 58);
            this.ctr_tbx_caller_id.Name = "ctr_tbx_caller_id";
            this.ctr_tbx_caller_id.Properties.Appearance.Font = new System.Drawing.Font("GulimChe", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_caller_id.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_caller_id.Properties.AutoHeight = false;
            this.ctr_tbx_caller_id.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_caller_id.Properties.NullText = "전화번호";
            this.ctr_tbx_caller_id.Size = new System.Drawing.Size(199, 20);
            this.ctr_tbx_caller_id.TabIndex = 0;
            this.ctr_tbx_caller_id.Enter += new System.EventHandler(this.ctr_tbx_caller_id_Enter);
            this.ctr_tbx_caller_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_caller_id_KeyDown);
            this.ctr_tbx_caller_id.Leave += new System.EventHandler(this.ctr_tbx_caller_id_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("GulimChe", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(1, 2);
            this.labelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 32);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "대리점";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("GulimChe", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(1, 36);
            this.labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 64);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "상점";
            // 
            // ctr_btn_add_state_2
            // 
            this.ctr_btn_add_state_2.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_2;
            this.ctr_btn_add_state_2.Location = new System.Drawing.Point(593, 405);
            this.ctr_btn_add_state_2.Name = "ctr_btn_add_state_2";
            this.ctr_btn_add_state_2.Size = new System.Drawing.Size(120, 30);
            this.ctr_btn_add_state_2.TabIndex = 32;
            this.ctr_btn_add_state_2.Text = "접수 등록";
            this.ctr_btn_add_state_2.Click += new System.EventHandler(this.ctr_btn_add_state_2_Click);
            // 
            // ctr_btn_add_state_0_or_1
            // 
            this.ctr_btn_add_state_0_or_1.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.order_state_0;
            this.ctr_btn_add_state_0_or_1.Location = new System.Drawing.Point(471, 405);
            this.ctr_btn_add_state_0_or_1.Name = "ctr_btn_add_state_0_or_1";
            this.ctr_btn_add_state_0_or_1.Size = new System.Drawing.Size(120, 30);
            this.ctr_btn_add_state_0_or_1.TabIndex = 31;
            this.ctr_btn_add_state_0_or_1.Text = "대기 접수";
            this.ctr_btn_add_state_0_or_1.Click += new System.EventHandler(this.ctr_btn_add_state_0_or_1_Click);
            // 
            // ctr_btn_shop_cost_detail
            // 
            this.ctr_btn_shop_cost_detail.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.shop_cash_list_16x16;
            this.ctr_btn_shop_cost_detail.Location = new System.Drawing.Point(358, 405);
            this.ctr_btn_shop_cost_detail.Name = "ctr_btn_shop_cost_detail";
            this.ctr_btn_shop_cost_detail.Size = new System.Drawing.Size(111, 30);
            this.ctr_btn_shop_cost_detail.TabIndex = 30;
            this.ctr_btn_shop_cost_detail.Text = "요금 상세";
            this.ctr_btn_shop_cost_detail.Click += new System.EventHandler(this.ctr_btn_shop_cost_detail_Click);
            // 
            // ctr_tbx_order_memo
            // 
            this.ctr_tbx_order_memo.Location = new System.Drawing.Point(432, 364);
            this.ctr_tbx_order_memo.Name = "ctr_tbx_order_memo";
            this.ctr_tbx_order_memo.Size = new System.Drawing.Size(281, 41);
            this.ctr_tbx_order_memo.TabIndex = 29;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(358, 364);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(73, 40);
            this.labelControl9.TabIndex = 58;
            this.labelControl9.Text = "접수메모";
            // 
            // ctr_tbx_driver_order_fee
            // 
            this.ctr_tbx_driver_order_fee.EditValue = "500";
            this.ctr_tbx_driver_order_fee.Location = new System.Drawing.Point(432, 251);
            this.ctr_tbx_driver_order_fee.Name = "ctr_tbx_driver_order_fee";
            this.ctr_tbx_driver_order_fee.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ctr_tbx_driver_order_fee.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_tbx_driver_order_fee.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_driver_order_fee.Properties.Appearance.Options.UseForeColor = true;
            this.ctr_tbx_driver_order_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_driver_order_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_order_fee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee.Properties.ReadOnly = true;
            this.ctr_tbx_driver_order_fee.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_driver_order_fee.TabIndex = 23;
            // 
            // ctr_tbx_shop_cost_company_support_amount
            // 
            this.ctr_tbx_shop_cost_company_support_amount.EditValue = "";
            this.ctr_tbx_shop_cost_company_support_amount.Location = new System.Drawing.Point(432, 229);
            this.ctr_tbx_shop_cost_company_support_amount.Name = "ctr_tbx_shop_cost_company_support_amount";
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.BackColor = System.Drawing.Color.LightCyan;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseForeColor = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_cost_company_support_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_cost_company_support_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_shop_cost_company_support_amount.TabIndex = 22;
            this.ctr_tbx_shop_cost_company_support_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_cost_company_support_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_tbx_shop_cost
            // 
            this.ctr_tbx_shop_cost.EditValue = "3000";
            this.ctr_tbx_shop_cost.Location = new System.Drawing.Point(432, 207);
            this.ctr_tbx_shop_cost.Name = "ctr_tbx_shop_cost";
            this.ctr_tbx_shop_cost.Properties.Appearance.BackColor = System.Drawing.Color.LightCyan;
            this.ctr_tbx_shop_cost.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ctr_tbx_shop_cost.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_shop_cost.Properties.Appearance.Options.UseForeColor = true;
            this.ctr_tbx_shop_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_cost.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_shop_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_shop_cost.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_shop_cost.TabIndex = 21;
            this.ctr_tbx_shop_cost.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_shop_cost.Enter += new System.EventHandler(this.ctr_tbx_shop_order_fee_Enter);
            this.ctr_tbx_shop_cost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            this.ctr_tbx_shop_cost.Leave += new System.EventHandler(this.ctr_tbx_shop_cost_Leave);
            // 
            // ctr_tbx_customer_cost
            // 
            this.ctr_tbx_customer_cost.EditValue = "";
            this.ctr_tbx_customer_cost.Location = new System.Drawing.Point(432, 163);
            this.ctr_tbx_customer_cost.Name = "ctr_tbx_customer_cost";
            this.ctr_tbx_customer_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_customer_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_customer_cost.Properties.AutoHeight = false;
            this.ctr_tbx_customer_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_customer_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_customer_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_customer_cost.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_customer_cost.TabIndex = 19;
            this.ctr_tbx_customer_cost.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_customer_cost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(524, 163);
            this.labelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(73, 20);
            this.labelControl21.TabIndex = 51;
            this.labelControl21.Text = "결제방법";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.labelControl25.Appearance.Options.UseBackColor = true;
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl25.Location = new System.Drawing.Point(358, 251);
            this.labelControl25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(73, 20);
            this.labelControl25.TabIndex = 54;
            this.labelControl25.Text = "콜수수료";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.BackColor = System.Drawing.Color.LightCyan;
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl23.Appearance.Options.UseBackColor = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl23.Location = new System.Drawing.Point(358, 207);
            this.labelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(73, 20);
            this.labelControl23.TabIndex = 53;
            this.labelControl23.Text = "배달요금";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl20.Appearance.Options.UseBackColor = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(358, 163);
            this.labelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(73, 20);
            this.labelControl20.TabIndex = 52;
            this.labelControl20.Text = "결제금액";
            // 
            // ctr_cbx_customer_pay_type
            // 
            this.ctr_cbx_customer_pay_type.Location = new System.Drawing.Point(598, 163);
            this.ctr_cbx_customer_pay_type.Name = "ctr_cbx_customer_pay_type";
            this.ctr_cbx_customer_pay_type.Properties.AutoHeight = false;
            this.ctr_cbx_customer_pay_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_customer_pay_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_customer_pay_type.Size = new System.Drawing.Size(115, 20);
            this.ctr_cbx_customer_pay_type.TabIndex = 20;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl32.Appearance.Options.UseBackColor = true;
            this.labelControl32.Appearance.Options.UseForeColor = true;
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl32.Location = new System.Drawing.Point(358, 320);
            this.labelControl32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(73, 20);
            this.labelControl32.TabIndex = 56;
            this.labelControl32.Text = "픽업시간";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl28.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl28.Appearance.Options.UseBackColor = true;
            this.labelControl28.Appearance.Options.UseForeColor = true;
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl28.Location = new System.Drawing.Point(524, 320);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(115, 20);
            this.labelControl28.TabIndex = 57;
            this.labelControl28.Text = "묶음콜(2콜이상)";
            // 
            // ctr_cbx_order_count
            // 
            this.ctr_cbx_order_count.EditValue = "";
            this.ctr_cbx_order_count.Location = new System.Drawing.Point(640, 320);
            this.ctr_cbx_order_count.Name = "ctr_cbx_order_count";
            this.ctr_cbx_order_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_cbx_order_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_cbx_order_count.Properties.AutoHeight = false;
            this.ctr_cbx_order_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_count.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_count.Size = new System.Drawing.Size(73, 20);
            this.ctr_cbx_order_count.TabIndex = 26;
            // 
            // ctr_cbx_shop_request_time
            // 
            this.ctr_cbx_shop_request_time.Location = new System.Drawing.Point(432, 320);
            this.ctr_cbx_shop_request_time.Name = "ctr_cbx_shop_request_time";
            this.ctr_cbx_shop_request_time.Properties.AutoHeight = false;
            this.ctr_cbx_shop_request_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_request_time.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_request_time.Size = new System.Drawing.Size(90, 20);
            this.ctr_cbx_shop_request_time.TabIndex = 25;
            // 
            // ctr_tbx_shop_request_memo
            // 
            this.ctr_tbx_shop_request_memo.Location = new System.Drawing.Point(432, 273);
            this.ctr_tbx_shop_request_memo.Name = "ctr_tbx_shop_request_memo";
            this.ctr_tbx_shop_request_memo.Size = new System.Drawing.Size(281, 45);
            this.ctr_tbx_shop_request_memo.TabIndex = 24;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl33.Appearance.Options.UseBackColor = true;
            this.labelControl33.Appearance.Options.UseForeColor = true;
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(358, 273);
            this.labelControl33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(73, 45);
            this.labelControl33.TabIndex = 55;
            this.labelControl33.Text = "요청사항\r\n(배송메모)";
            // 
            // ctr_tbx_dpt_locate_name
            // 
            this.ctr_tbx_dpt_locate_name.Location = new System.Drawing.Point(75, 201);
            this.ctr_tbx_dpt_locate_name.Name = "ctr_tbx_dpt_locate_name";
            this.ctr_tbx_dpt_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_dpt_locate_name.Size = new System.Drawing.Size(278, 20);
            this.ctr_tbx_dpt_locate_name.TabIndex = 6;
            this.ctr_tbx_dpt_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_dpt_locate_name_KeyDown);
            // 
            // ctr_btn_dpt_map
            // 
            this.ctr_btn_dpt_map.AllowFocus = false;
            this.ctr_btn_dpt_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_dpt_map.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_dpt_map.Location = new System.Drawing.Point(275, 246);
            this.ctr_btn_dpt_map.Name = "ctr_btn_dpt_map";
            this.ctr_btn_dpt_map.Size = new System.Drawing.Size(81, 22);
            this.ctr_btn_dpt_map.TabIndex = 8;
            this.ctr_btn_dpt_map.Text = "좌표유무";
            this.ctr_btn_dpt_map.Click += new System.EventHandler(this.ctr_btn_dpt_map_Click);
            // 
            // ctr_btn_dpt_address_search
            // 
            this.ctr_btn_dpt_address_search.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_dpt_address_search.Appearance.Options.UseFont = true;
            this.ctr_btn_dpt_address_search.Appearance.Options.UseTextOptions = true;
            this.ctr_btn_dpt_address_search.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctr_btn_dpt_address_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_dpt_address_search.Location = new System.Drawing.Point(158, 222);
            this.ctr_btn_dpt_address_search.Name = "ctr_btn_dpt_address_search";
            this.ctr_btn_dpt_address_search.Size = new System.Drawing.Size(96, 23);
            this.ctr_btn_dpt_address_search.TabIndex = 7;
            this.ctr_btn_dpt_address_search.Text = "주소 검색";
            this.ctr_btn_dpt_address_search.Click += new System.EventHandler(this.ctr_btn_dpt_address_search_Click);
            // 
            // ctr_btn_dpt_address_switched
            // 
            this.ctr_btn_dpt_address_switched.AllowFocus = false;
            this.ctr_btn_dpt_address_switched.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.chartsrotate_16x16;
            this.ctr_btn_dpt_address_switched.Location = new System.Drawing.Point(275, 269);
            this.ctr_btn_dpt_address_switched.Name = "ctr_btn_dpt_address_switched";
            this.ctr_btn_dpt_address_switched.Size = new System.Drawing.Size(81, 24);
            this.ctr_btn_dpt_address_switched.TabIndex = 9;
            this.ctr_btn_dpt_address_switched.Text = "신구변환";
            this.ctr_btn_dpt_address_switched.Click += new System.EventHandler(this.ctr_btn_dpt_address_switched_Click);
            // 
            // ctr_tbx_dpt_locate_memo
            // 
            this.ctr_tbx_dpt_locate_memo.Location = new System.Drawing.Point(75, 296);
            this.ctr_tbx_dpt_locate_memo.Name = "ctr_tbx_dpt_locate_memo";
            this.ctr_tbx_dpt_locate_memo.Size = new System.Drawing.Size(281, 42);
            this.ctr_tbx_dpt_locate_memo.TabIndex = 10;
            // 
            // ctr_tbx_dpt_locate_address
            // 
            this.ctr_tbx_dpt_locate_address.Location = new System.Drawing.Point(513, 3);
            this.ctr_tbx_dpt_locate_address.Name = "ctr_tbx_dpt_locate_address";
            this.ctr_tbx_dpt_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_dpt_locate_address.Size = new System.Drawing.Size(199, 47);
            this.ctr_tbx_dpt_locate_address.TabIndex = 42;
            this.ctr_tbx_dpt_locate_address.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(1, 296);
            this.labelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 42);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "출발상세";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(1, 201);
            this.labelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 92);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "출발위치";
            // 
            // ctr_tbx_arv_person_tel_num
            // 
            this.ctr_tbx_arv_person_tel_num.Location = new System.Drawing.Point(432, 141);
            this.ctr_tbx_arv_person_tel_num.Name = "ctr_tbx_arv_person_tel_num";
            this.ctr_tbx_arv_person_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_arv_person_tel_num.Size = new System.Drawing.Size(211, 20);
            this.ctr_tbx_arv_person_tel_num.TabIndex = 17;
            this.ctr_tbx_arv_person_tel_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_arv_person_tel_num_KeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(358, 49);
            this.labelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(73, 46);
            this.labelControl14.TabIndex = 46;
            this.labelControl14.Text = "도착위치";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(358, 97);
            this.labelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(73, 42);
            this.labelControl13.TabIndex = 48;
            this.labelControl13.Text = "도착상세";
            // 
            // ctr_tbx_arv_locate_address
            // 
            this.ctr_tbx_arv_locate_address.EditValue = "";
            this.ctr_tbx_arv_locate_address.Location = new System.Drawing.Point(299, 3);
            this.ctr_tbx_arv_locate_address.Name = "ctr_tbx_arv_locate_address";
            this.ctr_tbx_arv_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_arv_locate_address.Size = new System.Drawing.Size(212, 47);
            this.ctr_tbx_arv_locate_address.TabIndex = 47;
            this.ctr_tbx_arv_locate_address.Visible = false;
            // 
            // ctr_tbx_arv_locate_memo
            // 
            this.ctr_tbx_arv_locate_memo.Location = new System.Drawing.Point(432, 97);
            this.ctr_tbx_arv_locate_memo.Name = "ctr_tbx_arv_locate_memo";
            this.ctr_tbx_arv_locate_memo.Size = new System.Drawing.Size(281, 42);
            this.ctr_tbx_arv_locate_memo.TabIndex = 16;
            // 
            // ctr_btn_arv_address_switched
            // 
            this.ctr_btn_arv_address_switched.AllowFocus = false;
            this.ctr_btn_arv_address_switched.Location = new System.Drawing.Point(645, 73);
            this.ctr_btn_arv_address_switched.Name = "ctr_btn_arv_address_switched";
            this.ctr_btn_arv_address_switched.Size = new System.Drawing.Size(68, 22);
            this.ctr_btn_arv_address_switched.TabIndex = 15;
            this.ctr_btn_arv_address_switched.Text = "신구변환";
            this.ctr_btn_arv_address_switched.Click += new System.EventHandler(this.ctr_btn_arv_address_switched_Click);
            // 
            // ctr_btn_arv_address_search
            // 
            this.ctr_btn_arv_address_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_arv_address_search.Location = new System.Drawing.Point(521, 26);
            this.ctr_btn_arv_address_search.Name = "ctr_btn_arv_address_search";
            this.ctr_btn_arv_address_search.Size = new System.Drawing.Size(95, 20);
            this.ctr_btn_arv_address_search.TabIndex = 13;
            this.ctr_btn_arv_address_search.Text = "주소 검색";
            this.ctr_btn_arv_address_search.Click += new System.EventHandler(this.ctr_btn_arv_address_search_Click);
            // 
            // ctr_btn_arv_map
            // 
            this.ctr_btn_arv_map.AllowFocus = false;
            this.ctr_btn_arv_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_arv_map.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_arv_map.Location = new System.Drawing.Point(645, 49);
            this.ctr_btn_arv_map.Name = "ctr_btn_arv_map";
            this.ctr_btn_arv_map.Size = new System.Drawing.Size(68, 22);
            this.ctr_btn_arv_map.TabIndex = 14;
            this.ctr_btn_arv_map.Text = "좌표";
            this.ctr_btn_arv_map.Click += new System.EventHandler(this.ctr_btn_arv_map_Click);
            // 
            // labelControl68
            // 
            this.labelControl68.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.labelControl68.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.labelControl68.Appearance.Options.UseBackColor = true;
            this.labelControl68.Appearance.Options.UseForeColor = true;
            this.labelControl68.Appearance.Options.UseTextOptions = true;
            this.labelControl68.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl68.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl68.Location = new System.Drawing.Point(358, 141);
            this.labelControl68.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl68.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(73, 20);
            this.labelControl68.TabIndex = 49;
            this.labelControl68.Text = "고객전화";
            // 
            // ctr_tbx_arv_locate_name
            // 
            this.ctr_tbx_arv_locate_name.Location = new System.Drawing.Point(432, 2);
            this.ctr_tbx_arv_locate_name.Name = "ctr_tbx_arv_locate_name";
            this.ctr_tbx_arv_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_arv_locate_name.Size = new System.Drawing.Size(281, 20);
            this.ctr_tbx_arv_locate_name.TabIndex = 12;
            this.ctr_tbx_arv_locate_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_arv_locate_name_KeyDown);
            this.ctr_tbx_arv_locate_name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_arv_locate_name_KeyUp);
            // 
            // ctr_btn_shop_tel_search
            // 
            this.ctr_btn_shop_tel_search.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_shop_tel_search.Appearance.Options.UseFont = true;
            this.ctr_btn_shop_tel_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_tel_search.Location = new System.Drawing.Point(275, 58);
            this.ctr_btn_shop_tel_search.Name = "ctr_btn_shop_tel_search";
            this.ctr_btn_shop_tel_search.Size = new System.Drawing.Size(81, 20);
            this.ctr_btn_shop_tel_search.TabIndex = 1;
            this.ctr_btn_shop_tel_search.Text = "전화검색";
            this.ctr_btn_shop_tel_search.Click += new System.EventHandler(this.ctr_btn_shop_search_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(1, 102);
            this.labelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 97);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Text = "상점정보";
            // 
            // ctr_tbx_shop_order_info
            // 
            this.ctr_tbx_shop_order_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_shop_order_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_tbx_shop_order_info.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_tbx_shop_order_info.Location = new System.Drawing.Point(75, 124);
            this.ctr_tbx_shop_order_info.Name = "ctr_tbx_shop_order_info";
            this.ctr_tbx_shop_order_info.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_tbx_shop_order_info.Size = new System.Drawing.Size(281, 21);
            this.ctr_tbx_shop_order_info.TabIndex = 39;
            // 
            // ctr_tbx_shop_memo
            // 
            this.ctr_tbx_shop_memo.Location = new System.Drawing.Point(75, 147);
            this.ctr_tbx_shop_memo.Name = "ctr_tbx_shop_memo";
            this.ctr_tbx_shop_memo.Properties.ReadOnly = true;
            this.ctr_tbx_shop_memo.Size = new System.Drawing.Size(281, 52);
            this.ctr_tbx_shop_memo.TabIndex = 40;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // ctr_tab_page2
            // 
            this.ctr_tab_page2.Name = "ctr_tab_page2";
            this.ctr_tab_page2.Size = new System.Drawing.Size(714, 156);
            this.ctr_tab_page2.Text = "처리내역";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // ctr_tab_page1
            // 
            this.ctr_tab_page1.Name = "ctr_tab_page1";
            this.ctr_tab_page1.Size = new System.Drawing.Size(714, 156);
            this.ctr_tab_page1.Text = "최근내역";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // ctr_tab_bottom
            // 
            this.ctr_tab_bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_tab_bottom.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_tab_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctr_tab_bottom.Location = new System.Drawing.Point(0, 444);
            this.ctr_tab_bottom.Margin = new System.Windows.Forms.Padding(6);
            this.ctr_tab_bottom.Name = "ctr_tab_bottom";
            this.ctr_tab_bottom.Padding = new System.Windows.Forms.Padding(6);
            this.ctr_tab_bottom.SelectedTabPage = this.ctr_tab_page0;
            this.ctr_tab_bottom.Size = new System.Drawing.Size(716, 183);
            this.ctr_tab_bottom.TabIndex = 60;
            this.ctr_tab_bottom.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctr_tab_page0,
            this.ctr_tab_page1,
            this.ctr_tab_page2});
            this.ctr_tab_bottom.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.ctr_tab_bottom_SelectedPageChanged);
            // 
            // ctr_tab_page0
            // 
            this.ctr_tab_page0.Controls.Add(this.ctr_tbx_dpt_locate_address);
            this.ctr_tab_page0.Controls.Add(this.ctr_tbx_arv_locate_address);
            this.ctr_tab_page0.Name = "ctr_tab_page0";
            this.ctr_tab_page0.Size = new System.Drawing.Size(714, 156);
            this.ctr_tab_page0.Text = "당일접수";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // labelControl65
            // 
            this.labelControl65.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl65.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl65.Appearance.Options.UseBackColor = true;
            this.labelControl65.Appearance.Options.UseForeColor = true;
            this.labelControl65.Appearance.Options.UseTextOptions = true;
            this.labelControl65.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl65.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl65.Location = new System.Drawing.Point(1, 339);
            this.labelControl65.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl65.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(73, 20);
            this.labelControl65.TabIndex = 44;
            this.labelControl65.Text = "출발전화";
            // 
            // ctr_tbx_dpt_person_tel_num
            // 
            this.ctr_tbx_dpt_person_tel_num.Location = new System.Drawing.Point(75, 339);
            this.ctr_tbx_dpt_person_tel_num.Name = "ctr_tbx_dpt_person_tel_num";
            this.ctr_tbx_dpt_person_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_dpt_person_tel_num.Size = new System.Drawing.Size(281, 20);
            this.ctr_tbx_dpt_person_tel_num.TabIndex = 11;
            // 
            // ctr_tbx_shop_reg_state
            // 
            this.ctr_tbx_shop_reg_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_shop_reg_state.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_shop_reg_state.Location = new System.Drawing.Point(275, 102);
            this.ctr_tbx_shop_reg_state.Name = "ctr_tbx_shop_reg_state";
            this.ctr_tbx_shop_reg_state.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_tbx_shop_reg_state.Size = new System.Drawing.Size(81, 20);
            this.ctr_tbx_shop_reg_state.TabIndex = 59;
            this.ctr_tbx_shop_reg_state.Text = "신규";
            // 
            // ctr_lbl_shop_cost_memo
            // 
            this.ctr_lbl_shop_cost_memo.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cost_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_cost_memo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_lbl_shop_cost_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cost_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_lbl_shop_cost_memo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_lbl_shop_cost_memo.Location = new System.Drawing.Point(1, 386);
            this.ctr_lbl_shop_cost_memo.Name = "ctr_lbl_shop_cost_memo";
            this.ctr_lbl_shop_cost_memo.Padding = new System.Windows.Forms.Padding(2);
            this.ctr_lbl_shop_cost_memo.Size = new System.Drawing.Size(355, 49);
            this.ctr_lbl_shop_cost_memo.TabIndex = 63;
            // 
            // ctr_btn_oneclick_locate_search
            // 
            this.ctr_btn_oneclick_locate_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.handtool_16x16;
            this.ctr_btn_oneclick_locate_search.Location = new System.Drawing.Point(435, 26);
            this.ctr_btn_oneclick_locate_search.Name = "ctr_btn_oneclick_locate_search";
            this.ctr_btn_oneclick_locate_search.Size = new System.Drawing.Size(82, 20);
            this.ctr_btn_oneclick_locate_search.TabIndex = 64;
            this.ctr_btn_oneclick_locate_search.Text = "간편찾기";
            this.ctr_btn_oneclick_locate_search.Click += new System.EventHandler(this.ctr_btn_oneclick_locate_search_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(524, 207);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(98, 20);
            this.labelControl4.TabIndex = 66;
            this.labelControl4.Text = "부가세";
            // 
            // ctr_lbl_shop_cost_tax_amount
            // 
            this.ctr_lbl_shop_cost_tax_amount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cost_tax_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_lbl_shop_cost_tax_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cost_tax_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_shop_cost_tax_amount.Location = new System.Drawing.Point(623, 207);
            this.ctr_lbl_shop_cost_tax_amount.Name = "ctr_lbl_shop_cost_tax_amount";
            this.ctr_lbl_shop_cost_tax_amount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_shop_cost_tax_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_shop_cost_tax_amount.TabIndex = 67;
            this.ctr_lbl_shop_cost_tax_amount.Text = "300";
            // 
            // ctr_btn_arv_person_tel_num_search
            // 
            this.ctr_btn_arv_person_tel_num_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_arv_person_tel_num_search.Location = new System.Drawing.Point(645, 141);
            this.ctr_btn_arv_person_tel_num_search.Name = "ctr_btn_arv_person_tel_num_search";
            this.ctr_btn_arv_person_tel_num_search.Size = new System.Drawing.Size(68, 20);
            this.ctr_btn_arv_person_tel_num_search.TabIndex = 18;
            this.ctr_btn_arv_person_tel_num_search.Text = "검색";
            this.ctr_btn_arv_person_tel_num_search.Click += new System.EventHandler(this.ctr_btn_arv_person_tel_num_search_Click);
            // 
            // ctr_tbx_shop_num
            // 
            this.ctr_tbx_shop_num.Location = new System.Drawing.Point(75, 80);
            this.ctr_tbx_shop_num.Name = "ctr_tbx_shop_num";
            this.ctr_tbx_shop_num.Properties.Appearance.Font = new System.Drawing.Font("GulimChe", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_shop_num.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_shop_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_num.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_shop_num.Size = new System.Drawing.Size(199, 20);
            this.ctr_tbx_shop_num.TabIndex = 4;
            this.ctr_tbx_shop_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_num_KeyDown);
            // 
            // ctr_btn_shop_num_search
            // 
            this.ctr_btn_shop_num_search.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_shop_num_search.Appearance.Options.UseFont = true;
            this.ctr_btn_shop_num_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_num_search.Location = new System.Drawing.Point(275, 80);
            this.ctr_btn_shop_num_search.Name = "ctr_btn_shop_num_search";
            this.ctr_btn_shop_num_search.Size = new System.Drawing.Size(81, 20);
            this.ctr_btn_shop_num_search.TabIndex = 5;
            this.ctr_btn_shop_num_search.Text = "코드검색";
            this.ctr_btn_shop_num_search.Click += new System.EventHandler(this.ctr_btn_shop_num_search_Click);
            // 
            // ctr_btn_shop_name_search
            // 
            this.ctr_btn_shop_name_search.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_shop_name_search.Appearance.Options.UseFont = true;
            this.ctr_btn_shop_name_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_shop_name_search.Location = new System.Drawing.Point(275, 36);
            this.ctr_btn_shop_name_search.Name = "ctr_btn_shop_name_search";
            this.ctr_btn_shop_name_search.Size = new System.Drawing.Size(81, 20);
            this.ctr_btn_shop_name_search.TabIndex = 3;
            this.ctr_btn_shop_name_search.Text = "상호검색";
            this.ctr_btn_shop_name_search.Click += new System.EventHandler(this.ctr_btn_shop_name_search_Click);
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(75, 36);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.Appearance.Font = new System.Drawing.Font("GulimChe", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_shop_name.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(199, 20);
            this.ctr_tbx_shop_name.TabIndex = 2;
            this.ctr_tbx_shop_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_name_KeyDown);
            this.ctr_tbx_shop_name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_name_KeyUp);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.LightCyan;
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(358, 229);
            this.labelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(73, 20);
            this.labelControl7.TabIndex = 69;
            this.labelControl7.Text = "요금지원";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(358, 342);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(73, 20);
            this.labelControl8.TabIndex = 70;
            this.labelControl8.Text = "접수예약";
            // 
            // ctr_lbl_shop_cost_distance
            // 
            this.ctr_lbl_shop_cost_distance.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_shop_cost_distance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_lbl_shop_cost_distance.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_lbl_shop_cost_distance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_shop_cost_distance.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_lbl_shop_cost_distance.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctr_lbl_shop_cost_distance.Location = new System.Drawing.Point(1, 361);
            this.ctr_lbl_shop_cost_distance.Name = "ctr_lbl_shop_cost_distance";
            this.ctr_lbl_shop_cost_distance.Padding = new System.Windows.Forms.Padding(2);
            this.ctr_lbl_shop_cost_distance.Size = new System.Drawing.Size(355, 23);
            this.ctr_lbl_shop_cost_distance.TabIndex = 74;
            this.ctr_lbl_shop_cost_distance.Text = "직선거리: 0.00 Km → 0.00 Km";
            // 
            // ctr_tbx_shop_brand_company_name
            // 
            this.ctr_tbx_shop_brand_company_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_shop_brand_company_name.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_shop_brand_company_name.Location = new System.Drawing.Point(75, 102);
            this.ctr_tbx_shop_brand_company_name.Name = "ctr_tbx_shop_brand_company_name";
            this.ctr_tbx_shop_brand_company_name.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_tbx_shop_brand_company_name.Size = new System.Drawing.Size(199, 20);
            this.ctr_tbx_shop_brand_company_name.TabIndex = 77;
            // 
            // ctr_check_use_state_1
            // 
            this.ctr_check_use_state_1.Location = new System.Drawing.Point(435, 342);
            this.ctr_check_use_state_1.Name = "ctr_check_use_state_1";
            this.ctr_check_use_state_1.Properties.AutoHeight = false;
            this.ctr_check_use_state_1.Properties.Caption = "";
            this.ctr_check_use_state_1.Size = new System.Drawing.Size(17, 20);
            this.ctr_check_use_state_1.TabIndex = 161;
            this.ctr_check_use_state_1.CheckedChanged += new System.EventHandler(this.ctr_check_use_state_1_CheckedChanged);
            // 
            // ctr_dte_state_1
            // 
            this.ctr_dte_state_1.EditValue = null;
            this.ctr_dte_state_1.Location = new System.Drawing.Point(454, 342);
            this.ctr_dte_state_1.Name = "ctr_dte_state_1";
            this.ctr_dte_state_1.Properties.AutoHeight = false;
            this.ctr_dte_state_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_state_1.Properties.DisplayFormat.FormatString = "t";
            this.ctr_dte_state_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_state_1.Properties.EditFormat.FormatString = "t";
            this.ctr_dte_state_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ctr_dte_state_1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctr_dte_state_1.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.ctr_dte_state_1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_state_1.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_state_1.Properties.UseReadOnlyAppearance = false;
            this.ctr_dte_state_1.Size = new System.Drawing.Size(137, 20);
            this.ctr_dte_state_1.TabIndex = 160;
            this.ctr_dte_state_1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.ctr_dte_state_1_CustomDisplayText);
            // 
            // ctr_tbx_dpt_locate_address_switched
            // 
            this.ctr_tbx_dpt_locate_address_switched.Location = new System.Drawing.Point(75, 246);
            this.ctr_tbx_dpt_locate_address_switched.Name = "ctr_tbx_dpt_locate_address_switched";
            this.ctr_tbx_dpt_locate_address_switched.Properties.ReadOnly = true;
            this.ctr_tbx_dpt_locate_address_switched.Size = new System.Drawing.Size(199, 47);
            this.ctr_tbx_dpt_locate_address_switched.TabIndex = 162;
            // 
            // ctr_tbx_arv_locate_address_switched
            // 
            this.ctr_tbx_arv_locate_address_switched.EditValue = "";
            this.ctr_tbx_arv_locate_address_switched.Location = new System.Drawing.Point(432, 49);
            this.ctr_tbx_arv_locate_address_switched.Name = "ctr_tbx_arv_locate_address_switched";
            this.ctr_tbx_arv_locate_address_switched.Properties.ReadOnly = true;
            this.ctr_tbx_arv_locate_address_switched.Size = new System.Drawing.Size(212, 46);
            this.ctr_tbx_arv_locate_address_switched.TabIndex = 163;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Enabled = false;
            this.labelControl10.Location = new System.Drawing.Point(358, 185);
            this.labelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(73, 20);
            this.labelControl10.TabIndex = 164;
            this.labelControl10.Text = "비과세";
            // 
            // ctr_tbx_customer_taxfree_cost
            // 
            this.ctr_tbx_customer_taxfree_cost.EditValue = "";
            this.ctr_tbx_customer_taxfree_cost.Location = new System.Drawing.Point(432, 185);
            this.ctr_tbx_customer_taxfree_cost.Name = "ctr_tbx_customer_taxfree_cost";
            this.ctr_tbx_customer_taxfree_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_customer_taxfree_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_customer_taxfree_cost.Properties.AutoHeight = false;
            this.ctr_tbx_customer_taxfree_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_customer_taxfree_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_customer_taxfree_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_customer_taxfree_cost.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_customer_taxfree_cost.TabIndex = 165;
            this.ctr_tbx_customer_taxfree_cost.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_customer_taxfree_cost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("GulimChe", 9F);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl12.Location = new System.Drawing.Point(524, 185);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(189, 20);
            this.labelControl12.TabIndex = 170;
            this.labelControl12.Text = "※ 컵 사용료에 대한 보증금";
            // 
            // ctr_lbx_shop_name
            // 
            this.ctr_lbx_shop_name.Location = new System.Drawing.Point(75, 58);
            this.ctr_lbx_shop_name.Name = "ctr_lbx_shop_name";
            this.ctr_lbx_shop_name.Size = new System.Drawing.Size(199, 87);
            this.ctr_lbx_shop_name.TabIndex = 171;
            this.ctr_lbx_shop_name.Visible = false;
            this.ctr_lbx_shop_name.Click += new System.EventHandler(this.ctr_lbx_shop_name_Click);
            this.ctr_lbx_shop_name.MouseLeave += new System.EventHandler(this.ctr_lbx_shop_name_MouseLeave);
            // 
            // ctr_lbx_arv_locate_name
            // 
            this.ctr_lbx_arv_locate_name.Location = new System.Drawing.Point(432, 41);
            this.ctr_lbx_arv_locate_name.Name = "ctr_lbx_arv_locate_name";
            this.ctr_lbx_arv_locate_name.Size = new System.Drawing.Size(212, 104);
            this.ctr_lbx_arv_locate_name.TabIndex = 172;
            this.ctr_lbx_arv_locate_name.Visible = false;
            this.ctr_lbx_arv_locate_name.Click += new System.EventHandler(this.ctr_lbx_arv_locate_name_Click);
            this.ctr_lbx_arv_locate_name.MouseLeave += new System.EventHandler(this.ctr_lbx_arv_locate_name_MouseLeave);
            // 
            // ctr_lbl_driver_penalty_amount
            // 
            this.ctr_lbl_driver_penalty_amount.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctr_lbl_driver_penalty_amount.Appearance.Options.UseBackColor = true;
            this.ctr_lbl_driver_penalty_amount.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_driver_penalty_amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_lbl_driver_penalty_amount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_driver_penalty_amount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_lbl_driver_penalty_amount.Location = new System.Drawing.Point(623, 229);
            this.ctr_lbl_driver_penalty_amount.Name = "ctr_lbl_driver_penalty_amount";
            this.ctr_lbl_driver_penalty_amount.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ctr_lbl_driver_penalty_amount.Size = new System.Drawing.Size(90, 20);
            this.ctr_lbl_driver_penalty_amount.TabIndex = 174;
            this.ctr_lbl_driver_penalty_amount.Text = "300";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(524, 229);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(98, 20);
            this.labelControl16.TabIndex = 173;
            this.labelControl16.Text = "페널티요금지원";
            // 
            // ctr_btn_check_photo
            // 
            this.ctr_btn_check_photo.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.image_16x16;
            this.ctr_btn_check_photo.Location = new System.Drawing.Point(593, 342);
            this.ctr_btn_check_photo.Name = "ctr_btn_check_photo";
            this.ctr_btn_check_photo.Size = new System.Drawing.Size(120, 20);
            this.ctr_btn_check_photo.TabIndex = 175;
            this.ctr_btn_check_photo.Text = "사진 확인";
            this.ctr_btn_check_photo.Click += new System.EventHandler(this.ctr_btn_check_photo_Click);
            // 
            // ctr_btn_enable_customer_taxfree_cost
            // 
            this.ctr_btn_enable_customer_taxfree_cost.Location = new System.Drawing.Point(432, 185);
            this.ctr_btn_enable_customer_taxfree_cost.Name = "ctr_btn_enable_customer_taxfree_cost";
            this.ctr_btn_enable_customer_taxfree_cost.Size = new System.Drawing.Size(90, 20);
            this.ctr_btn_enable_customer_taxfree_cost.TabIndex = 177;
            this.ctr_btn_enable_customer_taxfree_cost.Text = "입력하기";
            this.ctr_btn_enable_customer_taxfree_cost.Click += new System.EventHandler(this.ctr_btn_enable_customer_taxfree_cost_Click);
            // 
            // ctr_btn_arv_keyword_search
            // 
            this.ctr_btn_arv_keyword_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_arv_keyword_search.Location = new System.Drawing.Point(619, 26);
            this.ctr_btn_arv_keyword_search.Name = "ctr_btn_arv_keyword_search";
            this.ctr_btn_arv_keyword_search.Size = new System.Drawing.Size(94, 20);
            this.ctr_btn_arv_keyword_search.TabIndex = 178;
            this.ctr_btn_arv_keyword_search.Text = "건물 검색";
            this.ctr_btn_arv_keyword_search.Click += new System.EventHandler(this.ctr_btn_arv_keyword_search_Click);
            // 
            // ctr_btn_dpt_keyword_search
            // 
            this.ctr_btn_dpt_keyword_search.Appearance.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_dpt_keyword_search.Appearance.Options.UseFont = true;
            this.ctr_btn_dpt_keyword_search.Appearance.Options.UseTextOptions = true;
            this.ctr_btn_dpt_keyword_search.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ctr_btn_dpt_keyword_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_dpt_keyword_search.Location = new System.Drawing.Point(257, 222);
            this.ctr_btn_dpt_keyword_search.Name = "ctr_btn_dpt_keyword_search";
            this.ctr_btn_dpt_keyword_search.Size = new System.Drawing.Size(96, 23);
            this.ctr_btn_dpt_keyword_search.TabIndex = 179;
            this.ctr_btn_dpt_keyword_search.Text = "건물 검색";
            this.ctr_btn_dpt_keyword_search.Click += new System.EventHandler(this.ctr_btn_dpt_keyword_search_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(358, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(73, 44);
            this.labelControl11.TabIndex = 180;
            this.labelControl11.Text = "검색";
            // 
            // FormSubOrderDelivery
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(716, 627);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.ctr_btn_dpt_keyword_search);
            this.Controls.Add(this.ctr_lbx_arv_locate_name);
            this.Controls.Add(this.ctr_btn_arv_keyword_search);
            this.Controls.Add(this.ctr_btn_enable_customer_taxfree_cost);
            this.Controls.Add(this.ctr_btn_check_photo);
            this.Controls.Add(this.ctr_lbl_driver_penalty_amount);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.ctr_lbx_shop_name);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.ctr_tbx_customer_taxfree_cost);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.ctr_tbx_arv_locate_address_switched);
            this.Controls.Add(this.ctr_tbx_dpt_locate_address_switched);
            this.Controls.Add(this.ctr_check_use_state_1);
            this.Controls.Add(this.ctr_dte_state_1);
            this.Controls.Add(this.ctr_tbx_shop_brand_company_name);
            this.Controls.Add(this.ctr_lbl_shop_cost_distance);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.ctr_btn_arv_person_tel_num_search);
            this.Controls.Add(this.ctr_lbl_shop_cost_tax_amount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_btn_oneclick_locate_search);
            this.Controls.Add(this.ctr_lbl_shop_cost_memo);
            this.Controls.Add(this.ctr_tab_bottom);
            this.Controls.Add(this.ctr_tbx_shop_reg_state);
            this.Controls.Add(this.ctr_tbx_shop_memo);
            this.Controls.Add(this.ctr_tbx_shop_order_info);
            this.Controls.Add(this.ctr_tbx_shop_name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_btn_shop_num_search);
            this.Controls.Add(this.ctr_btn_shop_name_search);
            this.Controls.Add(this.ctr_btn_shop_tel_search);
            this.Controls.Add(this.ctr_tbx_driver_order_fee);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.ctr_tbx_arv_person_tel_num);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.ctr_cbx_order_count);
            this.Controls.Add(this.ctr_tbx_dpt_person_tel_num);
            this.Controls.Add(this.ctr_cbx_shop_request_time);
            this.Controls.Add(this.ctr_tbx_shop_cost_company_support_amount);
            this.Controls.Add(this.ctr_tbx_shop_request_memo);
            this.Controls.Add(this.ctr_tbx_arv_locate_name);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.ctr_tbx_shop_cost);
            this.Controls.Add(this.ctr_btn_add_state_2);
            this.Controls.Add(this.ctr_tbx_customer_cost);
            this.Controls.Add(this.labelControl68);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.labelControl65);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.ctr_btn_arv_map);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.ctr_btn_add_state_0_or_1);
            this.Controls.Add(this.ctr_cbx_customer_pay_type);
            this.Controls.Add(this.ctr_btn_arv_address_search);
            this.Controls.Add(this.ctr_btn_shop_cost_detail);
            this.Controls.Add(this.ctr_btn_arv_address_switched);
            this.Controls.Add(this.ctr_tbx_arv_locate_memo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_tbx_dpt_locate_name);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.ctr_tbx_order_memo);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.ctr_btn_dpt_map);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_btn_dpt_address_search);
            this.Controls.Add(this.ctr_cbx_company);
            this.Controls.Add(this.ctr_btn_dpt_address_switched);
            this.Controls.Add(this.ctr_tbx_dpt_locate_memo);
            this.Controls.Add(this.ctr_tbx_shop_num);
            this.Controls.Add(this.ctr_tbx_caller_id);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSubOrderDelivery";
            this.Text = "신규주문 등록";
            this.VisibleChanged += new System.EventHandler(this.FormSubOrderDelivery_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_caller_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_company_support_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_request_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_request_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_person_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ctr_tab_page0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tab_bottom)).EndInit();
            this.ctr_tab_bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_person_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_use_state_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_state_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_dpt_locate_address_switched.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_locate_address_switched.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_taxfree_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbx_shop_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbx_arv_locate_name)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
