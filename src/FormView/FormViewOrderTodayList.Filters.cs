/*
 * Keeps the today's-order grid and its search parameters in step with user filters and live order
 * updates. onChangeObj merges one changed order into the grid's DataTable: it deletes, updates or
 * inserts the row and plays sounds for state or info changes. Searching runs setFilterControl,
 * then setFilterState, then setFilterGrid, then loadViewData, all filling the shared m_parameters
 * dictionary. Loading only happens if setFilterControl accepts the input. The clear methods put
 * the state flags and combo boxes back to their defaults and copy those defaults into
 * m_parameters.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using Lanlabex.Utility;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        public void onChangeObj(ObjOrder _obj)
        {
            try
            {
                // An order that no longer belongs in this view is removed from the table instead
                // of being updated. Only the first row with the same order_id is deleted.
                if (this.isMyShowOrder(_obj) == false)
                {
                    DataTable dt_list1 = this.getGridViewDataSource();
                    if (dt_list1 != null)
                    {
                        // The id is formatted straight into the filter expression; for example,
                        // order_id 1234 gives "order_id = 1234".
                        DataRow[] rows = dt_list1.Select(String.Format("order_id = {0}", _obj.order_id));
                        DataRow row = rows.FirstOrDefault();
                        if (row != null)
                        {
                            row.Delete();
                            m_flag_need_redraw_list = true;
                        }
                    }

                    return;
                }

                // The scroll position is saved here and restored after the row change, so the list
                // does not jump while updates arrive.
                int idx = gridView.TopRowIndex;

                DataTable dt_list = this.getGridViewDataSource();
                if (dt_list != null)
                {
                    DataRow[] rows = dt_list.Select(String.Format("order_id = {0}", _obj.order_id));
                    DataRow row = rows.FirstOrDefault();

                    if (row != null)
                    {
                        // order1 captures the row's old values before setTableData overwrites
                        // them. The state and info comparisons below depend on this order; reading
                        // the row after the overwrite would always find no change.
                        ObjOrder order1 = new ObjOrder();
                        order1.setObj(row);


                        ObjOrder.setTableData(ref row, _obj);
                        if (this.soundPlayCallback != null)
                        {
                            // A state change always plays ORDER_STATE_CHANGE first, then a
                            // per-state notify sound. States 2, 4, 5, 6 and 7 have their own
                            // notify; state 4 also plays ORDER_RUN. Other state codes get only the
                            // general sound.
                            if (order1.state_cd != _obj.state_cd)
                            {
                                this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.ORDER_STATE_CHANGE, null);
                                switch ((ObjOrder.STATE_TYPE)_obj.state_cd)
                                {
                                    case ObjOrder.STATE_TYPE.ORDER_STATE_2: this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_2); break;
                                    case ObjOrder.STATE_TYPE.ORDER_STATE_4: this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.ORDER_RUN, null); this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_4); break;
                                    case ObjOrder.STATE_TYPE.ORDER_STATE_5: this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_5); break;
                                    case ObjOrder.STATE_TYPE.ORDER_STATE_6: this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_6); break;
                                    case ObjOrder.STATE_TYPE.ORDER_STATE_7: this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_7); break;
                                }
                            }



                            // This check is separate from the state check, so one update can play
                            // both the state sounds and ORDER_INFO_CHANGE.
                            if (order1.compareOrderInfo(_obj) == false)
                            {
                                this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.ORDER_INFO_CHANGE, null);
                            }
                        }
                    }
                    else
                    {
                        row = dt_list.NewRow();

                        ObjOrder.setTableData(ref row, _obj);

                        // While redrawing is stopped, new rows are only queued in
                        // m_list_adding_data under m_lock_list_adding_data, not inserted. No sound
                        // is played for them on this path.
                        if (m_redraw_stop)
                        {
                            lock (m_lock_list_adding_data)
                            {
                                m_list_adding_data.Add(row);
                            }
                        }
                        else
                        {
                            // The insert position comes from the grid's visible row count, not the
                            // table's count. With 5 visible rows the new row goes to table index
                            // 4; with an empty grid it goes to index 0.
                            dt_list.Rows.InsertAt(row, gridView.RowCount > 0 ? gridView.RowCount - 1 : 0);
                            if (this.soundPlayCallback != null)
                                if (0 < _obj.order_id)
                                {
                                    this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.ORDER_STATE_CHANGE, null);
                                    switch ((ObjOrder.STATE_TYPE)_obj.state_cd)
                                    {
                                        case ObjOrder.STATE_TYPE.ORDER_STATE_2: this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_2); break;
                                        case ObjOrder.STATE_TYPE.ORDER_STATE_4: this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.ORDER_RUN, null); this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_4); break;
                                        case ObjOrder.STATE_TYPE.ORDER_STATE_5: this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_5); break;
                                        case ObjOrder.STATE_TYPE.ORDER_STATE_6: this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_6); break;
                                        case ObjOrder.STATE_TYPE.ORDER_STATE_7: this.soundPlayCallback(FormMain.PLAY_SOUND_TYPE.STATE_NOTIFY, ObjOrder.STATE_TYPE.ORDER_STATE_7); break;
                                    }
                                }
                        }
                    }
                }

                // The redraw flag is only a request; the actual repaint is handled elsewhere from
                // m_flag_need_redraw_list.
                gridView.TopRowIndex = idx;
                m_flag_need_redraw_list = true;

            }
            catch (System.Exception ex)
            {
                // Any exception is reported with the false flag and not rethrown, so one bad
                // update does not stop the caller's handling of later updates.
                AppCore.detectException(ex.Message, false);
            }
        }


        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.searchViewData();
        }

        /// <summary>
        /// The wait cursor stays for the whole search because the using block covers the parameter
        /// building and the reload. If setFilterControl returns false, nothing is reloaded and the
        /// previous grid contents stay.
        /// </summary>
        private void searchViewData()
        {
            using (KnFormWaitCursors fc = new KnFormWaitCursors(this))
            {
                if (this.setFilterControl() == true)
                {
                    this.setFilterState();
                    this.setFilterGrid();
                    this.loadViewData(false);
                }
            }
        }



        /// <summary>
        /// Builds a comma-separated list of the checked state codes in ascending order. For
        /// example, flags 1, 2 and 4 give "1,2,4". With no flag set, the result is an empty string.
        /// </summary>
        private void setFilterState()
        {
            try
            {
                String state_cds = "";

                // State 0 needs both its flag and the ORDER_WAITING_CALL_LIST authority. A user
                // without that authority never gets code 0, even after clearFilterState sets every
                // flag to true.
                if (m_is_show_order_state_0 == true && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_WAITING_CALL_LIST))
                {
                    // A comma is added only when something is already in the list, so there is no
                    // leading or trailing comma.
                    if (state_cds.Length > 0) state_cds += ",";
                    state_cds += "0";
                }

                if (m_is_show_order_state_1 == true)
                {
                    if (state_cds.Length > 0) state_cds += ",";
                    state_cds += "1";
                }

                if (m_is_show_order_state_2 == true)
                {
                    if (state_cds.Length > 0) state_cds += ",";
                    state_cds += "2";
                }

                if (m_is_show_order_state_3 == true)
                {
                    if (state_cds.Length > 0) state_cds += ",";
                    state_cds += "3";
                }

                if (m_is_show_order_state_4 == true)
                {
                    if (state_cds.Length > 0) state_cds += ",";
                    state_cds += "4";
                }

                if (m_is_show_order_state_5 == true)
                {
                    if (state_cds.Length > 0) state_cds += ",";
                    state_cds += "5";
                }

                if (m_is_show_order_state_6 == true)
                {
                    if (state_cds.Length > 0) state_cds += ",";
                    state_cds += "6";
                }

                if (m_is_show_order_state_7 == true)
                {
                    if (state_cds.Length > 0) state_cds += ",";
                    state_cds += "7";
                }

                m_parameters["state_cds"] = state_cds;
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }
        }

        /// <summary>
        /// Sets every state flag, including the "all" flag, to true, then calls setCheckState with
        /// null. The flags only reach m_parameters when setFilterState runs on the next search.
        /// </summary>
        public void clearFilterState()
        {
            try
            {
                m_is_show_order_state_0 = true;
                m_is_show_order_state_1 = true;
                m_is_show_order_state_2 = true;
                m_is_show_order_state_3 = true;
                m_is_show_order_state_4 = true;
                m_is_show_order_state_5 = true;
                m_is_show_order_state_6 = true;
                m_is_show_order_state_7 = true;
                m_is_show_order_state_all = true;
                this.setCheckState(null);
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }
        }

        /// <summary>
        /// Writes company, combo and search-text criteria into m_parameters. Returns false only
        /// when a top-level company searches its own company without a search term.
        /// </summary>
        private bool setFilterControl()
        {
            try
            {
                // The cast uses as, so the method depends on ctr_cbx_company_select really being a
                // UCGridComboCompany.
                UserControl.UCGridComboCompany ccc = this.ctr_cbx_company_select as UserControl.UCGridComboCompany;
                if (ccc.UCSelectedObjectList.Count() > 0)
                {
                    String company_ids = "";
                    // Selected companies are joined in list order; for example, ids 12 and 15 give
                    // "12,15".
                    foreach (ObjCompany obj in ccc.UCSelectedObjectList)
                    {
                        if (company_ids != "")
                            company_ids += ",";

                        company_ids += obj.company_id.ToString();

                    }
                    m_parameters["company_ids"] = company_ids;
                }
                else
                {
                    // With no explicit selection, companies with level code below 3 see only their
                    // own company. Otherwise, the shared company ids are appended after the login
                    // company when m_share_company_ids is not empty.
                    if (AppCore.Instance.LoginCompanyObj.company_level_cd < 3)
                    {
                        m_parameters["company_ids"] = m_login_user_company_id;
                    }
                    else
                    {
                        if (m_share_company_ids == "")
                            m_parameters["company_ids"] = m_login_user_company_id;
                        else
                            m_parameters["company_ids"] = m_login_user_company_id + "," + m_share_company_ids;
                    }
                }

                // The three combo keys are parsed to integers and stored as the filter values.
                // clearFilterControl's defaults (0, -1 and -1) are the values these produce after
                // a reset.
                int order_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_order_type_cd));
                m_parameters["order_type_cd"] = order_type_cd;

                int order_flag = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_order_flag));
                m_parameters["order_flag"] = order_flag;

                int customer_pay_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_customer_pay_type_cd));
                m_parameters["customer_pay_type_cd"] = customer_pay_type_cd;

                // Every text criterion is cleared first, so at most one is set per search. Text
                // from an earlier search with a different search type does not carry over.
                m_parameters["order_num"] = "";
                m_parameters["caller_id"] = "";
                m_parameters["shop_name"] = "";
                m_parameters["dpt_locate_name"] = "";
                m_parameters["dpt_locate_address"] = "";
                m_parameters["arv_locate_name"] = "";
                m_parameters["driver_name"] = "";
                m_parameters["driver_contact_num"] = "";
                m_parameters["reg_user_login_id"] = "";
                m_parameters["extern_data_string"] = "";
                m_parameters["brand_company_name"] = "";

                String search_txt = this.ctr_tbx_search_text.Text;
                if (String.IsNullOrEmpty(search_txt) == false)
                {
                    // filter_search_type is only updated when there is search text. A key that
                    // matches no case leaves all text criteria empty.
                    filter_search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_search_type);
                    switch (filter_search_type)
                    {
                        case "order_num": m_parameters["order_num"] = search_txt; break;
                        case "caller_id":
                            // Caller ids and driver contact numbers are passed through
                            // parseNormalString before being stored, unlike the other text fields.
                            search_txt = KnUtil.parseNormalString(search_txt);
                            m_parameters["caller_id"] = search_txt;
                            break;
                        case "shop_name": m_parameters["shop_name"] = search_txt; break;
                        case "dpt_locate_name": m_parameters["dpt_locate_name"] = search_txt; break;
                        case "dpt_locate_address": m_parameters["dpt_locate_address"] = search_txt; break;
                        case "arv_locate_name": m_parameters["arv_locate_name"] = search_txt; break;
                        case "driver_name": m_parameters["driver_name"] = search_txt; break;
                        case "driver_contact_num":
                            search_txt = KnUtil.parseNormalString(search_txt);
                            m_parameters["driver_contact_num"] = search_txt;
                            break;
                        case "reg_user_login_id": m_parameters["reg_user_login_id"] = search_txt; break;
                        case "extern_data_string": m_parameters["extern_data_string"] = search_txt; break;
                        case "brand_company_name": m_parameters["brand_company_name"] = search_txt; break;
                    }
                }
                else
                {
                    // With no search text, a top-level company whose company_ids value parses to
                    // its own id is refused. The user gets a warning and no load happens, since
                    // searchViewData checks the false result.
                    if (this.isCompanyHighest)
                    {
                        if (KnUtil.parseInt32(m_parameters["company_ids"].ToString()) == m_login_user_company_id)
                        {
                            KnDevexpressFunc.showMessage("검색어를 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                // After an exception the method still reaches the final return true, so
                // searchViewData goes on with whatever parameters were already written.
                AppCore.detectException(ex.Message, false);
            }

            return true;
        }



        /// <summary>
        /// Resets the grid's find text, the three code combos, the search type and the search text.
        /// The combo defaults are also written to m_parameters so they match the controls. The
        /// company selection and the state flags are not touched here.
        /// </summary>
        public void clearFilterControl()
        {
            try
            {
                this.gridView.FindFilterText = "";

                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_type_cd, 0, true);
                m_parameters["order_type_cd"] = 0;

                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_flag, -1, true);
                m_parameters["order_flag"] = -1;

                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_customer_pay_type_cd, -1, true);
                m_parameters["customer_pay_type_cd"] = -1;

                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_search_type, "0", true);
                this.ctr_tbx_search_text.EditValue = "";

                // Clearing ActiveFilterString removes any column filter set on the grid, in
                // addition to the find-panel text cleared above.
                this.gridView.ActiveFilterString = "";
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }
        }


        /// <summary>
        /// The export button only calls ExportToExcel, which works on the grid as it is currently
        /// filtered and loaded.
        /// </summary>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            this.ExportToExcel();
        }
    }
}
