/*
 * Loads drivers and their orders into DevExpress grids and mirrors the drivers as markers on a map
 * hosted in a web browser control. searchViewData runs loadDriverControlList, which merges a
 * server procedure result into the driver grid table, and then reloads m_dt_orders from SQLite.
 * Each row that the merge adds or changes fires gridView_driver_list_RowChanged, which uses the
 * filter fields that setFilters copied from the controls to add, update or hide a map marker, and
 * caches each driver in m_web_dic_drivers. When isCompanyHighest is false, the order grids are
 * filled from m_dt_orders; otherwise they are filled from server procedures. Both paths reconcile
 * the grid tables by order_id, and the grid tables themselves are created lazily by the getter
 * methods.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using File = System.IO.File;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControlForKakao : FormDlgBase
    {
        #region "기사 팝업메뉴 initPopupMenus"

        /// <summary>
        /// Order-state buttons for states 2, 4, 5, 6 and 7 are added only when the login user has
        /// either state-change or edit authority; without either, the menu is set from an empty
        /// list. Each button name ends in its target state, and popupMenu_OrderState_ItemClick
        /// matches on that name.
        /// </summary>
        private void initDriverOrderListPopupMenu()
        {
            try {
                ArrayList ArrPopupBtn = new ArrayList();
                ArrPopupBtn.Clear();

                if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) || AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT)) {
                    ArrPopupBtn.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(2) + " 상태로 변경", "popup_btn_order_state_2", ObjOrder.getStateImage(2), popupMenu_OrderState_ItemClick));

                    ArrPopupBtn.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(4) + " 상태로 변경", "popup_btn_order_state_4", ObjOrder.getStateImage(4), popupMenu_OrderState_ItemClick));
                    ArrPopupBtn.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(5) + " 상태로 변경", "popup_btn_order_state_5", ObjOrder.getStateImage(5), popupMenu_OrderState_ItemClick));

                    ArrPopupBtn.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(6) + " 상태로 변경", "popup_btn_order_state_6", ObjOrder.getStateImage(6), popupMenu_OrderState_ItemClick));
                    ArrPopupBtn.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(7) + " 상태로 변경", "popup_btn_order_state_7", ObjOrder.getStateImage(7), popupMenu_OrderState_ItemClick));
                }

                KnDevexpressFunc.setPopupmenuItems(popupMenu_OrderState, ArrPopupBtn);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Item names map to working states as follows: suffix 1 is NORMAL, 2 is PAUSE and 0 is
        /// NOT_DELIVERY. Any other name falls through the switch and changes nothing.
        /// </summary>
        private void popupMenu_WorkingState_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused, so there is no driver to change.
            if (gridView_driver_list.FocusedRowHandle < 0) return;

            int nDriverId = KnUtil.parseInt32(gridView_driver_list.GetFocusedRowCellValue(@"driver_id").ToString());

            switch (e.Item.Name)
            {
                case @"popup_btn_working_state_1":
                    changeWorkingState(nDriverId, ObjDriverControl.eWorkingState.NORMAL);
                    break;
                case @"popup_btn_working_state_2":
                    changeWorkingState(nDriverId, ObjDriverControl.eWorkingState.PAUSE);
                    break;
                case @"popup_btn_working_state_0":
                    changeWorkingState(nDriverId, ObjDriverControl.eWorkingState.NOT_DELIVERY);
                    break;
            }
        }

        /// <summary>
        /// Reads the order id, current state, company and shop from the focused row. Only the
        /// change to state 4 passes the company and shop ids; the other states pass zeros. For
        /// example, popup_btn_order_state_4 on order 1001 in state 2 calls changeOrderState(1001,
        /// 2, 4, companyId, shopId).
        /// </summary>
        private void popupMenu_OrderState_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView_driver_order_list.FocusedRowHandle < 0) return;

            long nOrderId = KnUtil.parseInt64(gridView_driver_order_list.GetFocusedRowCellValue(@"order_id").ToString());
            int nOldStateCd = KnUtil.parseInt32(gridView_driver_order_list.GetFocusedRowCellValue(@"state_cd").ToString());
            int nCompanyId = KnUtil.parseInt32(gridView_driver_order_list.GetFocusedRowCellValue(@"company_id").ToString());
            int nShopId = KnUtil.parseInt32(gridView_driver_order_list.GetFocusedRowCellValue(@"shop_id").ToString());

            // When the item name matches no case, this default result stays in place and is what
            // the check below inspects.
            ObjProcedureResult objResult = new ();
            switch (e.Item.Name)
            {
                case "popup_btn_order_state_2":
                    objResult = changeOrderState(nOrderId, nOldStateCd, 2, 0, 0);
                    break;
                case "popup_btn_order_state_4":
                    objResult = changeOrderState(nOrderId, nOldStateCd, 4, nCompanyId, nShopId);
                    break;
                case "popup_btn_order_state_5":
                    objResult = changeOrderState(nOrderId, nOldStateCd, 5, 0, 0);
                    break;
                case "popup_btn_order_state_6":
                    objResult = changeOrderState(nOrderId, nOldStateCd, 6, 0, 0);
                    break;
                case "popup_btn_order_state_7":
                    objResult = changeOrderState(nOrderId, nOldStateCd, 7, 0, 0);
                    break;
            }

            // A warning appears only for a non-OK result that carries a message, so a failure with
            // an empty message passes silently.
            if ((objResult.ResultCode != ObjProcedureResult.RESULT_OK) && (!string.IsNullOrEmpty(objResult.ResultMessage)))
            {
                KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxIcon.Warning);
            }
        }
        #endregion

        /// <summary>
        /// Resets everything the search built: the SQLite driver list, the cached map drivers, the
        /// order table, all four grid tables, the filter controls and the map overlays. The filter
        /// defaults are working state NORMAL, delivery -1 (which RowChanged treats as no filter)
        /// and login 1.
        /// </summary>
        private void clearView()
        {
            _sqliteController.deleteDriverList();
            showDriverInfo(false);
            m_web_dic_drivers?.Clear();
            m_dt_orders.Clear();
            // The getters create an empty table when none is bound, so each Clear always has a
            // table to work on.
            getGridViewDriverListDataSource().Clear();
            getGridViewDriverOrderListDataSource().Clear();
            getGridViewReceivedOrderListDataSource().Clear();
            getGridViewAllocateOrderListDataSource().Clear();
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_working_state_cd, (int)ObjDriverControl.eWorkingState.NORMAL, true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_delivery_state, -1, true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_is_login, 1, true);
            ctr_tbx_search_text.Text = string.Empty;
            ctr_check_auto_driver_pos.Checked = false;
            ctr_check_is_show_share_drivers.Checked = false;
            // Simulates a click on the in-progress button so the driver order filter mode returns
            // to its default.
            ctr_btn_driver_order_state_Click(ctr_btn_driver_order_state_delivery, new EventArgs());
            setOneClickDriver();
            m_timer_check_count = 0;

            // The null-conditional calls skip clearing the map when the browser has no document
            // loaded.
            web_map.Document?.InvokeScript("clearDrivers");
            web_map.Document?.InvokeScript("setDriverOrderLineClear");
            web_map.Document?.InvokeScript("setShopOrderLineClear");
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        /// <summary>
        /// Drivers must load first. m_dt_orders is then reloaded for the selected company only, and
        /// the order lists read it later when isCompanyHighest is false.
        /// </summary>
        private void searchViewData()
        {
            loadDriverControlList();

            m_dt_orders = _sqliteController.loadOrderList(new[] { m_obj_selected_company.company_id });
        }

        private void loadDriverControlList()
        {
            // This return happens before the try block, so the finally block's refocus does not
            // run when no company is selected.
            if (m_obj_selected_company.company_id <= 0) return;

            try
            {
                // This must run before the Merge below. The Merge fires RowChanged for every added
                // or changed row, and that handler decides map visibility from the fields set
                // here.
                setFilters();
                //--SERVER DB에서 기사 데이터 로딩
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey); //디비컨넥션 SessionInfo 세션정보 추가
                        conn.addParameter("company_id", m_obj_selected_company.company_id);
                        // The procedure's table carries both the result code and message and the
                        // driver rows; setResult reads the code and message from it.
                        DataTable dt = conn.execDatatableProcedure("ccp_Driver_ControlList3");
                        if (dt != null)
                        {
                            ObjProcedureResult objResult = new ObjProcedureResult();
                            objResult.setResult(dt);

                            if ((objResult.ResultCode != ObjProcedureResult.RESULT_OK) && (!string.IsNullOrEmpty(objResult.ResultMessage)))
                            {
                                KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // When not highest, the server rows pass through SQLite and are read
                            // back, so the grid receives the list as SQLite returns it.
                            if (!isCompanyHighest)
                            {
                                _sqliteController.insertIntoDriverControlSQLite(dt);
                                dt = _sqliteController.loadDriverList();
                            }
                            DataTable dt_grid = getGridViewDriverListDataSource();
                            if (dt_grid != null)
                            {
                                // Keying on driver_id makes Merge update matching rows in place
                                // and append unknown ones instead of duplicating them. Passing
                                // false lets incoming values overwrite current ones. Drivers
                                // missing from dt are not removed.
                                dt_grid.PrimaryKey = new[] { dt_grid.Columns["driver_id"] };
                                dt_grid.Merge(dt, false);
                            }
                        }
                    }
                }
                //--DB에서 기사 데이터 로딩
                setFilterString();
                // The filter string is applied before counting, so setFilterCount sees the
                // filtered RowCount.
                setFilterFlag();
                setFilterCount();
            } catch (Exception ex)
            {
                // Errors are reported through detectException and not rethrown, so the finally
                // block still runs.
                AppCore.detectException(ex.Message, false);
            } finally
            {
                // Refocuses the previously selected driver by id, because merging can move or add
                // rows and change which handle that driver has.
                if (m_obj_selected_driver.driver_id > 0)
                {
                    int rowHandle = gridView_driver_list.LocateByValue("driver_id", m_obj_selected_driver.driver_id);
                    gridView_driver_list.FocusedRowHandle = rowHandle;
                }
            }
        }

        /// <summary>
        /// GridView.RowCount counts only rows that pass the active filters. The label therefore
        /// shows how many drivers are visible, not how many were loaded.
        /// </summary>
        private void setFilterCount()
        {
            int nTotalCount = 0;
            if (gridView_driver_list != null)
            {
                nTotalCount = gridView_driver_list.RowCount; // 표시된 리스트의 총 수
            }

            ctr_lbl_search_count.Text = "검색결과 : 총 " + KnUtil.formatMoney(nTotalCount) + "명";
        }

        /// <summary>
        /// In non-highest mode, the selected driver's orders are filtered in memory from
        /// m_dt_orders; in highest mode, the grid table is cleared and the orders are fetched with
        /// ccp_Driver_Order_List. In both cases the list is sorted by state_cd, merged by order_id,
        /// and grid rows absent from the new list are deleted.
        /// </summary>
        private void loadDriverInfoOrderList()
        {
            // Driver id 0 means no driver is selected, so the grid keeps its current rows and
            // filters.
            if (m_obj_selected_driver.driver_id == 0) return;

            try
            {
                DataTable dtGvOrder = getGridViewDriverOrderListDataSource();
                DataTable dt_driver_order_list = null;
                if (!isCompanyHighest) {
                    // Equals compares boxed values, so a row matches only when its driver_id cell
                    // holds an Int32 equal to the selected int id.
                    dt_driver_order_list = m_dt_orders.AsEnumerable().Where(w => w["driver_id"].Equals(m_obj_selected_driver.driver_id)).AsDataView().ToTable();
                }
				else
				{
                    // Clearing first makes the server result the only content. After that, the
                    // removal loop below finds nothing to delete.
                    dtGvOrder.Clear();
                    using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                        if (conn.openDB()) {
                            conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey); //디비컨넥션 SessionInfo 세션정보 추가
                            conn.addParameter("driver_id", m_obj_selected_driver.driver_id);
                            dt_driver_order_list = conn.execDatatableProcedure("ccp_Driver_Order_List");
                        }
                    }
                } //--DB에서 주문 데이터 로딩
                if (dt_driver_order_list != null) {
                    ObjProcedureResult objResult = new ObjProcedureResult();
                    objResult.setResult(dt_driver_order_list);

                    if (objResult.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(objResult.ResultMessage)) {
                        KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Sorting by state_cd ascending decides the order in which new rows are
                    // appended by Merge. Rows already in the table keep their positions.
                    dt_driver_order_list = dt_driver_order_list.AsEnumerable().OrderBy(o => o["state_cd"]).AsDataView().ToTable();
                    if (dtGvOrder == null) return;
                    dtGvOrder.PrimaryKey = new[] { dtGvOrder.Columns["order_id"] };
                    dtGvOrder.Merge(dt_driver_order_list, false);
                    // Except yields the order ids that are in the grid but missing from the new
                    // list. ToList materializes them before any row is deleted, so the table is
                    // not changed while the query is still enumerating it.
                    foreach (var i in dtGvOrder.AsEnumerable().Select(s => s["order_id"]).Except(dt_driver_order_list.AsEnumerable().Select(s => s["order_id"])).ToList()) {
                        // Builds a filter such as "order_id = 1001" to find the stale row, which
                        // Delete then marks as deleted.
                        var selectRow = dtGvOrder.Select("order_id = " + i)?[0];
                        selectRow?.Delete();
                    }
                }
            } catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
                Cursor = Cursors.Default;
            } finally
            {
                // Runs even after an error or early return. A mode value of 0 shows in-progress
                // states, giving "[state_cd] IN (3,4,5)"; any other value shows only state 6.
                var or = (int)m_driver_order_state_cd == 0 ? $"3,4,5" : "6";
                gridView_driver_order_list.Columns["driver_id"].FilterInfo = new ColumnFilterInfo($"[driver_id] = {m_obj_selected_driver.driver_id}");
                gridView_driver_order_list.Columns["state_cd"].FilterInfo = new ColumnFilterInfo($"[state_cd] IN ({or})");
                setDriverOrderCount();
                setDriverOrderLine();
            }
        }

        /// <summary>
        /// Counts over the whole grid table, ignoring the column filters. Progress covers states 4
        /// and 5 only, and completion covers state 6. DataTable.Select skips rows marked deleted by
        /// default, so stale rows removed during loading are not counted.
        /// </summary>
        private void setDriverOrderCount()
        {
            int nOrderCount = 0;
            int nDeliveryCompleteCount = 0;

            DataTable dt = getGridViewDriverOrderListDataSource();
            if (dt != null)
            {
                nOrderCount = dt.Select($"state_cd in (4,5)").Count();
                nDeliveryCompleteCount = dt.Select($"state_cd = 6").Count();
            }

            ctr_btn_driver_order_state_delivery.Text = $"진행 {nOrderCount}";
            ctr_btn_driver_order_state_complete.Text = $"완료 {nDeliveryCompleteCount}";
        }

        /// <summary>
        /// Collects the selected driver's state 4 and 5 orders into a JSON array. Each entry
        /// carries the driver's cached position from m_web_dic_drivers and the order's addresses
        /// and coordinates. The method then sends the driver summary to the map and either draws
        /// the order lines or clears them.
        /// </summary>
        private void setDriverOrderLine()
        {
            // Clearing before the id check means that deselecting a driver leaves no lines on the
            // map.
            web_map.Document?.InvokeScript("setDriverOrderLineClear");
            if (m_obj_selected_driver.driver_id == 0) return;

            int nDriverId = m_obj_selected_driver.driver_id;
            System.Net.Json.JsonArrayCollection jsonArrayCollection = new ();
            DataTable dt = getGridViewDriverOrderListDataSource();
            int nOrderCount = dt.Select($"state_cd in (4,5)").Count();
            // Iterates the grid table's rows directly, not the filtered view, and relies on the
            // state check below to choose which rows to send.
            foreach (DataRow row in dt.Rows)
            {
                ObjOrder order = new ();
                order.setObj(row);
                if (order.state_cd is 4 or 5)
                {
                    System.Net.Json.JsonObjectCollection jsonObjectCollection = new()
                    {
                        new System.Net.Json.JsonNumericValue("order_id", order.order_id),
                        new System.Net.Json.JsonNumericValue("locate_crypt_x", m_web_dic_drivers[nDriverId].locate_crypt_x),
                        new System.Net.Json.JsonNumericValue("locate_crypt_y", m_web_dic_drivers[nDriverId].locate_crypt_y),
                        new System.Net.Json.JsonStringValue("shop_name", order.shop_name),
                        new System.Net.Json.JsonStringValue("dpt_locate_address", order.dpt_locate_address),
                    };

                    System.Net.Json.JsonObjectCollection jsonObject = jsonObjectCollection;
                    // Only state 4 entries carry dpt_locate_crypt_x and dpt_locate_crypt_y; state
                    // 5 entries are sent without those keys.
                    if ((4 == order.state_cd))
                    {
                        jsonObject.Add(new System.Net.Json.JsonNumericValue("dpt_locate_crypt_x", order.dpt_locate_crypt_x));
                        jsonObject.Add(new System.Net.Json.JsonNumericValue("dpt_locate_crypt_y", order.dpt_locate_crypt_y));
                    }

                    jsonObject.Add(new System.Net.Json.JsonStringValue("arv_locate_name", order.arv_locate_name));
                    jsonObject.Add(new System.Net.Json.JsonStringValue("arv_locate_address", order.arv_locate_address));
                    jsonObject.Add(new System.Net.Json.JsonStringValue("arv_locate_memo", order.arv_locate_memo));
                    jsonObject.Add(new System.Net.Json.JsonNumericValue("arv_locate_crypt_x", order.arv_locate_crypt_x));
                    jsonObject.Add(new System.Net.Json.JsonNumericValue("arv_locate_crypt_y", order.arv_locate_crypt_y));

                    jsonArrayCollection.Add(jsonObject);
                }
            }
            // Called even when the driver has no active orders. nOrderCount is the state 4 and 5
            // count, and the last argument is the driver's marker index.
            web_map.Document.InvokeScript("setDriverInfo",
                new object[]
                {
                    m_web_dic_drivers[nDriverId].driver_name,
                    m_web_dic_drivers[nDriverId].locate_crypt_x,
                    m_web_dic_drivers[nDriverId].locate_crypt_y,
                    nOrderCount,
                    m_web_dic_drivers[nDriverId].index
                });

            // An empty array clears the lines again instead of sending an empty list to the map.
            if (jsonArrayCollection.Count < 1)
            {
                web_map.Document.InvokeScript("setDriverOrderLineClear");
                return;
            }

            web_map.Document.InvokeScript("setDriverOrderLines", new object[] { jsonArrayCollection.ToString() });
        }

        /// <summary>
        /// Non-highest mode uses all of m_dt_orders; highest mode clears the grid table and fetches
        /// ccp_Order_List_Today_Find. Only rows with state_cd 2 and order_type_cd 0 are kept, then
        /// merged by order_id, and grid rows missing from the result are deleted.
        /// </summary>
        private void loadReceivedOrderList()
        {
            if (m_obj_selected_company.company_id == 0) return;

            try
            {
                DataTable dtGvDriverOrder = getGridViewReceivedOrderListDataSource();
                DataTable dt_driver_received_order_list = null;
                if (!isCompanyHighest) {
                    dt_driver_received_order_list = m_dt_orders;
                }
				else
				{
                    dtGvDriverOrder.Clear();
                    using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection()) {
                        if (conn.openDB()) {
                            conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey); //디비컨넥션 SessionInfo 세션정보 추가
                            conn.addParameter("company_id", m_obj_selected_company.company_id);
                            dt_driver_received_order_list = conn.execDatatableProcedure("ccp_Order_List_Today_Find");
                        }
                    }
                }//--DB에서 주문 데이터 로딩
                if (dt_driver_received_order_list != null) {
                    ObjProcedureResult objResult = new ObjProcedureResult();
                    objResult.setResult(dt_driver_received_order_list);

                    if (objResult.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(objResult.ResultMessage)) {
                        KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Equals on the boxed cells matches only Int32 values. For example, a row with
                    // state_cd 2 and order_type_cd 1 is dropped.
                    dt_driver_received_order_list = dt_driver_received_order_list.AsEnumerable().Where(w => w["state_cd"].Equals(2) && w["order_type_cd"].Equals(0)).AsDataView().ToTable();
                    if (dtGvDriverOrder != null) {
                        dtGvDriverOrder.PrimaryKey = new[] { dtGvDriverOrder.Columns["order_id"] };
                        dtGvDriverOrder.Merge(dt_driver_received_order_list, false);
                        foreach (var i in dtGvDriverOrder.AsEnumerable().Select(s => s["order_id"]).Except(dt_driver_received_order_list.AsEnumerable().Select(s => s["order_id"])).ToList()) {
                            var selectRow = dtGvDriverOrder.Select("order_id = " + i)?[0];
                            selectRow?.Delete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
                Cursor = Cursors.Default;
            } finally
            {
                // The interpolation yields "[state_cd] = 2". It sits in the finally block, so it
                // is applied even when loading fails.
                gridView_received_order_list.Columns["state_cd"].FilterInfo = new ColumnFilterInfo($"[state_cd] = {2}");
                setReceivedOrderCount();
            }
        }

        /// <summary>
        /// Non-highest mode asks SQLite for the count; highest mode uses the grid table's row
        /// count. With no company selected, the label shows 0.
        /// </summary>
        private void setReceivedOrderCount()
        {
            int nCount = 0;
            if (m_obj_selected_company.company_id > 0)
            {
                if (!isCompanyHighest)
                {
                    nCount = _sqliteController.loadReceivedOrderCount(m_obj_selected_company.company_id);
                }
				else
				{
					DataTable dtGvDriverOrder = getGridViewReceivedOrderListDataSource();
                    if (dtGvDriverOrder != null)
                    {
						nCount = dtGvDriverOrder.Rows.Count;
					}
				}
			}

            ctr_lbl_recevied_order_count.Text = $"접수 총 {nCount}건";
        }

        #region GridView DataSource 관련 함수

        /// <summary>
        /// The driver table is created, given the ObjDriverControl schema and bound only when the
        /// grid has no data source. The lock keeps concurrent callers from binding two tables.
        /// RowChanged is attached only in this creation branch, so the handler is subscribed once
        /// per table, and every later add or change drives the map.
        /// </summary>
        public DataTable getGridViewDriverListDataSource()
        {
            lock (m_lock_driver_list_datasource)
            {
                DataTable dtDriverList = (DataTable)gridControl_driver_list.DataSource;
                if (dtDriverList != null) return dtDriverList;

                dtDriverList = new DataTable();

                // 기사리스트 그리드 테이블의 스키마 설정(컬럼)
                ObjDriverControl.makeTableSchema(ref dtDriverList);

                gridControl_driver_list.SetDataSourceAllowNullAndReadOnly(dtDriverList);
                ((DataTable)gridControl_driver_list.DataSource).RowChanged += gridView_driver_list_RowChanged;
                return dtDriverList;
            }
        }

        /// <summary>
        /// The table is created and bound only on first use. Its schema depends on
        /// !isCompanyHighest at that moment, and a later change of mode does not rebuild an
        /// existing table.
        /// </summary>
        public DataTable getGridViewDriverOrderListDataSource()
        {
            lock (m_lock_driver_order_datasource)
            {
                DataTable dt = (DataTable)gridControl_driver_order_list.DataSource;
                if (dt != null) return dt;

                dt = new DataTable();

                ObjOrder.makeTableSchema(ref dt, !isCompanyHighest);
                gridControl_driver_order_list.SetDataSourceAllowNullAndReadOnly(dt);
                return dt;
            }
        }

        /// <summary>
        /// Same lazy creation as the driver order table, under its own lock, with the schema chosen
        /// by !isCompanyHighest when the table is first made.
        /// </summary>
        public DataTable getGridViewReceivedOrderListDataSource()
        {
            lock (m_lock_received_order_datasource)
            {
                DataTable dt = (DataTable)gridControl_received_order_list.DataSource;
                if (dt != null) return dt;

                dt = new DataTable();

                ObjOrder.makeTableSchema(ref dt, !isCompanyHighest);
                gridControl_received_order_list.SetDataSourceAllowNullAndReadOnly(dt);
                return dt;
            }
        }

        /// <summary>
        /// Same lazy creation as the other order tables, but without a lock.
        /// </summary>
        public DataTable getGridViewAllocateOrderListDataSource()
        {
            DataTable dt = (DataTable)gridControl_allocate_order_list.DataSource;
            if (dt != null) return dt;

            dt = new DataTable();

            ObjOrder.makeTableSchema(ref dt, !isCompanyHighest);
            gridControl_allocate_order_list.SetDataSourceAllowNullAndReadOnly(dt);
            return dt;
        }

        #endregion

        #region Map Web Browser 관련 함수


        /// <summary>
        /// Reacts to driver table rows. The refresh interval is updated for every action. Only Add
        /// and Change touch the map, and only for rows with both coordinates non-zero. A row that
        /// passes every filter is added as a new marker, or sent to changeDriver when a tracked
        /// field differs from the cache; a failing row is hidden if it is currently shown.
        /// </summary>
        private void gridView_driver_list_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            ObjDriverControl objDriverControl = new ();
            objDriverControl.setObj(e.Row);
            if (REFRESH_SECOND_TO_SERVER != objDriverControl.refresh_sec)
            {
                REFRESH_SECOND_TO_SERVER = objDriverControl.refresh_sec;
            }
            int isVisible = 1;
            switch (e.Action)
            {
                case DataRowAction.Change:
                case DataRowAction.Add:
                {
                    // While a driver is selected, only that driver's row updates the map; other
                    // markers keep their last drawn state.
                    if (m_obj_selected_driver.driver_id > 0 && m_obj_selected_driver.driver_id != objDriverControl.driver_id)
                        return;

                    // A row with either coordinate at zero is skipped entirely, so it is neither
                    // added nor hidden.
                    if (objDriverControl.locate_crypt_x != 0 && objDriverControl.locate_crypt_y != 0)
                    {
                        if (m_working_state_cd > -1)
                        {
                            // Filter value 3 accepts working states 1 and 2: a driver in state 2
                            // stays visible, and one in state 0 is hidden. Any other non-negative
                            // value must match exactly, and -1 disables this filter.
                            if (m_working_state_cd == 3)
                            {
                                if (!new int[] { 1, 2 }.Contains(objDriverControl.working_state_cd))
                                {
                                    isVisible = 0;
                                }
                            } else if (m_working_state_cd != objDriverControl.working_state_cd)
                            {
                                isVisible = 0;
                            }
                        }

                        // A value of -1 disables the delivery filter, and the login filter below
                        // works the same way.
                        if (m_delivery_state_cd > -1 && (m_delivery_state_cd != objDriverControl.delivery_state))
                        {
                            isVisible = 0;
                        }

                        if (m_login_state_cd > -1 && (m_login_state_cd != objDriverControl.is_login))
                        {
                            isVisible = 0;
                        }

                        if ((objDriverControl.is_shared > 0) && (m_is_show_share_drivers == false))
                        {
                            isVisible = 0;
                        }

                        // string.Contains is ordinal and case-sensitive, while the grid's own name
                        // filter in setFilterString uses a LIKE expression.
                        string strSearchText = ctr_tbx_search_text.Text.Trim();
                        if ((!string.IsNullOrEmpty(strSearchText)) && (!objDriverControl.driver_name.Contains(strSearchText)))
                        {
                            isVisible = 0;
                        }

                        if (isVisible > 0)
                        {
                            int nTotalOrderCount = objDriverControl.allocate_count + objDriverControl.pickup_count;
                            bool isSelected = m_obj_selected_driver.driver_id == objDriverControl.driver_id;
                            //** 지도 작업
                            object[] args = new object[] {
                                objDriverControl.driver_name,               // 기사이름 0
                                objDriverControl.locate_crypt_x,            // 위치정보 x 포인터 1
                                objDriverControl.locate_crypt_y,            // 위치정보 y 포인터 2
                                objDriverControl.is_login,                  // 접속여부 3
                                objDriverControl.driver_id,                 // 기사ID 4
                                objDriverControl.delivery_state,            // 배송상태 5
                                nTotalOrderCount,                           // 총 주문 건수 6
                                isVisible,                                  // 표시여부 7
                                isSelected,                                 // 선택여부 8
                                0                                           // 기사배열번호 9
                            };

                            // A known driver triggers changeDriver only when position, login,
                            // delivery state, order count or visibility differs from the cached
                            // entry. Otherwise the map is left alone.
                            if (m_web_dic_drivers.ContainsKey(objDriverControl.driver_id))
                            {
                                if (m_web_dic_drivers[objDriverControl.driver_id].locate_crypt_x != objDriverControl.locate_crypt_x
                                    || m_web_dic_drivers[objDriverControl.driver_id].locate_crypt_y != objDriverControl.locate_crypt_y
                                    || m_web_dic_drivers[objDriverControl.driver_id].is_login != objDriverControl.is_login
                                    || m_web_dic_drivers[objDriverControl.driver_id].delivery_state != objDriverControl.delivery_state
                                    || m_web_dic_drivers[objDriverControl.driver_id].done_count != nTotalOrderCount
                                    || m_web_dic_drivers[objDriverControl.driver_id].is_visible != isVisible)
                                {
                                    objDriverControl.is_visible = isVisible;
                                    // Reusing the cached index keeps the driver in the same marker
                                    // slot in the map script.
                                    objDriverControl.index = m_web_dic_drivers[objDriverControl.driver_id].index;
                                    m_web_dic_drivers[objDriverControl.driver_id] = objDriverControl;
                                    args[9] = objDriverControl.index;
                                    web_map.Document.InvokeScript("changeDriver", args);
                                }
                            } else
                            {
                                objDriverControl.is_visible = isVisible;
                                // Indexes follow insertion order, so the third driver added gets
                                // index 2. Hiding never removes entries, so indexes stay unique
                                // until clearView clears the dictionary.
                                objDriverControl.index = m_web_dic_drivers.Count;
                                m_web_dic_drivers.Add(objDriverControl.driver_id, objDriverControl);
                                args[9] = objDriverControl.index;
                                web_map.Document.InvokeScript("addDriver", args);
                            }
                        } else if ((m_web_dic_drivers.ContainsKey(objDriverControl.driver_id)) && m_web_dic_drivers[objDriverControl.driver_id].is_visible > 0)
                        {
                            /// 지도에서 감춘다.
                            objDriverControl.index = m_web_dic_drivers[objDriverControl.driver_id].index;
                            object[] args = new object[] {
                                objDriverControl.index                      // 기사배열번호 0
                            };

                            // Hiding keeps the cached entry with is_visible set to 0. If the
                            // driver later passes the filters again, the visibility difference
                            // routes it through changeDriver, which shows it again.
                            web_map.Document.InvokeScript("hideDriver", args);
                            m_web_dic_drivers[objDriverControl.driver_id].is_visible = isVisible;

                            // Hiding the selected driver also closes the driver info panel.
                            if (m_obj_selected_driver.driver_id == objDriverControl.driver_id)
                            {
                                showDriverInfo(false);
                            }
                        }
                    }
                }
                    break;
            }
        }

        #endregion

        #region 필터 설정
        /// <summary>
        /// Copies the filter controls into the fields that gridView_driver_list_RowChanged reads.
        /// Map visibility therefore reflects the controls only as of the last call.
        /// </summary>
        private void setFilters()
        {
            m_working_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_working_state_cd));
            m_delivery_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_delivery_state));
            m_login_state_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_is_login));
            m_is_show_share_drivers = ctr_check_is_show_share_drivers.Checked;
        }

        /// <summary>
        /// Removes every column filter, then adds a LIKE filter on driver_name when the search text
        /// is non-empty. Quotes are doubled, so O'Neil becomes '%O''Neil%'. Empty text leaves the
        /// grid unfiltered.
        /// </summary>
        private void setFilterString()
        {
            gridView_driver_list.ClearColumnsFilter();

            string strFilterText = $"{ctr_tbx_search_text.Text}";
            if (gridView_driver_list.Columns["driver_name"] != null && "" != strFilterText)
            {
                string strFilter = String.Format("[{0}] LIKE '%{1}%'", "driver_name", strFilterText.Replace("'", "''"));

                gridView_driver_list.Columns["driver_name"].FilterMode = ColumnFilterMode.DisplayText;
                gridView_driver_list.Columns["driver_name"].FilterInfo = new ColumnFilterInfo(strFilter);
            }
        }
        #endregion
    }
}
