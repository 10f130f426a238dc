/*
 * Shows one shop's past orders in a borderless form that holds a single grid. The constructor
 * builds the grid columns through initView and stores a caller-supplied callback. loadObjList
 * queries the stored procedure ccp_Order_CustomerHistoryPast with the login key and shop id,
 * checks the procedure result, and binds the rows through setGridViewDataSource. The field
 * m_load_shop_id records which shop is on screen, so repeat loads of the same shop are skipped
 * until resetLoadObject zeroes it. The grid event handlers only change how rows look: state-based
 * row colors, order_num sorted by order_id, formatted money, phone and time text, and icons drawn
 * beside the order type, flag and state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubTabShopOrderHistoryPast : Form
    {
        /// <summary>
        /// Kinds of event passed as the first argument of MyCallbackFunc.
        /// </summary>
        public enum CALLBACK_TYPE
        {
            DOUBLE_CLICK_ROW,
            CLICK_RIBBON_LEFT_TEXT,
            CLICK_RIBBON_RIGHT_TEXT
        }

        /// <summary>
        /// Callback signature: the event kind, a numeric value and a text.
        /// </summary>
        public delegate void MyCallbackFunc(CALLBACK_TYPE _type, long _data, string _text);
        /// <summary>
        /// Set by the constructor; stays null if the caller passes null.
        /// </summary>
        private MyCallbackFunc m_my_callback = null;

        /// <summary>
        /// Id of the shop whose rows are bound; 0 means none, and loadObjList compares against it
        /// to skip a repeat query.
        /// </summary>
        private int m_load_shop_id = 0;


        //---------------------------------------------------------init
        public FormSubTabShopOrderHistoryPast(MyCallbackFunc _callback)
        {
            // InitializeComponent must run first because initView reads gridControl.MainView,
            // which the designer code creates.
            InitializeComponent();
            initView();
            m_my_callback = _callback;
        }

        //---------------------------------------------------------event

        private void FormSubTabShopOrderHistoryPast_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled; other close reasons, such as the owner or
            // application closing, let the form close and be disposed.
            if (CloseReason.UserClosing == e.CloseReason)
            {
                try
                {
                    // Once the window handle exists, cancelling keeps this instance and its loaded
                    // rows alive instead of destroying them.
                    if (true == IsHandleCreated)
                    {
                        e.Cancel = true;
                    }
                }
                catch (Exception ex)
                {
                    // Logs the exception text, or a fixed label when the message is empty.
                    KnLog.writeLog(ex.Message != null && 0 < ex.Message.Length ? ex.Message : "FormDlgOrder_SubTabOrderHistoryPast_FormClosing - error");
                }
            }
            else
            {
            }
        }


        ///////////////////////////////////////////////////////////////
        public void initView()
        {
            // MainView is the gridView wired up in the designer, so this cast gives the same view
            // that the event handlers use.
            GridView gridview = (GridView)this.gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font);
            // Turns off the alternating odd-row appearance that the shared style may have set.
            gridview.OptionsView.EnableAppearanceOddRow = false;

            if (null != gridview)
            {

                // Removing all columns first means a repeated call to initView rebuilds the
                // columns instead of duplicating them.
                KnDevexpressFunc.gridviewColumnClearAll(gridview);
                // Each field name must match a column of the bound table, and the draw and
                // display-text handlers below switch on these same names.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "업무일자", "order_biz_date", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "콜 번호", "order_num", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "콜 구분", "order_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "등록자명", "reg_user_login_id", 140, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "콜 상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점명", "company_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "전화번호", "caller_id", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "상점", "shop_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지명", "dpt_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지주소", "dpt_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지명", "arv_locate_name", 80, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "부가세", "shop_cost_tax_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "요금지원", "shop_cost_company_support_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "콜수수료", "driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "상품금액", "customer_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);

                KnDevexpressFunc.gridviewColumnAdd(gridView, "결제방법", "customer_pay_type_cd", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "결제결과", "customer_pay_step", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "승인번호", "customer_pay_step_memo", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);

                // Captions for the timestamp columns come from ObjOrder.getStateString; the digit
                // after "date_" is the state code that gridView_CustomDrawCell reads back to
                // decide whether the time applies yet.
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(2), "date_2", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(4), "date_4", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(5), "date_5", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(6), "date_6", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, ObjOrder.getStateString(7), "date_7", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "취소자명", "cancel_user_login_id", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "취소사유", "cancel_reason", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);

                // Any previous sort is dropped, then order_num gets a custom descending sort whose
                // comparison is done in gridView_CustomColumnSort.
                gridView.ClearSorting();

                if (null != gridView.Columns["order_num"])
                {
                    gridView.Columns["order_num"].SortMode = ColumnSortMode.Custom;
                    gridView.Columns["order_num"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }

        /// <summary>
        /// Returns the bound table, or creates and binds an empty one with the ObjOrder schema when
        /// none is bound, so callers such as resetLoadObject can call Clear on the result without a
        /// null check.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjOrder.makeTableSchema(ref dt, false);
                    this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }

            return dt;
        }

        /// <summary>
        /// The table is passed by ref to makeTableSchema, and each row's shop_cost is then parsed
        /// from its string form with KnUtil.parseInt32 and stored back as an int before the table
        /// is bound.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjOrder.makeTableSchema(ref _dt, false);
            foreach (DataRow dr in _dt.Rows)
            {
                int shop_cost = (dr["shop_cost"] != null ? KnUtil.parseInt32(dr["shop_cost"].ToString()) : 0);
                int shop_cost_tax_amount = (dr["shop_cost_tax_amount"] != null ? KnUtil.parseInt32(dr["shop_cost_tax_amount"].ToString()) : 0);

                dr["shop_cost"] = shop_cost;
            }

            this.gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        /// <summary>
        /// Zeroing the id means the next loadObjList call with any nonzero id queries again, even
        /// for the shop that was shown before.
        /// </summary>
        public void resetLoadObject()
        {
            m_load_shop_id = 0;
            getGridViewDataSource().Clear();
        }
        /// <summary>
        /// Example: with shop 5 loaded, a call with 5 returns at once; a call with 7 clears the
        /// grid, queries and records 7; a call with 0 clears the grid and records 0 without a
        /// query.
        /// </summary>
        public void loadObjList(int _shop_id)
        {
            if (m_load_shop_id == _shop_id && 0 != _shop_id)
            {
                //갱신 불필요
                return;
            }

            getGridViewDataSource().Clear();

            if (0 == _shop_id)
            {
                //리스트 클리어만 요청된 상황
                m_load_shop_id = _shop_id;
                return;
            }

            // The wait cursor is restored on both exits below, the error return and the normal
            // end.
            this.Cursor = Cursors.WaitCursor;

            // The using block disposes the connection on every exit, including the early return
            // after an error message.
            using (ModelDBServer.MyDbConnection myConnection = ModelDBServer.getConnection())
            {
                DataTable resultTable = null;
                bool bSuccess = myConnection.openDB();
                if (bSuccess)
                {
                    // Parameters are added before the call; their names must match the stored
                    // procedure's parameters.
                    myConnection.addParameter("login_key", AppCore.Instance.LoginKey);
                    myConnection.addParameter("shop_id", _shop_id);

                    resultTable = myConnection.execDatatableProcedure("ccp_Order_CustomerHistoryPast");
                    if (resultTable != null)
                    {
                        // ObjProcedureResult reads the result code and message from the returned
                        // table; the error is shown only when the code is not RESULT_OK and the
                        // message is non-empty, otherwise the table is bound as is.
                        ObjProcedureResult objResult = new ObjProcedureResult(0, 0, "");
                        objResult.setResult(resultTable);
                        if (ObjProcedureResult.RESULT_OK != objResult.ResultCode && null != objResult.ResultMessage && 0 < objResult.ResultMessage.Length)
                        {
                            this.Cursor = Cursors.Default;
                            KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Returning here leaves m_load_shop_id unchanged, so the next call for
                            // the same shop queries again; the grid stays empty because it was
                            // cleared above.
                            return;
                        }

                        setGridViewDataSource(resultTable);
                    }
                }
            }

            // This id is recorded even when the connection fails to open or no table comes back,
            // so a later call for the same shop skips the query.
            m_load_shop_id = _shop_id;
            this.Cursor = Cursors.Default;
        }

        ///////////////////////////////////////////////////////////////
        public void redrawObjList()
        {
            // Repaints the grid so the draw handlers run again; exceptions are passed to
            // AppCore.detectException.
            try
            {
                gridControl.Refresh();
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }


        //gridView custom draw
        //Only Draw
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles belong to non-data rows such as group rows, which keep their
            // default style.
            if (0 <= e.RowHandle)
            {
                // The direct cast needs state_cd to be stored as a boxed Int32 in the bound table.
                int state_cd = (int)gridView.GetDataRow(e.RowHandle)["state_cd"];

                // Color.Empty means the state has no special color and the row keeps the skin's
                // appearance.
                Color stateColor = ObjOrder.getStateColor(state_cd, true);
                if (stateColor != Color.Empty)
                {
                    {
                        e.Appearance.BackColor = stateColor;

                        // The skin mode is read from the device config for the logged-in user on
                        // every row style event; mode 2 forces black text over the state color,
                        // and other modes keep the skin's text color.
                        ModelDevice modelDevice = new ModelDevice();
                        int skin_mode = modelDevice.readConfigInt("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "skin_mode", 0);
                        if (2 == skin_mode)
                        {
                            e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
                        }
                    }
                }
                else
                {
                }
            }
        }

        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Sorting order_num compares the numeric order_id of each row instead of the shown
            // text; for ids 120 and 95 Compare returns a positive value, so with descending order
            // the 120 row comes first.
            if (e.Column.FieldName == "order_num")
            {
                long order_id1 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject1).Row, "order_id"));
                long order_id2 = KnUtil.parseInt64(KnUtil.getDataRowString(((DataRowView)e.RowObject2).Row, "order_id"));
                e.Result = Comparer<long>.Default.Compare(order_id1, order_id2);
                // Handled tells the grid to use e.Result; other columns fall through to the
                // default sort.
                e.Handled = true;
            }
        }
        //gridView custom display text
        //Only Draw
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Skips rows not in the data source and any sender whose runtime type is not exactly
            // GridView.
            if (0 > e.ListSourceRowIndex || typeof(GridView) != sender.GetType())
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "caller_id":
                    case "arv_person_tel_num":
                        if (null != e.Value)
                        {
                            // Phone-number fields get their text from KnUtil.formatTelNumber
                            // applied to the raw value.
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        }
                        break;
                    case "shop_cost":
                    case "shop_order_fee":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_support_amount":
                    case "driver_order_fee":
                    case "customer_cost":
                        if (null != e.Value)
                        {
                            // Money fields are parsed to int, then formatted by
                            // KnUtil.formatMoney.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;

                    case "date_1":
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                        if (null != e.Value)
                        {
                            // A value whose text is shorter than 8 characters is treated as
                            // missing and shown as "-"; otherwise it is cast to DateTime and shown
                            // as hour and minute, for example 14:05. A non-DateTime value throws
                            // here and is caught below.
                            DateTime time = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = (time == DateTime.MinValue) ? "-" : time.ToString("HH:mm");
                        }
                        break;

                    case "shop_request_time":
                        if (null != e.Value)
                        {
                            // A request time of 0 is shown as a fixed word; any other value is
                            // shown as stored.
                            e.DisplayText = (0 == KnUtil.parseInt32(e.Value.ToString())) ? "즉시" : e.Value.ToString();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the cell keeps whatever display text it had.
                KnLog.writeLog(ex.Message);
            }
        }

        //gridView custom cell draw
        //Only Draw
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Same guard as the display-text handler: non-data rows and other view types are left
            // to default drawing.
            if (0 > e.RowHandle || typeof(GridView) != sender.GetType())
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        // Numbers rows from the bottom of the current view order; with 10 rows,
                        // handle 0 shows 10 and handle 9 shows 1.
                        e.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                        break;

                    case "order_type_cd":
                        {
                            // Draws an optional icon and the order type text: the text starts 4
                            // pixels in plus the icon width, and the icon sits 2 pixels from the
                            // left, centered vertically; for a 20-pixel cell and 16-pixel icon it
                            // starts 2 pixels down.
                            int iOrderTypeCd = KnUtil.parseInt32(e.CellValue.ToString());
                            string strText = ObjOrder.getOrderTypeString(iOrderTypeCd);
                            Bitmap imageOrderType = ObjOrder.getOrderTypeImage(iOrderTypeCd);

                            int iWidthMargin = 4;
                            if (null != imageOrderType)
                            {
                                iWidthMargin += imageOrderType.Width;
                                Point iconPos = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + ((e.Bounds.Height - imageOrderType.Height) / 2));
                                e.Graphics.DrawImage(imageOrderType, iconPos.X, iconPos.Y, imageOrderType.Width, imageOrderType.Height);
                            }

                            Rectangle stringBound = new Rectangle(e.Bounds.X + iWidthMargin, e.Bounds.Y, e.Bounds.Width - iWidthMargin, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, strText, stringBound);

                            // Handled suppresses the grid's own drawing so the text is not painted
                            // twice.
                            e.Handled = true;
                        }
                        break;

                    case "reg_user_login_id":
                        {
                            // The icon comes from the row's order_flag value, drawn beside the
                            // login id using the same layout as the order type cell.
                            int flag = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "order_flag").ToString());
                            string strText = e.CellValue.ToString();
                            Bitmap bmpImage = ObjOrder.getOrderFlagImage(flag);

                            int iWidthMargin = 4;
                            if (null != bmpImage)
                            {
                                iWidthMargin += bmpImage.Width;
                                Point iconPos = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + ((e.Bounds.Height - bmpImage.Height) / 2));
                                e.Graphics.DrawImage(bmpImage, iconPos.X, iconPos.Y, bmpImage.Width, bmpImage.Height);
                            }

                            Rectangle stringBound = new Rectangle(e.Bounds.X + iWidthMargin, e.Bounds.Y, e.Bounds.Width - iWidthMargin, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, strText, stringBound);

                            e.Handled = true;
                        }
                        break;

                    case "elapsed_time":
                        {
                            // The elapsed time is always shown blank here.
                            e.DisplayText = "";
                        }
                        break;

                    case "customer_pay_type_cd":
                        if (null != gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd"))
                        {
                            // The payment method text is built from both the original and the
                            // current payment type codes.
                            int iCustomerPayOrigin = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                            int iCustomerPayType = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(iCustomerPayOrigin, iCustomerPayType);
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;

                    case "customer_pay_step":
                        if (null != gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd"))
                        {
                            int customer_pay_type_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            // Payment progress is shown only for payment type 1: step 2, 1 and 0
                            // each map to a caption, any other step is blank, and every other
                            // payment type shows blank.
                            if (1 == customer_pay_type_cd)
                            {
                                if (null != e.CellValue)
                                {
                                    int customer_pay_step = KnUtil.parseInt32(e.CellValue.ToString());
                                    if (2 == customer_pay_step)
                                    {
                                        e.DisplayText = "전체완료";
                                    }
                                    else if (1 == customer_pay_step)
                                    {
                                        e.DisplayText = "부분완료";
                                    }
                                    else if (0 == customer_pay_step)
                                    {
                                        e.DisplayText = "결제대기";
                                    }
                                    else
                                    {
                                        e.DisplayText = "";
                                    }
                                }
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;

                    case "customer_pay_step_memo":
                        // The memo is shown only when the payment step is 1 or 2; step 0, other
                        // steps and a null step show blank.
                        if (null != gridView.GetRowCellValue(e.RowHandle, "customer_pay_step"))
                        {
                            int customer_pay_step = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_step").ToString());
                            if (2 == customer_pay_step)
                            {
                                e.DisplayText = (null != e.CellValue) ? e.CellValue.ToString() : "";
                            }
                            else if (1 == customer_pay_step)
                            {
                                e.DisplayText = (null != e.CellValue) ? e.CellValue.ToString() : "";
                            }
                            else if (0 == customer_pay_step)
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
                        // This runs after gridView_CustomColumnDisplayText, so it can override the
                        // formatted time.
                        if (null != gridView.GetRowCellValue(e.RowHandle, "state_cd"))
                        {
                            int state_cd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            // Substring(5) of "date_4" gives "4"; if the row's state_cd is 3, then
                            // 4 is greater than 3 and the cell shows "-", while a row at state 5
                            // keeps its time.
                            int iState = KnUtil.parseInt32(e.Column.FieldName.Substring(5));
                            if (iState > state_cd)
                            {
                                e.DisplayText = "-";
                            }
                        }
                        break;

                    case "cancel_user_login_id":
                    case "cancel_reason":
                        // Cancel details are blanked unless the row's state_cd is 7; a null state
                        // leaves the text unchanged.
                        if (null != gridView.GetRowCellValue(e.RowHandle, "state_cd") && 7 != KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString()))
                        {
                            e.DisplayText = "";
                        }
                        break;

                    case "state_cd":
                        {
                            // The unboxing cast needs an Int32 cell value; the state icon and text
                            // are drawn with the same layout as the order type cell.
                            int iState = (int)e.CellValue;
                            string strText = ObjOrder.getStateString(iState);
                            Bitmap bmpImage = ObjOrder.getStateImage(iState);

                            int iWidthMargin = 4;
                            if (null != bmpImage)
                            {
                                iWidthMargin += bmpImage.Width;
                                Point iconPos = new Point(e.Bounds.Location.X + 2, e.Bounds.Location.Y + ((e.Bounds.Height - bmpImage.Height) / 2));
                                e.Graphics.DrawImage(bmpImage, iconPos.X, iconPos.Y, bmpImage.Width, bmpImage.Height);
                            }

                            Rectangle stringBound = new Rectangle(e.Bounds.X + iWidthMargin, e.Bounds.Y, e.Bounds.Width - iWidthMargin, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, strText, stringBound);

                            e.Handled = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception before Handled is set leaves the cell to the grid's default
                // drawing.
                KnLog.writeLog(ex.Message);
            }
        }
    }
}
