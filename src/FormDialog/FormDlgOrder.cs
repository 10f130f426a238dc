/*
 * Hosts the order entry dialog, which puts one order sub-form in the middle panel and a separate
 * map search window docked to its right edge. The public setDlgBasicData overloads record what to
 * load (an existing order by id, an order copy, or a new call identified by caller line and CID).
 * They then call setDlgObjectData, which loads the order, sets the title and info line, picks the
 * tab and pushes the data into each sub-form. Sub-form events come back through
 * onCallbackOrderSubFormDelivery and drive the map window or report a saved order to the owner.
 * Addresses picked on the map flow back to the selected sub-form through onCallbackSelectAddress.
 * Closing by the user only hides the dialog, so one instance is reused across calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.AppMain;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.FormSub;
using System.Collections.Generic;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Identifies which order sub-form the dialog shows; the integer values double as
        /// dictionary keys that the loops over m_dic_dlg_tab_form rebuild by casting 0..Count-1.
        /// </summary>
        public enum DLG_TAB_TYPE
        {
            DELIVERY_NORMAL_ORDER   = 0
        }
        /// <summary>
        /// Event kinds reported to the owner through the dialog callback; in the code here only
        /// CHANGE_OBJ is ever sent, after a successful save.
        /// </summary>
        public enum DLG_ORDER_CALLBACK_TYPE
        {
            CHANGE_OBJ   = 0,
            SHOW_CUSTOMER_ORDER_HISTORY = 1,
            TOGGLE_ORDER_ADD_STOP = 2
        }
        /// <summary>
        /// For CHANGE_OBJ, _data carries the saved order id and _obj is null.
        /// </summary>
        public delegate void DlgOrderCallbackFunc(DLG_ORDER_CALLBACK_TYPE _type, long _data, object _obj);

        private string m_dlg_title = "";
        private long m_load_order_id = 0;
        private int m_load_company_id = 0;
        private string m_load_caller_line = "";
        private string m_load_cid = "";
        /// <summary>
        /// Reused order object: setDlgObjectData clears it with initObj before each load, and the
        /// map window reads its arrival coordinates when it opens.
        /// </summary>
        private ObjOrder m_obj_order = new ObjOrder();
        private bool m_is_order_copy = false;
        private FormDlgOrder.DlgOrderCallbackFunc m_dlg_callback = null;
        /// <summary>
        /// Sub-forms created once per tab type; filled by initDlgMiddlePanel and an entry is
        /// replaced by setOrderSubForm when its handle has not been created.
        /// </summary>
        private Dictionary<DLG_TAB_TYPE, FormSubOrderBase> m_dic_dlg_tab_form = new Dictionary<DLG_TAB_TYPE, FormSubOrderBase>();
        private FormDlgMapSearch m_form_map_search = null;
        private System.Windows.Forms.Timer m_timerDelayShowExpendWindow;
        /// <summary>
        /// The sub-form currently placed in panelMiddle; map address picks and sub-form callbacks
        /// go to it and are ignored while it is null.
        /// </summary>
        private FormSubOrderBase m_selected_dlg_tab_form = null;
        private DLG_TAB_TYPE m_default_dlg_tab_type = DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
        /// <summary>
        /// Read from the per-user setup by loadSetup; when false the map window only opens on
        /// demand, not automatically after the dialog becomes visible.
        /// </summary>
        private bool m_auto_map = true;

        #region Init

        /// <summary>
        /// Order matters: controls must exist before loadSetup and initDlgControl touch them, and
        /// loadSetup must run first so initDlgControl gets the configured default tab.
        /// </summary>
        public FormDlgOrder(Form _owner = null, FormDlgOrder.DlgOrderCallbackFunc _callback = null)
        {
            m_dlg_callback = _callback;

            // Initialize Dialog
            this.InitializeComponent();
            m_dlg_title = "";
            m_load_order_id = 0;
            m_load_company_id = 0;
            m_load_caller_line = "";
            m_load_cid = "";
            m_is_order_copy = false;
            // Matches the read-only info box to the top panel so it reads as plain text.
            ctr_tbx_info.BackColor = panelTop.BackColor;
            loadSetup();
            this.initDlgControl(m_default_dlg_tab_type);
        }

        private void FormDlgOrder_Load(object sender, EventArgs e)
        {
            this.ShowIcon = true;
            this.Icon = AppCore.Instance.AppBrandIcon;
        }
        /// <summary>
        /// Creates the map window up front, then checks the radio button before the middle panel is
        /// built, because initDlgMiddlePanel reads that radio to choose the sub-form.
        /// </summary>
        private void initDlgControl(FormDlgOrder.DLG_TAB_TYPE _sel_dlg_tab_type)
        {
            m_form_map_search = new FormDlgMapSearch(this, new FormDlgMapSearch.PosSelectCallback(this.onCallbackSelectAddress), FormDlgMapSearch.RESULT_POS_TYPE.ARV);
            this.initDlgTopPanel(_sel_dlg_tab_type);
            this.initDlgMiddlePanel();
        }

        private void initDlgTopPanel(FormDlgOrder.DLG_TAB_TYPE _sel_dlg_tab_type)
        {
            switch (_sel_dlg_tab_type)
            {
                case DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER:
                    ctr_rdb_order_dlg_tab_type_delivery_normal_order.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Registers the delivery sub-form, then shows whichever tab the radio buttons select;
        /// getSelectedOrderType falls back to DELIVERY_NORMAL_ORDER, so this always lands on that
        /// tab.
        /// </summary>
        private void initDlgMiddlePanel()
        {
            if (null != m_dic_dlg_tab_form)
            {
                FormSubOrderBase _sub_form = this.getOrderSubForm(DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER);
                if (null != _sub_form)
                {
                    m_dic_dlg_tab_form.Add(DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER, _sub_form);
                }
            }

            FormDlgOrder.DLG_TAB_TYPE _sel_sub_tab_type = this.getSelectedOrderType();
            setOrderSubForm(_sel_sub_tab_type);
        }

        /// <summary>
        /// Escape hides the dialog instead of closing it; unlike the close button path this does
        /// not reset the sub-forms' data.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Hide();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Showing re-reads the setup and opens the map through a 1 ms timer, so the map is
        /// positioned after the dialog has actually appeared; hiding also hides the map and hands
        /// focus back to the owner if its handle exists.
        /// </summary>
        private void FormDlgOrder_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.loadSetup();
                this.startTimerDelayShowExpendWindow(1);
            }
            else
            {
                this.hideExpendWindow();
                if (null != this.Owner)
                {
                    if (true == this.Owner.IsHandleCreated)
                    {
                        this.Owner.Activate();
                    }
                }
            }
        }

        private void FormDlgOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // X 버튼이나 ALT-F4로 창을 닫을때 호출됨.
            // 그냥 숨김.
            try
            {
                // Only a user-initiated close is turned into a hide; any other close reason, such
                // as application exit, lets the form really close.
                if (this.IsHandleCreated == false || e.CloseReason != CloseReason.UserClosing)
                {
                    return;
                }

                // Indexes the dictionary by casting the loop counter to the enum, which relies on
                // the keys being exactly 0..Count-1.
                for (int i = 0; i < m_dic_dlg_tab_form.Count; i++)
                {
                    FormSubOrderBase _sub_form = m_dic_dlg_tab_form[(DLG_TAB_TYPE)i];
                    if (null != _sub_form)
                    {
                        _sub_form.resetDlgData();
                    }
                }
                e.Cancel = true;
                this.Hide();
            }
            catch (Exception _e)
            {
                // Falls back to a fixed text when the exception message is empty.
                KnLog.writeLog((_e.Message == null || _e.Message.Length == 0) ? "FormDlgOrder_FormClosing - error" : _e.Message);
            }
        }

        /// <summary>
        /// Keeps a visible map window glued to the dialog's right edge, top-aligned; for a dialog
        /// at (100, 50) that is 724 wide, the map moves to (824, 50).
        /// </summary>
        private void FormDlgOrder_Move(object sender, EventArgs e)
        {
            if( m_form_map_search == null || !m_form_map_search.IsHandleCreated || !m_form_map_search.Visible) return;
            Point nowPos = this.Location;

            int nextX = nowPos.X + this.Width;
            int nextY = nowPos.Y;

            m_form_map_search.Location = new Point(nextX, nextY);
        }

        #endregion

        #region Event
        private void ctr_rdb_order_dlg_tab_type_delivery_normal_order_Click(object sender, EventArgs e)
        {
            this.setOrderSubForm(FormDlgOrder.DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER);
        }

        /// <summary>
        /// Resizes the dialog for the tab and swaps the sub-form into panelMiddle. It returns early
        /// when the tab has no registered or non-null sub-form, or when panelMiddle already holds a
        /// control of the same sub-form type, so repeated calls do not rebuild the panel.
        /// </summary>
        private void setOrderSubForm(DLG_TAB_TYPE _dlg_sub_type)
        {
            FormDlgOrder.DLG_TAB_TYPE _dlg_tab_type = DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
            Type _uc_sub_type = null;
            switch (_dlg_sub_type)
            {
                case FormDlgOrder.DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER:
                    this.Size = getDlgSize(FormDlgOrder.DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER);
                    _dlg_tab_type = DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
                    _uc_sub_type = typeof(FormSubOrderDelivery);
                    ctr_rdb_order_dlg_tab_type_delivery_normal_order.Checked = true;
                    break;

            }

            if (this.m_dic_dlg_tab_form.ContainsKey(_dlg_tab_type) == false)
            {
                return;
            }

            FormSubOrderBase _sub_form = m_dic_dlg_tab_form[_dlg_tab_type];
            if (null == _sub_form)
            {
                return;
            }
            if (panelMiddle.Controls.Count != 0 && panelMiddle.Controls[0].GetType() == _uc_sub_type)
            {
                return;
            }
            // A sub-form without a created handle is rebuilt and stored back into the dictionary
            // before being shown.
            if (_sub_form.IsHandleCreated == false)
            {
                _sub_form = this.getOrderSubForm(_dlg_tab_type);
                m_dic_dlg_tab_form[_dlg_tab_type] = _sub_form;
            }

            _sub_form.Show();
            // Clearing first ensures panelMiddle holds a single sub-form, which the type check
            // above relies on by looking only at Controls[0].
            panelMiddle.Controls.Clear();
            panelMiddle.Controls.Add(_sub_form);
            m_selected_dlg_tab_form = _sub_form;
        }

        /// <summary>
        /// Sub-forms are embedded as child controls: not top-level, borderless and filling the
        /// panel; a tab type without a case returns null and callers skip it.
        /// </summary>
        private FormSubOrderBase getOrderSubForm(DLG_TAB_TYPE _tab_index)
        {
            FormSubOrderBase _form_sub = null;
            switch (_tab_index)
            {
                case DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER:
                    _form_sub = new FormSubOrderDelivery(this, new FormSubOrderBase.SubFormCallbackFunc(this.onCallbackOrderSubFormDelivery));
                    break;
            }

            if (null != _form_sub)
            {
                _form_sub.TopLevel = false;
                _form_sub.FormBorderStyle = FormBorderStyle.None;
                _form_sub.Dock = DockStyle.Fill;
                _form_sub.Show();
            }

            return _form_sub;
        }

        private FormSubOrderBase getSelectedOrderSubForm()
        {
            return m_selected_dlg_tab_form;
        }

        private void ctr_btn_map_Click(object sender, EventArgs e)
        {
            this.showExpendWindowFormMap();
        }
        /// <summary>
        /// The callback is optional; with none supplied, events are dropped.
        /// </summary>
        private void sendCallback(DLG_ORDER_CALLBACK_TYPE _type, long _data, object _obj)
        {
            m_dlg_callback?.Invoke(_type, _data, _obj);
        }
        #endregion

        #region CallBack

        /// <summary>
        /// Receives the address chosen on the map and forwards it with its position type to the
        /// selected sub-form; a null address or no selected sub-form drops it.
        /// </summary>
        private void onCallbackSelectAddress(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, object _address_obj)
        {
            ObjWebMapSearchResult _map_result_address = null;
            if (_address_obj == null)
            {
                return;
            }
            // The cast assumes the map window always hands back an ObjWebMapSearchResult.
            _map_result_address = (ObjWebMapSearchResult)_address_obj;
            
            FormSubOrderBase _sub_form = this.getSelectedOrderSubForm();
            if (null == _sub_form)
            {
                return;
            }

            _sub_form.setControlAddressData(_pos_type, _map_result_address);

        }

        /// <summary>
        /// Dispatches events raised by the delivery sub-form and does nothing while no sub-form is
        /// selected.
        /// </summary>
        private void onCallbackOrderSubFormDelivery(FormSubOrderBase.SUB_FORM_CALLBACK_TYPE _type, object _obj)
        {
            if( null == this.getSelectedOrderSubForm())
            {
                return;
            }

            switch (_type)
            {
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.ORDER_SAVE:
                    {
                        long _saved_order_id = (long)_obj;
                        // Only a positive saved id counts as success: the owner is told to refresh
                        // that order and the dialog hides; an id of zero or less leaves the dialog
                        // open.
                        if (0L < _saved_order_id)
                        {
                            sendCallback(FormDlgOrder.DLG_ORDER_CALLBACK_TYPE.CHANGE_OBJ, _saved_order_id, null);
                            this.Hide();
                        }
                        break;
                    }
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.MOVE_MAP_POS:
                    {
                        FormSubOrderBase.MAP_POS _map_pos = (FormSubOrderBase.MAP_POS)_obj;
                        if (null != _map_pos)
                        {
                            this.showMapPos(_map_pos.pos_type, _map_pos.x_pos ,_map_pos.y_pos);
                        }
                        break;
                    }

                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.SEARCH_MAP:
                    {
                        if (null != _obj)
                        {
                            FormSubOrderBase.MAP_SEARCH _map_search = (FormSubOrderBase.MAP_SEARCH)_obj;
                            this.searchMap(_map_search.pos_type, _map_search.search_type, _map_search.search_text);
                        }
                        break;
                    }
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE:
                    {
                        // A null payload becomes a zero id at coordinates (0, 0) before it is
                        // passed to the map window's setCompany, and this only happens while the
                        // map window is not disposed; SHOP_CHANGE below follows the same rule with
                        // setShop.
                        FormSubOrderBase.MAP_SEARCH_BASE_CHANGE _base = (_obj != null) ? (FormSubOrderBase.MAP_SEARCH_BASE_CHANGE)_obj : new FormSubOrderBase.MAP_SEARCH_BASE_CHANGE(0, 0.0, 0.0);
                        if (m_form_map_search.IsDisposed == false)
                        {
                            m_form_map_search.setCompany(_base.obj_id, _base.x, _base.y);
                        }
                        break;
                    }
                case FormSubOrderBase.SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE:
                    {
                        FormSubOrderBase.MAP_SEARCH_BASE_CHANGE _base = (_obj != null) ? (FormSubOrderBase.MAP_SEARCH_BASE_CHANGE)_obj : new FormSubOrderBase.MAP_SEARCH_BASE_CHANGE(0, 0.0, 0.0);
                        if (m_form_map_search.IsDisposed == false)
                        {
                            m_form_map_search.setShop(_base.obj_id, _base.x, _base.y);
                        }
                        break;
                    }
                default:
                    break;
            }

            
        }

        #endregion

        #region public Fn

        /// <summary>
        /// Opens the map window if needed, switches which position type results will fill, then
        /// runs the search.
        /// </summary>
        private void searchMap(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ModelWebMapSearchAPI.SearchType searchType, string _search_text)
        {
            this.showExpendWindowFormMap();
            m_form_map_search.setResultTypeChange(_pos_type);
            m_form_map_search.searchMap(searchType, _search_text);
        }

        /// <summary>
        /// The map is opened before the coordinate check, so a missing coordinate still shows the
        /// map plus a warning; either coordinate being zero counts as missing.
        /// </summary>
        private void showMapPos(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, double _x, double _y)
        {
            this.showExpendWindowFormMap();
            if (_x == 0 || _y == 0)
            {
                KnDevexpressFunc.showMessage("좌표 정보가 없습니다.", MessageBoxIcon.Warning);
                return;
            }
            m_form_map_search.setResultTypeChange(_pos_type);
            m_form_map_search.setMapCenter(_x, _y, true, "");
        }

        #endregion 
        #region private Fn - common

        /// <summary>
        /// Reads the default tab and the auto-map flag from the per-user PROGRAM_SETUP section,
        /// defaulting to DELIVERY_NORMAL_ORDER and 1. The stored tab name must match an enum member
        /// name, or Enum.Parse throws.
        /// </summary>
        private void loadSetup()
        {
            ModelDevice _device_setup = new ModelDevice();
            if (null == _device_setup)
            {
                return;
            }

            string _order_dlg_tab_type = _device_setup.readConfigString("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "default_order_dlg_tab_type", "DELIVERY_NORMAL_ORDER");
            m_default_dlg_tab_type = (DLG_TAB_TYPE)Enum.Parse(typeof(DLG_TAB_TYPE), _order_dlg_tab_type);
            int _order_auto_map = _device_setup.readConfigInt("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "order_auto_map", 1);
            // Any stored value other than 1 turns automatic map display off.
            m_auto_map = (1 == _order_auto_map) ? true : false;
        }

        /// <summary>
        /// Dialog size per tab; any value without its own case gets 724x769.
        /// </summary>
        private Size getDlgSize(DLG_TAB_TYPE _index)
        {
            switch (_index)
            {
                case DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER:
                    return new Size(724, 676);
                default:
                    return new Size(724, 769);
            }
        }

        /// <summary>
        /// Total width including the map window by default; this reads the map window's width, so
        /// it expects that window to have been created.
        /// </summary>
        public int getDlgWidth(bool _add_child = true)
        {
            if (_add_child == true)
            {
                return (this.Width + m_form_map_search.Width);
            }
            else
            {
                return this.Width;
            }
        }

        private void setSelectedOrderType(DLG_TAB_TYPE _sub_tab_type)
        {
            switch (_sub_tab_type)
            {
                case DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER:
                    ctr_rdb_order_dlg_tab_type_delivery_normal_order.Checked = true;
                    break;
            }
        }

        private DLG_TAB_TYPE getSelectedOrderType()
        {
            if (ctr_rdb_order_dlg_tab_type_delivery_normal_order.Checked == true)
            {
                return DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
            }

            return DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
        }

        /// <summary>
        /// One-shot delay timer: a new timer is created when none exists, and the tick handler
        /// stops it and discards it before showing the map.
        /// </summary>
        private void startTimerDelayShowExpendWindow(int _ms)
        {
            if (m_timerDelayShowExpendWindow == null)
                m_timerDelayShowExpendWindow = new Timer();
            m_timerDelayShowExpendWindow.Interval = _ms;
            m_timerDelayShowExpendWindow.Tick += new EventHandler(this.timerDelayShowExpendWindow_Tick);
            m_timerDelayShowExpendWindow.Start();
        }
        private void stopTimerDelayShowExpendWindow()
        {
            m_timerDelayShowExpendWindow.Stop();
            m_timerDelayShowExpendWindow = null;
        }
        private void timerDelayShowExpendWindow_Tick(object sender, EventArgs e)
        {
            this.stopTimerDelayShowExpendWindow();
            this.showExpendWindow();
        }

        private void hideExpendWindow()
        {
            this.hideExpendWindowFormMap();
        }
        private void hideExpendWindowFormMap()
        {
            if (m_form_map_search == null || !m_form_map_search.IsHandleCreated || !m_form_map_search.Visible) return;
            m_form_map_search.Hide();
        }
        /// <summary>
        /// Automatic display path; respects the auto-map setting, whereas the map button and
        /// sub-form requests call showExpendWindowFormMap directly.
        /// </summary>
        private void showExpendWindow()
        {
            if (m_auto_map)
                this.showExpendWindowFormMap();
        }

        /// <summary>
        /// Recreates the map window if it was never made or has been disposed, and does nothing
        /// more if it is already visible, so an open map keeps its current view.
        /// </summary>
        private void showExpendWindowFormMap()
        {
            if (m_form_map_search == null || m_form_map_search.IsDisposed)
            {
                m_form_map_search = new FormDlgMapSearch(this, new FormDlgMapSearch.PosSelectCallback(this.onCallbackSelectAddress), FormDlgMapSearch.RESULT_POS_TYPE.ARV);
            }
            if (m_form_map_search.Visible) return;

            Point nowPos = this.Location;
            int nextX = nowPos.X + this.Width;
            int nextY = nowPos.Y;

            m_form_map_search.Location = new Point(nextX, nextY);
            m_form_map_search.Show();

            // Centers the new map on the order's arrival point when both coordinates are non-zero,
            // otherwise on the logged-in company's location, otherwise leaves the map's own
            // default view.
            if (m_obj_order.arv_locate_crypt_x != 0 && m_obj_order.arv_locate_crypt_y != 0)
            {
                m_form_map_search.setMapCenter(m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y, true, m_obj_order.arv_locate_address);
            }
            else if (AppCore.Instance.LoginCompanyObj.locate_crypt_x != 0 && AppCore.Instance.LoginCompanyObj.locate_crypt_y != 0)
            {
                m_form_map_search.setMapCenter(AppCore.Instance.LoginCompanyObj.locate_crypt_x, AppCore.Instance.LoginCompanyObj.locate_crypt_y, true, "");
            }

        }
        #endregion
              
        #region public Fn

        /// <summary>
        /// Loads an existing order by id, either for editing or, with _is_order_copy, as the
        /// template for a new order.
        /// </summary>
        public void setDlgBasicData(string _title, long _order_id, bool _is_order_copy)
        {
            m_dlg_title = _title;
            m_load_order_id = _order_id;
            m_load_company_id = 0;
            m_load_caller_line = "";
            m_load_cid = "";
            m_is_order_copy = _is_order_copy;
            this.setDlgObjectData();
        }

        /// <summary>
        /// Starts a new call for a company from a caller line and CID; m_is_order_copy is left as
        /// an earlier call set it.
        /// </summary>
        public void setDlgBasicData(string _title, int _company_id, string _caller_line, string _cid)
        {
            m_dlg_title = _title;
            m_load_order_id = 0;
            m_load_company_id = _company_id;
            m_load_caller_line = _caller_line;
            m_load_cid = _cid;
            this.setDlgObjectData();
        }

        /// <summary>
        /// Starts a new call from a caller line and CID without a company id; m_is_order_copy is
        /// likewise left unchanged.
        /// </summary>
        public void setDlgBasicData(string _title, string _caller_line, string _cid)
        {
            m_dlg_title = _title;
            m_load_order_id = 0;
            m_load_company_id = 0;
            m_load_caller_line = _caller_line;
            m_load_cid = _cid;
            this.setDlgObjectData();
        }

        #endregion

        /// <summary>
        /// Loads the order for the current request and sets the title: edit when an id is given
        /// without copy, copy when an id is given with copy, new call otherwise. The tab radio is
        /// locked for edit and copy.
        /// </summary>
        private void setDlgObjectData()
        {
            loadSetup();

            m_obj_order.initObj();
            if (m_load_order_id > 0 && !m_is_order_copy)
            {
                this.Text = "콜 수정";
                m_obj_order.loadFromDB(m_load_order_id);
                ctr_rdb_order_dlg_tab_type_delivery_normal_order.Enabled = false;
            }
            else if (m_load_order_id > 0 && m_is_order_copy)
            {
                this.Text = "콜 복사";
                m_obj_order.loadFromDB(m_load_order_id);
                ctr_rdb_order_dlg_tab_type_delivery_normal_order.Enabled = false;
            }
            else
            {
                this.Text = "콜 접수";
                ctr_rdb_order_dlg_tab_type_delivery_normal_order.Enabled = true;
            }
            // Builds the info line from the channel number and the pickup and done plan times; for
            // channel A1, pickup 10:00 and no done time it reads "채널 번호: A1 / 10:00", and the box
            // is hidden when all three are empty.
            string _text = "";
            if (m_obj_order.extern_data_string != "")
            {
                _text += "채널 번호: " + m_obj_order.extern_data_string;
            }
            if (m_obj_order.pickup_plan_datetime != "")
            {
                _text += " / " + m_obj_order.pickup_plan_datetime;
            }
            if (m_obj_order.done_plan_datetime != "")
            {
                _text += " / " + m_obj_order.done_plan_datetime;
            }
            if (_text != "")
            {
                ctr_tbx_info.Visible = true;
                ctr_tbx_info.Text = _text;
            }
            else
            {
                ctr_tbx_info.Visible = false;
            }

            DLG_TAB_TYPE _sel_dlg_tab_type = DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
            // A CID or a zero order id means a new call, which uses the configured default tab;
            // otherwise the tab follows the loaded order's type, and both delivery types map to
            // the delivery tab.
            if (!String.IsNullOrEmpty(m_load_cid) || m_load_order_id == 0)
            {
                _sel_dlg_tab_type = m_default_dlg_tab_type;
            }
            else
            {
                ObjOrder.ORDER_TYPE _order_type = (ObjOrder.ORDER_TYPE)m_obj_order.order_type_cd;
                switch (_order_type)
                {
                    case ObjOrder.ORDER_TYPE.DELIVERY_NORMAL:
                    case ObjOrder.ORDER_TYPE.DELIVERY_DAERI:
                        _sel_dlg_tab_type = DLG_TAB_TYPE.DELIVERY_NORMAL_ORDER;
                        break;
                }
            }
            this.setSelectedOrderType(_sel_dlg_tab_type);
            this.setOrderSubForm(_sel_dlg_tab_type);

            // Pushes the load request into every registered sub-form: by order object when there
            // is no CID, otherwise by company, caller line and CID. The copy flag and control
            // refresh follow the load.
            for (int i = 0; i < m_dic_dlg_tab_form.Count; i++)
            {
                FormSubOrderBase _sub_form = m_dic_dlg_tab_form[(DLG_TAB_TYPE)i];
                if (null != _sub_form)
                {
                    if (String.IsNullOrEmpty(m_load_cid))
                    {
                        _sub_form.loadDlgObjectWithOrderID(m_obj_order);
                    }
                    else
                    {
                        _sub_form.loadDlgObjectWithCID(m_load_company_id, m_load_caller_line, m_load_cid);
                    }
                    _sub_form.setIsOrderCopy(m_is_order_copy);
                    _sub_form.setDlgControlData();
                }
            }
        }

    }
}
