/*
 * Drives the delivery order entry form: it takes a caller or an existing order, fills shared
 * order, company, brand and shop objects, and saves the order in a chosen state. The constructor
 * fills the pay-type, order-count and request-time combo boxes, applies their defaults, embeds
 * three child forms in the bottom tabs, and disables both save buttons for users without order
 * rights. Each load method first calls initDlgObjectData so nothing from the previous order
 * remains, then loads related records from the database only for positive ids. Shop lookups by
 * phone, name or code all go through TrySearchShop. Map searches go through searchMap, and the
 * save buttons check the reservation time before calling orderSave.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Device.Location;
using System.Linq;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.UserControl;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubOrderDelivery : FormSubOrderBase
    {
        /// <summary>
        /// Reset to 0 by initDlgObjectData on every load.
        /// </summary>
        long m_order_bind_order_id = 0;
        bool m_is_order_copy = false;
        /// <summary>
        /// Order index and total order count, both reset to 1 at the start of each load.
        /// </summary>
        int m_order_count_idx = 1;
        int m_order_total_count = 1;
        /// <summary>
        /// The order being edited. It is reset in place with initObj rather than replaced, and both
        /// load methods return this same instance rather than a copy.
        /// </summary>
        ObjOrder m_obj_order = new ObjOrder();
        /// <summary>
        /// Order's company, loaded by company_id when that id is positive; otherwise it keeps its
        /// initObj state.
        /// </summary>
        ObjCompany m_obj_company { get; set; } = new ObjCompany();
        /// <summary>
        /// Brand company, loaded only when the order's brand_company_id is positive.
        /// </summary>
        ObjCompany m_obj_brand { get; set; } = new ObjCompany();
        /// <summary>
        /// Shop of the order. Its non-empty addresses take precedence over the order's departure
        /// addresses in the departure address toggle.
        /// </summary>
        ObjShop m_obj_shop { get; set; } = new ObjShop();
        /// <summary>
        /// Receives the delivery cost detail, which is loaded only for an order that already has a
        /// positive order_id.
        /// </summary>
        ObjOrderShop m_obj_order_shop { get; set; } = new ObjOrderShop();
        /// <summary>
        /// Reset along with the other objects at the start of each load.
        /// </summary>
        ObjShopOrderDeliveryCost m_obj_shop_order_delivery_cost { get; set; } = new ObjShopOrderDeliveryCost();
        ObjOneclickDeliveryLocate m_obj_oneclick_locate { get; set; } = new ObjOneclickDeliveryLocate();
        /// <summary>
        /// Child forms embedded in bottom tab pages 0, 1 and 2. They are created once in
        /// initDlgBottomTab and not recreated on later loads.
        /// </summary>
        FormSubTabShopOrderHistoryToday m_bottom_tab_shop_order_history_today = null;
        FormSubTabShopOrderHistoryPast m_bottom_tab_shop_order_history_past = null;
        FormSubTabOrderLog m_bottom_tab_order_log = null;

        Dictionary<int, int> m_proc_shop_list = new Dictionary<int, int>();

        /// <summary>
        /// InitializeComponent must run before initDlgControl, because the latter fills combo boxes
        /// and tab pages that the designer creates; the callback is passed to the base form.
        /// </summary>
        public FormSubOrderDelivery(Form _owner = null, SubFormCallbackFunc _callback = null)
            : base(_callback)
        {
            InitializeComponent();
            initDlgControl();
        }

        /// <summary>
        /// Fills every combo box before setControlDefaultDelivery runs, since selecting an item by
        /// key needs the items to exist. Then it builds the bottom tabs and applies the permission
        /// check.
        /// </summary>
        void initDlgControl()
        {
            // Starts with an empty caller id, which the load methods or the user fill later.
            ctr_tbx_caller_id.Text = "";

            // control 초기 Data 설정
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "0", "현금");
            // Keys "0", "1" and "2" are cash, card and prepaid; "0" (cash) is the default chosen
            // in setControlDefaultDelivery.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "1", "카드");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "2", "선결제");

            // Keys are the count itself as a string, "1" to "10"; the default is "1".
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "1", "1건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "2", "2건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "3", "3건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "4", "4건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "5", "5건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "6", "6건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "7", "7건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "8", "8건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "9", "9건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "10", "10건");

            // Keys are delays in minutes, 0 to 90 in steps of 5, with "0" shown as immediate; the
            // default is "0".
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "0", "즉시");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "5", "5분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "10", "10분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "15", "15분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "20", "20분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "25", "25분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "30", "30분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "35", "35분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "40", "40분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "45", "45분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "50", "50분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "55", "55분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "60", "60분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "65", "65분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "70", "70분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "75", "75분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "80", "80분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "85", "85분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "90", "90분 뒤");

            // Must follow the item adds above; otherwise the key lookups find nothing to select.
            setControlDefaultDelivery();

            // bottom tab
            initDlgBottomTab();

            // permission
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD) && !AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                // Both buttons are disabled only when the user has neither add nor edit authority,
                // so either right alone keeps them usable.
                ctr_btn_add_state_0_or_1.Enabled = false;
                ctr_btn_add_state_2.Enabled = false;
            }
        }

        /// <summary>
        /// Puts the entry controls back to their defaults. The reservation time becomes
        /// DateTime.MinValue, which both save handlers reject as unset whenever reservation is
        /// checked and enabled.
        /// </summary>
        void setControlDefaultDelivery()
        {
            // ctr_cbx_customer_pay_type 기본값 설정
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_customer_pay_type, "0", true);

            // ctr_cbx_order_count 기본값 설정
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_count, "1", true);

            // ctr_cbx_shop_request_time 기본값 설정
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_request_time, "0", true);

            // ctr_check_use_state_1 기본값 설정
            ctr_check_use_state_1.Checked = false;

            // ctr_dte_state_1 기본값 설정
            ctr_dte_state_1.Time = DateTime.MinValue;

            // ctr_tbx_shop_request_memo 기본값 설정
            ctr_tbx_shop_request_memo.Text = "";

            // ctr_tbx_customer_taxfree_cost 기본값 설정
            var customer_taxfree_cost_str = string.Format("{0}", ctr_tbx_customer_taxfree_cost.EditValue);
            // string.Format turns a null EditValue into "", so null, empty and exactly "0" all
            // show the button. Any other text, such as "1000", hides it.
            if ((String.IsNullOrEmpty(customer_taxfree_cost_str) || customer_taxfree_cost_str == "0"))
            {
                ctr_btn_enable_customer_taxfree_cost.Show();
            }
            else
            {
                ctr_btn_enable_customer_taxfree_cost.Hide();
            }
        }


        /// <summary>
        /// Each child form gets TopLevel = false before it is added to a tab page, because WinForms
        /// refuses to add a top-level form as a child control. Borderless style and DockStyle.Fill
        /// make it fill the page.
        /// </summary>
        void initDlgBottomTab()
        {
            m_bottom_tab_shop_order_history_today = new FormSubTabShopOrderHistoryToday(onCallbackTabShopOrderHistoryToday);
            if (m_bottom_tab_shop_order_history_today != null)
            {
                m_bottom_tab_shop_order_history_today.TopLevel = false;
                m_bottom_tab_shop_order_history_today.FormBorderStyle = FormBorderStyle.None;
                m_bottom_tab_shop_order_history_today.Dock = DockStyle.Fill;
                m_bottom_tab_shop_order_history_today.Show();
                // Tab order is fixed: today's history on page 0, past history on page 1, order log
                // on page 2.
                ctr_tab_bottom.TabPages[0].Controls.Add(m_bottom_tab_shop_order_history_today);
            }
            // The callback name is the same as the one above, but overload resolution binds the
            // version that takes FormSubTabShopOrderHistoryPast.CALLBACK_TYPE.
            m_bottom_tab_shop_order_history_past = new FormSubTabShopOrderHistoryPast(onCallbackTabShopOrderHistoryToday);
            if (m_bottom_tab_shop_order_history_past != null)
            {
                m_bottom_tab_shop_order_history_past.TopLevel = false;
                m_bottom_tab_shop_order_history_past.FormBorderStyle = FormBorderStyle.None;
                m_bottom_tab_shop_order_history_past.Dock = DockStyle.Fill;
                m_bottom_tab_shop_order_history_past.Show();
                ctr_tab_bottom.TabPages[1].Controls.Add(m_bottom_tab_shop_order_history_past);
            }
            m_bottom_tab_order_log = new FormSubTabOrderLog(onCallbackTabOrderLog);
            if (m_bottom_tab_order_log != null)
            {
                m_bottom_tab_order_log.TopLevel = false;
                m_bottom_tab_order_log.FormBorderStyle = FormBorderStyle.None;
                m_bottom_tab_order_log.Dock = DockStyle.Fill;
                m_bottom_tab_order_log.Show();
                ctr_tab_bottom.TabPages[2].Controls.Add(m_bottom_tab_order_log);
            }
        }

        void onCallbackTabShopOrderHistoryToday(FormSubTabShopOrderHistoryToday.CALLBACK_TYPE _type, long _data, string _text)
        {

        }

        /// <summary>
        /// Overload told apart from the one above only by its callback enum type.
        /// </summary>
        void onCallbackTabShopOrderHistoryToday(FormSubTabShopOrderHistoryPast.CALLBACK_TYPE _type, long _data, string _text)
        {

        }

        void onCallbackTabOrderLog(FormSubTabOrderLog.CALLBACK_TYPE _type, long _data, string _text)
        {
        }

        /// <summary>
        /// Created lazily by startTimerDelayShowBottomTab and set back to null when stopped, so
        /// each delayed show starts with a fresh timer.
        /// </summary>
        System.Windows.Forms.Timer timerDelayShowBottomTab = null;
        /// <summary>
        /// Delays showSelectedBottomTabPage by _ms milliseconds. Each call adds a Tick handler to
        /// the timer before starting it.
        /// </summary>
        void startTimerDelayShowBottomTab(int _ms)
        {
            if (timerDelayShowBottomTab == null)
            {
                timerDelayShowBottomTab = new System.Windows.Forms.Timer();
            }
            timerDelayShowBottomTab.Interval = _ms;
            timerDelayShowBottomTab.Tick += new EventHandler(timerDelayShowBottomTab_Tick);
            timerDelayShowBottomTab.Start();
        }

        /// <summary>
        /// Dropping the reference after Stop lets the next start build a new timer instead of
        /// reusing this one.
        /// </summary>
        void stopTimerDelayShowBottomTab()
        {
            if (timerDelayShowBottomTab == null)
            {
                return;
            }
            timerDelayShowBottomTab.Stop();
            timerDelayShowBottomTab = null;
        }

        private void timerDelayShowBottomTab_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once: for example, start(300) shows the selected
            // tab page a single time after about 300 ms.
            stopTimerDelayShowBottomTab();
            showSelectedBottomTabPage();
        }

        #region controlEvent 

        private void ctr_btn_dpt_address_search_Click(object sender, EventArgs e)
        {
            searchDpt(ModelWebMapSearchAPI.SearchType.Address);
        }

        private void ctr_btn_dpt_keyword_search_Click(object sender, EventArgs e)
        {
            searchDpt(ModelWebMapSearchAPI.SearchType.Keyword);
        }

        /// <summary>
        /// Trims the keyword and runs the departure map search even when the result is empty. For
        /// an empty keyword, such as "   ", focus then returns to the name box.
        /// </summary>
        private void searchDpt(ModelWebMapSearchAPI.SearchType searchType)
        {
            string dpt_keyword = ctr_tbx_dpt_locate_name.Text;
            dpt_keyword = dpt_keyword.Trim();

            searchMap(FormDlgMapSearch.RESULT_POS_TYPE.DPT, searchType, dpt_keyword);

            if (dpt_keyword != "")
            {
                return;
            }
            ctr_tbx_dpt_locate_name.Select();
        }

        private void ctr_btn_arv_address_search_Click(object sender, EventArgs e)
        {
            searchArv(ModelWebMapSearchAPI.SearchType.Address);
        }

        private void ctr_btn_arv_keyword_search_Click(object sender, EventArgs e)
        {
            searchArv(ModelWebMapSearchAPI.SearchType.Keyword);
        }

        /// <summary>
        /// Same steps as searchDpt, for the arrival fields.
        /// </summary>
        private void searchArv(ModelWebMapSearchAPI.SearchType searchType)
        {
            string arv_keyword = ctr_tbx_arv_locate_name.Text;
            arv_keyword = arv_keyword.Trim();

            searchMap(FormDlgMapSearch.RESULT_POS_TYPE.ARV, searchType, arv_keyword);

            if (arv_keyword != "")
            {
                return;
            }
            ctr_tbx_arv_locate_name.Select();
        }

        /// <summary>
        /// Opens the map at the current order's stored departure dpt_locate_crypt_x/y values.
        /// </summary>
        private void ctr_btn_dpt_map_Click(object sender, EventArgs e)
        {
            if (m_obj_order == null)
            {
                return;
            }
            moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.DPT, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y);
        }

        /// <summary>
        /// Opens the map at the current order's stored arrival arv_locate_crypt_x/y values.
        /// </summary>
        private void ctr_btn_arv_map_Click(object sender, EventArgs e)
        {
            if (m_obj_order == null)
            {
                return;
            }
            moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y);
        }

        /// <summary>
        /// Each address comes from the shop when the shop's value is non-empty, and from the
        /// order's departure fields otherwise. The box shows the alternative only when it currently
        /// equals the original; any other text, including user edits, flips back to the original.
        /// </summary>
        private void ctr_btn_dpt_address_switched_Click(object sender, EventArgs e)
        {
            string originalAddress = string.IsNullOrEmpty(m_obj_shop.locate_address) ? m_obj_order.dpt_locate_address : m_obj_shop.locate_address;
            string alternativeAddress = string.IsNullOrEmpty(m_obj_shop.locate_alternative_address) ? m_obj_order.dpt_locate_alternative_address : m_obj_shop.locate_alternative_address;

            bool result = ctr_tbx_dpt_locate_address_switched.Text == originalAddress;
            ctr_tbx_dpt_locate_address_switched.Text = result ? alternativeAddress : originalAddress;
        }

        /// <summary>
        /// Both choices are prefixed with arv_locate_wellknown_text and a space. If the box differs
        /// from "wellknown address", it shows that; if it matches, it shows "wellknown
        /// alternative". Example: with wellknown text "Tower" and address "1 Main", an empty box
        /// shows "Tower 1 Main" first, then the alternative on the next click.
        /// </summary>
        private void ctr_btn_arv_address_switched_Click(object sender, EventArgs e)
        {
            bool result = ctr_tbx_arv_locate_address_switched.Text != m_obj_order.arv_locate_wellknown_text + " " + m_obj_order.arv_locate_address;
            ctr_tbx_arv_locate_address_switched.Text = result ? m_obj_order.arv_locate_wellknown_text + " " + m_obj_order.arv_locate_address : m_obj_order.arv_locate_wellknown_text + " " + m_obj_order.arv_locate_alternative_address;
        }

        /// <summary>
        /// The button's own caption picks the state. With the caption "대기 접수" it saves as state 0
        /// with no reservation check; any other caption saves as state 1 after the check.
        /// </summary>
        private void ctr_btn_add_state_0_or_1_Click(object sender, EventArgs e)
        {
            if (ctr_btn_add_state_0_or_1.Text == "대기 접수")
            {
                orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_0);
            }
            else
            {
                if (ctr_check_use_state_1.Checked == true && ctr_dte_state_1.Enabled == true)
                {
                    // The current local time is truncated to the minute before the comparison. At
                    // 14:05:42, a reservation of 14:05 passes and 14:04 is rejected. An unset
                    // MinValue is always rejected.
                    if (ctr_dte_state_1.Time == DateTime.MinValue || ctr_dte_state_1.Time < KnUtil.parseDateTime(AppCore.Instance.LocalDateTime.ToString("yyyy-MM-dd HH:mm")))
                    {
                        KnDevexpressFunc.showMessage("예약 시간을 확인하세요.", MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_1);
            }     
        }

        /// <summary>
        /// Saves as state 2 after the same reservation check, which applies only when the checkbox
        /// is checked and the time editor is enabled.
        /// </summary>
        private void ctr_btn_add_state_2_Click(object sender, EventArgs e)
        {
            if (ctr_check_use_state_1.Checked == true && ctr_dte_state_1.Enabled == true)
            {
                if (ctr_dte_state_1.Time == DateTime.MinValue || ctr_dte_state_1.Time < KnUtil.parseDateTime(AppCore.Instance.LocalDateTime.ToString("yyyy-MM-dd HH:mm")))
                {
                    KnDevexpressFunc.showMessage("예약 시간을 확인하세요.", MessageBoxIcon.Exclamation);
                    return;
                }
            }
            orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_2);
        }

        /// <summary>
        /// Removes hyphens while the box has focus so the number can be edited as plain digits;
        /// Leave puts the formatting back.
        /// </summary>
        private void ctr_tbx_caller_id_Enter(object sender, EventArgs e)
        {
            string phStr = ctr_tbx_caller_id.Text.Replace("-", "");
            ctr_tbx_caller_id.Text = phStr;
        }

        private void ctr_tbx_caller_id_Leave(object sender, EventArgs e)
        {
            string phStr = ctr_tbx_caller_id.Text.Replace("-", "");
            // Hyphens are stripped before formatting, so leaving the box repeatedly does not stack
            // separators.
            ctr_tbx_caller_id.Text = KnUtil.formatTelNumber(phStr);
        }

        private void ctr_tbx_caller_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return or Tab start a search; every other key is passed through untouched.
            if (Keys.Return != e.KeyCode && Keys.Tab != e.KeyCode)
            {
                return;
            }

            // The wait cursor is disposed at the end of the using block, including on the early
            // return after a failed search.
            using (KnFormWaitCursors dlgWait = new KnFormWaitCursors(this))
            {
                // Searches by the digits only, within the logged-in user's company, passing false
                // as the last argument.
                string tel_no = ctr_tbx_caller_id.Text.Replace("-", "");
                if (!TrySearchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.TEL_NO, BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUserCompanyID, tel_no, false))
                {
                    return;
                }
                // Moves focus to the departure contact number only when the search succeeded; on
                // failure focus stays in the caller box.
                ctr_tbx_dpt_person_tel_num.Focus();
            }
        }
        private void ctr_tbx_shop_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return != e.KeyCode && Keys.Tab != e.KeyCode)
            {
                return;
            }
            // Hides the shop name list before searching so it cannot cover the results.
            ctr_lbx_shop_name.Visible = false;
            using (KnFormWaitCursors dlgWait = new KnFormWaitCursors(this))
            {
                // Searches by the trimmed name, so surrounding spaces do not affect the match.
                string keyword = ctr_tbx_shop_name.Text.Trim();
                if (!TrySearchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.NAME, BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUserCompanyID, keyword, false))
                {
                    return;
                }
                ctr_tbx_dpt_person_tel_num.Focus();
            }
        }
        private void ctr_tbx_shop_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return != e.KeyCode && Keys.Tab != e.KeyCode)
            {
                return;
            }
            using (KnFormWaitCursors dlgWait = new KnFormWaitCursors(this))
            {
                // Same flow as the name search, keyed on the trimmed shop code.
                string keyword = ctr_tbx_shop_num.Text.Trim();
                if (!TrySearchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.CODE, BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUserCompanyID, keyword, false))
                {
                    return;
                }
                ctr_tbx_dpt_person_tel_num.Focus();
            }
        }

        #endregion



        /// <summary>
        /// Puts the counters, the bind id and every shared object back to their reset state, and
        /// resets and reselects the first bottom tab. Both load methods call this first, so nothing
        /// from the previous order carries over.
        /// </summary>
        void initDlgObjectData()
        {
            m_order_count_idx = 1;
            m_order_total_count = 1;
            m_order_bind_order_id = 0;

            m_obj_order.initObj();
            m_obj_company.initObj();
            m_obj_brand.initObj();
            m_obj_shop.initObj();
            m_obj_order_shop.initObj();
            m_obj_shop_order_delivery_cost.initObj();
            m_obj_oneclick_locate.initObj();

            resetBottomTabPages();
            ctr_tab_bottom.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// When order_id is positive, the passed order is copied into m_obj_order. Otherwise the
        /// passed fields are ignored: the form starts from the reset object with the login company
        /// and state 2. Related records are then loaded only for ids that are positive at that
        /// point.
        /// </summary>
        public override ObjOrder loadDlgObjectWithOrderID(ObjOrder _order)
        {
            initDlgObjectData();

            if (_order.order_id > 0)
            {
                m_obj_order.setObj(_order);
            }
            else
            {
                m_obj_order.company_id = AppCore.Instance.LoginUserCompanyID;
                m_obj_order.state_cd = (int)ObjOrder.STATE_TYPE.ORDER_STATE_2;
            }

            if (m_obj_order.company_id > 0)
            {
                m_obj_company.loadFromDB(m_obj_order.company_id);
            }
            if (m_obj_order.shop_id > 0)
            {
                m_obj_shop.loadFromDB(m_obj_order.shop_id);
            }
            if (m_obj_order.brand_company_id > 0)
            {
                m_obj_brand.loadFromDB(m_obj_order.brand_company_id);
            }
            // The cost detail needs a saved order; a new order with order_id 0 skips it.
            if (m_obj_order.order_id > 0)
            {
                m_obj_order_shop.loadOrderDeliveryCostDetailFromDB(m_obj_order.order_id);
            }

            return m_obj_order;
        }

        /// <summary>
        /// Prepares a new state-2 order for an incoming call line and caller id. A _load_company_id
        /// of 0 or less falls back to the login company; for example, 0 becomes LoginUserCompanyID.
        /// </summary>
        public override ObjOrder loadDlgObjectWithCID(int _load_company_id, string _load_caller_line, string _load_cid)
        {
            initDlgObjectData();

            if (m_obj_order != null)
            {
                m_obj_order.state_cd = (int)ObjOrder.STATE_TYPE.ORDER_STATE_2;
                m_obj_order.caller_line = _load_caller_line;
                m_obj_order.caller_id = _load_cid;
                m_obj_order.company_id = _load_company_id > 0 ? _load_company_id : BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUserCompanyID;
            }

            if (m_obj_order.company_id > 0)
            {
                m_obj_company.loadFromDB(m_obj_order.company_id);
                // A fresh order takes the company's basic_driver_order_fee as its default driver
                // fee.
                if (m_obj_order.order_id == 0)
                {
                    m_obj_order.driver_order_fee = m_obj_company.basic_driver_order_fee;
                }
            }
            // The shop search always uses the login company, even when _load_company_id named a
            // different one.
            TrySearchShop(FormPopupShopSelect.SHOP_SEARCH_TYPE.TEL_NO, BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUserCompanyID, _load_cid, false);  // 시스템 로딩 시에는 팝업 출력 없이 가장 최신의 매장 정보를 로딩한다.
            // The brand lookup runs after the shop search and reads brand_company_id as it stands
            // at that point.
            if (m_obj_order.brand_company_id > 0)
            {
                m_obj_brand.loadFromDB(m_obj_order.brand_company_id);
            }
            if (m_obj_order.order_id > 0)
            {
                m_obj_order_shop.loadOrderDeliveryCostDetailFromDB(m_obj_order.order_id);
            }

            return m_obj_order;
        }

        /// <summary>
        /// Designer-created controls, assigned in InitializeComponent and used by the handlers
        /// above.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UCGridComboCompany ctr_cbx_company;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_caller_id;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_state_2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_state_0_or_1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_cost_detail;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_order_memo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_fee;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_company_support_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_customer_cost;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Holds the pay-type items keyed "0" to "2".
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_customer_pay_type;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        /// <summary>
        /// Holds the order-count items keyed "1" to "10".
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_order_count;
        /// <summary>
        /// Holds the request-delay items in minutes, keyed "0" to "90".
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_request_time;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_shop_request_memo;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_dpt_locate_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_dpt_map;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_dpt_address_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_dpt_address_switched;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_dpt_locate_memo;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_dpt_locate_address;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_person_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_arv_locate_address;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_arv_locate_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_address_switched;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_address_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_map;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_locate_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_tel_search;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_shop_order_info;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_shop_memo;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_shop_reg_state;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage ctr_tab_page2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabPage ctr_tab_page1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabPage ctr_tab_page0;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        /// <summary>
        /// Hosts the three embedded child forms on pages 0, 1 and 2.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl ctr_tab_bottom;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_dpt_person_tel_num;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_oneclick_locate_search;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_tax_amount;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_person_tel_num_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_num;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_num_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_name_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_distance;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_shop_brand_company_name;
        /// <summary>
        /// Together with an enabled ctr_dte_state_1, turns on the reservation-time check in both
        /// save handlers.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ctr_check_use_state_1;
        /// <summary>
        /// Reservation time; DateTime.MinValue means unset and is rejected when the check applies.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit ctr_dte_state_1;
        /// <summary>
        /// Toggled between the original and alternative departure addresses by its switch button.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_dpt_locate_address_switched;
        /// <summary>
        /// Toggled between the primary and alternative arrival addresses, each prefixed with the
        /// well-known text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_arv_locate_address_switched;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_customer_taxfree_cost;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Shop name list, hidden whenever a name search starts.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl ctr_lbx_shop_name;
        private DevExpress.XtraEditors.ListBoxControl ctr_lbx_arv_locate_name;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_driver_penalty_amount;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_check_photo;
        /// <summary>
        /// Shown only while the tax-free cost is empty, null or "0".
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ctr_btn_enable_customer_taxfree_cost;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_keyword_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_dpt_keyword_search;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}
