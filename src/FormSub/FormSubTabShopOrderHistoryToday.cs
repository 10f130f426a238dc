/*
 * Shows one shop's order history in a DevExpress grid inside a borderless form. loadObjList
 * fetches rows for a shop through a stored procedure, applies the order table schema and binds
 * them. It remembers the shop id so a repeat request for the same shop is skipped, and
 * resetLoadObject clears that memory and the rows. Grid events then shape how rows appear:
 * RowStyle tints each row by state, CustomColumnSort orders the call-number column by numeric
 * order id, CustomColumnDisplayText formats phone numbers, money and times, and CustomDrawCell
 * paints icons, row numbers and state-dependent blanks. initView must run after
 * InitializeComponent because it configures the grid created there.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using Lanlabex.Utility;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubTabShopOrderHistoryToday : Form
    {
        #region CALLBACK_FUNCTION
        /// <summary>
        /// Kinds of event the owner's callback can receive; this enum is the type of the callback's
        /// first parameter.
        /// </summary>
        public enum CALLBACK_TYPE
        {
            DOUBLE_CLICK_ROW = 0,
            CLICK_RIBBON_LEFT_TEXT = 1,
            CLICK_RIBBON_RIGHT_TEXT = 2,
        };
        /// <summary>
        /// Signature the owner supplies to the constructor: an event kind, a numeric value and a
        /// text.
        /// </summary>
        public delegate void MyCallbackFunc(CALLBACK_TYPE _type, long _data, string _text);
        /// <summary>
        /// Holds the owner's callback as passed to the constructor; it is null if the owner passes
        /// null.
        /// </summary>
        MyCallbackFunc m_my_callback = null;

        /// <summary>
        /// Shop id whose history is currently bound; 0 means no shop is loaded, and both
        /// loadObjList and resetLoadObject rely on that.
        /// </summary>
        private int m_load_shop_id = 0;
        #endregion

        public FormSubTabShopOrderHistoryToday(MyCallbackFunc _callback)
        {
            // InitializeComponent must come first, since initView reads gridControl.MainView and
            // adds columns to gridView, both created there.
            InitializeComponent();
            initView();

            m_my_callback = _callback;
        }

        private void FormSubTabShopOrderHistoryToday_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is intercepted; other close reasons pass through
            // unchanged.
            if (CloseReason.UserClosing == e.CloseReason)
            {
                try
                {
                    if (this.IsHandleCreated)
                    {
                        // While the window handle exists, the user close is cancelled, so the form
                        // and its loaded grid are kept instead of being closed and disposed.
                        e.Cancel = true;
                    }
                }
                catch (Exception _ex)
                {
                    // Logs the exception text, or a fixed tag when the message is empty.
                    KnLog.writeLog(_ex.Message == null || _ex.Message.Length == 0 ? "FormDlgOrder_SubTabOrderHistoryToday_FormClosing - error" : _ex.Message);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid columns from scratch; existing columns are cleared first, so calling
        /// it again does not duplicate them.
        /// </summary>
        public void initView()
        {
            var _gridview = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(_gridview, this.Font);
            // Turns off alternating odd-row colouring so it does not compete with the per-state
            // background set in gridView_RowStyle.
            _gridview.OptionsView.EnableAppearanceOddRow = false;

            if (_gridview != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(_gridview);

                // Each column binds a data field by name; these names must match the table
                // produced by ObjOrder.makeTableSchema and the stored procedure, and several are
                // reformatted or repainted by the display and draw handlers below.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜 번호", "order_num", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜 구분", "order_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "등록자명", "reg_user_login_id", 140, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜 상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "대리점명", "company_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "전화번호", "caller_id", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "상점", "shop_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출발지명", "dpt_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "출발지주소", "dpt_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "도착지명", "arv_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "도착지주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "부가세", "shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "요금지원", "shop_cost_company_support_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "콜수수료", "driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "상품금액", "customer_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "결제결과", "customer_pay_step", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "승인번호", "customer_pay_step_memo", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                // Each date_n column is titled with the state string for the same number n;
                // CustomDrawCell blanks those whose number is above the row's state_cd.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(2), "date_2", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(4), "date_4", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(5), "date_5", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(6), "date_6", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, ObjOrder.getStateString(7), "date_7", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "취소자명", "cancel_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "취소사유", "cancel_reason", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);

                // Removes any column sort so rows keep the order of the bound view, which
                // loadObjList sets to order_id descending.
                _gridview.ClearSorting();
            }
        }

        /// <summary>
        /// Returns the bound table, creating and binding an empty one with the order schema when
        /// nothing is bound yet, so callers such as resetLoadObject and loadObjList can call Clear
        /// without a null check.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable _dt = (DataTable)this.gridControl.DataSource;
            if (_dt == null)
            {
                _dt = new DataTable();
                if (_dt != null)
                {
                    ObjOrder.makeTableSchema(ref _dt, false);
                    gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
                }
            }

            return _dt;
        }

        /// <summary>
        /// Applies the order schema to the supplied table before binding it; _dt is passed by ref,
        /// so makeTableSchema may adjust or replace it, and whatever it leaves in _dt is what gets
        /// bound.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjOrder.makeTableSchema(ref _dt, false);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        /// <summary>
        /// Forgets the loaded shop and empties the rows, so the next loadObjList call queries again
        /// even for the same shop id.
        /// </summary>
        public void resetLoadObject()
        {
            m_load_shop_id = 0;

            getGridViewDataSource().Clear();
        }

        /// <summary>
        /// Loads the order rows for a shop. A call for the shop already loaded returns at once, and
        /// shop 0 only clears the grid. Example: loadObjList(12) queries and stores 12, a second
        /// loadObjList(12) returns immediately, and loadObjList(0) clears the rows and stores 0.
        /// </summary>
        public void loadObjList(int _shop_id)
        {
            // 로딩된 데이터면 다시 로딩하지 않는다.
            if (m_load_shop_id == _shop_id && _shop_id != 0) return;

            // Clearing first means that if the query below fails or returns nothing, the grid is
            // empty rather than still showing the previous shop's rows.
            getGridViewDataSource().Clear();
            if (_shop_id == 0)
            {
                m_load_shop_id = _shop_id;
                return;
            }


            // The wait cursor covers the database round trip and is reset at the end of the
            // method.
            this.Cursor = Cursors.WaitCursor;

            using (var _conn = ModelDBServer.getConnection())
            {
                if (_conn.openDB())
                {
                    // The stored procedure takes the session's login key and the shop id as named
                    // parameters.
                    _conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    _conn.addParameter("shop_id", _shop_id);

                    var _dt = _conn.execDatatableProcedure("ccp_Order_CustomerHistoryToday");
                    if (_dt != null)
                    {
                        // Sorting the default view by order_id descending puts the highest ids
                        // first, so display_index in CustomDrawCell counts down from the row total
                        // for them.
                        _dt.DefaultView.Sort = "order_id desc";
                        setGridViewDataSource(_dt);
                    }
                }
            }
            // The id is stored even when the connection did not open or no table came back, so a
            // repeat call for the same shop returns early until resetLoadObject runs or another
            // shop id is used.
            m_load_shop_id = _shop_id;
            this.Cursor = Cursors.Default;

            return;
        }

        /// <summary>
        /// Repaints the grid so row colours and drawn text, including time-dependent text, are
        /// computed again; errors go to AppCore.detectException instead of propagating.
        /// </summary>
        public void redrawObjList()
        {
            try
            {
                this.gridControl.Refresh();
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }
        }

        private void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are group or special rows with no DataRow behind them, so they keep
            // the default style.
            if (e.RowHandle < 0) return;

            // state_cd is cast directly to int, so the column must hold a boxed int; any other
            // type throws here.
            Color _color = ObjOrder.getStateColor((int)gridView.GetDataRow(e.RowHandle)["state_cd"], true);
            // Color.Empty means the state has no colour, which leaves the default appearance.
            if (_color != Color.Empty)
            {
                e.Appearance.BackColor = _color;
                var _model_device = new ModelDevice();
                // When the user's stored skin_mode setting is 2, text on tinted rows is forced to
                // black; the setting is read from config on every row style call.
                if (2 == _model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "skin_mode", 0))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
                }
            }
        }

        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Sorting by the call number column compares each row's numeric order_id instead of
            // the call number value; other columns fall through to the grid's default sort.
            if (e.Column.FieldName == "order_num")
            {
                // Rows arrive as DataRowView because the grid is bound to a DataTable; parsing to
                // Int64 makes 10 sort after 9, where text comparison would put it before.
                Int64 val1 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject1).Row, "order_id"));
                Int64 val2 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject2).Row, "order_id"));
                e.Result = Comparer.Default.Compare(val1, val2);
                e.Handled = true;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Negative list indices have no data row behind them.
            if (e.ListSourceRowIndex < 0) return;

            // This is an exact type comparison, so views of any other type, including GridView
            // subclasses, keep their default text.
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            try
            {
                // Only DisplayText changes here; the stored cell value stays as loaded.
                string _field_name = e.Column.FieldName;
                switch (_field_name)
                {
                    case "caller_id":
                    case "arv_person_tel_num":
                        // Phone fields are reformatted from their string form through
                        // KnUtil.formatTelNumber.
                        if (e.Value != null) e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        break;
                    case "shop_cost":
                    case "shop_order_fee":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_support_amount":
                    case "driver_order_fee":
                    case "customer_cost":
                        // Money fields are parsed to Int32 and then passed through
                        // KnUtil.formatMoney.
                        if (e.Value != null) e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        break;
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                        if (e.Value == null) break;

                        // Values whose text is shorter than 8 characters count as no time and show
                        // -. Longer ones are cast straight to DateTime and only hour and minute
                        // are shown, e.g. 14:05.
                        DateTime _val = e.Value == null || e.Value.ToString().Length < 8 ? DateTime.MinValue : (DateTime)e.Value;
                        e.DisplayText =
                            _val == DateTime.MinValue ? "-" :
                            _val.ToString("HH:mm");
                        break;

                    case "shop_request_time":
                        // A request time of 0 shows a fixed label instead of the number; any other
                        // value is shown as stored.
                        if (e.Value != null) e.DisplayText = KnUtil.parseInt32(e.Value.ToString()) == 0 ? "즉시" : e.Value.ToString();
                        break;
                }
            }
            catch (Exception _ex)
            {
                // A formatting failure is only logged, so the cell keeps its default text.
                KnLog.writeLog(_ex.Message);
            }
        }

        /// <summary>
        /// Cases that set e.Handled paint the whole cell themselves and stop the grid's default
        /// painting; the others only change DisplayText and let the grid draw it.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) return;

            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            try
            {
                string _field_name = e.Column.FieldName;
                switch (_field_name)
                {
                    case "display_index":
                        // Numbers rows downward from the total: with 10 rows, handle 0 shows 10
                        // and handle 9 shows 1. The number follows the row's position, not its
                        // data.
                        e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                        break;
                    case "order_type_cd":
                        {
                            // Both the text and the optional icon come from ObjOrder for the order
                            // type code.
                            int _order_type = KnUtil.parseInt32(e.CellValue.ToString());
                            var _text = ObjOrder.getOrderTypeString(_order_type);
                            var _image = ObjOrder.getOrderTypeImage(_order_type);

                            // Text starts 4 pixels in, plus the icon width when there is an icon,
                            // so a 16-pixel icon puts the text 20 pixels from the left edge. The
                            // icon sits 2 pixels in and is centred vertically: a 16-pixel icon in
                            // a 22-pixel row is drawn 3 pixels down.
                            var _extra = 4;
                            if (_image != null)
                            {
                                _extra += _image.Width;

                                Point _location = new Point();
                                _location.X = e.Bounds.Location.X + 2;
                                _location.Y = e.Bounds.Location.Y + (e.Bounds.Height - _image.Height) / 2;
                                e.Graphics.DrawImage(_image, _location.X, _location.Y, _image.Width, _image.Height);
                            }

                            Rectangle _draw_rect = new Rectangle(e.Bounds.X + _extra, e.Bounds.Y, e.Bounds.Width - _extra, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, _text, _draw_rect);

                            // Handled stops the grid from drawing the plain value over the icon
                            // and text just painted.
                            e.Handled = true;
                        }
                        break;

                    case "reg_user_login_id":
                        {
                            // The icon comes from the row's order_flag, while the text is the
                            // cell's own login id; the layout matches the order type cell.
                            int _order_flag = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "order_flag").ToString());
                            var _text = e.CellValue.ToString();
                            var _image = ObjOrder.getOrderFlagImage(_order_flag);

                            var _extra = 4;
                            if (_image != null)
                            {
                                _extra += _image.Width;

                                Point _location = new Point();
                                _location.X = e.Bounds.Location.X + 2;
                                _location.Y = e.Bounds.Location.Y + (e.Bounds.Height - _image.Height) / 2;
                                e.Graphics.DrawImage(_image, _location.X, _location.Y, _image.Width, _image.Height);
                            }

                            Rectangle _draw_rect = new Rectangle(e.Bounds.X + _extra, e.Bounds.Y, e.Bounds.Width - _extra, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, _text, _draw_rect);

                            e.Handled = true;
                        }
                        break;

                    case "elapsed_time":
                        {
                            int _state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            var _date = KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "date_2").ToString());
                            var _wait_time = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "shop_request_time").ToString());
                            // Only states 1 to 5 show an elapsed time, computed from date_2, the
                            // requested wait and the app's local clock; ObjOrder also returns the
                            // colour to draw it in. Other states show -.
                            if (1 == _state_cd || 2 == _state_cd || 3 == _state_cd ||
                                4 == _state_cd || 5 == _state_cd)
                            {
                                var _color = System.Drawing.Color.Black;
                                int _m = 0;
                                var _time = ObjOrder.getOrderElapsedString(_date, _wait_time, AppCore.Instance.LocalDateTime, ref _color, ref _m);

                                e.Appearance.ForeColor = _color;
                                e.Appearance.DrawString(e.Cache, _time, e.Bounds);
                            }
                            else
                            {
                                e.DisplayText = "-";
                            }
                        }
                        break;
                    case "customer_pay_type_cd":
                        {
                            // A null pay type shows - and skips the lookup.
                            if (gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") == null)
                            {
                                e.DisplayText = "-";
                                break;
                            }

                            // Both the original and the current pay type codes go into the label
                            // lookup.
                            int _original_cust_pay_type_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                            int _cust_pay_type_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());

                            e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(_original_cust_pay_type_cd, _cust_pay_type_cd);
                        }
                        break;
                    case "customer_pay_step":
                        {
                            // The result label applies only to pay type 1; other types leave the
                            // cell blank, and a null type leaves the default text.
                            if (gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") == null) break;

                            int _cust_pay_type_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            if (1 == _cust_pay_type_cd)
                            {
                                if (e.CellValue == null) break;

                                int _cust_pay_step = KnUtil.parseInt32(e.CellValue.ToString());
                                // Steps 2, 1 and 0 map to the full, partial and pending labels;
                                // any other step is blank.
                                if (2 == _cust_pay_step)
                                {
                                    e.DisplayText = "전체완료";
                                }
                                else if (1 == _cust_pay_step)
                                {
                                    e.DisplayText = "부분완료";
                                }
                                else if (0 == _cust_pay_step)
                                {
                                    e.DisplayText = "결제대기";
                                }
                                else
                                {
                                    e.DisplayText = "";
                                }
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    case "customer_pay_step_memo":
                        // The memo is shown only when the payment step is 1 or 2; step 0, any
                        // other step, or a null step leaves it blank.
                        if (gridView.GetRowCellValue(e.RowHandle, "customer_pay_step") != null)
                        {
                            int _cust_pay_step = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_step").ToString());
                            if (2 == _cust_pay_step)
                            {
                                e.DisplayText = e.CellValue != null ? e.CellValue.ToString() : "";
                            }
                            else if (1 == _cust_pay_step)
                            {
                                e.DisplayText = e.CellValue != null ? e.CellValue.ToString() : "";
                            }
                            else if (0 == _cust_pay_step)
                            {
                                e.DisplayText = "";
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                        break;
                    case "date_1":
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                        {
                            if (gridView.GetRowCellValue(e.RowHandle, "state_cd") == null) break;
                            int _state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            // Characters after the five-character prefix date_ give the state
                            // number. For date_4 on a row with state_cd 3, 4 > 3 so the cell shows
                            // -, while date_2 keeps its time.
                            var _state_field_number = KnUtil.parseInt32(e.Column.FieldName.Substring(5));
                            if (_state_field_number > _state_cd)
                            {
                                e.DisplayText = "-";
                            }
                        }
                        break;
                    case "cancel_user_login_id":
                    case "cancel_reason":
                        {
                            if (gridView.GetRowCellValue(e.RowHandle, "state_cd") == null) break;

                            int _state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            // Cancel details are shown only for state 7; every other state blanks
                            // them.
                            if (_state_cd != 7)
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;
                    case "state_cd":
                        {
                            // The cell is cast straight to int, so a null or non-int state_cd
                            // throws and is caught below before Handled is set, leaving the
                            // default draw.
                            int _value = (int)(e.CellValue);
                            var _text = ObjOrder.getStateString(_value);
                            var _image = ObjOrder.getStateImage(_value);

                            var _extra = 4;
                            if (_image != null)
                            {
                                _extra += _image.Width;

                                Point _location = new Point();
                                _location.X = e.Bounds.Location.X + 2;
                                _location.Y = e.Bounds.Location.Y + (e.Bounds.Height - _image.Height) / 2;
                                e.Graphics.DrawImage(_image, _location.X, _location.Y, _image.Width, _image.Height);
                            }

                            Rectangle _draw_rect = new Rectangle(e.Bounds.X + _extra, e.Bounds.Y, e.Bounds.Width - _extra, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, _text, _draw_rect);

                            e.Handled = true;
                        }
                        break;
                }
            }
            catch (Exception _ex)
            {
                // A drawing error is only logged, and the grid then paints the cell itself unless
                // Handled was already set.
                KnLog.writeLog(_ex.Message);
            }
        }
    }
}
