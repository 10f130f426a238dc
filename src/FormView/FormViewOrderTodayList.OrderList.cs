/*
 * Builds the order list's right-click menu from the logged-in user's authorities and loads today's
 * orders into the grid's DataTable. Non-highest companies read from the local SQLite view, while
 * the highest company calls a server stored procedure. Packet and dialog callbacks then update
 * rows in that same table, which getGridViewDataSource creates lazily under m_lock_datasource. The
 * state-change and edit-lock handlers only set m_flag_need_redraw_list; redrawReportControlData
 * later restores focus to m_next_focus_order_id, refreshes the grid and recomputes per-state
 * counts. isMyShowOrder decides whether a changed order stays in the list.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Protocol;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        #region 컨트렐 초기화 함수
        /// <summary>
        /// Collects popup items into a list, each gated by one or more authority checks, then
        /// installs them in one call; items appear in the order they are added here.
        /// </summary>
        private void initPopupMenu()
        {
            try
            {
                // Users of company type 1 with authority level 44 return before setPopupmenuItems
                // is reached, so the menu keeps whatever items it already had.
                if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                    return;

                var itemList = new ArrayList();
                itemList.Clear();

                // The state-change buttons pass false as their last argument, while every other
                // item below passes true.
                bool visible_flag = false;
                // State buttons need state-change or edit authority; the state 0 button
                // additionally requires ORDER_WAITING_CALL_LIST. Each button name ends with the
                // state index, 0 to 7, whose string and image it uses.
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) || AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
                {
                    if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_WAITING_CALL_LIST))
                    {
                        itemList.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(0) + " 상태로 변경", "popup_btn_state_0", ObjOrder.getStateImage(0), new ItemClickEventHandler(popupMenu_ItemClick), visible_flag));
                    }
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(1) + " 상태로 변경", "popup_btn_state_1", ObjOrder.getStateImage(1), new ItemClickEventHandler(popupMenu_ItemClick), visible_flag));
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(2) + " 상태로 변경", "popup_btn_state_2", ObjOrder.getStateImage(2), new ItemClickEventHandler(popupMenu_ItemClick), visible_flag));
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(3) + " 상태로 변경", "popup_btn_state_3", ObjOrder.getStateImage(3), new ItemClickEventHandler(popupMenu_ItemClick), visible_flag));
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(4) + " 상태로 변경", "popup_btn_state_4", ObjOrder.getStateImage(4), new ItemClickEventHandler(popupMenu_ItemClick), visible_flag));
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(5) + " 상태로 변경", "popup_btn_state_5", ObjOrder.getStateImage(5), new ItemClickEventHandler(popupMenu_ItemClick), visible_flag));
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(6) + " 상태로 변경", "popup_btn_state_6", ObjOrder.getStateImage(6), new ItemClickEventHandler(popupMenu_ItemClick), visible_flag));
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton(ObjOrder.getStateString(7) + " 상태로 변경", "popup_btn_state_7", ObjOrder.getStateImage(7), new ItemClickEventHandler(popupMenu_ItemClick), visible_flag));
                }

                // Copying an order needs the same add authority that the two extra-cost items
                // below also need.
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("오더 복사", "order_copy", Resources.order_add_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("처리내역 보기", "order_log", Resources.order_past_list_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                // The link and add extra-cost items both require add authority and a level-1
                // company, and both reuse the past-list icon.
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD) && AppCore.Instance.LoginUser.isLev_1_Company())
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("운영할증 연결", "order_link_oper_extracost", Resources.order_past_list_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD) && AppCore.Instance.LoginUser.isLev_1_Company())
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("운영할증 추가", "order_make_oper_extracost", Resources.order_past_list_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("대리점정보 보기", "company_info", Resources.company_list_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                // One driver-list authority adds two items: driver info and driver progress.
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                {
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("기사정보 보기", "driver_info", Resources.driver_list_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("기사진행 보기", "driver_run", Resources.driver_run_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));
                }
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("배차제한 기사등록", "driver_shop_deny", Resources.driver_shop_deny_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("기사메세지 발송", "driver_message_send", Resources.talk_message_to_driver_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("기사메세지 수신내역", "driver_message_recv", Resources.talk_message_from_driver_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("상점정보 보기", "shop_info", Resources.shop_list_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("상점메세지 발송", "shop_message_send", Resources.talk_message_to_shop_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
                    itemList.Add(KnDevexpressFunc.createPopupmenuButton("상점메세지 수신내역", "shop_message_recv", Resources.talk_message_from_shop_16x16, new ItemClickEventHandler(popupMenu_ItemClick), true));

                // A user with none of these authorities gets an empty list here.
                KnDevexpressFunc.setPopupmenuItems(this.popupMenu, itemList);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion //컨트롤 초기화 함수

        /// <summary>
        /// Fetches one page of today's orders and merges it into the grid table by order_id, so
        /// repeated loads update rows instead of duplicating them.
        /// </summary>
        private void setOrderList()
        {
            // The loading panel shown here is hidden on each exit path: error result, empty
            // result, exception, and the normal end.
            showPanelControl_load("", "", "");

            try
            {

                DataTable itemSource = null;
                // Non-highest companies query the local SQLite cache with m_parameters. The
                // highest company sends the same filters to the server procedure below.
                if (!isCompanyHighest)
                {
                    itemSource = viewExecuteSQLite.getOrderList(m_parameters);
                }
                else
                {
                    using (ModelDBServer.MyDbConnection lo_conn = ModelDBServer.getConnection())
                    {
                        // If the connection fails to open, itemSource stays null, nothing is
                        // merged and only the panel is hidden.
                        if (lo_conn.openDB())
                        {
                            lo_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                            // The company_ids value is converted to a single integer for the
                            // procedure's company_id.
                            lo_conn.addParameter("company_id", KnUtil.parseInt32(m_parameters["company_ids"].ToString()));
                            // offset, limit and customer_pay_type_cd are unboxed with (int) casts,
                            // so they must be stored as boxed Int32. Any other type throws
                            // InvalidCastException, which the catch below reports.
                            lo_conn.addParameter("page_no", (int)m_parameters["offset"]);
                            lo_conn.addParameter("page_size", (int)m_parameters["limit"]);
                            lo_conn.addParameter("order_type_cd", m_parameters["order_type_cd"].ToString());
                            lo_conn.addParameter("order_flag", m_parameters["order_flag"].ToString());
                            lo_conn.addParameter("customer_pay_type_cd", (int)m_parameters["customer_pay_type_cd"]);
                            lo_conn.addParameter("state_cd_values", m_parameters["state_cds"].ToString());
                            lo_conn.addParameter("order_num", m_parameters["order_num"].ToString());
                            lo_conn.addParameter("caller_id", m_parameters["caller_id"].ToString());
                            lo_conn.addParameter("shop_name", m_parameters["shop_name"].ToString());
                            lo_conn.addParameter("dpt_locate_name", m_parameters["dpt_locate_name"].ToString());
                            lo_conn.addParameter("dpt_locate_address", m_parameters["dpt_locate_address"].ToString());
                            lo_conn.addParameter("arv_locate_name", m_parameters["arv_locate_name"].ToString());
                            lo_conn.addParameter("driver_name", m_parameters["driver_name"].ToString());
                            lo_conn.addParameter("driver_contact_num", m_parameters["driver_contact_num"].ToString());
                            lo_conn.addParameter("reg_user_login_id", m_parameters["reg_user_login_id"].ToString());
                            lo_conn.addParameter("brand_company_name", m_parameters["brand_company_name"].ToString());
                            lo_conn.addParameter("extern_data_string", m_parameters["extern_data_string"].ToString());

                            itemSource = lo_conn.execDatatableProcedure("ccp_Order_List_Today_Find2");
                        }
                    }
                }

                if (itemSource != null)
                {
                    // The result code is read from the returned table. An error is shown only when
                    // there is also a message; a failing code with an empty message falls through
                    // to row processing.
                    var objResult = new ObjProcedureResult(0, 0L, "");
                    objResult.setResult(itemSource);
                    if (objResult.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(objResult.ResultMessage))
                    {
                        hidePanelControl_load();

                        KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // An empty page leaves the rows already in the grid untouched.
                    if (itemSource.Rows.Count <= 0)
                    {
                        hidePanelControl_load();
                        return;
                    }


                    var table = getGridViewDataSource();
                    if (table != null)
                    {
                        // The incoming table gets the same schema, built with the same flag, as
                        // the grid table, so Merge lines columns up.
                        ObjOrder.makeTableSchema(ref itemSource, !isCompanyHighest);
                        KnUtil.insureTableColumn(ref itemSource, "driver_order_flag_cash_order_recv_driver_cash", typeof(int));

                        foreach (DataRow row in itemSource.Rows)
                        {
                            // Keeps only bit 4096 of driver_order_flag, so the column holds 0 or
                            // 4096, not 0 or 1. For example, a flag of 4100 gives 4100 & 4096 =
                            // 4096, and a flag of 5 gives 0.
                            row["driver_order_flag_cash_order_recv_driver_cash"] = row["driver_order_flag"] != null ? KnUtil.parseInt32(row["driver_order_flag"].ToString()) & 4096 : 0;
                        }

                        // With order_id as primary key, Merge replaces rows whose order_id already
                        // exists. preserveChanges false lets the incoming values overwrite the
                        // local ones.
                        table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["order_id"] };
                        table.Merge(itemSource, false);
                    }
                }
            }
            catch (Exception exc)
            {
                hidePanelControl_load();
                AppCore.detectException(exc.Message, false, false);
            }

            hidePanelControl_load();
        }

        /// <summary>
        /// Builds a one-row count record and passes it to setTodayOrderCount. Non-highest companies
        /// get it from SQLite; the highest company counts the rows currently loaded in the grid.
        /// </summary>
        private void setOrderCount()
        {
            try
            {
                DataRow countRow = null;

                if (!isCompanyHighest)
                {
                    countRow = viewExecuteSQLite.getOrderCount(m_parameters);
                }
                else
                {
                    DataTable srcTable = getGridViewDataSource();
                    if (srcTable != null)
                    {
                        // Column order here must match the value order in the Rows.Add call below,
                        // because the row is filled by position.
                        DataTable countTable = new DataTable();
                        countTable.Columns.Add("state_all_count", typeof(int));
                        countTable.Columns.Add("state_cd_0_count", typeof(int));
                        countTable.Columns.Add("state_cd_1_count", typeof(int));
                        countTable.Columns.Add("state_cd_2_count", typeof(int));
                        countTable.Columns.Add("state_cd_3_count", typeof(int));
                        countTable.Columns.Add("state_cd_4_count", typeof(int));
                        countTable.Columns.Add("state_cd_5_count", typeof(int));
                        countTable.Columns.Add("state_cd_6_count", typeof(int));
                        countTable.Columns.Add("state_cd_7_count", typeof(int));

                        // The total comes from the table's row count, not from the sum of the
                        // eight state counts.
                        int countAll = srcTable.Rows.Count;
                        // Equals compares boxed values, so a row counts only when state_cd holds
                        // an Int32; a value stored as another numeric type never matches.
                        int countZeroState = srcTable.AsEnumerable().Where(w => w["state_cd"].Equals(0)).Count();
                        int countFirstState = srcTable.AsEnumerable().Where(w => w["state_cd"].Equals(1)).Count();
                        int countSecondState = srcTable.AsEnumerable().Where(w => w["state_cd"].Equals(2)).Count();
                        int countThrdState = srcTable.AsEnumerable().Where(w => w["state_cd"].Equals(3)).Count();
                        int countFourthState = srcTable.AsEnumerable().Where(w => w["state_cd"].Equals(4)).Count();
                        int countFifthState = srcTable.AsEnumerable().Where(w => w["state_cd"].Equals(5)).Count();
                        int countSixthState = srcTable.AsEnumerable().Where(w => w["state_cd"].Equals(6)).Count();
                        int countSevState = srcTable.AsEnumerable().Where(w => w["state_cd"].Equals(7)).Count();

                        countTable.Rows.Add(new object[] {
                                    countAll, countZeroState, countFirstState, countSecondState,
                                    countThrdState, countFourthState, countFifthState,
                                    countSixthState, countSevState
                                });

                        countRow = countTable.Rows[0];
                    }
                }

                if (countRow != null)
                {
                    // Nothing is shown if neither branch produced a row, for example when SQLite
                    // returns null.
                    setTodayOrderCount(countRow);
                }
            }
            catch (Exception exc)
            {
                AppCore.detectException(exc.Message, false, false);
            }
        }

        /// <summary>
        /// Moves focus to a pending order, repaints the grid, then recomputes counts; the counts
        /// come last so that, for the highest company, they read the table as it now stands.
        /// </summary>
        public void redrawReportControlData()
        {
            try
            {
                if (0 < m_next_focus_order_id) // 리스트 갱신후 포커스되어야 할 아이템의 ID
                {
                    // LocateByValue gives the row handle of the order. If that row isn't visible,
                    // for example filtered out or absent, focus falls back to row handle 0.
                    int found = gridView.LocateByValue("order_id", m_next_focus_order_id);
                    if (RowVisibleState.Visible == gridView.IsRowVisible(found))
                    {
                        gridView.FocusedRowHandle = found;
                    }
                    else
                    {
                        gridView.FocusedRowHandle = 0;
                    }
                    // Cleared so the pending focus is applied only once; a later redraw keeps the
                    // user's own focus.
                    m_next_focus_order_id = 0;
                }

                gridControl.Refresh();

                setOrderCount();
            }
            catch (Exception exc)
            {
                AppCore.detectException(exc.Message, false, false);
            }
        }

        /// <summary>
        /// 서버에서 받아온 오더 리스트 자료가 담긴 데이터 테이블 객체를 얻어와 리턴한다. 만일 해당 객체가 NULL이면 객체를 생성해서 리턴한다.
        /// </summary>
        /// <returns></returns>
        public DataTable getGridViewDataSource()
        {
            // The lock makes check-and-create atomic, so two concurrent callers can't each build
            // and bind a separate table.
            lock (m_lock_datasource)
            {
                // 오더리스트 자료로 사용되는 데이터 테이블이 형성되어 있지 않을때 형성한다.
                DataTable table = (DataTable)gridControl.DataSource;
                if (table != null)
                    return table;

                table = new DataTable();
                // The schema flag matches the one setOrderList uses, so later merges fit this
                // table.
                ObjOrder.makeTableSchema(ref table, !isCompanyHighest);
                gridControl.SetDataSourceAllowNullAndReadOnly(table);

                return table;
            }
        }


        /**
         * @brief   파라미터로 지정한 오더객체가 로그인한 유저회사에서 보이는 오더인지를 체크한다.
         *  
         * @param   _obj 체크하고자 하는 오더 객체
         *          
         * @return  보이면 true, 그렇지 않으면 false
         */
        public bool isMyShowOrder(ObjOrder _obj)
        {
            // Returns false for an unset login company id, so an order whose level fields are 0
            // can't match by accident.
            if (m_login_user_company_id == 0)
                return false;

            // First checks the order's own company chain (levels 0 to 4, parent, own id). Then it
            // checks the driver chain and the obtain chain (levels 1 to 4, parent, own id). The
            // first match returns true.
            if (m_login_user_company_id == _obj.company_company_level_0_id || m_login_user_company_id == _obj.company_company_level_1_id ||
                m_login_user_company_id == _obj.company_company_level_2_id || m_login_user_company_id == _obj.company_company_level_3_id ||
                m_login_user_company_id == _obj.company_company_level_4_id || m_login_user_company_id == _obj.company_company_parent_id ||
                m_login_user_company_id == _obj.company_id)
                return true;

            if (m_login_user_company_id == _obj.driver_company_level_1_id || m_login_user_company_id == _obj.driver_company_level_2_id ||
                m_login_user_company_id == _obj.driver_company_level_3_id || m_login_user_company_id == _obj.driver_company_level_4_id ||
                m_login_user_company_id == _obj.driver_company_parent_id || m_login_user_company_id == _obj.driver_company_id)
                return true;

            if (m_login_user_company_id == _obj.obtain_company_level_1_id || m_login_user_company_id == _obj.obtain_company_level_2_id ||
                m_login_user_company_id == _obj.obtain_company_level_3_id || m_login_user_company_id == _obj.obtain_company_level_4_id ||
                m_login_user_company_id == _obj.obtain_company_parent_id || m_login_user_company_id == _obj.obtain_company_id)
                return true;

            // If no company id matches, the order is still shown when its shop is an obtain shop
            // or its company shares orders with this one.
            if (AppCore.Instance.CompanyOrderObtainShopManager.isObtainShop(_obj.shop_id))
                return true;

            if (AppCore.Instance.CompanyOrderShareManager.isShareCompanyShowFlag(_obj.company_id))
                return true;

            return false;
        }

        #region 각 기능에 대응되는 콜백함수들
        /// <summary>
        /// Passes every non-null object on to onChangeObj. Only the ORDER_ADD dialog also sets the
        /// pending focus, so the new order is focused on the next redraw, while edits leave focus
        /// alone.
        /// </summary>
        public void onCallbackOrderAdd(FormDlgBase.DLG_TYPE _who, ObjOrder _obj)
        {
            var obj = _obj;
            if (obj == null)
                return;

            onChangeObj(obj);

            if (_who != FormDlgBase.DLG_TYPE.ORDER_ADD)
                return;

            m_next_focus_order_id = obj.order_id;
        }
        #endregion

        #region 패킷을 받았을때 처리하는 함수들
        /// <summary>
        /// 새로운 오더가 등록됐음을 알려주는 패킷수신에 대한 처리 함수
        /// </summary>
        public void onRecvPacketOrderAdd(ObjOrder _obj)
        {
            // Unlike the dialog callback, there is no null check before onChangeObj here.
            var obj = _obj;

            onChangeObj(obj);
        }

        /**
         * @brief    패킷으로 넘겨받은 오더의 상태정보로 오더자료를 갱신하는 처리.
         */ 
        public void onRecvPacketOrderStateChange(ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
        {
            try
            {
                var srcTable = getGridViewDataSource();
                if (srcTable == null)
                {
                    return;
                }

                // The filter is built from the numeric order_id, and only the first match is used.
                // Orders not yet in the loaded list are ignored rather than added.
                var idRow = srcTable.Select(string.Format("order_id = {0}", _packet.m_order_id)).FirstOrDefault();
                if (idRow == null)
                {
                    return;
                }

                //상태와 등록일자, 상태변경일자 등을 갱신해준다.
                ObjOrder.setOrderChangePacketData(ref idRow, _packet);

                // An ObjOrder is rebuilt from the updated row so the visibility check sees the new
                // state. Rows no longer visible to this company are then deleted from the table.
                ObjOrder obj = new ObjOrder();
                obj.setObj(idRow);

                //리스트에 보여야할 오더인지를 체크해서 보여야 할 오더가 아니면 리스트 데이터에서 삭제처리를 해준다.
                if (!isMyShowOrder(obj))
                    idRow.Delete();

                return;
            }
            catch (Exception exc)
            {
                AppCore.detectException(exc.Message, false, false);
            }
            finally
            {
                // Runs on every path, including the early returns and exceptions, so the list is
                // always flagged for redraw after a state packet.
                m_flag_need_redraw_list = true;
            }
        }

        /// <summary>
        /// 등록 가능한 회사의 목록이 바꼈음을 채크하고 콤보리스트에 반영해주고 검색 조건이 회사인 경우 다시 리스트를 갱신한다.
        /// </summary>
        /// <param name="_share_company_list"></param>
        public void onRecvPacketShareCompanyListChange(string _share_company_list)
        {
            try
            {
                // The new list is stored first, then the company combo box is rebuilt.
                m_share_company_ids = _share_company_list;
                ctr_cbx_company_select.setControlData();

                // Only non-highest companies re-run the search; the highest company keeps its
                // current rows.
                if (!isCompanyHighest)
                {
                    searchViewData();
                }
            }
            catch (Exception exc)
            {
                AppCore.detectException(exc.Message, false, false);
            }
        }

        /// <summary>
        /// 오더객체 편집잠금 상태가 변했음을 알려준다.
        /// </summary>
        /// <param name="_obj_id">연결된 오더객체ID</param>
        /// <param name="_edit_lock">iOS에서 editLock 된 상태만 1로 보낸다. 따라서, iOS가 아닌 다른 모든 경우(unlock 포함)는 0을 보낸다.</param>
        public void onObjEditLock(long _obj_id, int _edit_lock)
        {
            var srcTable = getGridViewDataSource();
            if (srcTable == null)
            {
                return;
            }

            bool flag = false;
            // Every row matching the order_id is updated; with order_id as primary key there is at
            // most one.
            foreach (var row in srcTable.Select(string.Format("order_id = {0}", _obj_id)))
            {
                // Per the parameter doc, the value is 1 only for an iOS edit lock and 0 otherwise.
                row["edit_lock"] = _edit_lock;
                flag = true;
            }

            // The redraw flag is set only when a row changed, so locks on orders outside the list
            // cause no redraw.
            if (flag)
            {
                m_flag_need_redraw_list = true;
            }
        }

        /// <summary>
        /// 서버에서 받아와서 오더객체에 최신의 자료로 교체한다.
        /// </summary>
        /// <param name="_obj_id"></param>
        public void onObjChange(long _obj_id)
        {
            // If loading from the database fails, neither the cache nor the grid changes.
            var obj = new ObjOrder();
            obj.initObj();
            if (!obj.loadFromDB(_obj_id))
                return;

            // The highest-level company has no local SQLite cache, so it updates only the grid
            // and skips the cache write.
            if (isCompanyHighest)
            {
                onChangeObj(obj);
                return;
            }

            // The row takes its columns from the SQLite view schema, not from the grid table.
            var lo_row = viewSchemaSQLite.NewRow();

            ObjOrder.setTableData(ref lo_row, obj);
            // The row is stamped with the local clock, formatted with milliseconds.
            lo_row["upd_datetime"] = AppCore.Instance.LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss.fff");

            // The cache is written before the grid is updated, so a later SQLite reload already
            // contains this change.
            viewExecuteSQLite.insertIntoOrderListSQLite(lo_row);

            onChangeObj(obj);
        }

        #endregion //패킷을 받았을때 처리하는 함수들
    }
}
