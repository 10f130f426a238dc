/*
 * Shows companies as a parent/child tree and lets the user narrow the list, change a company's
 * operating state, open per-company dialogs, export to Excel and save screenshots. A search (Enter
 * or the search button) runs the stored procedure ccp_Company_List3, binds the result through
 * setGridViewDataSource, reloads the VAN company list, and always ends in setViewFilter.
 * setViewFilter sets the text filter and then calls setFilterState, which applies the state filter
 * built from the four toggle fields. Cell text and icons are produced at draw time by the tree's
 * display and draw handlers, and the Excel export repeats the same conversions in its own cell
 * hook. The filter_* fields keep the last search terms so the export log can record them.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Export.Xl;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewCompanyList : FormViewBase
    {
        #region --- Class : 상수 ---

        /// <summary>
        /// Groups the constant keys and captions used by the combos and the right-click menu of
        /// this form.
        /// </summary>
        internal class Consts
        {
            /// <summary>
            /// Keys for the date-condition combo. searchViewData parses the selected key to an int
            /// and sends it as date_type, so 없음 ("0") means no date condition, and any key above
            /// zero makes the begin and end dates be read from the editors.
            /// </summary>
            internal class SeachDateType
            {
                internal const string 없음 = "0";    // 없음
                internal const string 등록 = "1";   // 등록
                internal const string 탈퇴 = "2";   // 탈퇴
            }

            /// <summary>
            /// Captions of the right-click menu items. popupMenu_ItemClick switches on the item
            /// names passed next to these captions in initPopupMenu, not on the captions
            /// themselves.
            /// </summary>
            internal class Popups
            {
                // 대리점 적립금 변동내역
                internal const string company_cash_log = "대리점 적립금 변동내역";

                // 대리점 적립금 미수내역
                internal const string company_cash_misu_log = "대리점 적립금 미수내역";

                // 기사 적립금 미수내역
                internal const string driver_cash_misu_log = "기사적립금 미수내역";

                // 상점 적립금 미수내역
                internal const string shop_cash_misu_log = "상점적립금 미수내역";

                // 공유 설정
                internal const string company_share_setup = "공유 설정";

                // 배달 운영설정
                internal const string delivery_combination_setup = "배달 운영설정";

                // 대리점 할증설정
                internal const string company_shop_call_setup = "대리점 할증설정";

                // 라이더 상용구 설정
                internal const string company_stanard_text = "라이더 상용구 설정";
            }
        }

        #endregion  // Class : 상수


        #region --- 필드(Field) ---

        /// <summary>
        /// The three state toggles drive the client-side state_cd filter in setFilterState. They
        /// start with only running shown, and initMenuPanel copies them onto the check buttons,
        /// which overrides the Checked=true values set in the designer.
        /// </summary>
        private bool m_is_show_company_state_running { get; set; } = true;
        private bool m_is_show_company_state_stop { get; set; } = false;
        private bool m_is_show_company_state_ready { get; set; } = false;
        /// <summary>
        /// Cached "all" flag. setFilterState reads this field rather than IsAllStateChecked, so
        /// every path that changes the three toggles reassigns it from IsAllStateChecked before
        /// filtering.
        /// </summary>
        private bool m_is_show_company_state_all { get; set; } = false;
        /// <summary>
        /// True only when running, stop and ready are all on; for example running=true, stop=true,
        /// ready=false gives false.
        /// </summary>
        private bool IsAllStateChecked => m_is_show_company_state_running && m_is_show_company_state_stop &&
                                          m_is_show_company_state_ready;

        /// <summary>
        /// Holds the VAN company list that is reloaded after each successful search. Its
        /// vanItemList is used to turn the van_company_flag bit set into names, both in the tree
        /// and in the Excel export.
        /// </summary>
        private ObjShopPaymentVanCompany m_obj_shop_payment_van_company =
            new ObjShopPaymentVanCompany();

        /// <summary>
        /// 검색 조건필드
        /// </summary>
        private string filter_search_type = "";

        /// <summary>
        /// 검색 조건필드
        /// </summary>
        private string filter_search_text = "";

        /// <summary>
        /// 일자 조건필드
        /// </summary>
        private int filter_date_type;

        /// <summary>
        /// 일자 조건필드
        /// </summary>
        private string filter_begin_date;

        /// <summary>
        /// 일자 조건필드
        /// </summary>
        private string filter_end_date;

        #endregion //-- 필드(Field) ---


        #region  --- 생성자(Creator) ---

        /// <summary>
        /// The order matters here. Base form data is set first, InitializeComponent creates the
        /// controls, and only after that are the combos, check buttons, menu and columns filled. No
        /// data is loaded here, so the tree stays empty until a search runs.
        /// </summary>
        public FormViewCompanyList() : base()
        {
            this.setBaseFormData(
                null,
                FormViewBase.VIEW_TYPE.COMPANY_LIST
            );

            InitializeComponent();

            // initMenuPanel reads and writes designer controls, so it has to follow
            // InitializeComponent.
            initMenuPanel();

            initPopupMenu();
            // initView defines the columns and the parent/key fields. setGridViewDataSource later
            // binds a table whose column names must match these field names.
            initView();
        }

        #endregion //-- 생성자(Creator) ---


        #region --- 메소드(Method) ---

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        public void initMenuPanel()
        {
            // 일자조건
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_date_type, Consts.SeachDateType.없음,
                "없음");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_date_type, Consts.SeachDateType.등록,
                "등록");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_date_type, Consts.SeachDateType.탈퇴,
                "탈퇴");
            // Selects 없음 so a new form searches without a date condition. The date-type change
            // handler disables both date editors for this key.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_date_type,
                Consts.SeachDateType.없음, true);

            // The clear buttons are hidden so each editor always holds a date. Both editors start
            // at AppCore.Instance.LocalDateTime.
            ctr_dte_begin.Properties.ShowClear = false;
            ctr_dte_end.Properties.ShowClear = false;
            ctr_dte_begin.DateTime = AppCore.Instance.LocalDateTime;
            ctr_dte_end.DateTime = AppCore.Instance.LocalDateTime;

            // 검색조건
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "대리점명/번호");
            // The keys "0" to "4" must match the cases in setViewFilter's switch. A key with no
            // case there leaves the filter string empty, so the search text would filter nothing.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점전화");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "대표자명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "3", "사업자등록번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "4", "이용사업개시번호");
            
            // The default search type is company name/number.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // 상태정보
            setCheckState();
            
            // The check buttons mirror the toggle fields, so with the field defaults only the
            // running button starts checked.
            ctr_check_company_running.Checked = m_is_show_company_state_running;
            ctr_check_company_stop.Checked = m_is_show_company_state_stop;
            ctr_check_company_ready.Checked = m_is_show_company_state_ready;
            ctr_check_company_state_all.Checked = m_is_show_company_state_all;

            // ---------- Actions(Buttons) ----------

            // 상태(상태변경)
            if (!AppCore.Instance.LoginUser.isHaveAuthority(
                    ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE)
            )
            {
                // The button is hidden rather than disabled. Each state-change item handler checks
                // COMPANY_OBJ_STATE_CHANGE again itself.
                ctr_btn_state_chage.Visible = false;
            }

            // 엑셀 Export
            if (!AppCore.Instance.LoginUser.isHaveAuthority(
                    ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT)
            )
            {
                // F11 still reaches ExportToExcel through ProcessCmdKey while the button is
                // hidden, which is why ExportToExcel repeats the COMPANY_EXCEL_EXPORT check.
                ctr_btn_export_excel.Visible = false;
            }
        }

        /// <summary>
        /// Builds the right-click menu from the login user's authorities. Each item is added only
        /// when its authority is held, except the rider standard text item, which is always added.
        /// Every item is routed to popupMenu_ItemClick, which tells them apart by the name string
        /// given as the second argument.
        /// </summary>
        private void initPopupMenu()
        {
            try
            {
                ArrayList pm_items = new ArrayList();
                pm_items.Clear();

                // 대리점 적립금 변동내역
                if (AppCore.Instance.LoginUser.isHaveAuthority(
                        ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG))
                {
                    // Both company cash items depend on COMPANY_CASH_TONGJANG, so they appear or
                    // disappear together.
                    pm_items.Add(
                        KnDevexpressFunc.createPopupmenuButton(
                            Consts.Popups.company_cash_log,
                            "company_cash_log",
                            Resources.company_cash_list_16x16,
                            popupMenu_ItemClick
                        ));

                    // 대리점 적립금 미수내역
                    pm_items.Add(
                        KnDevexpressFunc.createPopupmenuButton(
                            Consts.Popups.company_cash_misu_log,
                            "company_cash_misu_log",
                            Resources.deletedatasource_16x16,
                            popupMenu_ItemClick
                        ));
                }

                // 기사적립금 미수내역
                if (AppCore.Instance.LoginUser.isHaveAuthority(
                        ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG))
                {
                    pm_items.Add(
                        KnDevexpressFunc.createPopupmenuButton(
                            Consts.Popups.driver_cash_misu_log,
                            "driver_cash_misu_log",
                            Resources.deletedatasource_16x16,
                            popupMenu_ItemClick,
                            false
                        ));
                }

                // 상점적립금 미수내역
                if (AppCore.Instance.LoginUser.isHaveAuthority(
                        ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
                {
                    pm_items.Add(
                        KnDevexpressFunc.createPopupmenuButton(
                            Consts.Popups.shop_cash_misu_log,
                            "shop_cash_misu_log",
                            Resources.deletedatasource_16x16,
                            popupMenu_ItemClick,
                            false
                        ));
                }

                // 공유 설정
                if (AppCore.Instance.LoginUser.isHaveAuthority(
                        ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP))
                {
                    // 공유 설정
                    pm_items.Add(
                        KnDevexpressFunc.createPopupmenuButton(
                            Consts.Popups.company_share_setup,
                            "company_share_setup",
                            Resources.company_share_16x16,
                            popupMenu_ItemClick
                        ));
                }

                // 배달 운영설정(동/계 설정)
                if (AppCore.Instance.LoginUser.isHaveAuthority(
                        ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP)
                )
                {
                    pm_items.Add(
                        KnDevexpressFunc.createPopupmenuButton(
                            Consts.Popups.delivery_combination_setup,
                            "delivery_combination_setup",
                            Resources.delivery_combination_setup_16x16,
                            popupMenu_ItemClick,
                            false
                        ));
                }

                // 대리점 할증설정(대할/상할 설정)
                if (AppCore.Instance.LoginUser.isHaveAuthority(
                        ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP)
                )
                {
                    pm_items.Add(
                        KnDevexpressFunc.createPopupmenuButton(
                            Consts.Popups.company_shop_call_setup,
                            "company_shop_call_setup",
                            Resources.shop_call_16x16,
                            popupMenu_ItemClick,
                            false
                        ));
                }

                // 라이더 상용구 설정
                pm_items.Add(
                    KnDevexpressFunc.createPopupmenuButton(
                        Consts.Popups.company_stanard_text,
                        "company_stanard_text",
                        Resources.edit_16x16,
                        popupMenu_ItemClick,
                        true
                    ));

                // Applies the collected list to popupMenu. A user with none of the authorities
                // still gets a menu holding the standard text item.
                KnDevexpressFunc.setPopupmenuItems(popupMenu, pm_items);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Acts on the focused node, not on whichever row lies under the mouse. It needs a focused
        /// node whose company_id parses to a value above zero; otherwise the click does nothing.
        /// Authority is checked again for each item before its dialog opens.
        /// </summary>
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treelist_company.FocusedNode == null) return;

            object objId = treelist_company.FocusedNode.GetValue("company_id");
            if (objId == null) return;

            // A parsed id of 0 or below ends the click without a message.
            int _obj_id = KnUtil.parseInt32(objId.ToString());
            if (_obj_id <= 0) return;

            string item_name = e.Item.Name;

            // The cash history dialogs open modeless with Show, so several can be open at once.
            // The setup dialogs open with ShowDialog and block this form until they are closed.
            switch (item_name)
            {
                // 대리점 적립금 변동내역
                case "company_cash_log":
                    if (AppCore.Instance.LoginUser.isHaveAuthority(
                            ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG) && 0 < _obj_id)
                    {
                        FormDlgCashPointList formDlg =
                            new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.COMPANY, 0,
                                _obj_id);
                        formDlg.Show();
                    }

                    break;
                // 대리 점적립금 미수내역
                case "company_cash_misu_log":
                    if (AppCore.Instance.LoginUser.isHaveAuthority(
                            ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG) && 0 < _obj_id)
                    {
                        // All three arrears items open FormDlgCashMisuList. The first TARGET_TYPE
                        // is always COMPANY and only the second one differs (COMPANY, DRIVER or
                        // SHOP).
                        FormDlgCashMisuList formDlg =
                            new FormDlgCashMisuList(
                                this,
                                FormDlgCashMisuList.TARGET_TYPE.COMPANY,
                                FormDlgCashMisuList.TARGET_TYPE.COMPANY,
                                _obj_id
                            );
                        formDlg.Show();
                    }

                    break;
                // 기사적립금 미수내역
                case "driver_cash_misu_log":
                    if (AppCore.Instance.LoginUser.isHaveAuthority(
                            ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG) && 0 < _obj_id)
                    {
                        FormDlgCashMisuList formDlg =
                            new FormDlgCashMisuList(
                                this,
                                FormDlgCashMisuList.TARGET_TYPE.COMPANY,
                                FormDlgCashMisuList.TARGET_TYPE.DRIVER,
                                _obj_id
                            );
                        formDlg.Show();
                    }

                    break;
                // 상점적립금 미수내역
                case "shop_cash_misu_log":
                    if (AppCore.Instance.LoginUser.isHaveAuthority(
                            ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG) && 0 < _obj_id)
                    {
                        FormDlgCashMisuList formDlg =
                            new FormDlgCashMisuList(
                                this,
                                FormDlgCashMisuList.TARGET_TYPE.COMPANY,
                                FormDlgCashMisuList.TARGET_TYPE.SHOP,
                                _obj_id
                            );
                        formDlg.Show();
                    }

                    break;
                // 공유 설정
                case "company_share_setup":

                    // A failed authority check returns from the handler instead of breaking out;
                    // nothing follows the switch, so the effect is the same.
                    if (!AppCore.Instance.LoginUser.isHaveAuthority(
                            ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP)) return;

                    FormDlgCompanyOrderShareSetup formDlg1 =
                        new FormDlgCompanyOrderShareSetup(this, _obj_id);
                    formDlg1.ShowDialog();

                    break;
                // 배달 운영설정(동/계 설정)
                case "delivery_combination_setup":

                    if (!AppCore.Instance.LoginUser.isHaveAuthority(
                            ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP)) return;

                    FormDlgCompanyDeliveryCombinationSetup formDlg2 =
                        new FormDlgCompanyDeliveryCombinationSetup(this);
                    // Tells the dialog to select this company on its company-list tab before it is
                    // shown.
                    formDlg2.setSelectedObject(FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE
                            .COMPANY_LIST,
                        _obj_id, 0);
                    formDlg2.ShowDialog();

                    break;
                // 대리점 할증설정(대할/상할 설정)
                case "company_shop_call_setup":

                    if (!AppCore.Instance.LoginUser.isHaveAuthority(
                            ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP)) return;

                    FormDlgCompanyShopOrderSetup formDlg3 =
                        new FormDlgCompanyShopOrderSetup(this, _obj_id);
                    formDlg3.ShowDialog();

                    break;
                // 라이더 상용구 설정
                case "company_stanard_text":
                    // This item has no authority check, which matches initPopupMenu, where it is
                    // always added.
                    FormDlgCompanyStandardText formDlg4 =
                        new FormDlgCompanyStandardText(this, _obj_id);
                    formDlg4.ShowDialog();

                    break;
            }
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        public void initView()
        {
            // Defines the tree layout. The field names added here are the DataTable column names
            // that the search result and ObjCompany.makeTableSchema are expected to provide.
            if (this.treelist_company == null) return;

            KnDevexpressFunc.treelistSetCommonStyle(this.treelist_company, this.Font);
            KnDevexpressFunc.treelistColumnClearAll(this.treelist_company);


            this.treelist_company.OptionsView.EnableAppearanceOddRow = true;

            // The first six columns added here (parent id, id, level, shown id, name, number)
            // become the left-fixed block at the end of this method. Inserting a column before
            // company_num changes which columns stay frozen.
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "상위대리점ID", "company_parent_id",
                200, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점ID", "company_id", 200, true,
                HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "구분", "company_level_cd", 160, true,
                HorzAlignment.Far, true, false);
            // company_id_show is a second id column. Its text comes from the company_id of the
            // bound DataTable row, both in the draw handler and in the export hook.
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점ID", "company_id_show", 80,
                true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점명", "company_name", 200, true,
                HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점번호", "company_num", 80, true,
                HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점타입", "company_type_cd", 100,
                true, HorzAlignment.Center, true, false);
            // state_cd is also the column that setFilterState filters on, so it must keep this
            // field name.
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "운영상태", "state_cd", 80, true,
                HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "전화번호", "tel_num", 100, true,
                HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "지역", "locate_level_0_name", 60,
                true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "담당자", "manager_name", 100, true,
                HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "담당자연락처", "manager_contact_num",
                100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "담당자이메일", "manager_email", 160,
                true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "사업자번호", "biz_num", 90, true,
                HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "이용사업개시번호", "biz_open_num", 140,
                true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대표자명", "biz_representative_name",
                100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "사업자이메일", "biz_email", 160, true,
                HorzAlignment.Near, true, false);
            // van_company_flag holds a bit set. It is shown as comma-joined VAN names through
            // m_obj_shop_payment_van_company.
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "VAN 회사", "van_company_flag", 150,
                true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점 적립금", "company_cash_amount",
                100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "기사 적립금", "driver_cash_amount", 100,
                true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "상점 적립금", "shop_cash_amount", 100,
                true, HorzAlignment.Far, true, false);
            // setGridViewDataSource overwrites cash_sum_amount in every row with the sum of the
            // three cash columns.
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "적립금 합계", "cash_sum_amount", 100,
                true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점 미수", "company_misu_amount",
                100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "기사 미수", "driver_misu_amount", 100,
                true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "상점 미수", "shop_misu_amount", 100,
                true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "미수 합계", "misu_sum_amount", 100,
                true, HorzAlignment.Far, true, false);

            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "기본요금", "basic_order_cost", 100,
                true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "기본할증", "basic_order_additinal_cost",
                100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "요금지원", "basic_order_support_cost",
                100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "상점수수료", "basic_shop_order_fee", 100,
                true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "기사수수료", "basic_driver_order_fee",
                100, true, HorzAlignment.Far, true, false);

            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "은행명", "account_bank_name", 100, true,
                HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "계좌번호", "account_num", 100, true,
                HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "대리점주소", "locate_address", 200,
                true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "메모", "memo", 200, true,
                HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "배송가이드", "order_notify_memo", 200,
                true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "등록일시", "reg_datetime", 120, true,
                HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(this.treelist_company, "탈퇴일시", "del_datetime", 120, true,
                HorzAlignment.Center, true, false);

            // These two lines turn the flat table into a tree: a row whose company_parent_id
            // equals another row's company_id is shown as that row's child.
            this.treelist_company.ParentFieldName = "company_parent_id";
            this.treelist_company.KeyFieldName = "company_id";

            // Footer sums for the eight cash and arrears columns, formatted with thousands
            // separators; for example 1234567 shows as 1,234,567.
            this.treelist_company.OptionsView.ShowSummaryFooter = true;
            KnDevexpressFunc.treelistFooterColumnAdd(
                this.treelist_company,
                "company_cash_amount",
                SummaryItemType.Sum,
                "{0:#,##0}"
            );
            KnDevexpressFunc.treelistFooterColumnAdd(
                this.treelist_company,
                "driver_cash_amount",
                SummaryItemType.Sum,
                "{0:#,##0}"
            );
            KnDevexpressFunc.treelistFooterColumnAdd(
                this.treelist_company,
                "shop_cash_amount",
                SummaryItemType.Sum,
                "{0:#,##0}"
            );
            KnDevexpressFunc.treelistFooterColumnAdd(
                this.treelist_company,
                "cash_sum_amount",
                SummaryItemType.Sum,
                "{0:#,##0}"
            );
            KnDevexpressFunc.treelistFooterColumnAdd(
                this.treelist_company,
                "company_misu_amount",
                SummaryItemType.Sum,
                "{0:#,##0}"
            );
            KnDevexpressFunc.treelistFooterColumnAdd(
                this.treelist_company,
                "driver_misu_amount",
                SummaryItemType.Sum,
                "{0:#,##0}"
            );
            KnDevexpressFunc.treelistFooterColumnAdd(
                this.treelist_company,
                "shop_misu_amount",
                SummaryItemType.Sum,
                "{0:#,##0}"
            );
            KnDevexpressFunc.treelistFooterColumnAdd(
                this.treelist_company,
                "misu_sum_amount",
                SummaryItemType.Sum,
                "{0:#,##0}"
            );

            // Math.Min keeps the loop in range if fewer than six columns exist.
            int fixedNo = Math.Min(6, treelist_company.Columns.Count);
            for (int i = 0; i < fixedNo; i++)
            {
                treelist_company.Columns[i].Fixed = FixedStyle.Left;
            }
        }

        #endregion //-- 메소드(Method) ---


        #region --- 이벤트 처리기(Event handler) ---
        /// <summary>
        /// Form-wide shortcuts, tried only after the base form declines the key. Enter runs a full
        /// database search, F11 exports and F12 closes. Returning true marks the key as consumed,
        /// and any other key returns false so normal handling goes on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }
            switch (keyData)
            {
                case Keys.Return:
                    {
                        this.searchViewData();
                        return true;
                    }
                case Keys.F11:
                    {
                        this.ExportToExcel();
                        return true;
                    }
                case Keys.F12:
                    {
                        this.Close();
                        return true;
                    }
            }
            return false;
        }

        #region --- 폼 컨트롤 처리기(Form Control handler) ---

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// The export runs in this order: authority check, dialog setup, confirmation through
        /// ObjLogExportExcel, the save dialog, then the DataAware xlsx export, the log entry and
        /// opening of the file. Any early return leaves nothing written and nothing logged.
        /// </summary>
        private void ExportToExcel()
        {
            if (!AppCore.Instance.LoginUser.isHaveAuthority(
                    ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT)
            ) return;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // The log object is built before the dialogs, so it captures the current filters and
            // VisibleNodesCount. Declining its confirmation stops the export.
            ObjLogExportExcel objExportExcel = createObjLogExportExcel();
            if (!objExportExcel.OpenExportExcelConfirm())
            {
                return;
            }

            // SaveFileDialog 열기
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string filePath = saveFileDialog.FileName;

            // An empty file name ends the export even after the user pressed OK.
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            // Excel 파일로 내보내기
            try
            {
                // Turns off print auto width so the exported columns are not stretched or shrunk
                // to fit a page width.
                this.treelist_company.OptionsPrint.AutoWidth = false;

                // DataAware export writes cell values rather than a printed image. The codes and
                // numbers that the draw handlers turn into text must therefore be converted again
                // in CustomizeCell.
                DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.DataAware
                };

                exportOptions.CustomizeCell += (args) =>
                {
                    // Only data-area cells are rewritten; header and footer cells keep the default
                    // export.
                    if (args.AreaType != DevExpress.Export.SheetAreaType.DataArea) return;

                    string columnFieldName = args.ColumnFieldName;

                    switch (columnFieldName)
                    {
                        // Turns the level code into its level text and aligns it right, like the
                        // tree column. A null value is left unchanged.
                        case "company_level_cd":
                            if (args.Value == null) break;
                            string str =
                                ObjCompany.getCompanyLevelString(
                                    KnUtil.parseInt32(args.Value.ToString()));
                            args.Value = str;
                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment =
                                DevExpress.Export.Xl.XlHorizontalAlignment.Right;
                            args.Handled = true;
                            break;
                        case "company_id_show":
                            // Reads company_id from the bound DataTable at args.RowHandle. This
                            // relies on the export's row handles matching DataTable row positions.
                            int company_id = KnUtil.getDataRowInt32(
                                this.getGridViewDataSource().Rows[args.RowHandle],
                                "company_id");
                            args.Value = company_id;
                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment =
                                DevExpress.Export.Xl.XlHorizontalAlignment.Center; // 가운데 정렬
                            args.Handled = true;
                            break;
                        case "van_company_flag":
                            // Decodes the bit set. Each VAN item whose tag shares a bit with the
                            // flag is listed; for example flag 5 with tags 1, 2 and 4 lists the
                            // items tagged 1 and 4, joined by commas. A null or zero flag gives an
                            // empty cell.
                            List<string> strs = new List<string>();
                            if (args.Value != null)
                            {
                                int flag = KnUtil.parseInt32(args.Value.ToString());
                                foreach (KnDevexpressFunc.KnDevExpressCheckedListBoxItem item in
                                         m_obj_shop_payment_van_company.vanItemList)
                                {
                                    if ((flag & KnUtil.parseInt32(item.m_tag)) > 0)
                                    {
                                        strs.Add(item.m_value);
                                    }
                                }
                            }

                            if (strs.Any())
                            {
                                args.Value = string.Join(",", strs);
                            }
                            else
                            {
                                args.Value = "";
                            }

                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment =
                                DevExpress.Export.Xl.XlHorizontalAlignment.Center; // 가운데 정렬
                            args.Handled = true;
                            break;
                        case "company_cash_amount":
                        case "driver_cash_amount":
                        case "shop_cash_amount":
                        case "cash_sum_amount":
                        {
                            // Cash columns are written as 64-bit numbers with format c0, that is
                            // currency with no decimals, so they stay numeric in Excel.
                            long lVal = KnUtil.parseInt64(args.Value.ToString());
                            args.Value = lVal;
                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;
                        }
                        case "company_misu_amount":
                        case "driver_misu_amount":
                        case "shop_misu_amount":
                        case "misu_sum_amount":
                        case "basic_order_cost":
                        case "basic_order_additinal_cost":
                        case "basic_order_support_cost":
                        case "basic_shop_order_fee":
                        case "basic_driver_order_fee":
                        case "sms_count":
                        case "sms_cash_amount":
                        {
                            // Arrears, base fee and SMS fields are parsed as 32-bit values and get
                            // the same c0 currency format.
                            int lVal = KnUtil.parseInt32(args.Value.ToString());
                            args.Value = lVal;
                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;
                        }
                    }
                };

                // The log is written only after ExportToXlsx returns. If the export throws, the
                // catch shows the message, and no log entry is made and no file is opened.
                this.treelist_company.ExportToXlsx(filePath, exportOptions);
                objExportExcel.ExportExcelLog();
                // Opens the saved workbook with whatever program the shell associates with .xlsx.
                System.Diagnostics.Process.Start(filePath);
            }
            catch (System.Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the filter summary stored with the export log. When all three states are on, a
        /// single company_state_all entry replaces the three separate ones. For example, running
        /// only with text abc on the default search type gives "company_state_running:True,
        /// company_state_stop:False, company_state_ready:False, date_type:0, begin_date:,
        /// end_date:, search_type:company_name or company_num, search_text:abc".
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            string etc = "";
            if (IsAllStateChecked)
            {
                etc += $"company_state_all:{m_is_show_company_state_all}, ";
            }
            else
            {
                etc += $"company_state_running:{m_is_show_company_state_running}, ";
                etc += $"company_state_stop:{m_is_show_company_state_stop}, ";
                etc += $"company_state_ready:{m_is_show_company_state_ready}, ";
            }

            etc += $"date_type:{filter_date_type}, ";
            etc += "begin_date:" + filter_begin_date + ", ";
            etc += "end_date:" + filter_end_date + ", ";
            etc += "search_type:" + filter_search_type + ", ";
            etc += "search_text:" + filter_search_text;

            // The row count passed is the number of visible nodes, so companies hidden by filters
            // are not counted.
            return new ObjLogExportExcel(
                this,
                this.Text,
                treelist_company.VisibleNodesCount,
                0,
                etc
            );
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 필터(항목검색)
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // setViewFilter works only on the rows already loaded; it does not query the database.
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// 필터(통합검색)
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        /// <summary>
        /// Sets the focused company to RUNNING. The steps are: authority, focused node, company_id,
        /// an information message (OK only, with no cancel), the id check, then
        /// ObjCompany.setCompanyState. A true result triggers a full search so the tree shows the
        /// new state.
        /// </summary>
        private void button_company_running_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!AppCore.Instance.LoginUser.isHaveAuthority(
                    ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE)
            ) return;

            // With no focused node the handler returns silently, whereas a null company_id shows a
            // warning.
            if (treelist_company.FocusedNode == null) return;

            object spId = treelist_company.FocusedNode.GetValue("company_id");
            if (spId == null)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Direct unboxing, so company_id must be stored as a boxed int in the bound table.
            int _company_id = (int)spId;

            string company_name = "";
            if (treelist_company.FocusedNode.GetValue("company_name") != null)
            {
                company_name = treelist_company.FocusedNode.GetValue("company_name")
                    .ToString();
            }

            // The message says child companies keep their state. Unlike the stop handler, there is
            // no Yes/No question here.
            KnDevexpressFunc.showMessage(
                $"선택하신 [{company_name}] 대리점을 운영상태로 설정 합니다\n\n" + "하위 모든 대리점들의 상태는 변경 되지 않습니다.",
                "대리점 운영상태 설정",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );

            if (_company_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ObjCompany objCompany = new ObjCompany();

            objCompany.company_id = _company_id;
            // The result of setCompanyState decides whether the list is reloaded; on false the
            // tree keeps its old data.
            if (objCompany.setCompanyState(ObjCompany.STATE_TYPE.RUNNING))
            {
                searchViewData();
            }
        }

        /// <summary>
        /// Same flow as the running handler, but it asks Yes/No first, and its message warns that
        /// every subordinate company is stopped as well. Any answer other than Yes ends the handler
        /// before the database call.
        /// </summary>
        private void button_company_stop_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!AppCore.Instance.LoginUser.isHaveAuthority(
                    ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE)
            ) return;

            if (treelist_company.FocusedNode == null) return;

            object spId = treelist_company.FocusedNode.GetValue("company_id");
            if (spId == null)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int _company_id = (int)spId;

            string company_name = "";
            if (treelist_company.FocusedNode.GetValue("company_name") != null)
            {
                company_name = treelist_company.FocusedNode.GetValue("company_name")
                    .ToString();
            }

            // Only DialogResult.Yes continues to the state change.
            if (KnDevexpressFunc.showMessage(
                    $"선택하신 [{company_name}]대리점의 운영상태를 [정지]하시면\n하위 모든 대리점들도 같이 [정지]상태가 됩니다.\n\n계속 하시겠습니까?",
                    "대리점 운영상태 설정", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            if (_company_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ObjCompany objCompany = new ObjCompany();

            objCompany.company_id = _company_id;
            if (objCompany.setCompanyState(ObjCompany.STATE_TYPE.STOP))
            {
                searchViewData();
            }
        }

        /// <summary>
        /// Returns the bound DataTable. When none is bound yet, it creates an empty table with
        /// ObjCompany's schema and binds it, so callers do not get null from it. The cast requires
        /// that anything bound to the tree is a DataTable.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            var dt = (DataTable)this.treelist_company.DataSource;

            if (dt != null) return dt;

            dt = new DataTable();
            ObjCompany.makeTableSchema(ref dt);

            this.treelist_company.DataSource = dt;
            return dt;
        }

        #endregion //-- 폼 컨트롤 처리기(Form Control handler) ---


        /// <summary>
        /// // 대리점 목록 검색
        /// </summary>
        private void searchViewData()
        {
            // The date-type key becomes an int. Only a value above zero refreshes the begin and
            // end dates from the editors' text, so with 없음 the fields keep their last values (null
            // before any dated search) and are still sent to the procedure.
            filter_date_type = KnUtil.parseInt32(
                KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_date_type));

            if (filter_date_type > 0)
            {
                filter_begin_date = this.ctr_dte_begin.Text;
                filter_end_date = this.ctr_dte_end.Text;
            }

            // Clearing the table first means that a failed connection or a null result leaves an
            // empty tree.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.getGridViewDataSource().Clear();

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // A return inside try still runs finally, so the cursor is restored and
                    // setViewFilter runs even when openDB fails.
                    if (!conn.openDB()) return;

                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    // company_state is always -1. State narrowing is done on the client by
                    // setFilterState, so toggling the state buttons needs no new query.
                    conn.addParameter("company_state", -1);
                    conn.addParameter("date_type", filter_date_type);
                    conn.addParameter("begin_date", filter_begin_date);
                    conn.addParameter("end_date", filter_end_date);

                    var dt = conn.execDatatableProcedure("ccp_Company_List3");
                    // A null result returns early. finally then applies the filters to the table
                    // cleared above.
                    if (dt == null) return;

                    // setGridViewDataSource binds this result in place of the table cleared above.
                    this.setGridViewDataSource(dt);

                    // The VAN list is reloaded on every search so van_company_flag can be decoded.
                    // It is reached only when the query returned a table.
                    m_obj_shop_payment_van_company.initObj();
                    m_obj_shop_payment_van_company.loadFromDB(0);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to AppCore.detectException with both flags false, and the
                // search ends with the table as it stands.
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;

                // Reapplies the text filter and then the state filter to whatever is now bound.
                setViewFilter();
            }
        }

        /// <summary>
        /// Applies ObjCompany's schema to the result, fills cash_sum_amount in each row as company
        /// + driver + shop cash, and binds the table. This derived column is what the cash-sum
        /// footer and the export read.
        /// </summary>
        public void setGridViewDataSource(System.Data.DataTable _dt)
        {
            ObjCompany.makeTableSchema(ref _dt);

            if (_dt != null)
            {
                foreach (DataRow dr in _dt.Rows)
                {
                    // For example, cash values 10,000, 2,500 and 0 give a cash_sum_amount of
                    // 12,500.
                    KnUtil.setDataRowData(
                        dr,
                        "cash_sum_amount",
                        KnUtil.getDataRowInt64(dr, "company_cash_amount") +
                        KnUtil.getDataRowInt64(dr, "driver_cash_amount") +
                        KnUtil.getDataRowInt64(dr, "shop_cash_amount")
                    );
                }
            }

            this.treelist_company.DataSource = _dt;
        }

        /// <summary>
        /// 조회된 Datasource에 필터 또는 조건에 의한 출력변경
        /// </summary>
        private void setViewFilter()
        {
            // Turns the search type and text into the tree's ActiveFilterString and then reapplies
            // the state filter. The match is a substring match, with % on both sides of the text.
            string selected_search_type =
                KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_search_type);
            string sSearchText = this.ctr_tbx_search_text.Text;
            // Single quotes are doubled so they stay inside the LIKE literal; for example O'Neil
            // becomes 'O''Neil' inside the filter string.
            string sFilterText = (sSearchText ?? "").Replace("'", "''");

            // Keeps the raw text and, below, the chosen field name for the export log.
            filter_search_text = sSearchText;

            // Filter Clear
            treelist_company.ClearColumnsFilter();

            // 데이터에 의한 필터
            string newFilterCondition = "";

            // Column filters were cleared just above, including the one on state_cd. That is why
            // setFilterState has to run after the text filter is set here.
            switch (selected_search_type)
            {
                // 대리점명/번호
                case "0":
                    // The name/number search checks both columns, so text 12 matches a company
                    // whose name contains 12 or whose number contains 12.
                    newFilterCondition = string.Format("company_name LIKE '%{0}%' OR company_num LIKE '%{0}%'",
                        sFilterText);
                    filter_search_type = "company_name or company_num";
                    break;
                // 대리점전화
                case "1":
                    // Phone, business number and open number searches pass the text through
                    // KnUtil.parseNormalString before building the pattern; name searches use the
                    // text unchanged.
                    newFilterCondition =
                        string.Format("tel_num LIKE '%{0}%'", KnUtil.parseNormalString(sFilterText));
                    filter_search_type = "tel_num";
                    break;
                // 대표자명
                case "2":
                    newFilterCondition = string.Format("biz_representative_name LIKE '%{0}%'", sFilterText);
                    filter_search_type = "biz_representative_name";
                    break;
                // 사업자등록번호
                case "3":
                    newFilterCondition =
                        string.Format("biz_num LIKE '%{0}%'", KnUtil.parseNormalString(sFilterText));
                    filter_search_type = "biz_num";
                    break;
                // 이용사업개시번호
                case "4":
                    newFilterCondition = string.Format("biz_open_num LIKE '%{0}%'",
                        KnUtil.parseNormalString(sFilterText));
                    filter_search_type = "biz_open_num";
                    break;
            }
            // Empty text removes the text filter entirely instead of applying a LIKE '%%' pattern.
            if ("" != sSearchText)
            {
                // 필터 적용
                this.treelist_company.ActiveFilterString = newFilterCondition;
            }
            else
            {
                // 조회 필터링 해제
                this.treelist_company.ActiveFilterString = "";
            }

            setFilterState();
            // Expands all nodes after filtering so that matching children under collapsed parents
            // can be seen.
            this.treelist_company.ExpandAll();
        }

        /// <summary>
        /// 대리점 상태 체크 변경(컨트롤 이벤트에서 호출)
        /// </summary>        
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            // Flips the toggle for the clicked button. The all button sets all three toggles to
            // the opposite of the current all flag: from running only (all=false), one click turns
            // all three on and a second click turns all three off. The all flag is then recomputed
            // from the three toggles, and setCheckState reapplies the filter.
            if (sender == ctr_check_company_running)
            {
                m_is_show_company_state_running = !m_is_show_company_state_running;
            }
            else if (sender == ctr_check_company_stop)
            {
                m_is_show_company_state_stop = !m_is_show_company_state_stop;
            }
            else if (sender == ctr_check_company_ready)
            {
                m_is_show_company_state_ready = !m_is_show_company_state_ready;
            }
            else if (sender == ctr_check_company_state_all)
            {
                m_is_show_company_state_running = !m_is_show_company_state_all;
                m_is_show_company_state_stop = !m_is_show_company_state_all;
                m_is_show_company_state_ready = !m_is_show_company_state_all;
            }

            // Recomputing here also keeps the all flag in step when the three single buttons are
            // turned on one by one.
            m_is_show_company_state_all = IsAllStateChecked;
            setCheckState(sender);
        }

        /// <summary>
        /// 조회 컨트롤 정보 출력(폼초기화시 호출)
        /// </summary>
        private void setCheckState(object sender = null)
        {
            // With no sender (form setup and capture), all four buttons are set from the fields.
            // With a sender, only that button's Checked value is rewritten.
            if (sender == null)
            {
                ctr_check_company_running.Checked = m_is_show_company_state_running;
                ctr_check_company_stop.Checked = m_is_show_company_state_stop;
                ctr_check_company_ready.Checked = m_is_show_company_state_ready;
                ctr_check_company_state_all.Checked = m_is_show_company_state_all;
            }
            else
            {
                if (sender == ctr_check_company_running)
                {
                    ctr_check_company_running.Checked = m_is_show_company_state_running;
                }
                else if (sender == ctr_check_company_stop)
                {
                    ctr_check_company_stop.Checked = m_is_show_company_state_stop;
                }
                else if (sender == ctr_check_company_ready)
                {
                    ctr_check_company_ready.Checked = m_is_show_company_state_ready;
                }
                else if (sender == ctr_check_company_state_all)
                {
                    ctr_check_company_state_all.Checked = m_is_show_company_state_all;
                }
            }

            // Glyph skinning is turned off for active toggles, so a shown state keeps its icon's
            // own colors while a hidden state's icon is tinted by the skin.
            ctr_check_company_running.ImageOptions.AllowGlyphSkinning = m_is_show_company_state_running
                ? DefaultBoolean.False
                : DefaultBoolean.True;
            ctr_check_company_stop.ImageOptions.AllowGlyphSkinning = m_is_show_company_state_stop
                ? DefaultBoolean.False
                : DefaultBoolean.True;
            ctr_check_company_ready.ImageOptions.AllowGlyphSkinning = m_is_show_company_state_ready
                ? DefaultBoolean.False
                : DefaultBoolean.True;
            ctr_check_company_state_all.ImageOptions.AllowGlyphSkinning = m_is_show_company_state_all
                ? DefaultBoolean.False
                : DefaultBoolean.True;

            // Every toggle change ends in setFilterState, so the tree refilters at once without a
            // new query.
            setFilterState();
        }

        private void treelist_company_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Skips nodes with negative ids and senders whose exact type is not TreeList.
            if (e.Node == null || e.Node.Id < 0 || sender.GetType() != typeof(TreeList))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    // 전화번호
                    case "tel_num":
                    // 팩스번호
                    case "fax_num":
                    // 담당자연락처
                    case "manager_contact_num":
                        // Phone-type fields are reformatted with KnUtil.formatTelNumber.
                        e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        break;
                    // 대리점 적립금
                    case "company_cash_amount":
                    // 기사 적립금
                    case "driver_cash_amount":
                    // 상점 적립금
                    case "shop_cash_amount":
                    // 적립금 합계
                    case "cash_sum_amount":
                        // Cash columns are parsed as Int64 before money formatting, and the
                        // arrears, fee and SMS columns below as Int32. A null value shows as 0.
                        e.DisplayText = e.Value != null ? KnUtil.formatMoney(KnUtil.parseInt64(e.Value.ToString())) : "0";
                        break;
                    // 대리점 미수
                    case "company_misu_amount":
                    // 기사 미수
                    case "driver_misu_amount":
                    // 상점 미수
                    case "shop_misu_amount":
                    // 미수 합계
                    case "misu_sum_amount":
                    // 기본요금
                    case "basic_order_cost":
                    // 기본요금 할증
                    case "basic_order_additinal_cost":
                    // 요금지원
                    case "basic_order_support_cost":
                    // 상점수수료
                    case "basic_shop_order_fee":
                    // 기사수수료
                    case "basic_driver_order_fee":
                    // SMS 무료건수
                    case "sms_count":
                    // SMS 포인트 계산금액(건당 발신금액)
                    case "sms_cash_amount":
                        e.DisplayText = e.Value != null ? KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString())) : "0";
                        break;
                    // 등록일시
                    case "reg_datetime":
                    // 탈퇴일시
                    case "del_datetime":
                        if (e.Value == null)
                        {
                            e.DisplayText = "-";
                        }
                        else
                        {
                            // A value whose text is shorter than eight characters, such as DBNull
                            // with its empty text, is treated as no date and shows "-". Otherwise
                            // the value is cast to DateTime and shown as yyyy-MM-dd HH:mm.
                            DateTime dt = e.Value == null || 8 > e.Value.ToString().Length
                                ? DateTime.MinValue
                                : (DateTime)e.Value;
                            e.DisplayText = DateTime.MinValue == dt
                                ? "-"
                                : dt.ToString("yyyy-MM-dd HH:mm");
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // Conversion errors, such as a failed DateTime cast, are written to KnLog, and the
                // cell keeps its default text.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Paints the level and state cells by hand with an icon and text, and replaces the text of
        /// the type, shown id and VAN columns. Nodes with negative ids and non-TreeList senders are
        /// skipped.
        /// </summary>
        private void treelist_company_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Node == null || e.Node.Id < 0 || sender.GetType() != typeof(TreeList))
                return;

            try
            {
                var columnFieldName = e.Column.FieldName;
                switch (columnFieldName)
                {
                    // 대리점 구분
                    case "company_level_cd":
                        if (e.CellValue == null) break;
                        int iCompanyLevelCd = KnUtil.parseInt32(e.CellValue.ToString());

                        string tmpName = ObjCompany.getCompanyLevelString(iCompanyLevelCd);
                        Bitmap tmpImage = ObjCompany.getCompanyLevelImage(iCompanyLevelCd);

                        // Icon layout: the icon is drawn 2 px in from the left and centered
                        // vertically, and the text starts 4 px plus the icon width in. With a 20
                        // px row and a 16 px icon, the icon sits 2 px down, the text starts 20 px
                        // in, and the text width is the cell width minus 24.
                        int tmpImageWidth = 4;
                        if (tmpImage != null)
                        {
                            // 체크 이미지 정보
                            tmpImageWidth += tmpImage.Width;
                            Point tmpImagePoint = new Point(e.Bounds.Location.X + 2,
                                e.Bounds.Location.Y + (e.Bounds.Height - tmpImage.Height) / 2);
                            e.Graphics.DrawImage(tmpImage, tmpImagePoint.X, tmpImagePoint.Y, tmpImage.Width,
                                tmpImage.Height);
                        }

                        Rectangle bounds = new Rectangle(e.Bounds.X + tmpImageWidth, e.Bounds.Y,
                            e.Bounds.Width - tmpImageWidth - 4, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, tmpName, bounds);
                        // Handled=true stops the default painting, so only the icon and the level
                        // text appear.
                        e.Handled = true;
                        break;
                    case "company_id_show":
                        // Uses the node Id as a DataTable row index, so this expects nodes to be
                        // numbered in table row order.
                        int nCpyId = KnUtil.getDataRowInt32(this.getGridViewDataSource().Rows[e.Node.Id],
                            "company_id");
                        e.CellText = nCpyId.ToString();
                        break;
                    // 대리점타입
                    case "company_type_cd":
                        if (e.CellValue == null) break;
                        int iCompanyTypeCd = KnUtil.parseInt32(e.CellValue.ToString());
                        // Only CellText changes here; the tree still paints the cell itself.
                        e.CellText = ObjCompany.getCompanyTypeString(iCompanyTypeCd);
                        break;
                    // 운영상태
                    case "state_cd":
                        if (e.CellValue == null) break;
                        int iStateCd = KnUtil.parseInt32(e.CellValue.ToString());

                        // State cells use the same icon-and-text layout as level cells, with the
                        // state's text and image taken from ObjCompany.
                        string sMyName = ObjCompany.getStateTypeString(iStateCd);
                        Bitmap sMyImage = ObjCompany.getStateTypeImage(iStateCd);

                        int iImageWidth = 4;
                        if (sMyImage != null)
                        {
                            // 체크 이미지 정보
                            iImageWidth += sMyImage.Width;
                            Point iImagePoint = new Point(e.Bounds.Location.X + 2,
                                e.Bounds.Location.Y + (e.Bounds.Height - sMyImage.Height) / 2);
                            e.Graphics.DrawImage(sMyImage, iImagePoint.X, iImagePoint.Y, sMyImage.Width,
                                sMyImage.Height);
                        }

                        Rectangle nomBounds = new Rectangle(e.Bounds.X + iImageWidth, e.Bounds.Y,
                            e.Bounds.Width - iImageWidth - 4, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, sMyName, nomBounds);
                        e.Handled = true;
                        break;
                    // 대리점 VAN사 텍스트 표시    
                    case "van_company_flag":
                        List<string> strs = new List<string>();
                        if (e.CellValue != null)
                        {
                            // Same bit-set decoding as the export hook: each VAN item whose tag
                            // shares a bit with the flag adds its name.
                            int flag = KnUtil.parseInt32(e.CellValue.ToString());
                            foreach (KnDevexpressFunc.KnDevExpressCheckedListBoxItem item in
                                     m_obj_shop_payment_van_company.vanItemList)
                            {
                                if ((flag & KnUtil.parseInt32(item.m_tag)) > 0)
                                {
                                    strs.Add(item.m_value);
                                }
                            }
                        }

                        if (strs.Any())
                        {
                            e.CellText = string.Join(",", strs);
                        }
                        else
                        {
                            e.CellText = "";
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void ctr_cbx_search_date_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Dates can be edited only when a date condition is chosen. An unknown key leaves the
            // editors as they are.
            string tag = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_date_type);
            switch (tag)
            {
                case Consts.SeachDateType.없음:
                    ctr_dte_begin.Enabled = false;
                    ctr_dte_end.Enabled = false;
                    break;
                case Consts.SeachDateType.등록:
                case Consts.SeachDateType.탈퇴:
                    ctr_dte_begin.Enabled = true;
                    ctr_dte_end.Enabled = true;
                    break;
            }
        }

        private void treelist_company_RowClick(object sender, RowClickEventArgs e)
        {
            // && binds tighter than ||, so the handler returns when no node is focused, or when
            // the focused node's Id is negative and the sender is not exactly a TreeList.
            if (treelist_company.FocusedNode == null || treelist_company.FocusedNode.Id < 0 &&
                sender.GetType() != typeof(TreeList)
               )
            {
                return;
            }

            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A double left click opens the detail dialog for the clicked node's
                    // company_id. A missing id becomes 0, and showDlgModifyObj then reports that
                    // nothing is selected.
                    if (e.Clicks == 2)
                    {
                        int _data_id = 0;
                        object spId = e.Node.GetValue("company_id");
                        if (spId != null)
                            _data_id = KnUtil.parseInt32(spId.ToString());

                        showDlgModifyObj(_data_id);
                    }

                    break;
                case MouseButtons.Right:
                    // e.Location is relative to the tree, so it is converted to screen coordinates
                    // through the form and shifted by the tree's Left and Top offset before the
                    // menu is shown.
                    Point clientPoint = this.PointToScreen(e.Location);
                    clientPoint.X += this.treelist_company.Left;
                    clientPoint.Y += this.treelist_company.Top;
                    this.popupMenu.ShowPopup(clientPoint);

                    break;
            }
        }

        // 대리점 상세정보 Dialog 보이기
        private void showDlgModifyObj(int _company_id = 0)
        {
            // Ids of 0 or below show a message instead of a dialog. The dialog is owned by the
            // main form, opens modeless, and receives the main form's onChangeCompanyObject as its
            // change callback.
            if (_company_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            FormDlgCompany formDlg = new FormDlgCompany(AppCore.Instance.MainForm,
                AppCore.Instance.MainForm.onChangeCompanyObject, _company_id);
            formDlg.Show();
        }
        #endregion //-- 이벤트 처리기(Event handler

        /// <summary>
        /// Applies the state toggles to the state_cd column. The codes used are running 1, stop 2
        /// and ready 0, so running plus ready gives [state_cd] IN (1,0). When the all flag is set,
        /// the column filter is removed instead and the state list stays empty. A
        /// TreeListShowChildNodesOperation is then run over every node with the same list.
        /// </summary>
        private void setFilterState()
        {
            var dt = this.getGridViewDataSource();
            // Nothing is filtered while the bound table has no rows, or while the state_cd column
            // or its FilterInfo is absent.
            if (dt == null || dt.Rows.Count <= 0) return;

            if (treelist_company?.Columns["state_cd"]?.FilterInfo == null)
                return;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                string selectedStates = "";
                if (!m_is_show_company_state_all)
                {
                    // 선택된 상태에 따라 필터 문자열 생성
                    List<int> states = new List<int>();

                    if (m_is_show_company_state_running) states.Add(1); // 운영 상태
                    if (m_is_show_company_state_stop) states.Add(2); // 정지 상태
                    if (m_is_show_company_state_ready) states.Add(0); // 대기 상태

                    // 선택된 상태 값들을 쉼표로 구분하여 필터 조건 생성
                    selectedStates = string.Join(",", states);
                    treelist_company.Columns["state_cd"].FilterInfo = new TreeListColumnFilterInfo($"[state_cd] IN ({selectedStates})");
                }
                else 
                {
                    //필터 제거
                    treelist_company.ClearColumnFilter(treelist_company.Columns["state_cd"]);
                }

                //메서드 생성 및 적용
                TreeListShowChildNodesOperation operation = new TreeListShowChildNodesOperation();

                // The operation receives an empty string when all states are shown.
                operation.setFilterStateString("state_cd", selectedStates);
                treelist_company.NodesIterator.DoOperation(operation);
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as the running handler but with READY. The message is informational only, and
        /// subordinate companies keep their state.
        /// </summary>
        private void button_company_ready_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!AppCore.Instance.LoginUser.isHaveAuthority(
                    ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_STATE_CHANGE)
            ) return;

            if (treelist_company.FocusedNode == null) return;

            object spId = treelist_company.FocusedNode.GetValue("company_id");
            if (spId == null)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int _company_id = (int)spId;

            string company_name = "";
            if (treelist_company.FocusedNode.GetValue("company_name") != null)
            {
                company_name = treelist_company.FocusedNode.GetValue("company_name")
                    .ToString();
            }

            KnDevexpressFunc.showMessage(
                $"선택하신 [{company_name}] 대리점을 대기상태로 설정 합니다\n\n" + "하위 모든 대리점들의 상태는 변경 되지 않습니다.",
                "대리점 운영상태 설정",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information
            );

            if (_company_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", "대리점 운영상태 설정",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ObjCompany objCompany = new ObjCompany();

            objCompany.company_id = _company_id;
            if (objCompany.setCompanyState(ObjCompany.STATE_TYPE.READY))
            {
                searchViewData();
            }
        }

        /// <summary>
        /// Refreshes one company row after an edit. The company is loaded by id, and if its loaded
        /// company_id is 0 or below, the method returns before touching the table or the filters. A
        /// row with that company_id is updated in place; otherwise a new row is inserted at
        /// position 0.
        /// </summary>
        public void onChangeObj(int _obj_id)
        {
            var item = new ObjCompany();
            item.loadFromDB(_obj_id);

            if (item.company_id <= 0) return;

            try
            {
                var dt = this.getGridViewDataSource();
                if (dt == null) return;

                // DataTable.Select returns every matching row; FirstOrDefault takes the first one,
                // or null when none matches.
                var dr = System.Linq.Enumerable.FirstOrDefault(dt.Select(($"company_id = {item.company_id}")));
                if (dr == null)
                {
                    // The new row is filled by ObjCompany.setTableData before it is inserted, so
                    // the tree sees complete values.
                    dr = dt.NewRow();
                    ObjCompany.setTableData(ref dr, item);

                    // Position 0 puts the company first in the table.
                    dt.Rows.InsertAt(dr, 0);
                }
                else
                {
                    ObjCompany.setTableData(ref dr, item);
                }
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                // Grip Filter를 적용한다.
                this.setViewFilter();
            }
        }
        /// <summary>
        /// Turns all three states on, reloads the list, waits three seconds, then saves screenshots
        /// of the window while scrolling the tree. The step between shots is the visible column
        /// count minus a seventh of it, used as a node count: with 35 visible columns the step is
        /// 35 - 5 = 30, so 70 visible nodes give shots starting at nodes 0, 30 and 60.
        /// </summary>
        public async void CaptureCompanyList(DateTime captureTime, string filePath, string windowTitle)
        {
            m_is_show_company_state_running = true;
            m_is_show_company_state_stop = true;
            m_is_show_company_state_ready = true;
            m_is_show_company_state_all = IsAllStateChecked;
            // With no sender, setCheckState rewrites all four buttons and applies the state filter
            // before the search.
            setCheckState();

            searchViewData();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            await System.Threading.Tasks.Task.Delay(3000);
            
            var halfColumnCount = (treelist_company.VisibleColumns.Count) - (treelist_company.VisibleColumns.Count / 7);
            var captureMaximumNumber = treelist_company.VisibleNodesCount;

            // Images go into a folder named after the short date form of captureTime under
            // filePath, and each file name adds _1, _2 and so on.
            var captureFilePath = $"{filePath}\\{captureTime:d}";
            try
            {
                System.IO.Directory.CreateDirectory(captureFilePath);
                
                for (int i = 0; i * halfColumnCount < captureMaximumNumber; i++)
                {
                    //캡처할 그리드의 시작점을 매 반복문마다 재설정한다.
                    treelist_company.TopVisibleNodeIndex = i * halfColumnCount;
    
                    //그리드뷰 캡처
                    var bitMap = WindowCapture.CaptureWindow(windowTitle);
                    // A null capture skips that file but the loop goes on, so the file numbers can
                    // have gaps.
                    if (bitMap != null)
                        bitMap.Save(captureFilePath + $"\\{captureTime:d}_{i + 1}.png",
                            System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            catch
            {
                // Any failure, including folder creation, shows one warning and stops the
                // remaining captures.
                KnDevexpressFunc.showMessage("대리점 캡처에 실패했습니다.", "대리점 캡처 실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
