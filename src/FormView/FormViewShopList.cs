/*
 * Lists a company's franchise shops in a DevExpress grid and lets the user filter, export and act
 * on them. A search copies the top panel into the filter fields (setStringFilter, loadShopList),
 * calls the ccp_Shop_List5 procedure with state_cd fixed at -1, and binds the returned table. The
 * running, ready and stop toggle buttons then narrow the rows through a filter on the grid's
 * state_cd column (setStateFilter). Cell text and icons are produced at paint time by the grid's
 * display-text and custom-draw events, and the Excel export repeats the same conversions cell by
 * cell. The right-click menu, the state-change drop-down and several dialogs act on the focused or
 * ticked rows. Most actions check the login user's authority both when the UI is built and again
 * when they run.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewShopList : FormViewBase
    {
        #region columns
        /// <summary>
        /// Grid columns keyed by constant name. Each value is the header caption, while
        /// nameof(Columns.x) is the field name used by every cell lookup, display handler and
        /// export case. initView passes the field names as literal strings, so a constant's name,
        /// its literal in initView and the column in the procedure's result table must all match.
        /// Renaming only the constant leaves the handlers looking up a field that the grid no
        /// longer has.
        /// </summary>
        internal class Columns
        {
            /// <summary>
            /// Not read from the data: gridView_CustomDrawCell replaces its text with a row number
            /// counted from the bottom.
            /// </summary>
            internal const string display_index = "순번";
            internal const string group_name = "그룹";
            internal const string brand_company_name = "브랜드";
            internal const string company_id = "대리점ID";
            internal const string brand_company_id = "브랜드대리점ID";
            internal const string company_name = "대리점";
            internal const string shop_id = "상점ID";
            internal const string shop_name = "상점명";
            internal const string shop_num = "상점코드";
            internal const string state_cd = "상태";
            internal const string tel_num = "전화번호";
            internal const string mobile_num = "휴대폰";
            /// <summary>
            /// Added with width 0 in initView. Its value is still read by the manager_contact_num
            /// cell and by the export, which turn it into a check mark.
            /// </summary>
            internal const string verifyStateCode = "본인인증여부";
            internal const string manager_contact_num = "본인인증";
            /// <summary>
            /// Summed in the footer, and exported as a number with currency format instead of as
            /// text.
            /// </summary>
            internal const string shop_cash_amount = "상점 적립금";
            /// <summary>
            /// Its raw cell value is not shown. Both the grid and the export derive it from a shop
            /// config flag on the row's ObjShop.
            /// </summary>
            internal const string is_use_tax_vat_delivery = "세무처리";
            /// <summary>
            /// Drawn with a map icon before the text when the row has both coordinates non-zero.
            /// </summary>
            internal const string locate_name = "출발지명";
            internal const string locate_address = "상점 주소";
            internal const string locate_alternative_address = "상점 도로명주소";
            internal const string locate_memo = "주소상세";
            internal const string biz_name = "상호명";
            internal const string biz_num = "사업자번호";
            internal const string biz_ceo_name = "대표자명";
            internal const string biz_ceo_gender_type = "성별";
            internal const string biz_ceo_birthdate = "생년월일";
            internal const string biz_email = "사업자이메일";
            internal const string shop_type_credit_card = "카드충전";
            internal const string is_login = "접속";
            /// <summary>
            /// The three count columns are summed in the footer and shown with thousands
            /// separators.
            /// </summary>
            internal const string total_count = "전체건";
            internal const string done_count = "완료건";
            internal const string cancel_count = "취소건";
            /// <summary>
            /// The three VAN columns show their value after a check icon when the value is
            /// non-empty.
            /// </summary>
            internal const string nice_van_info = "나이스(스파이더)";
            internal const string kis_van_info = "KIS페이";
            internal const string kicc_van_info = "KICC";
            internal const string account_bank_name = "출금은행";
            internal const string account_num = "출금계좌";
            internal const string account_person_name = "예금주";
            /// <summary>
            /// Both datetime columns show "-" when the value is null or its text is shorter than 8
            /// characters.
            /// </summary>
            internal const string first_datetime = "최초이용일시";
            internal const string last_datetime = "최근이용일시";
            internal const string memo = "메모";
            internal const string direct_management_agreed = "계약서 동의";
            internal const string additional_cost_flag = "할증 설정";
        }
        #endregion

        #region 화면기능 팝업항목

        /// <summary>
        /// Identifiers for the right-click menu. initPopupMenu gives each created item
        /// nameof(Popups.x) as its Name, and popupMenu_ItemClick switches on that Name. So the
        /// constant name, not its caption value, links a menu item to its action; the captions
        /// shown come from literals in initPopupMenu.
        /// </summary>
        internal class Popups
        {
            /// <summary>
            /// Always added to the menu, with no authority needed.
            /// </summary>
            internal const string shop_tel_num_copy = "전화번호 복사";

            internal const string shop_order_log = "가맹점 이용내역";
            internal const string shop_merge = "가맹점 병합";

            internal const string shop_stop = "가맹점 정지";

            /// <summary>
            /// Both cash entries are added only with SHOP_CASH_TONGJANG, and the click handler
            /// checks that authority again before opening a dialog.
            /// </summary>
            internal const string shop_cash_log = "가맹점적립금 변동내역";
            internal const string shop_cash_misu_log = "가맹점적립금 미수내역";
            internal const string shop_cash_charge = "가맹점적립금 충전/정산";

            internal const string shop_card_request = "카드사용 등록요청";

            internal const string shop_delivery_able_setup = "가맹점 배달가능동 설정";
            internal const string shop_delivery_cost_setup = "가맹점 배달대행요금 설정";
            internal const string shop_delivery_location_cost_setup = "가맹점 배달구역요금 설정";
            internal const string shop_one_click_setup = "가맹점 간편배달 설정";
            internal const string delivery_combination_setup = "배달 운영설정";
            internal const string driver_shop_deny = "배차제한 기사등록";
            internal const string shop_order_registration_setup = "가맹점 콜등록 설정";

            internal const string shop_message_send = "가맹점메세지 발송";
            internal const string shop_message_recv = "가맹점메세지 수신내역";
            internal const string shop_deny_driver = "배차제한기사 관리";
            internal const string shop_order_setup = "가맹점 할증설정";
        }
        #endregion

        #region 검색 필터 항목
        /// <summary>
        /// Search types for the combo box. The constant name is the item key returned by
        /// ComboBoxGetSelectedItemKey and matched in setStringFilter and createObjLogExportExcel.
        /// The value is the text the user sees.
        /// </summary>
        internal class Filters
        {
            internal const string shop_name = "상점명";
            /// <summary>
            /// The phone-number search types pass their text through KnUtil.parseNormalString
            /// before it reaches the query.
            /// </summary>
            internal const string tel_num = "전화번호";
            internal const string mobile_num = "휴대폰";
            internal const string biz_ceo_name = "대표자명";
            internal const string biz_num = "사업자번호";
            internal const string locate_address = "지번주소";
            internal const string locate_alternative_address = "도로명주소";
            internal const string group_name = "그룹명";
        }
        #endregion

        /// <summary>
        /// 상점운영 상태 보기 변수
        /// </summary>
        bool m_is_show_shop_state_ready = false;
        /// <summary>
        /// Only running is on at start, so the first search shows running shops.
        /// ctr_check_state_Click keeps the all flag equal to running AND stop AND ready, and
        /// setStateFilter reads all four flags to build the grid filter.
        /// </summary>
        bool m_is_show_shop_state_running = true;
        bool m_is_show_shop_state_stop = false;
        bool m_is_show_shop_state_all = false;

        //검색 값
        int filter_company_id = 0;
        /// <summary>
        /// The filter_* fields hold the values of the last search. setStringFilter and loadShopList
        /// fill them just before the query, and createObjLogExportExcel reads them later for the
        /// export log. The log therefore describes what was searched even if the controls have
        /// changed since. Before any search they keep these initial values.
        /// </summary>
        int filter_group_id = 0;
        int filter_state_cd = 0;
        string filter_shop_name = "";
        string filter_tel_num = "";
        string filter_mobile_num = "";
        string filter_biz_ceo_name = "";
        string filter_biz_num = "";
        string filter_locate_address = "";
        string filter_locate_alternative_address = "";
        string filter_group_name = "";
        /// <summary>
        /// Stored as 1 or 0 from the checkboxes because the procedure receives them as integers.
        /// </summary>
        int filter_is_include_sub = 0;
        int filter_is_include_b2b = 0;
        /// <summary>
        /// Holds the selected Filters key, which decides which single text filter was filled for
        /// the last search.
        /// </summary>
        string filter_search_type = "";

        /// <summary>
        /// True while loadShopList runs. searchViewData returns at once while it is set, so a
        /// second search started during a load, for example from a checkbox event, is dropped
        /// instead of running alongside.
        /// </summary>
        bool isProcessing = false;

        //대리점 선택 변수
        ObjCompany m_obj_selected_company = new ObjCompany();

        /// <summary>
        /// Set once in the constructor. It controls the B2B checkbox and the brand company column.
        /// </summary>
        private readonly bool _isAdministator;
        /// <summary>
        /// setBaseFormData runs before InitializeComponent. The three init calls come after the
        /// controls exist, because they fill the combo box, the state buttons, the popup menu and
        /// the grid columns.
        /// </summary>
        public FormViewShopList()
            : base()
        {
            //기본 정보 입력 - 필수
            this.setBaseFormData(null, VIEW_TYPE.SHOP_LIST);

            InitializeComponent();

            // _isAdministator must be decided before initMenuPanel and initView, which read it for
            // the B2B checkbox and the brand column. It needs both a company level at or below
            // FENRELOR and an authority level at or above DOO_SHOP.
            if(AppCore.Instance.LoginCompanyObj.company_level_cd <= (int)ObjCompany.LEVEL_TYPE.FENRELOR 
                && AppCore.Instance.LoginUser.getAuthorityLevel() >= ObjCompanyUserAuthority.AUTHORITY_LEVEL.DOO_SHOP)
            {
                _isAdministator = true;
            }

            // initMenuPanel needs _isAdministator and the login company; initView needs
            // _isAdministator for the brand column. Both must therefore follow the authority test
            // above.
            this.initMenuPanel();
            this.initPopupMenu();
            this.initView();
        }
        /// <summary>
        /// 상단메뉴 초기화
        /// </summary>
        public void initMenuPanel()
        {
            // Loads the login company. selectCompany then loads it again and also fills the
            // company text box and the shop group list.
            m_obj_selected_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
            //기본 대이터는 로그인정보
            selectCompany(AppCore.Instance.LoginUserCompanyID);

            //검색타입
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SearchType, nameof(Filters.shop_name), Filters.shop_name);
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SearchType, nameof(Filters.tel_num), Filters.tel_num);
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SearchType, nameof(Filters.mobile_num), Filters.mobile_num);
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SearchType, nameof(Filters.biz_ceo_name), Filters.biz_ceo_name);
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SearchType, nameof(Filters.biz_num), Filters.biz_num);
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SearchType, nameof(Filters.locate_address), Filters.locate_address);
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SearchType, nameof(Filters.locate_alternative_address), Filters.locate_alternative_address);
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SearchType, nameof(Filters.group_name), Filters.group_name);

            // Makes shop name the default search type, so text typed before the combo is touched
            // is matched against shop names.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CtrlCbx_SearchType, nameof(Filters.shop_name), true);

            //기본운영상태
            this.setCheckState(null);
            CtrlCheck_shop_ready.Checked = m_is_show_shop_state_ready;
            CtrlCheck_shop_running.Checked = m_is_show_shop_state_running;
            CtrlCheck_shop_stop.Checked = m_is_show_shop_state_stop;
            CtrlCheck_shop_state_all.Checked = m_is_show_shop_state_all;

            // The designer hides the B2B checkbox and leaves it unchecked. Only administrators see
            // it, so for everyone else loadShopList sends is_include_b2b as 0.
            if(this._isAdministator)
            {
                CtrlChk_is_include_b2b.Visible = true;
            }

            //기본 권한으로 활성화/비활성화
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_STATE_CHANGE)
                            &&
                !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT)
                ) {
                // Hidden when the user has neither state-change nor shop-edit authority.
                // changeShopState repeats the same test, so the menu items do nothing without it.
                CtrlBtn_state_chage.Visible = false;
            }

            // Hiding the button still leaves F11, so ExportToExcel checks the same authority
            // before doing anything.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPORT))
            {
                CtrlBtn_export_excel.Visible = false;
            }
        }

        /// <summary>
        /// 팝업메뉴 초기화
        /// </summary>
        private void initPopupMenu()
        {
            // Builds the item list in display order and hands it to setPopupmenuItems in one call.
            // Items the user lacks authority for are left out entirely, not disabled. Each item's
            // Name is the Popups constant name, which popupMenu_ItemClick switches on.
            try
            {
                ArrayList listItems = new ArrayList();
                listItems.Clear();
                listItems.Add(KnDevexpressFunc.createPopupmenuButton("전화번호 복사", nameof(Popups.shop_tel_num_copy), Resources.copy_16x16, this.popupMenu_ItemClick, false));

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
                {
                    listItems.Add(KnDevexpressFunc.createPopupmenuButton("가맹점적립금 변동내역", nameof(Popups.shop_cash_log), Resources.shop_cash_list_16x16, this.popupMenu_ItemClick, true));
                    listItems.Add(KnDevexpressFunc.createPopupmenuButton("가맹점적립금 미수내역", nameof(Popups.shop_cash_misu_log), Resources.deletedatasource_16x16, this.popupMenu_ItemClick, false));
                }

                // Added for every user. Its handler checks the company's VAN setup before opening
                // the request dialog.
                listItems.Add(KnDevexpressFunc.createPopupmenuButton("카드사용 등록요청", nameof(Popups.shop_card_request), Resources.shop_van_request_16x16, this.popupMenu_ItemClick, true));

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_DELIVERY_SETUP))
                {
                    listItems.Add(KnDevexpressFunc.createPopupmenuButton("배달 운영설정", nameof(Popups.delivery_combination_setup), Resources.delivery_combination_setup_16x16, this.popupMenu_ItemClick, false));
                }

                //배차제한기사지정
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
                {
                    listItems.Add(KnDevexpressFunc.createPopupmenuButton("배차제한 기사등록", nameof(Popups.driver_shop_deny), Resources.driver_shop_deny_16x16, this.popupMenu_ItemClick, true));
                }

                //콜등록
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CALL_SETUP))
                {
                    listItems.Add(KnDevexpressFunc.createPopupmenuButton("가맹점 콜등록 설정", nameof(Popups.shop_order_registration_setup), Resources.state_change_16x16, this.popupMenu_ItemClick, true));
                }

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
                {
                    listItems.Add(KnDevexpressFunc.createPopupmenuButton("가맹점메세지 발송", nameof(Popups.shop_message_send), Resources.talk_message_to_shop_16x16, this.popupMenu_ItemClick, true));
                }
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
                {
                    listItems.Add(KnDevexpressFunc.createPopupmenuButton("가맹점메세지 수신내역", nameof(Popups.shop_message_recv), Resources.talk_message_from_shop_16x16, this.popupMenu_ItemClick, true));
                }

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP))
                {
                    listItems.Add(KnDevexpressFunc.createPopupmenuButton("가맹점 할증설정", nameof(Popups.shop_order_setup), Resources.driver_cash_point_report_16x16, this.popupMenu_ItemClick, true));
                }

                KnDevexpressFunc.setPopupmenuItems(this.popupMenu, listItems);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 팝업메뉴 클릭시
        /// </summary>
        /// <param name="_sender"></param>
        /// <param name="e"></param>
        private void popupMenu_ItemClick(object _sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //선택한 행이 정상이 아니면 표시하지 않음
            int selectedHandle = this.gridView.FocusedRowHandle;
            // FocusedRowHandle is negative when no data row is focused, for example on an empty
            // grid, so no action runs without a row.
            if (selectedHandle < 0) {
                return;
            }

            // Items are matched by Name, which is the nameof(Popups.x) string set in
            // initPopupMenu, not by the caption shown.
            switch (e.Item.Name)
            {
                case nameof(Popups.shop_tel_num_copy):
                    CopyShopListTel();
                    break;
                case nameof(Popups.shop_order_log):
                    break;
                case nameof(Popups.shop_cash_log):
                    {
                        // Requires a shop_id cell on the focused row. The cash dialog opens
                        // modeless, so several can stay open while the list is used.
                        if (null != this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.shop_id)))
                        {
                            int brand_company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.brand_company_id)).ToString());
                            int company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.company_id)).ToString());
                            int shop_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.shop_id)).ToString());
                            if (0 < shop_id && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
                            {
                                // The cash list is opened for the brand company when the row has
                                // one, otherwise for the row's company. For example,
                                // brand_company_id 0 and company_id 12 give 12, while
                                // brand_company_id 5 gives 5.
                                FormDlgCashPointList dlgCashPoint = new FormDlgCashPointList(this, FormDlgCashPointList.TARGET_TYPE.SHOP, (brand_company_id > 0 ? brand_company_id : company_id), shop_id);
                                dlgCashPoint.Show();
                            }
                        }
                    }
                    break;
                case nameof(Popups.shop_cash_misu_log):
                    {
                        object objNumber = this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.shop_id));
                        if (objNumber != null)
                        {
                            int shop_id = KnUtil.parseInt32(objNumber.ToString());
                            if (0 < shop_id && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG))
                            {
                                FormDlgCashMisuList dlgCashPoint = new FormDlgCashMisuList(this, FormDlgCashMisuList.TARGET_TYPE.SHOP, FormDlgCashMisuList.TARGET_TYPE.SHOP, shop_id);
                                dlgCashPoint.Show();
                            }
                        }
                    }                    
                    break;
                case nameof(Popups.shop_card_request):
                    {
                        object objNumber = this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.shop_id));
                        if (objNumber != null)
                        {
                            int shop_id /*로그인타입*/ = KnUtil.parseInt32(objNumber.ToString());
                            int company_id/*대리점 아이디*/ = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.company_id)).ToString());

                            ObjShopPaymentVanCompany objAvailableVanCompany = new ObjShopPaymentVanCompany();
                            // Loads the VAN companies enabled for the row's company. The request
                            // dialog only offers choices from that list.
                            objAvailableVanCompany.loadFromDB(company_id);
							// With no VAN configured, the user is told to set one in the company
							// settings. The break leaves the switch without opening the dialog.
							if(!objAvailableVanCompany.vanItemList.Any()) {
								KnDevexpressFunc.showMessage("먼저 대리점 설정에서 지사 사용 VAN을 선택 해 주십시오.", MessageBoxIcon.Error);
								break;
							}

                            // Shown modally, so the list and menu stay blocked until the request
                            // dialog closes.
                            FormDlgShopVanRequest dlgVanRequest = new FormDlgShopVanRequest(this,
                                0, shop_id, objAvailableVanCompany.vanItemList);
                            dlgVanRequest.ShowDialog();
                        }
                    }
                    break;                
                case nameof(Popups.delivery_combination_setup):
                    {
                        // Authority is checked again here, even though the item is only added to
                        // the menu with it.
                        if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_DELIVERY_SETUP))
                        {
                            break;
                        }
                        object objNumber = this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.shop_id));
                        if(objNumber == null) {
                            break;
                        }

                        int company_id/*대리점 아이디*/ = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.company_id)).ToString());
                        int shop_id /*로그인타입*/ = KnUtil.parseInt32(objNumber.ToString());
                        // The dialog is pointed at its shop list tab with the row's company and
                        // shop before it is shown modally.
                        FormDlgCompanyDeliveryCombinationSetup dlg = new FormDlgCompanyDeliveryCombinationSetup(this);
                        dlg.setSelectedObject(FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.SHOP_LIST, company_id, shop_id);
                        dlg.ShowDialog();
                    }
                    break;
                // The dialog method reads the focused row itself and checks SHOP_CALL_SETUP, so no
                // row values are taken here.
                case nameof(Popups.shop_order_registration_setup):
                    {
                        //콜등록설정
                        showDlgShopOrderRegistrationSetup();
                    }
                    break;
                case nameof(Popups.shop_message_send):
                    {
                        #region 가맹점메세지 보내기
                        object objNumber = null;
                        objNumber = this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.shop_id));
                        if (objNumber != null)
                        {
                            int shop_id /*로그인타입*/ = KnUtil.parseInt32(objNumber.ToString());
                            if (0 < shop_id && 
                                AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
                            {
                                // Sending and received-message windows both open modeless after a
                                // positive shop id and the matching authority are confirmed.
                                FormDlgTalkMessageToShop dlgShopMessageTo = new FormDlgTalkMessageToShop(this, shop_id);
                                dlgShopMessageTo.Show();
                            }
                        }
                        #endregion
                    }
                    break;
                case nameof(Popups.shop_message_recv):
                    {
                        #region 가맹점메세지 수신
                        object objNumber = null;
                        objNumber = this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.shop_id));
                        if (objNumber != null)
                        {
                            int shop_id /*로그인타입*/ = KnUtil.parseInt32(objNumber.ToString());
                            if (0 < shop_id && 
                                AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
                            {
                                FormDlgTalkMessageFromShop dlgShopMessageFrom = new FormDlgTalkMessageFromShop(this, shop_id);
                                dlgShopMessageFrom.Show();
                            }
                        }
                        #endregion
                    }
                    break;
                case nameof(Popups.driver_shop_deny):
                    {
                        #region 배차제한기사 지정
                        // Reads the focused row, which is the same row as selectedHandle. The
                        // picker receives the row's company id and the shop id.
                        int brand_company_id = KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue(nameof(Columns.company_id)).ToString());
                        int shop_id = KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue(nameof(Columns.shop_id)).ToString());
                        if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
                        {
                            break;
                        }

                        // The picker lists running, active drivers and is shown centred and modal.
                        // Any result other than OK ends the action before anything is saved.
                        FormPopupDriverSelect dlgSelectDriver = new FormPopupDriverSelect(this, brand_company_id, shop_id, ObjDriver.STATE_TYPE.RUNNING, ObjDriver.WORKING_STATE.ACTIVE, false, true, true, true);
                        if (dlgSelectDriver != null)
                        {
                            dlgSelectDriver.StartPosition = FormStartPosition.CenterScreen;
                            if (DialogResult.OK != dlgSelectDriver.ShowDialog())
                            {
                                break;
                            }
                        }

                        // An OK with no drivers ticked is reported with a warning and stops here.
                        if (!dlgSelectDriver.SelectedDrivers.Any())
                        {
                            KnDevexpressFunc.showMessage("배차제한 대상 기사 정보가 없습니다.", MessageBoxIcon.Warning);
                            break;
                        }

                        // Checked after the picker returns. A shop id of 0 or less ends the action
                        // with a warning.
                        if (0 >= shop_id)
                        {
                            KnDevexpressFunc.showMessage("배차제한 등록 상점 정보가 없습니다.", MessageBoxIcon.Warning);
                            break;
                        }

                        // Asks for a free-text reason in a plain text editor, with an empty
                        // default and the first button as default.
                        XtraInputBoxArgs args = new XtraInputBoxArgs();
                        args.Caption = "배차제한 등록";
                        args.Prompt = "제한 사유";
                        args.DefaultButtonIndex = 0;
                        args.Editor = new TextEdit();
                        args.DefaultResponse = "";
                        object result = XtraInputBox.Show(args);
                        // Cancelling the input box does not stop the save. A null result is
                        // replaced by a default memo: "배차제한 등록" for one driver, "배차제한 일괄등록" for
                        // several.
                        if (null == result)
                        {
                            result = dlgSelectDriver.SelectedDrivers.Count == 1 ? "배차제한 등록" : "배차제한 일괄등록";
                        }

                        string memo = result.ToString();

                        //상단에서 체크된 리스트를 차례대로 DB에 저장한다
                        ObjProcedureResult objProcedureResult = new ObjProcedureResult();
                        DataTable dt;

                        // Each driver is saved in the picker's order, by its own procedure call on
                        // its own connection. Each call's result is checked, and any failures
                        // are reported after the loop instead of the success message.
                        int failCount = 0;
                        foreach (ObjDriver objDriver in dlgSelectDriver.SelectedDrivers)
                        {
                            objProcedureResult = new ObjProcedureResult();
                            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                            {
                                if (conn.openDB())
                                {
                                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                                    conn.addParameter("shop_id", shop_id);
                                    conn.addParameter("driver_id", objDriver.driver_id);
                                    conn.addParameter("memo", memo);
                                    dt = conn.execDatatableProcedure("ccp_ShopDenyDriver_Add");
                                    objProcedureResult.setResult(dt);
                                }
                            }
                            if (ObjBase.EXECUTE_RESULT.OK != objProcedureResult.ResultCode)
                            {
                                failCount++;
                            }
                        }

                        // Any failure replaces the success message, and the count tells how many
                        // drivers were not saved. The drivers that succeeded stay saved.
                        if (0 < failCount)
                        {
                            KnDevexpressFunc.showMessage(string.Format("{0}명의 기사 배차제한 등록에 실패 하였습니다.", failCount), MessageBoxIcon.Error);
                            break;
                        }

                        KnDevexpressFunc.showMessage("정상적으로 등록 하였습니다.", MessageBoxIcon.Information);
                        #endregion
                    }
                    break;
                case nameof(Popups.shop_order_setup):
                    {
                        #region 가맹점 할증설정
                        // Needs a positive shop id, a company id above 0 and the
                        // COMPANY_SHOP_CALL_SETUP authority before the surcharge dialog opens
                        // modeless.
                        if (null != this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.shop_id)))
                        {
                            int shopId = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.shop_id)).ToString());
                            if (0 < shopId)
                            {
                                if (null != this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.company_id)))
                                {
                                    int companyId = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedHandle, nameof(Columns.company_id)).ToString());
                                    if (0 < companyId && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_SHOP_CALL_SETUP))
                                    {
                                        FormDlgShopOrderSetup dlg = new FormDlgShopOrderSetup(this, companyId, shopId);
                                        dlg.Show();
                                    }
                                }

                            }
                        }
                        break;
                        #endregion
                    }
                default:
                    break;
            }

            return;
        }

        /// <summary>
        /// 리스트 초기화
        /// </summary>
        public void initView()
        {
            // Defines the grid's columns, footer and selection once. Data is bound later by
            // setGridViewDataSource, and the columns match table columns by field name.
            var _UI = this.gridView;

            KnDevexpressFunc.gridviewSetCommonStyle(_UI, this.Font);
            // Multi-select with a header checkbox lets the user tick several rows. changeShopState
            // and CopyShopListTel act on all ticked rows when any are ticked.
            _UI.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            _UI.OptionsSelection.MultiSelect = true;
            _UI.OptionsView.ShowIndicator = false;

            // Clears any existing columns first, so the list below is the complete column set.
            KnDevexpressFunc.gridviewColumnClearAll(_UI);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.display_index, "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.group_name, "group_name", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            // _isAdministator takes the place of two flags that are true for the other columns, so
            // the brand company column follows the administrator rule.
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.brand_company_name, "brand_company_name", 180, this._isAdministator, DevExpress.Utils.HorzAlignment.Near, true, false, this._isAdministator);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.company_name, "company_name", 180, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.shop_id, "shop_id", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.shop_name, "shop_name", 180, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.shop_num, "shop_num", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.state_cd, "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.tel_num, "tel_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.mobile_num, "mobile_num", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            // Width 0, and false where other columns pass true. The value is still read by the
            // manager_contact_num cell and by the export.
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.verifyStateCode, "verifyStateCode", 0, false, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.manager_contact_num, "manager_contact_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.shop_cash_amount, "shop_cash_amount", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true); //숫자콤마
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.is_use_tax_vat_delivery, "is_use_tax_vat_delivery", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.locate_name, "locate_name", 180, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.locate_address, "locate_address", 180, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.locate_memo, "locate_memo", 180, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.biz_name, "biz_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.biz_num, "biz_num", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.biz_ceo_name, "biz_ceo_name", 80, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.biz_ceo_gender_type, "biz_ceo_gender_type", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.biz_ceo_birthdate, "biz_ceo_birthdate", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.biz_email, "biz_email", 160, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.shop_type_credit_card, "shop_type_credit_card", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.is_login, "is_login", 40, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.total_count, "total_count", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, true); //숫자콤마
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.done_count, "done_count", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, true); //숫자콤마
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.cancel_count, "cancel_count", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, true); //숫자콤마
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.nice_van_info, "nice_van_info", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.kis_van_info, "kis_van_info", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.kicc_van_info, "kicc_van_info", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.account_bank_name, "account_bank_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.account_num, "account_num", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.account_person_name, "account_person_name", 60, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.first_datetime, "first_datetime", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.last_datetime, "last_datetime", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.memo, "memo", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.direct_management_agreed, "direct_management_agreed", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(_UI, Columns.additional_cost_flag, "additional_cost_flag", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);

            #region 합계계산 아이템 지정
            //합계계산 아이템 지정
            _UI.OptionsView.ShowFooter = true;

            // Footer totals use "#,##0", so a sum of 1234567 shows as 1,234,567.
            KnDevexpressFunc.gridviewViewSummaryAdd(_UI, nameof(Columns.shop_cash_amount), DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            KnDevexpressFunc.gridviewViewSummaryAdd(_UI, nameof(Columns.total_count), DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            KnDevexpressFunc.gridviewViewSummaryAdd(_UI, nameof(Columns.done_count), DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            KnDevexpressFunc.gridviewViewSummaryAdd(_UI, nameof(Columns.cancel_count), DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            #endregion

            //기본 정렬 없음
            _UI.ClearSorting();
        }

        /// <summary>
        /// 창에서 키조합으로 처리하는 항목들: ESC, F1~F12
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class gets the key first. Only keys it leaves unhandled reach F11 and F12
            // here.
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }
            else
            {
                switch (keyData)
                {
                    // F11 goes through ExportToExcel, which applies its own authority check, so
                    // the key does nothing for users without export rights.
                    case Keys.F11:
                        this.ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close(); //창 닫기
                        return true;
                    // Navigation keys return false, so the grid receives them.
                    case Keys.Down: //화살표는 grid 이벤트가 우선처리됨
                    case Keys.Up:
                    case Keys.PageDown:
                    case Keys.PageUp:
                    default:
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// 엑셀저장 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            //엑셀파일로 출력하기
            ExportToExcel();
        }

        /// <summary>
        /// 엑셀저장 로직
        /// </summary>
        private void ExportToExcel()
        {
            // Mirrors the button's visibility rule, because F11 reaches this method even when the
            // button is hidden.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPORT))
            {
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // The log object is built from the last search before any dialog appears.
            // OpenExportExcelConfirm can cancel the export before a file is chosen.
            ObjLogExportExcel objLogExportExcel = this.createObjLogExportExcel();
            if (!objLogExportExcel.OpenExportExcelConfirm())
            {
                return;
            }

            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            string filename = saveFileDialog.FileName;
            if (filename == "")
                return;

            try
            {
                gridView.OptionsPrint.AutoWidth = false;

                // DataAware export writes cell values, not a printed image of the grid. The values
                // the grid draws at paint time are therefore rebuilt in CustomizeCell.
                var xlsxOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx {
                    ExportType = DevExpress.Export.ExportType.DataAware
                };
                //설정하지 않으면 '숫자'로 변환이 되지 않고 무조건 텍스트로 표시됨
                //======================================================
                xlsxOptions.CustomizeCell += (args) => {
                    // An ObjShop is built from the underlying DataRow for each cell the exporter
                    // visits. When there is no data row, it stays null.
                    ObjShop targetObj = null;
                    DataRow targetRow = this.gridView.GetDataRow(args.RowHandle);
                    if (targetRow != null) {
                        targetObj = new ObjShop();
                        targetObj.setObj(targetRow);
                    }

                    // Only data-area cells are changed; headers and footers keep their default
                    // export.
                    if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea) {
                        string column_name = args.ColumnFieldName;
                        switch (column_name)
                        {
                            case nameof(Columns.state_cd):
                                // Replaces the numeric state code with the same state text the
                                // grid draws.
                                object objstate_cd = BelleNor.CompanyUserPc.Object.ObjShop.getStateString(KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()));
                                args.Value = objstate_cd;
                                args.Handled = true;
                                break;
                            case nameof(Columns.shop_cash_amount):
                                // A null cash value exports as 0. The value is written as a long
                                // with format "c0", a currency with no decimals, so spreadsheet
                                // sums work on it.
                                long shopCashValue = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : string.Format("{0}", 0));
                                args.Value = shopCashValue;
                                args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                args.Formatting.FormatString = "c0";
                                args.Handled = true;
                                break;
                            // Exports "V", centred, when the tax config flag is set on the row, in
                            // place of the icon the grid draws.
                            case nameof(Columns.is_use_tax_vat_delivery):
                                bool is_use_tax_vat_delivery = false;
                                if(targetObj != null) {
                                    is_use_tax_vat_delivery = targetObj.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_VAT_DELIVERY);
                                }
                                args.Value = is_use_tax_vat_delivery ? "V" : "";
                                args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                args.Handled = true;
                                break;
                            case nameof(Columns.biz_ceo_gender_type):
                                object biz_ceo_gender_type = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                // Codes 0, 1 and 2 become "-", male and female, as in the grid.
                                // Any other code exports unchanged but still centred.
                                switch (biz_ceo_gender_type.ToString())
                                {
                                    case "0":
                                        args.Value = "-";
                                        break;
                                    case "1":
                                        args.Value = "남성";
                                        break;
                                    case "2":
                                        args.Value = "여성";
                                        break;
                                    default:
                                        break;
                                }

                                args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                args.Handled = true;
                                break;
                            // The three VAN columns export their raw text, centred, without the
                            // icon.
                            case nameof(Columns.nice_van_info):
                            case nameof(Columns.kis_van_info):
                            case nameof(Columns.kicc_van_info):
                                object van_info = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                args.Value = van_info.ToString();
                                args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                args.Handled = true;
                                break;
                            // The agreement, surcharge and verification columns export "V" where
                            // the grid draws a check icon. Agreement and verification need code 1;
                            // surcharge needs a flag above 0.
                            case nameof(Columns.direct_management_agreed):
                                args.Value = targetObj.direct_management_agreed == 1 ? "V" : "";
                                args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                args.Handled = true;
                                break;
                            case nameof(Columns.additional_cost_flag):
                                args.Value = targetObj.additional_cost_flag > 0 ? "V" : "";
                                args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                args.Handled = true;
                                break;
                            case nameof(Columns.verifyStateCode):
                                args.Value = targetObj.verifyStateCode == 1 ? "V" : "";
                                args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                args.Handled = true;
                                break;
                            default:
                                break;
                        }
                    }
                };
                // Writes the file, logs the export, then opens the file with the program the shell
                // links to .xlsx. The log is written only if the export itself succeeded. Any
                // exception in these steps is shown as a save failure.
                gridControl.ExportToXlsx(filename, xlsxOptions);
                objLogExportExcel.ExportExcelLog();
                Process.Start(filename);
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 엑셀 저장 로그 보일러파일 생성
        /// </summary>
        /// <returns></returns>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            // Builds a comma-separated "key:value" summary of the last search, for example
            // "company_id:12, group_id:-1, state_cd:-1, shop_name:abc, ...". Only the text filter
            // of the search type used is included.
            string condition_text = "";
            condition_text += string.Format("company_id:{0}, ", filter_company_id);
            condition_text += string.Format("group_id:{0}, ", filter_group_id);
            condition_text += string.Format("state_cd:{0}, ", filter_state_cd);

            switch (filter_search_type)
            {
                case nameof(Filters.shop_name):
                    condition_text += "shop_name:" + filter_shop_name + ", ";
                    break;
                case nameof(Filters.tel_num):
                    condition_text += "tel_num:" + filter_tel_num + ", ";
                    break;
                case nameof(Filters.mobile_num):
                    condition_text += "mobile_num:" + filter_mobile_num + ", ";
                    break;
                case nameof(Filters.biz_ceo_name):
                    condition_text += "biz_ceo_name:" + filter_biz_ceo_name + ", ";
                    break;
                case nameof(Filters.biz_num):
                    condition_text += "biz_num:" + filter_biz_num + ", ";
                    break;
                case nameof(Filters.locate_address):
                    condition_text += "locate_address:" + filter_locate_address + ", ";
                    break;
                case nameof(Filters.locate_alternative_address):
                    condition_text += "locate_alternative_address:" + filter_locate_alternative_address + ", ";
                    break;
                case nameof(Filters.group_name):
                    condition_text += "group_name:" + filter_group_name + ", ";
                    break;
                default:
                    break;
            }
            condition_text += string.Format("is_include_sub:{0}, ", filter_is_include_sub);
            condition_text += string.Format("is_include_b2b:{0}, ", filter_is_include_b2b);

            // The company name is taken from the text box as it is now, not from the last search.
            condition_text += "select_company:" + ctr_tbx_company_select.Text + ", ";
            int show_shop_state_cd = -1;
            if (m_is_show_shop_state_all)
            {
                show_shop_state_cd = -1;
            }
            if (m_is_show_shop_state_ready)
            {
                show_shop_state_cd = 0;
            }
            if (m_is_show_shop_state_running)
            {
                show_shop_state_cd = 1;
            }
            if (m_is_show_shop_state_stop)
            {
                show_shop_state_cd = 2;
            }
            condition_text += string.Format("show_shop_state_cd:{0}", show_shop_state_cd);

            // DataRowCount is passed as the row count. It counts the rows left after the grid's
            // state filter.
            return new ObjLogExportExcel(this, this.Text, this.gridView.DataRowCount, 0, condition_text);
        }

        /// <summary>
        /// 엑셀저장시 로그저장
        /// </summary>
        private void saveExportLog()
        {
            string form_name = this.Text;
            int company_id = m_obj_selected_company.company_id;
            int group_id = -1;

            //상태 체크박스 처리
            int show_shop_state_cd = -1;
            if (m_is_show_shop_state_ready)
            {
                show_shop_state_cd = ObjShop.TYPE.READY;
            }
            if (m_is_show_shop_state_running)
            {
                show_shop_state_cd = ObjShop.TYPE.RUNNING;
            }
            if (m_is_show_shop_state_stop)
            {
                show_shop_state_cd = ObjShop.TYPE.STOP;
            }
            if (m_is_show_shop_state_all)
            {
                show_shop_state_cd = -1;
            }

            JObject joParam = new JObject {
                { "company_id", company_id },
                { "group_id", group_id },
                { "state_cd", show_shop_state_cd }
            };

            //검색조건이 입력되어있다면...
            if (CtrlTbx_SearchText.Text != "")
            {
                String searchType = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CtrlCbx_SearchType);
                string kor_word = CtrlTbx_SearchText.Text;
                switch (searchType)
                {
                    case nameof(Filters.shop_name):
                        filter_shop_name = kor_word;
                        joParam.Add("shop_name", kor_word);
                        break;
                    case nameof(Filters.tel_num):
                        kor_word = KnUtil.parseNormalString(kor_word);
                        joParam.Add("tel_num", kor_word);
                        break;
                    case nameof(Filters.mobile_num):
                        kor_word = KnUtil.parseNormalString(kor_word);
                        joParam.Add("mobile_num", kor_word);
                        break;
                    case nameof(Filters.biz_ceo_name):
                        joParam.Add("biz_ceo_name", kor_word);
                        break;
                    case nameof(Filters.biz_num):
                        joParam.Add("biz_num", kor_word);
                        break;
                    case nameof(Filters.locate_address):
                        joParam.Add("locate_address", kor_word);
                        break;
                    case nameof(Filters.locate_alternative_address):
                        joParam.Add("locate_alternative_address", kor_word);
                        break;
                    case nameof(Filters.group_name):
                        joParam.Add("group_name", kor_word);
                        break;
                    default:
                        break;
                }
            }

            joParam.Add("is_include_sub", this.CtrlChk_is_include_sub.Checked ? 1 : 0);

            int result_list_count = gridView.RowCount;
            //엑셀 저장 시 로그 추가(joParam은 참고용 검색필터 정보)
            ObjExcelExportLog oExcelExportLog = new ObjExcelExportLog();
            oExcelExportLog.saveToDB(company_id, joParam, form_name, result_list_count);
        }

        /// <summary>
        /// 창닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the search button.
            if (Keys.Return == e.KeyCode)
            {
                searchViewData();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        /// <summary>
        /// 선택 상점상태 변경 : 운영상태
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_shop_running_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The three state menu items differ only in the ObjShop.TYPE value they pass to
            // changeShopState.
            changeShopState(ObjShop.TYPE.RUNNING);
        }
        /// <summary>
        /// 선택 상점상태 변경 : 운영정지
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_shop_stop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            changeShopState(ObjShop.TYPE.STOP);
        }
        /// <summary>
        /// 선택 상점상태 변경 : 운영대기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_shop_ready_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            changeShopState(ObjShop.TYPE.READY);
        }

        /// <summary>
        /// 운영상태 변경 버튼 클릭
        /// </summary>
        /// <param name="_state_cd"></param>
        private void changeShopState(int _state_cd)
        {
            var _UI = this.gridView;

            // Same rule that hides the state-change button in initMenuPanel.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_STATE_CHANGE)
                &&
                !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT)
                ) {
                return;
            }

            // A focused row with a shop_id is needed even when rows are ticked, so an empty or
            // unfocused grid only shows a warning.
            object selectedRow = _UI.GetFocusedRow();
            object value_a = _UI.GetFocusedRowCellValue(nameof(Columns.shop_id));
            if(selectedRow == null || value_a == null) {
                KnDevexpressFunc.showMessage("선택 된 상점이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // Ticked rows come first: every ticked row is changed, and the focused row is left
            // alone unless it is ticked too. With nothing ticked, only the focused row is changed.
            if (0 < _UI.GetSelectedRows().Count())
            {
                //선택이 있을경우에...
                int[] selectedRows = _UI.GetSelectedRows();
                int total_result_count = 0;
                foreach (int _id in selectedRows)
                {
                    // Each shop gets its own connection and procedure call, so one failure does
                    // not stop the rest. An exception is reported through detectException, and
                    // that shop is not counted.
                    int target_shop_id = KnUtil.parseInt32(_UI.GetRowCellValue(_id, nameof(Columns.shop_id)).ToString());

                    ObjProcedureResult objResult = new ObjProcedureResult();
                    try
                    {
                        using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                        {
                            if (conn.openDB())
                            {
                                conn.addParameter("login_key", AppCore.Instance.LoginKey);
                                conn.addParameter("shop_id", target_shop_id);
                                conn.addParameter("state_cd", _state_cd);
                                System.Data.DataTable dt = conn.execDatatableProcedure("ccp_Shop_StateChange");
                                objResult.setResult(dt);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message, false, false);
                    }

                    if (ObjBase.EXECUTE_RESULT.OK == objResult.ResultCode)
                    {
                        total_result_count++;
                    }
                }

                // Success is reported and the list reloaded only when at least one change went
                // through. If every call failed, nothing is shown.
                if (0 < total_result_count)
                {
                    KnDevexpressFunc.showMessage(string.Format("{0}개의 상점 상태를 변경 하였습니다.", total_result_count), MessageBoxIcon.Information);
                    searchViewData();
                }
            }
            else
            {
                // Single change: the list reloads on OK. Any message the procedure returns is then
                // shown, as information on OK and as an error otherwise.
                int selected_shop_id = KnUtil.parseInt32(_UI.GetFocusedRowCellValue(nameof(Columns.shop_id)).ToString());
                //단일 액션
                ObjProcedureResult objResult = new ObjProcedureResult();
                try
                {
                    using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        if (conn.openDB())
                        {
                            conn.addParameter("login_key", AppCore.Instance.LoginKey);
                            conn.addParameter("shop_id", selected_shop_id);
                            conn.addParameter("state_cd", _state_cd);
                            System.Data.DataTable dt = conn.execDatatableProcedure("ccp_Shop_StateChange");
                            objResult.setResult(dt);
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message, false, false);
                }
                if (ObjBase.EXECUTE_RESULT.OK == objResult.ResultCode)
                {
                    searchViewData();
                }
                if(0 < objResult.ResultMessage.Length) {
                    KnDevexpressFunc.showMessage(objResult.ResultMessage, objResult.ResultCode == ObjBase.EXECUTE_RESULT.OK ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 체크박스 이벤트 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            //상점상태에 따른 검색 : 운영, 대기, 정지
            if (sender == CtrlCheck_shop_ready)
            {
                m_is_show_shop_state_ready = !m_is_show_shop_state_ready;
            }
            else if (sender == CtrlCheck_shop_running)
            {
                m_is_show_shop_state_running = !m_is_show_shop_state_running;
            }
            else if (sender == CtrlCheck_shop_stop)
            {
                m_is_show_shop_state_stop = !m_is_show_shop_state_stop;
            }
            else if (sender == CtrlCheck_shop_state_all)
            {
                // The all button sets the three flags to the opposite of the old all flag.
                // Clicking it while off turns all three on; clicking it while on turns all three
                // off.
                m_is_show_shop_state_ready = !m_is_show_shop_state_all;
                m_is_show_shop_state_running = !m_is_show_shop_state_all;
                m_is_show_shop_state_stop = !m_is_show_shop_state_all;
            }

            // All is recomputed from the three flags, so turning on the last missing state also
            // lights the all button, and turning any one off clears it. For example, starting with
            // only running on, clicking ready and then stop ends with all four on.
            m_is_show_shop_state_all = (m_is_show_shop_state_running && m_is_show_shop_state_stop && m_is_show_shop_state_ready) ? true : false;
            // The clicked button is left as it is, and setCheckState syncs the others to the
            // flags. The search then reapplies the state filter and reloads the list.
            this.setCheckState(sender);
            searchViewData();
        }

        private void setCheckState(object sender = null)
        {
            // With no sender, every button is synced, as at start-up.
            if(sender == null) {
                CtrlCheck_shop_ready.Checked = m_is_show_shop_state_ready;
                CtrlCheck_shop_running.Checked = m_is_show_shop_state_running;
                CtrlCheck_shop_stop.Checked = m_is_show_shop_state_stop;
                CtrlCheck_shop_state_all.Checked = m_is_show_shop_state_all;
            } else {
                if(!ReferenceEquals(CtrlCheck_shop_ready, sender)) {
                    CtrlCheck_shop_ready.Checked = m_is_show_shop_state_ready;
                }
                if(!ReferenceEquals(CtrlCheck_shop_running, sender)) {
                    CtrlCheck_shop_running.Checked = m_is_show_shop_state_running;
                }
                if(!ReferenceEquals(CtrlCheck_shop_stop, sender)) {
                    CtrlCheck_shop_stop.Checked = m_is_show_shop_state_stop;
                }
                if(!ReferenceEquals(CtrlCheck_shop_state_all, sender)) {
                    CtrlCheck_shop_state_all.Checked = m_is_show_shop_state_all;
                }
            }

            // A shown state keeps its icon's own colours, while a hidden one lets the skin tint
            // the icon. The glyph colour therefore marks which states are on.
            CtrlCheck_shop_ready.ImageOptions.AllowGlyphSkinning = m_is_show_shop_state_ready ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            CtrlCheck_shop_running.ImageOptions.AllowGlyphSkinning = m_is_show_shop_state_running ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            CtrlCheck_shop_stop.ImageOptions.AllowGlyphSkinning = m_is_show_shop_state_stop ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
            CtrlCheck_shop_state_all.ImageOptions.AllowGlyphSkinning = m_is_show_shop_state_all ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Negative list indexes are not data rows, so they keep their default text.
            if (e.ListSourceRowIndex < 0)
                return;

            // Only a plain GridView, compared by exact type, gets these texts.
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case nameof(Columns.tel_num):
                    case nameof(Columns.mobile_num):
                        // Phone numbers are stored unformatted and formatted only for display;
                        // null shows empty.
                        e.DisplayText = (e.Value == null) ? "" : KnUtil.formatTelNumber(e.Value.ToString());
                        break;
                    case nameof(Columns.biz_ceo_gender_type):
                        // Gender code: null or 0 shows "-", 1 shows male, 2 shows female. Any
                        // other code keeps the default text.
                        if(e.Value == null) {
                            e.DisplayText = "-";
                        } else {
                            switch(e.Value.ToString()) {
                                case "0":
                                    e.DisplayText = "-";
                                    break;
                                case "1":
                                    e.DisplayText = "남성";
                                    break;
                                case "2":
                                    e.DisplayText = "여성";
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case nameof(Columns.shop_cash_amount):
                        // Null cash shows "0". Otherwise the value is parsed as a 64-bit integer
                        // and money-formatted; the counts below use 32-bit parsing instead.
                        e.DisplayText = (e.Value == null) ? "0" : KnUtil.formatMoney(KnUtil.parseInt64(e.Value.ToString()));
                        break;
                    case nameof(Columns.total_count):
                    case nameof(Columns.done_count):
                    case nameof(Columns.cancel_count):
                        e.DisplayText = (e.Value == null) ? "0" : KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        break;
                    case nameof(Columns.first_datetime):
                    case nameof(Columns.last_datetime):
                        if(e.Value == null) {
                            e.DisplayText = "-";
                        } else {
                            // A value whose text has fewer than 8 characters shows "-". Any other
                            // value is cast to DateTime and shown as year-month-day hour:minute. A
                            // value that cannot be cast throws, and the catch logs it, leaving the
                            // default text.
                            DateTime dtWriteDate = (e.Value == null || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = (DateTime.MinValue == dtWriteDate) ? "-" : dtWriteDate.ToString("yyyy-MM-dd HH:mm");
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Display-text errors are logged instead of thrown, so one bad cell does not
                // interrupt painting.
                Lanlabex.Utility.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 그리드 속성 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) {
                return;
            }

            //기본 값
            try {
                // Each painted cell rebuilds an ObjShop from its DataRow, so flag- and code-based
                // columns read typed values instead of the raw cell.
                DataRow targetRow = this.gridView.GetDataRow(e.RowHandle);
                ObjShop targetObj = null;
                if(targetRow != null) {
                    targetObj = new ObjShop();
                    targetObj.setObj(targetRow);
                }

                string column_name = e.Column.FieldName;
                switch(column_name) {
                    case nameof(Columns.display_index):
                        // Rows are numbered from the bottom: with 10 rows, handle 0 shows 10 and
                        // handle 9 shows 1. Because it uses row handles, the numbers follow the
                        // current sort and filter.
                        e.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
                        break;
                    case nameof(Columns.group_name):
                        //그룹명이 null일 경우(미지정)을 처리해준다
                        if(targetObj != null && targetObj.shop_management_group_id <= 0) {
                            e.DisplayText = "- 미지정 -";
                        }
                        break;
                    case nameof(Columns.state_cd):
                        // The cell value is cast straight to int. The state icon is drawn 2 pixels
                        // from the left and centred vertically, and the text starts 4 pixels plus
                        // the icon's width in. For a 16-pixel icon in a 24-pixel row, the icon
                        // sits 4 pixels down and the text starts 20 pixels in.
                        int state_cd = (int)e.CellValue;
                        string state_string = ObjShop.getStateString(state_cd);
                        Bitmap img = ObjShop.getStateImage(state_cd);

                        int icon_width = 4;
                        if(img != null) {
                            icon_width += img.Width;
                            Point imagePoint = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2);
                            e.Graphics.DrawImage(img, imagePoint.X, imagePoint.Y, img.Width, img.Height);
                        }
                        Rectangle bounds = new Rectangle(e.Bounds.X + icon_width, e.Bounds.Y, e.Bounds.Width - icon_width, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, state_string, bounds);
                        // Handled stops the grid from painting the raw code over the drawn text.
                        e.Handled = true;
                        break;
                    case nameof(Columns.locate_name):
                        {
                            string locateGeoDesc = e.DisplayText;
                            Bitmap imgGeoPoint = null;
                            int icon_width_geo = 4;

                            if(targetObj != null) {
                                // The map icon needs both coordinates non-zero. Without it, the
                                // text starts 4 pixels in.
                                if(targetObj.locate_crypt_x != 0.0 && targetObj.locate_crypt_y != 0.0) {
                                    imgGeoPoint = Resources.geopointmap_16x16;
                                }
                            }

                            if(imgGeoPoint != null) {
                                icon_width_geo += imgGeoPoint.Width;
                                Point imgMapPoint = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - imgGeoPoint.Height) / 2);
                                e.Graphics.DrawImage(imgGeoPoint, imgMapPoint.X, imgMapPoint.Y, imgGeoPoint.Width, imgGeoPoint.Height);
                            }
                            Rectangle geo_bounds = new Rectangle(e.Bounds.X + icon_width_geo, e.Bounds.Y, e.Bounds.Width - icon_width_geo, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, locateGeoDesc, geo_bounds);
                            e.Handled = true;
                        }
                        break;
                    case nameof(Columns.is_use_tax_vat_delivery):
                        {
                            bool is_use_tax_vat_delivery = false;
                            Bitmap img_tax = null;
                            if(targetObj != null) {
                                is_use_tax_vat_delivery = targetObj.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.TAX_MANAGEMENT_IS_USE_TAX_VAT_DELIVERY);
                            }
                            // With the flag off, nothing is drawn and Handled stays false, so the
                            // grid paints the cell's own value.
                            if(is_use_tax_vat_delivery) {
                                img_tax = Properties.Resources.apply_16x16;
                            }
                            if(img_tax != null) {
                                Point imgMapPoint = new Point(e.Bounds.Location.X + (e.Bounds.Width - img_tax.Width) / 2, e.Bounds.Location.Y + (e.Bounds.Height - img_tax.Height) / 2);
                                e.Graphics.DrawImage(img_tax, imgMapPoint.X, imgMapPoint.Y, img_tax.Width, img_tax.Height);
                                e.Handled = true;
                            }
                        }
                        break;
                    case nameof(Columns.shop_type_credit_card):
                        {
                            // Shows "가맹" when the shop may charge cash by credit card, otherwise
                            // empty text.
                            bool has_credit_card = targetObj != null && targetObj.getShopConfigFlag(ObjShop.SHOP_CONFIG_FLAG.SHOP_TYPE_CHARGE_CASH_WITH_CREDIT_CARD);
                            e.DisplayText = (has_credit_card) ? "가맹" : "";
                        }
                        break;
                    case nameof(Columns.is_login):
                        // A login value of 1 draws a centred check icon; any other value blanks
                        // the text.
                        if(targetObj != null && 1 == targetObj.is_login) {
                            Bitmap img_login = Resources.apply_16x16;                            
                            Point imgMapPoint = new Point(e.Bounds.Location.X + (e.Bounds.Width - img_login.Width) / 2, e.Bounds.Location.Y + (e.Bounds.Height - img_login.Height) / 2);
                            e.Graphics.DrawImage(img_login, imgMapPoint.X, imgMapPoint.Y, img_login.Width, img_login.Height);
                            e.Handled = true;
                        } else {
                            e.DisplayText = "";
                        }
                        break;
                    case nameof(Columns.nice_van_info):
                    case nameof(Columns.kis_van_info):
                    case nameof(Columns.kicc_van_info):
                        // A non-empty VAN value gets a check icon before its text. An empty one is
                        // drawn with the same 4-pixel indent and no icon.
                        string van_id_value = e.CellValue.ToString();

                        Bitmap van_img = null;
                        int van_icon_width = 4;

                        if(!string.IsNullOrEmpty(van_id_value)) {
                            van_img = Resources.apply_16x16;
                        }

                        if(van_img != null) {
                            van_icon_width += van_img.Width;
                            Point van_image_point = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - van_img.Height) / 2);
                            e.Graphics.DrawImage(van_img, van_image_point.X, van_image_point.Y, van_img.Width, van_img.Height);
                        }
                        #pragma warning disable IDE0017
                        Rectangle van_bounds = new Rectangle(e.Bounds.X + van_icon_width, e.Bounds.Y, e.Bounds.Width - van_icon_width, e.Bounds.Height);
                        #pragma warning restore IDE0017
                        e.Appearance.DrawString(e.Cache, van_id_value, van_bounds);
                        e.Handled = true;
                        break;
                    case nameof(Columns.direct_management_agreed):
                        // Agreement and verification follow the same rule: code 1 draws a centred
                        // check icon, and anything else blanks the text.
                        if(targetObj != null && targetObj.direct_management_agreed == 1) {
                            Bitmap img_direct_agreed = Resources.apply_16x16;
                            Point img_direct_agreedMapPoint = new Point(e.Bounds.Location.X + (e.Bounds.Width - img_direct_agreed.Width) / 2, e.Bounds.Location.Y + (e.Bounds.Height - img_direct_agreed.Height) / 2);
                            e.Graphics.DrawImage(img_direct_agreed, img_direct_agreedMapPoint.X, img_direct_agreedMapPoint.Y, img_direct_agreed.Width, img_direct_agreed.Height);
                            e.Handled = true;
                        } else {
                            e.DisplayText = "";
                        }
                        break;
                    case nameof(Columns.additional_cost_flag):
                        // Any surcharge flag above 0 draws the centred check icon.
                        if(targetObj.additional_cost_flag > 0) {
                            Bitmap additional_cost_flag = Resources.apply_16x16;
                            Point additional_cost_flagPoint = new Point(e.Bounds.Location.X + (e.Bounds.Width - additional_cost_flag.Width) / 2, e.Bounds.Location.Y + (e.Bounds.Height - additional_cost_flag.Height) / 2);
                            e.Graphics.DrawImage(additional_cost_flag, additional_cost_flagPoint.X, additional_cost_flagPoint.Y, additional_cost_flag.Width, additional_cost_flag.Height);
                            e.Handled = true;
                        } else {
                            e.DisplayText = "";
                        }
                        break;
                    case nameof(Columns.verifyStateCode):
                        if(targetObj != null && targetObj.verifyStateCode == 1) {
                            Bitmap img_verify = Resources.apply_16x16;
                            Point img_login_verifyPoint = new Point(e.Bounds.Location.X + (e.Bounds.Width - img_verify.Width) / 2, e.Bounds.Location.Y + (e.Bounds.Height - img_verify.Height) / 2);
                            e.Graphics.DrawImage(img_verify, img_login_verifyPoint.X, img_login_verifyPoint.Y, img_verify.Width, img_verify.Height);
                            e.Handled = true;
                        } else {
                            e.DisplayText = "";
                        }
                        break;
                    case nameof(Columns.manager_contact_num):
                        #pragma warning disable IDE0017
                        // The row counts as verified when its verifyStateCode text is anything
                        // other than "0".
                        bool loginVerifyFlag = targetRow[nameof(Columns.verifyStateCode)].ToString() != "0";
                        string strContactNum = KnUtil.formatTelNumber(e.CellValue?.ToString() ?? "");
                        Bitmap imgContactNum = Resources.apply_16x16;
                        int contact_num_width = 4;

                        // The indent always includes the icon width, even when the icon is not
                        // drawn, so verified and unverified numbers line up in the column.
                        contact_num_width += imgContactNum.Width;

                        Point imgContactNumPoint = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + (e.Bounds.Height - imgContactNum.Height) / 2);

                        if(loginVerifyFlag) {
                            e.Graphics.DrawImage(imgContactNum, imgContactNumPoint.X, imgContactNumPoint.Y, imgContactNum.Width, imgContactNum.Height);
                        }

                        Rectangle contact_num_bounds = new Rectangle {
                            Location = new Point(e.Bounds.X + contact_num_width, e.Bounds.Y),
                            Size = new Size(e.Bounds.Width - contact_num_width, e.Bounds.Height)
                        };
                        #pragma warning restore IDE0017
                        e.Appearance.DrawString(e.Cache, strContactNum, contact_num_bounds);
                        e.Handled = true;
                        break;
                    default:
                        break;
                }
            } catch (Exception ex) {
                // Drawing errors are logged, so one bad row does not stop the rest of the grid
                // from painting.
                Lanlabex.Utility.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 그리드킥 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            //행 선택이 포커스가 되어있지 않다면 조회화면 표시
            if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) {
                return;
            }

            // Left clicks act only on a cell under a column: a single click focuses the row, and a
            // double click opens the shop dialog for that row. A right click opens the context
            // menu, whose actions read the focused row.
            switch (e.Button)
            {
                case MouseButtons.Left: //좌클릭 처리
                    //정상적인 셀인지 체크함
                    if(this.gridView.CalcHitInfo(e.Location).Column == null) {
                        return;
                    }
                    if(e.Clicks == 1) {
                        gridView.FocusedRowHandle = e.RowHandle;
                        return;
                    }
                    else if (e.Clicks == 2) {
                        gridView.FocusedRowHandle = e.RowHandle;
                        if(this.gridView.GetDataRow(e.RowHandle)["shop_id"] == null) {
                            break;
                        }
                        int m_shop_id = KnUtil.parseInt32(this.gridView.GetDataRow(e.RowHandle)["shop_id"].ToString());
                        showDlgModifyObj(m_shop_id);
                    }
                    break;
                case MouseButtons.Right: //우클릭 처리
                    // e.Location is relative to the grid, but PointToScreen is called on the form,
                    // so the grid's offset inside the form is added. With the grid at (0, 54), a
                    // click at (10, 20) in the grid opens the menu at the form's (10, 74),
                    // converted to screen coordinates.
                    Point p = this.PointToScreen(e.Location);
                    p.X += this.gridControl.Left;
                    p.Y += this.gridControl.Top;
                    this.popupMenu.ShowPopup(p);
                    break;
            }
        }

        /// <summary>
        /// 그리드에서 상점 수정 화면을 띄움
        /// </summary>
        private void showDlgModifyObj(int _shop_id = 0)
        {
            // A shop id of 0 or less shows a warning instead of opening the dialog.
            if (_shop_id <= 0) {
                KnDevexpressFunc.showMessage("선택 된 상점이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // Owned by the main form, with the main form's onChangeShopObject passed as the
            // callback. It is shown modeless, so the list stays usable.
            FormDlgShop dlg = new FormDlgShop(AppCore.Instance.MainForm, AppCore.Instance.MainForm.onChangeShopObject, _shop_id);
            dlg.Show(); //modeless
        }

        /// <summary>
        /// 목록가운데 트리거되는 0코스트 라인 : 생성으로 로직 대체함.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if(this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) {
                return;
            }
        }

        /// <summary>
        /// 매장관리 그룹을 설정함 (권역별)
        /// </summary>
        private void setShopManagementGroup()
        {
            // Only a loaded company with a positive id has groups to load.
            if (null != m_obj_selected_company && 0 < m_obj_selected_company.company_id)
            {
                m_obj_selected_company.loadShopGroupList();
            }
        }

        /// <summary>
        /// 조회
        /// </summary>
        private void searchViewData()
        {
            // Order matters: the state filter is set on the grid column first, then the text
            // filter fields, and only then does loadShopList read those fields into the query.
            if(this.isProcessing) {
                return;
            }
            this.setStateFilter();
            this.setStringFilter();
            this.loadShopList();
        }

        /// <summary>
        /// 목록 불러오기 : 상점목록으로 변경
        /// </summary>
        private void loadShopList()
        {
            // Group and state are always sent as -1; state narrowing comes from the grid filter
            // set by setStateFilter. The company comes from the selected company object, not from
            // the text box.
            filter_company_id = m_obj_selected_company.company_id;
            filter_group_id = -1;
            filter_state_cd = -1;
            filter_is_include_sub = this.CtrlChk_is_include_sub.Checked ? 1 : 0;
            filter_is_include_b2b = this.CtrlChk_is_include_b2b.Checked ? 1 : 0;

            this.Cursor = Cursors.WaitCursor;
            try {
                this.isProcessing = true;
                DataTable dtsource = this.getGridViewDataSource();
                // Existing rows are cleared before the query, so a failed connection or a null
                // result leaves an empty grid, not the previous list.
                dtsource.Clear();

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                    if(!conn.openDB()) {
                        // Returning inside the try still runs the finally, which resets
                        // isProcessing and the cursor.
                        return;
                    }

                    conn.addParameter("login_key", AppCore.Instance.LoginKey);

                    conn.addParameter("company_id", this.filter_company_id);
                    conn.addParameter("group_id", this.filter_group_id);
                    conn.addParameter("state_cd", this.filter_state_cd);

                    conn.addParameter("shop_name", this.filter_shop_name);
                    conn.addParameter("tel_num", this.filter_tel_num);
                    conn.addParameter("mobile_num", this.filter_mobile_num);
                    conn.addParameter("biz_ceo_name", this.filter_biz_ceo_name);
                    conn.addParameter("biz_num", this.filter_biz_num);
                    conn.addParameter("locate_address", this.filter_locate_address);
                    conn.addParameter("locate_alternative_address", this.filter_locate_alternative_address);
                    conn.addParameter("group_name", this.filter_group_name);

                    conn.addParameter("is_include_sub", this.filter_is_include_sub);
                    conn.addParameter("is_include_b2b", this.filter_is_include_b2b);

                    DataTable dt = conn.execDatatableProcedure("ccp_Shop_List5");
                    if(dt == null) {
                        return;
                    }
                    ObjProcedureResult objResult = new ObjProcedureResult();
                    objResult.setResult(dt);
                    // An error code with a message shows that message and leaves the cleared grid.
                    // An error code with an empty message falls through and binds the returned
                    // table.
                    if(objResult.ResultCode != ObjProcedureResult.EXECUTE_RESULT.OK && !string.IsNullOrEmpty(objResult.ResultMessage)) {
                        this.isProcessing = false;
                        KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The returned table replaces the data source. getGridViewDataSource then
                    // hands this same table to later callers such as onChangeObj.
                    this.setGridViewDataSource(dt);
                }
            } catch (System.Exception ex) {
                this.isProcessing = false;
                AppCore.detectException(ex.Message, false, false);
            } finally {
                this.isProcessing = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 현재 그리드의 기초 테이블
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            // Callers always get a table. It is the bound one, or on first use a new empty table
            // with the ObjShop schema, bound to the grid before it is returned.
            DataTable dt_source = this.gridControl.DataSource as DataTable;
            if(null != dt_source) {
                return dt_source;
            } else {
                dt_source = new DataTable();
                ObjShop.makeTableSchema(ref dt_source);
                this.gridControl.SetDataSourceAllowNullAndReadOnly(dt_source);
                return dt_source;
            }
        }

        /// <summary>
        /// 현재 그리드의 기초 테이블
        /// </summary>
        /// <param name="_dt"></param>
        public void setGridViewDataSource(DataTable _dt)
        {
            // The table is given the ObjShop schema before binding, in the same way as the empty
            // table in getGridViewDataSource.
            ObjShop.makeTableSchema(ref _dt);
            this.gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        /// <summary>
        /// 검색필터 초기화 : 선택 된 상태팅 선팅 됨
        /// </summary>
        private void setStateFilter()
        {
            try {
                // No filter is applied if the state_cd column or its filter info is missing.
                if(this.gridView?.Columns[nameof(Columns.state_cd)]?.FilterInfo == null) {
                    return;
                }

                // With all on, the filter is removed entirely.
                if(m_is_show_shop_state_all) {
                    this.gridView.Columns[nameof(Columns.state_cd)].ClearFilter();
                    return;
                }

                List<int> lstState = new List<int>();
                if(m_is_show_shop_state_ready) {
                    lstState.Add(ObjShop.TYPE.READY);
                }
                if(m_is_show_shop_state_running) {
                    lstState.Add(ObjShop.TYPE.RUNNING);
                }
                if(m_is_show_shop_state_stop) {
                    lstState.Add(ObjShop.TYPE.STOP);
                }
                string state_all = string.Join(",", lstState);
                if(!string.IsNullOrEmpty(state_all)) {
                    // Builds a filter string such as "[state_cd] IN (a,b)" from the ObjShop.TYPE
                    // values of the shown states, in ready, running, stop order.
                    string strFiter = "[" + nameof(Columns.state_cd) + "] IN (" + state_all + ")";
                    this.gridView.Columns[nameof(Columns.state_cd)].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(strFiter);
                } else {
                    // With none of the three on, the filter is cleared and every state shows, the
                    // same as all.
                    this.gridView.Columns[nameof(Columns.state_cd)].ClearFilter();
                }
            } catch(Exception ex) {
                AppCore.detectException(ex.Message, false, false);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 메세지박스 문자열 찾기 옵션 설정
        /// </summary>
        private void setStringFilter()
        {
            // All eight text filters are reset first, so only the one matching the selected search
            // type is sent. Switching from name to phone between searches therefore drops the old
            // name filter.
            this.filter_shop_name = "";
            this.filter_tel_num = "";
            this.filter_mobile_num = "";
            this.filter_biz_ceo_name = "";
            this.filter_biz_num = "";
            this.filter_locate_address = "";
            this.filter_locate_alternative_address = "";
            this.filter_group_name = "";

            //검색필터 처리
            this.filter_search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CtrlCbx_SearchType);
            string _kor_word = CtrlTbx_SearchText.Text;
            switch(this.filter_search_type) {
                case nameof(Filters.shop_name):
                    this.filter_shop_name = _kor_word;
                    break;
                case nameof(Filters.tel_num):
                    // Phone text is normalised with KnUtil.parseNormalString before it is stored
                    // and sent.
                    _kor_word = KnUtil.parseNormalString(_kor_word);
                    this.filter_tel_num = _kor_word;
                    break;
                case nameof(Filters.mobile_num):
                    _kor_word = KnUtil.parseNormalString(_kor_word);
                    this.filter_mobile_num = _kor_word;
                    break;
                case nameof(Filters.biz_ceo_name):
                    this.filter_biz_ceo_name = _kor_word;
                    break;
                case nameof(Filters.biz_num):
                    this.filter_biz_num = _kor_word;
                    break;
                case nameof(Filters.locate_address):
                    this.filter_locate_address = _kor_word;
                    break;
                case nameof(Filters.locate_alternative_address):
                    this.filter_locate_alternative_address = _kor_word;
                    break;
                case nameof(Filters.group_name):
                    this.filter_group_name = _kor_word;
                    break;
                // An unknown key leaves every text filter empty.
                default:
                    break;
            }
        }

        /// <summary>
        /// 화면내 grid 항목 선택 후 상단에 Copy 메뉴 선택 시
        /// </summary>
        private void CopyShopListTel()
        {
            // An empty grid copies nothing.
            if (this.gridView.RowCount <= 0)
            {
                return;
            }

            String shopListData = "";
            int[] selectedRows = gridView.GetSelectedRows();

            if (0 < selectedRows.Count())
            {

                // Each ticked row adds its phone number and a line break, so two ticked rows give
                // two lines with a trailing break. A null number adds only the break.
                for (int i = 0; i < selectedRows.Count(); i++)
                {
                    shopListData += this.gridView.GetRowCellValue(selectedRows[i], nameof(Columns.tel_num))?.ToString();
                    shopListData += "\r\n";
                }
            }
            else if(this.gridView.GetFocusedRow() != null) {
                // With nothing ticked, the focused row's number is copied alone, without a line
                // break.
                shopListData = this.gridView.GetFocusedRowCellValue(nameof(Columns.tel_num)).ToString();
            }

            // Clipboard.SetText rejects an empty string, so nothing is copied when there is no
            // text.
            if (string.IsNullOrEmpty(shopListData))
            {
                return;
            }

            Clipboard.SetText(shopListData);
        }

        /// <summary>
        /// 상세화면의 가맹점 데이터 신규 저장 후 참조 함수
        /// Collback 함수
        /// </summary>
        /// <param name="obj_id"></param>
        public void onChangeObj(int obj_id)
        {
            // Reloads one shop from the database and merges it into the bound table without a full
            // search.
            ObjShop objShop = new ObjShop();
            objShop.loadFromDB(obj_id);
            // Only a negative shop id is skipped; an id of 0 goes on to the lookup.
            if (0 > objShop.shop_id)
            {
                return;
            }

            try
            {
                DataTable dt_source = this.getGridViewDataSource();
                if(dt_source == null) {
                    return;
                }
                // Looks up the row with DataTable.Select, for example "shop_id = 42". A shop that
                // is not yet listed is inserted at the top of the table; an existing row is
                // overwritten in place.
                DataRow foundRow = dt_source.Select(string.Format("{0} = {1}", nameof(Columns.shop_id), objShop.shop_id)).FirstOrDefault();
                if(foundRow == null) {
                    foundRow = dt_source.NewRow();
                    ObjShop.setTableData(ref foundRow, objShop);
                    dt_source.Rows.InsertAt(foundRow, 0);
                } else {
                    ObjShop.setTableData(ref foundRow, objShop);

                }
            } catch (System.Exception ex) {
                AppCore.detectException(ex.Message, false, false);
            } finally {
                // RefreshData runs in finally, so the grid repaints even if the merge failed.
                gridView.RefreshData();
            }
        }

        /// <summary>
        /// 하위 대리점 포함
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_is_include_sub_CheckedChanged(object sender, EventArgs e)
        {
            // The B2B checkbox has no change handler, unlike this one, so its value is only picked
            // up by the next search.
            searchViewData();
        }

        /// <summary>
        /// 콜등록설정
        /// </summary>
        public void showDlgShopOrderRegistrationSetup()
        {
            // Checks authority and reads the focused row's shop_id, returning without a message
            // when the cell is null. A shop id of 0 or less asks the user to pick a shop;
            // otherwise the setup dialog opens modally.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CALL_SETUP))
            {
                return;
            }

            object objNumber = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, nameof(Columns.shop_id));
            if(objNumber == null) {
                return;
            }
            int shopId = KnUtil.parseInt32(objNumber.ToString());

            if (0 >= shopId)
            {
                KnDevexpressFunc.showMessage("먼저 상점을 목록에서 선택 해 주십시오", MessageBoxIcon.Information);
                return;
            }

            FormDlgShopOrderRegistartionSetup dlgSetup = new FormDlgShopOrderRegistartionSetup(this, shopId);
            dlgSetup.ShowDialog();
        }

        #region ------------ XtraGrid Event --------------

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // Focus moves to the first row after each sort, so row actions afterwards target the
            // top row unless another is chosen.
            this.gridView.MoveFirst();
        }

        #endregion


        #region 대리점 선택창

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Ignored while the editor is disabled or read-only, or when the pressed button is
            // disabled.
            if (!this.ctr_tbx_company_select.Enabled || this.ctr_tbx_company_select.Properties.ReadOnly || !e.Button.Enabled) {
                return;
            }

            switch (e.Button.Kind)
            {
                // The ellipsis button searches by the typed text. The delete button reverts to the
                // login company, because selectCompany treats 0 as no choice.
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis:
                    searchCompany();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    selectCompany(0);
                    break;
                default:
                    break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.ctr_tbx_company_select.Enabled || this.ctr_tbx_company_select.Properties.ReadOnly) {
                return;
            }

            // Enter or Tab also starts the company search. The grid is not reloaded until the next
            // search.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        private void searchCompany()
        {
            // The trimmed text becomes the popup's initial filter.
            string findCompanyName = this.ctr_tbx_company_select.Text.Trim();

            FormPopupCompanySelect dlgPopupCompanyPopup = new FormPopupCompanySelect(this, -1, 0, 0);
            // The text box location is relative to the top panel, which sits at (0, 0) in the
            // form, so the form's PointToScreen places the popup at the box. For example, (63, 8)
            // in the form becomes the matching screen point.
            Point location = this.PointToScreen(ctr_tbx_company_select.Location);
            dlgPopupCompanyPopup.Location = location;

            dlgPopupCompanyPopup.setFilterInfo(findCompanyName);
            if (DialogResult.OK != dlgPopupCompanyPopup.ShowDialog())
            {
                return;
            }

            // Cancel, no selection, or a company id of 0 or less keeps the current company.
            if (null == dlgPopupCompanyPopup.SelectedCompany || 0 >= dlgPopupCompanyPopup.SelectedCompany.company_id)
            {
                return;
            }

            selectCompany(dlgPopupCompanyPopup.SelectedCompany.company_id);
        }

        private void selectCompany(int company_id)
        {
            // A value of 0 or less selects the login company and shows its name from AppCore. A
            // positive id loads that company and shows the loaded name.
            if (0 >= company_id)
            {
                m_obj_selected_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
                this.ctr_tbx_company_select.Text = AppCore.Instance.LoginUserCompanyName;
            }
            else
            {
                m_obj_selected_company.loadFromDB(company_id);
                this.ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
            }

            // The shop group list is reloaded for whichever company is now selected.
            setShopManagementGroup();
        }
        #endregion

    }
}
