/*
 * Drives order allocation in this dialog: it paints the received-order grid's cells, mirrors its
 * selection onto the embedded web map as route lines, limits how many received orders are visible,
 * and assigns selected orders to the selected driver. The state buttons set m_order_state to 3 or
 * 4 and copy the selected orders into the allocate grid's table. The save button then calls
 * changeOrderState for each row of that table and reports how many succeeded. The flow relies on
 * shared fields: m_order_state, the selection snapshot in m_received_order_selectedRowHandle,
 * m_obj_selected_driver, and the driver positions in m_web_dic_drivers. A state button must run
 * before save, because save acts on m_order_state and resets it to 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Json;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


// 20241102 배차조회
// 20250419 카카오앱 배차조회용 사본 만듬. 
namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControlForKakao : FormDlgBase
    {
        /// <summary>
        /// Paints four columns by hand; any column not named in the switch is left to the grid's
        /// default painting.
        /// </summary>
        private void gridView_received_order_list_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

            // Cells whose row handle has no backing DataRow get no custom treatment.
            if (gridView_received_order_list.GetDataRow(e.RowHandle) == null) return;

            // While no row is focused (negative handle), this handler customizes no cell at all,
            // so every cell paints with its default text.
            if (gridView_received_order_list.FocusedRowHandle < 0) return;

            string field = e.Column.FieldName;
            switch (field)
            {
                case "elapsed_time":
                    int state_cd1 = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                    DateTime date2 = KnUtil.parseDateTime(gridView_received_order_list.GetRowCellValue(e.RowHandle, "date_2").ToString());
                    int ReqTime = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "shop_request_time").ToString());

                    int exw = 0;
                    // 특수 주문일 경우, 
                    Image sp = null;
                    // The extra-flag icon is only looked up for states 1 to 4; state 5 still shows
                    // elapsed text below, but without an icon.
                    if (state_cd1 > 0 &&
                        state_cd1 < 5)
                    {
                        int extraflag = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
                        sp = ObjOrder.getExtraFlagImage(extraflag);
                    }

                    if (sp != null)
                    {
                        // exw is how far the text must shift right to clear the icon, at the icon
                        // width plus a 2-pixel gap. For example, a 16×12 icon in a 20-pixel-high
                        // cell gives exw = 18 and a top offset of (20 - 12) / 2 = 4.
                        if (sp != null) exw += sp.Width + 2;
                        var point = new Point
                        {
                            X = e.Bounds.Location.X + 1,
                            Y = e.Bounds.Location.Y + (e.Bounds.Height - sp.Height) / 2
                        };
                        Point pointOfIcon = point;
                        e.Graphics.DrawImage(sp, pointOfIcon.X, pointOfIcon.Y, sp.Width, sp.Height);
                    }

                    // For states 1 to 5 the text is the time elapsed since date_2, measured
                    // against shop_request_time and the app's local clock. getOrderElapsedString
                    // also returns the colour through ref, and the text is painted in that colour.
                    if (state_cd1 == 1 ||
                        state_cd1 == 2 ||
                        state_cd1 == 3 ||
                        state_cd1 == 4 ||
                        state_cd1 == 5
                        )
                    {
                        var elapsedscolor = Color.Black;
                        int elapsedslevel = 0;

                        string elapsedsc = ObjOrder.getOrderElapsedString(date2, ReqTime, AppCore.Instance.LocalDateTime, ref elapsedscolor, ref elapsedslevel);
                        Rectangle dimen  = new Rectangle(e.Bounds.X + exw, e.Bounds.Y, e.Bounds.Width - exw, e.Bounds.Height);

                        e.Appearance.ForeColor = elapsedscolor;
                        e.Appearance.DrawString(e.Cache, elapsedsc, dimen);
                        // Setting Handled stops the grid's default painting, which would otherwise
                        // draw the raw cell value over the custom text and icon.
                        e.Handled = true;
                    }
                    else if (state_cd1 == 6)
                    {
                        // For state 6 the cell instead shows the running time between date_2 and
                        // date_6, always in black.
                        DateTime date6 = KnUtil.parseDateTime(gridView_received_order_list.GetRowCellValue(e.RowHandle, "date_6").ToString());

                        var elapsedscolor = Color.Black;
                        var elapsedsc = ObjOrder.getOrderRunningTimeString(date2, date6);
                        Rectangle Dimen = new Rectangle(e.Bounds.X + exw, e.Bounds.Y, e.Bounds.Width - exw, e.Bounds.Height);

                        e.Appearance.ForeColor = elapsedscolor;
                        e.Appearance.DrawString(e.Cache, elapsedsc, Dimen);
                        e.Handled = true;
                    }
                    else
                    {
                        // In any other state only the display text is blanked and the default
                        // painting still runs; no icon is drawn, because sp is only set for states
                        // 1 to 4.
                        e.DisplayText = "";
                    }
                    break;
                case "shop_additional_cost":
                    int extra_fee_exists = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "shop_request_option").ToString());
                    int extra_cost = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "extra_cost").ToString());
                    int goods_price_extra_cost = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "goods_price_extra_cost").ToString());
                    int weekday_extra_cost = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "weekday_extra_cost").ToString());
                    int time_extra_cost = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "time_extra_cost").ToString());
                    int weather_extra_cost = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "weather_extra_cost").ToString());
                    int pickup_extra_cost = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "pickup_extra_cost").ToString());
                    int something_extra_cost = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "something_extra_cost").ToString());
                    // The displayed extra cost is the sum of seven cost columns. For example,
                    // extra_cost 1000 plus weather_extra_cost 500, with the rest 0, gives 1500,
                    // passed through formatMoney.
                    int total_extra_cost = extra_cost + goods_price_extra_cost + weekday_extra_cost + time_extra_cost + weather_extra_cost + pickup_extra_cost + something_extra_cost;
                    // The sum is shown only when shop_request_option is 0; any other value makes
                    // the cell read "0".
                    e.DisplayText = extra_fee_exists == 0 ? KnUtil.formatMoney(total_extra_cost) : "0";
                    break;
                case "customer_pay_type_cd":
                    if (gridView_received_order_list.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null)
                    {
                        int ori_pay_type_cd = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                        int pay_type_cd = KnUtil.parseInt32(gridView_received_order_list.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                        
                        // sum is just the current pay type code; the label combines it with the
                        // original code.
                        int sum = pay_type_cd;
                        e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(ori_pay_type_cd, sum);
                    }
                    else
                        e.DisplayText = "-";
                    break;
                case "arv_locate_address":
                    if (e.CellValue != null)
                    {

                        double X = KnUtil.parseDouble(gridView_received_order_list.GetRowCellValue(e.RowHandle, "arv_locate_crypt_x").ToString());
                        double Y = KnUtil.parseDouble(gridView_received_order_list.GetRowCellValue(e.RowHandle, "arv_locate_crypt_y").ToString());
                        // A zero or negative coordinate on either axis marks the arrival address
                        // as not located, and such an address gets an alert icon in front of it.
                        if (X <= 0 || Y <= 0)
                        {
                            var im = Resources.address_alert_15;
                            // dw starts at 4, so the text is indented even if the resource image
                            // is null. With a 15-pixel-wide icon, dw = 19 and the icon sits 2
                            // pixels in from the left edge.
                            int dw = 4;
                            if (im != null)
                            {
                                dw += im.Width;
                                var point = new Point
                                {
                                    X = e.Bounds.Location.X + 2,
                                    Y = e.Bounds.Location.Y + (e.Bounds.Height - im.Height) / 2
                                };
                                Point pointOfIcon = point;
                                e.Graphics.DrawImage(im, pointOfIcon.X, pointOfIcon.Y, im.Width, im.Height);
                            }
                            Rectangle dimen = new Rectangle(e.Bounds.X + dw, e.Bounds.Y, e.Bounds.Width - dw, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, e.CellValue.ToString(), dimen);
                            e.Handled = true;
                        }
                        else
                        {
                            // Addresses with valid coordinates keep default painting and just show
                            // the raw value as text.
                            e.DisplayText = e.CellValue.ToString();
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps the map's route lines in step with the grid selection.
        /// </summary>
        private void gridView_received_order_list_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // This snapshot is what the save handler later uses to unselect the rows after
            // allocation.
            m_received_order_selectedRowHandle = this.gridView_received_order_list.GetSelectedRows();

            JsonArrayCollection jarr_shop_order_line = new JsonArrayCollection();
            // A negative ControllerRow means the change is not tied to one row. In that case the
            // whole map is rebuilt: all lines are cleared, then every selected order is sent in
            // one JSON array.
            if (e.ControllerRow < 0)
            {
                // 20230220 : 선택된 모든 오더들에 대한 경로 그림 적용
                this.web_map.Document.InvokeScript("setShopOrderLineClear");
                if (m_received_order_selectedRowHandle.Any())
                {
                    foreach (var receivedOrderSelectedRowHandle in m_received_order_selectedRowHandle)
                    {
                        var dataRow = this.gridView_received_order_list.GetDataRow(receivedOrderSelectedRowHandle);
                        var order = new ObjOrder();
                        order.setObj(dataRow);

                        JsonObjectCollection shop_order_line = new JsonObjectCollection
                        {
                            new JsonNumericValue("order_id",  order.order_id),
                            new JsonStringValue("shop_name", order.shop_name),
                            new JsonStringValue("dpt_locate_address", order.dpt_locate_address),
                            new JsonNumericValue("dpt_locate_crypt_x", order.dpt_locate_crypt_x),
                            new JsonNumericValue("dpt_locate_crypt_y", order.dpt_locate_crypt_y),
                            new JsonStringValue("arv_locate_name",    order.arv_locate_name),
                            new JsonStringValue("arv_locate_address",    order.arv_locate_address),
                            new JsonStringValue("arv_locate_memo",    order.arv_locate_memo),
                            new JsonNumericValue("arv_locate_crypt_x",    order.arv_locate_crypt_x),
                            new JsonNumericValue("arv_locate_crypt_y",    order.arv_locate_crypt_y)
                        };
                        jarr_shop_order_line.Add(shop_order_line);
                    }

                    this.web_map.Document.InvokeScript("setShopOrderLines", new object[] { jarr_shop_order_line.ToString() });
                }

                // After a bulk change the map centres on the selected driver, using the position
                // stored in m_web_dic_drivers, but only when both coordinates are positive.
                if (m_obj_selected_driver.driver_id > 0)
                {
                    if (m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_x > 0 && m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_y > 0)
                        setMapMoveTo(m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_x, m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_y);
                }
            }
            else
            {
                var _dataRow = this.gridView_received_order_list.GetDataRow(e.ControllerRow);
                var _order = new ObjOrder();
                _order.setObj(_dataRow);
                // For a single-row change only that order is touched. Add sends a one-element
                // array without clearing existing lines, and Remove clears the line for that
                // order_id alone.
                switch (e.Action)
                {
                    case CollectionChangeAction.Add:
                        JsonObjectCollection shop_order_line = new JsonObjectCollection
                        {
                            new JsonNumericValue("order_id",  _order.order_id),
                            new JsonStringValue("shop_name", _order.shop_name),
                            new JsonStringValue("dpt_locate_address", _order.dpt_locate_address),
                            new JsonNumericValue("dpt_locate_crypt_x", _order.dpt_locate_crypt_x),
                            new JsonNumericValue("dpt_locate_crypt_y", _order.dpt_locate_crypt_y),
                            new JsonStringValue("arv_locate_name",    _order.arv_locate_name),
                            new JsonStringValue("arv_locate_address",    _order.arv_locate_address),
                            new JsonStringValue("arv_locate_memo",    _order.arv_locate_memo),
                            new JsonNumericValue("arv_locate_crypt_x",    _order.arv_locate_crypt_x),
                            new JsonNumericValue("arv_locate_crypt_y",    _order.arv_locate_crypt_y)
                        };
                        jarr_shop_order_line.Add(shop_order_line);
                        this.web_map.Document.InvokeScript("setShopOrderLines", new object[] { jarr_shop_order_line.ToString() });
                        break;
                    case CollectionChangeAction.Remove:
                        this.web_map.Document.InvokeScript("setShopOneOrderLineClear", new object[] { _order.order_id });
                        break;
                }

                // The map moves to the changed order's arrival point when both its coordinates are
                // positive, otherwise to its departure point. This happens for both add and
                // remove.
                if (_order.arv_locate_crypt_x > 0 && _order.arv_locate_crypt_y > 0)
                    setMapMoveTo(_order.arv_locate_crypt_x, _order.arv_locate_crypt_y);
                else
                    setMapMoveTo(_order.dpt_locate_crypt_x, _order.dpt_locate_crypt_y);
            }
        }

        /// <summary>
        /// Limits the received grid to the first N source rows, where N is the key selected in the
        /// count combo box.
        /// </summary>
        private void gridView_received_order_list_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (gridView_received_order_list.GetDataRow(e.ListSourceRow) == null) return;

            // The early returns leave e.Handled false, so the grid applies its normal filtering.
            // In particular, when no row is focused the count limit is not applied.
            if (gridView_received_order_list.FocusedRowHandle < 0) return;

            try
            {
                int maxShow = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_recevied_order_count));
                // A key of 0 or below shows every row. Otherwise the indices run from 0: with
                // maxShow 20, rows 0 to 19 are visible and row 20 onward is hidden.
                if (maxShow <= 0 || e.ListSourceRow <= maxShow - 1)
                {
                    e.Visible = true;
                }
                else
                {
                    if (gridView_received_order_list.GetSelectedRows().Length > 0)
                    {
                        // A hidden row is unselected as well, so it cannot be carried into an
                        // allocation or drawn on the map unseen.
                        gridView_received_order_list.UnselectRow(e.ListSourceRow);
                    }

                    e.Visible = false;
                }
            }
            finally
            {
                // Handled is set in finally so the grid uses this visibility decision even if
                // reading the combo box throws.
                e.Handled = true;
            }
        }



        private void ctr_cbx_recevied_order_count_SelectedIndexChanged(object sender, EventArgs e)
        {
            // RefreshData re-runs CustomRowFilter with the new limit before the count label is
            // updated.
            gridView_received_order_list.RefreshData();
            setReceivedOrderCount();
        }

        // 배차정보 그리드 출력 설정
        private void gridView_allocate_order_list_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The DataRow lookup runs before the negative-index check; both make the handler leave
            // the text unchanged.
            if (this.gridView_allocate_order_list.GetDataRow(e.ListSourceRowIndex) == null) return;

            if (e.ListSourceRowIndex < 0) return;


            try
            {

                switch (e.Column.FieldName)
                {
                    case "shop_cost":
                        if (e.Value != null)
                        {
                            // shop_cost is shown as formatted money; a parse or format failure is
                            // only logged, and the cell keeps its default text.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }

        }

        private void gridView_allocate_order_list_EndSorting(object sender, EventArgs e)
        {
            // After any re-sort, focus jumps back to the first row of the allocate grid.
            this.gridView_allocate_order_list.MoveFirst();
        }

        private void ctr_btn_order_state_3_Click(object sender, EventArgs e)
        {
            // State 3 is the request path; on success the save message says the orders were
            // requested to the driver.
            m_order_state = 3;
            OrderStateChange();
        }

        // 일반 지정배차 
        private void ctr_btn_allocate_Click(object sender, EventArgs e)
        {
            // State 4 is the designated-allocation path; save sends 4 as the target state.
            m_order_state = 4;
            OrderStateChange();
        }


        /// <summary>
        /// Fills the allocate table from the current selection. It needs at least one selected
        /// order and a selected driver, and it warns only when the driver is missing.
        /// </summary>
        private void OrderStateChange()
        {
            if (this.gridView_received_order_list.GetSelectedRows().Length == 0) return;

            if (m_obj_selected_driver.driver_id == 0)
            {
                KnDevexpressFunc.showMessage("선택된 기사가 없습니다. 기사를 선택하세요.", MessageBoxIcon.Warning);
                return;
            }

            var dtbl = getGridViewAllocateOrderListDataSource();
            // The table is cleared first, so it holds exactly the current selection rather than
            // adding to an earlier one.
            dtbl.Clear();
            var received_order_list_selectedRowHandle = this.gridView_received_order_list.GetSelectedRows();
            foreach (int s in received_order_list_selectedRowHandle)
            {
                var dataRow = this.gridView_received_order_list.GetDataRow(s);
                var item = dtbl.NewRow();

                var order = new ObjOrder();
                order.setObj(dataRow);

                ObjOrder.setTableData(ref item, order);

                // Each row is inserted at index 0, which reverses the selection order. Selected
                // handles 2, 5, 7 end up as rows 7, 5, 2.
                dtbl.Rows.InsertAt(item, 0);
            }

            if (dtbl != null && dtbl.Rows.Count > 0)
            {
                showAllocateOrderInfo();
            }
        }

        private void ctr_btn_allocate_order_save_Click(object sender, EventArgs e)
        {
            // Without a selected driver, save does nothing and gives no message.
            if (m_obj_selected_driver.driver_id == 0)return;

            var dtbl = getGridViewAllocateOrderListDataSource();
            List<ObjProcedureResult> results = new List<ObjProcedureResult>();
            foreach (DataRow dr in dtbl.Rows)
            {
                ObjOrder _order = new ObjOrder();
                _order.setObj(dr);
                // Each order is sent with its current state_cd and the target state m_order_state.
                // If m_order_state is neither 3 nor 4 and the table has rows, the handler returns
                // at the first row, with no message and no reset.
                if (m_order_state == 3)
                {
                    ObjProcedureResult _call = changeOrderState(_order.order_id, _order.state_cd, 3, 0, 0, m_obj_selected_driver.driver_id, "");
                    results.Add(_call);
                }
                else if (m_order_state == 4)
                {
                    ObjProcedureResult _fixed = changeOrderState(_order.order_id, _order.state_cd, 4, 0, 0, m_obj_selected_driver.driver_id, "");
                    results.Add(_fixed);
                }
                else return;
            }


            // Successes are results equal to RESULT_OK and failures are results equal to 0. Any
            // other code counts as neither, so the two counts can sum to less than the row count.
            int succes_count = results.Where(w => w.ResultCode == ObjProcedureResult.RESULT_OK).Count();               // 성공건수
            int failure_count = results.Where(w => w.ResultCode == 0).Count();           // 실패건수

            StringBuilder message = new StringBuilder();
            // Example: three rows with two OK and one 0 give the total 3, then the success
            // sentence for 2, then a new line saying 1 is already in progress or the driver's
            // deposit is short.
            message.Append($"배차요청 {dtbl.Rows.Count}건 중 ");
            if (succes_count > 0)
            {
                if (m_order_state == 3)
                {
                    message.Append($"{succes_count}건이 [{m_obj_selected_driver.driver_name}] 기사님에게 요청 되었습니다.");
                }
                else if (m_order_state == 4)
                {
                    message.Append($"{succes_count}건이 [{m_obj_selected_driver.driver_name}] 기사님에게 지정배차 되었습니다.");
                }
            }

            if (failure_count > 0)
            {
                message.Append(Environment.NewLine);
                message.Append($"{failure_count}건은 이미 진행중이거나 기사 적립금이 부족합니다.");
            }

            // The state is reset so a second save cannot resend without a new state button press.
            m_order_state = 0;

            // Rows are unselected from the snapshot taken on the last selection change, not from
            // the allocate table.
            foreach (var selectedRowHandle in m_received_order_selectedRowHandle)
            {
                this.gridView_received_order_list.UnselectRow(selectedRowHandle);
            }
            this.gridControl_received_order_list.Enabled = true;
            this.ctr_lbl_allocate_message.Text = message.ToString();
            // Sets the message countdown field to 5 once the result text is on the label.
            m_timer_allocate_message_count = 5;

            if (this.ctr_flyoutpanel_allocate_order_list.IsPopupOpen) this.ctr_flyoutpanel_allocate_order_list.HidePopup();

            // The map returns to the selected driver's stored position when both its coordinates
            // are positive.
            if (m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_x > 0 && m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_y > 0)
                setMapMoveTo(m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_x, m_web_dic_drivers[m_obj_selected_driver.driver_id].locate_crypt_y);

        }

        /// <summary>
        /// Discards the pending allocation without contacting the server. m_order_state keeps its
        /// value here, unlike after a save.
        /// </summary>
        private void ctr_btn_allocate_order_cancel_Click(object sender, EventArgs e)
        {
            // 일반 지정 배차
            this.getGridViewAllocateOrderListDataSource().Clear();
            this.gridControl_received_order_list.Enabled = true;
            this.ctr_lbl_allocate_order_message.Text = string.Empty;
            this.ctr_flyoutpanel_allocate_order_list.HidePopup();
        }

        /// <summary>
        /// Sends a driver working-state change through the ccp_Driver_StateChange procedure,
        /// passing the login key, the driver id and the new state code.
        /// </summary>
        private void changeWorkingState(int _driver_id, int _working_state_cd)
        {
            if (_driver_id == 0)
            {
                KnDevexpressFunc.showMessage("선택 된 기사가 없습니다.", MessageBoxIcon.Warning);
                return;
            }
            using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
            {
                // If the connection cannot open, the method returns silently; the using block
                // disposes the connection on every path.
                if (_conn.openDB() == false) return;

                _conn.addParameter("login_key", AppCore.Instance.LoginKey);
                _conn.addParameter("driver_id", _driver_id);
                _conn.addParameter("working_state_cd", _working_state_cd);

                var r1 = new ObjProcedureResult(0, 0, "");
                var procedure_result = _conn.execDatatableProcedure("ccp_Driver_StateChange");
                r1.setResult(procedure_result);

                // A failure is reported only when the procedure returns a non-empty message. A
                // failed result with no message, like a success, shows nothing.
                if (r1.ResultCode != ObjProcedureResult.RESULT_OK)
                {
                    if (!string.IsNullOrEmpty(r1.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(r1.ResultMessage, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
        }
    }
}
