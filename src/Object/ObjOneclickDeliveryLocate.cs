/*
 * Holds one-click dispatch region entries (name, base cost, memo, ARS number, display order) and a
 * list of them that is loaded from and saved to the database for a company, a shop or a shop
 * management group. Loads clear the list, run the owner's list procedure, convert each row with
 * setObj(DataRow) and merge it through addObj, keyed by locate_name. Saves run the owner's clear
 * procedure, then re-add every entry one by one through the matching per-item add method, which
 * replaces the stored list. IS_CHANGE is set by addObj and delObj and reset after a load or a save
 * that raised no exception.
 */
using System;

using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Device.Location;
using Lanlabex.Utility;
using Newtonsoft.Json;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;


namespace BelleNor.CompanyUserPc.Object
{
    // 원클릭배차 탭 지역 리스트 정보.
    public class ObjOneclickDeliveryLocate
    {
        /// <summary>
        /// Region name; the list class uses it as the key and matches entries by exact,
        /// case-sensitive comparison.
        /// </summary>
        public String locate_name;
        /// <summary>
        /// Base cost; getSaveValidCheckMessage rejects a value of zero.
        /// </summary>
        public int delivery_cost;
        public String memo;
        public String ars_number;
        /// <summary>
        /// Display order sent to the database; the shop and group save methods overwrite it with
        /// the entry's position in the list before sending.
        /// </summary>
        public int view_seq;

        /// <summary>
        /// Resets every field to empty or zero; an object left in this state fails
        /// getSaveValidCheckMessage on its empty name.
        /// </summary>
        public void initObj()
        {
            locate_name = "";
            delivery_cost = 0;
            memo = "";
            ars_number = "";
            view_seq = 0;
        }
        /// <summary>
        /// Ensures the grid table has a column of the matching type for each field, plus
        /// source_object, an object column that setTableData fills with the entry reference itself.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "locate_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "delivery_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "ars_number", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "view_seq", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "source_object", typeof(object));
        }
        /// <summary>
        /// Copies the entry into a row of a table prepared by makeTableSchema; the row needs all
        /// six columns, or the DataRow indexer throws.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjOneclickDeliveryLocate _src_obj)
        {
            _des_row["locate_name"] = _src_obj.locate_name;
            _des_row["delivery_cost"] = _src_obj.delivery_cost;
            _des_row["memo"] = _src_obj.memo;
            _des_row["ars_number"] = _src_obj.ars_number;
            _des_row["view_seq"] = _src_obj.view_seq;
            _des_row["source_object"] = _src_obj;
        }

        /// <summary>
        /// Returns the first failing rule as a user message, or null when the entry may be saved.
        /// The name check runs first, so an entry with an empty name and a cost of 0 reports only
        /// the name message. For the cost, only a value of exactly zero is rejected.
        /// </summary>
        public String getSaveValidCheckMessage()
        {
            if (locate_name.Length == 0)
            {
                return "지역명을 입력 해 주십시오";
            }
            else if (delivery_cost == 0)
            {
                return "기본요금 값을 입력 해 주십시오";
            }

            return null;
        }

        /// <summary>
        /// Copies all five fields from another entry; addObj uses this to update a stored entry in
        /// place when the names match.
        /// </summary>
        public void setObj(ObjOneclickDeliveryLocate _obj)
        {
            locate_name = _obj.locate_name;
            delivery_cost = _obj.delivery_cost;
            memo = _obj.memo;
            ars_number = _obj.ars_number;
            view_seq = _obj.view_seq;
        }

        /// <summary>
        /// Fills the fields from a row returned by a list procedure; a null row leaves the object
        /// unchanged.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            // If reading a column throws, the error goes to AppCore.detectException, and the
            // fields assigned before it keep their new values.
            try
            {
                locate_name = KnUtil.getDataRowString(_dr, "locate_name");
                delivery_cost = KnUtil.getDataRowInt32(_dr, "delivery_cost");
                memo = KnUtil.getDataRowString(_dr, "memo");
                ars_number = KnUtil.getDataRowString(_dr, "ars_number");
                view_seq = KnUtil.getDataRowInt32(_dr, "view_seq");
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        /// <summary>
        /// 업체 원클릭배차 탭에 등록된 지역 리스트에 추가하기
        /// </summary>
        /// <param name="_company_id"></param>
        /// <returns></returns>
        public ObjProcedureResult addCompanyOneclickDeliveryLocateToDB(int _company_id)
        {
            // Starts as a (0, 0, "") result and is returned unchanged when the connection does not
            // open or an exception is caught.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        // Sends the current login key from AppCore, the company id and all five
                        // fields; view_seq goes out as currently set and is not renumbered here.
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("company_id", _company_id);
                        con.addParameter("locate_name", locate_name);
                        con.addParameter("delivery_cost", delivery_cost);
                        con.addParameter("memo", memo);
                        con.addParameter("ars_number", ars_number);
                        con.addParameter("view_seq", view_seq);

                        DataTable psrs_res = con.execDatatableProcedure("ccp_CompanyOneclickDeliveryLocate_ObjAdd");

                        // setResult reads the procedure's result table into obj_result, which is
                        // what this method returns.
                        obj_result.setResult(psrs_res);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            return obj_result;
        }

        /// <summary>
        /// 지점 원클릭배차 탭 지역 리스트에 추가하기
        /// </summary>
        /// <param name="_shop_id"></param>
        /// <returns></returns>
        public ObjProcedureResult addShopOneclickDeliveryLocateToDB(int _shop_id)
        {
            // Same flow as the company add, but keyed by shop_id and run against the shop
            // procedure; saveShopOneclickDeliveryLocateListToDB sets view_seq before each call.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("shop_id", _shop_id);
                        con.addParameter("locate_name", locate_name);
                        con.addParameter("delivery_cost", delivery_cost);
                        con.addParameter("memo", memo);
                        con.addParameter("ars_number", ars_number);
                        con.addParameter("view_seq", view_seq);

                        DataTable psrs_res = con.execDatatableProcedure("ccp_ShopOneclickDeliveryLocate_ObjAdd");

                        obj_result.setResult(psrs_res);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            return obj_result;
        }

        /// <summary>
        /// 지점 그룹원 원클릭배차 탭 지역 리스트에 추가하기
        /// </summary>
        /// <param name="_group_id"></param>
        /// <returns></returns>
        public ObjProcedureResult addShopManagementOneclickDeliveryLocateToDB(int _group_id)
        {
            // Same flow again for a shop management group, keyed by group_id; the group save
            // method renumbers view_seq before calling it.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("group_id", _group_id);
                        con.addParameter("locate_name", locate_name);
                        con.addParameter("delivery_cost", delivery_cost);
                        con.addParameter("memo", memo);
                        con.addParameter("ars_number", ars_number);
                        con.addParameter("view_seq", view_seq);

                        DataTable psrs_res = con.execDatatableProcedure("ccp_ShopManagementGroupOneclickDeliveryLocate_ObjAdd");

                        obj_result.setResult(psrs_res);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }

            return obj_result;
        }
    }

    /// <summary>
    /// Ordered collection of region entries for one owner, with a flag that tells whether it
    /// changed since the last load or save.
    /// </summary>
    public class ObjOneclickDeliveryLocateList
    {
        /// <summary>
        /// Holds at most one entry per locate_name when filled through addObj or the load methods.
        /// When the shop or group list is saved, list order becomes view_seq.
        /// </summary>
        private List<ObjOneclickDeliveryLocate> m_list = new List<ObjOneclickDeliveryLocate>();		// 원클릭 배치 지역 리스트.
        /// <summary>
        /// Set by addObj and delObj; cleared at the end of each load and after a save that raised
        /// no exception.
        /// </summary>
        private bool m_is_change;

        public bool IS_CHANGE
        {
            get { return m_is_change; }
        }

        /// <summary>
        /// Empties the list without touching the change flag, so IS_CHANGE keeps its previous
        /// value.
        /// </summary>
        public void initObj()
        {
            m_list.Clear();
        }

        /// <summary>
        /// Inserts or updates by name. A new name is appended. A known name overwrites the stored
        /// entry's fields and keeps its position, and the passed object is then not stored.
        /// Example: with list [A(3000)], adding A(5000) leaves a single entry A with cost 5000. The
        /// flag is set in both cases.
        /// </summary>
        public void addObj(ObjOneclickDeliveryLocate _add_obj)
        {
            ObjOneclickDeliveryLocate same_value_obj = getSameValueObj(_add_obj);
            if (same_value_obj == null)
            {
                m_list.Add(_add_obj);
            }
            else
            {
                same_value_obj.setObj(_add_obj);
            }
            m_is_change = true;
        }

        /// <summary>
        /// Removes the stored entry whose name matches, which may be a different instance than the
        /// one passed. Returns false and leaves the flag alone when no name matches.
        /// </summary>
        public Boolean delObj(ObjOneclickDeliveryLocate _obj)
        {
            ObjOneclickDeliveryLocate same_value_obj = getSameValueObj(_obj);
            if (same_value_obj != null)
            {
                m_is_change = true;
                m_list.Remove(same_value_obj);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the live list, not a copy; edits made through it bypass addObj's name check and
        /// do not set IS_CHANGE.
        /// </summary>
        public List<ObjOneclickDeliveryLocate> getList()
        {
            return m_list;
        }

        /// <summary>
        /// Linear scan that returns the first entry whose name equals the given entry's name, using
        /// ordinal, case-sensitive string equality; returns null when none match.
        /// </summary>
        public ObjOneclickDeliveryLocate getSameValueObj(ObjOneclickDeliveryLocate _obj)
        {
            foreach (ObjOneclickDeliveryLocate obj in m_list)
            {
                if (obj.locate_name.Equals(_obj.locate_name))
                {
                    return obj;
                }
            }

            return null;
        }

        /// <summary>
        /// Same lookup, taking a bare name string.
        /// </summary>
        public ObjOneclickDeliveryLocate getSameValueObj(String _locate_name)
        {
            foreach (ObjOneclickDeliveryLocate obj in m_list)
            {
                if (obj.locate_name.Equals(_locate_name))
                {
                    return obj;
                }
            }

            return null;
        }

        /// <summary>
        /// company_id를 이용하여 업체 원클릭 배차 지역 리스트 정보를 가져옴.
        /// 1. ccp_CompanyOneclickDeliveryLocate_List 프로시저 호출.
        /// </summary>
        /// <param name="_company_id"></param>
        public void loadCompanyOneclickDeliveryLocateListFromDB(int _company_id)
        {
            // The list is cleared before the database call, so a failure leaves it empty rather
            // than holding the previous entries.
            m_list.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("company_id", _company_id);

                        DataTable dt = con.execDatatableProcedure("ccp_CompanyOneclickDeliveryLocate_List");
                        // A null or empty result skips the row loop and leaves an empty list.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            // The same table is first read as a procedure result. A non-OK code
                            // with a message shows an error box and returns before any row is
                            // added.
                            ObjProcedureResult proc_res = new ObjProcedureResult(0, 0, "");
                            proc_res.setResult(dt);

                            if (proc_res.ResultCode != ObjProcedureResult.RESULT_OK && String.IsNullOrEmpty(proc_res.ResultMessage) == false)
                            {
                                KnDevexpressFunc.showMessage(proc_res.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // Rows go through addObj, so two rows with the same name collapse into
                            // one entry. That entry keeps the first row's position and holds the
                            // later row's values.
                            foreach (DataRow dr in dt.Rows)
                            {
                                // A failure on one row is reported, and the loop continues with
                                // the next row.
                                try
                                {
                                    ObjOneclickDeliveryLocate obj_tab = new ObjOneclickDeliveryLocate();
                                    obj_tab.setObj(dr);
                                    addObj(obj_tab);
                                }
                                catch (Exception e)
                                {
                                    AppCore.detectException(e.Message);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
            // addObj set the flag for every loaded row, so it is cleared here to mark the freshly
            // loaded list as unchanged.
            m_is_change = false;
        }

        /// <summary>
        /// company_id를 이용하여 업체 원클릭 배차 지역 리스트 정보를 저장함.
        /// 1. ccp_CompanyOneclickDeliveryLocate_ClearList 프로시저 호출.
        /// 2. m_list에 있는 지역 정보를 추가함.
        /// </summary>
        /// <param name="_company_id"></param>
        public void saveCompanyOneclickDeliveryLocateListToDB(int _company_id)
        {
            // Replaces the stored list. The clear procedure runs on its own connection, and then
            // each entry is added through addCompanyOneclickDeliveryLocateToDB, which opens a
            // separate connection per entry.
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("company_id", _company_id);

                        con.execNoneProcedure("ccp_CompanyOneclickDeliveryLocate_ClearList");
                    }
                }

                // Entries keep the view_seq they already have; unlike the shop and group saves,
                // nothing is renumbered. The result of each add is discarded.
                foreach (ObjOneclickDeliveryLocate obj_item in m_list)
                {
                    obj_item.addCompanyOneclickDeliveryLocateToDB(_company_id);
                }

                // Reached only if no exception escaped the clear or any of the adds.
                m_is_change = false;
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        /// <summary>
        /// shop_id를 이용하여 지점 원클릭 배차 지역 리스트 정보를 가져옴.
        /// 1. ccp_ShopOneclickDeliveryLocate_List 프로시저 호출.
        /// </summary>
        /// <param name="_shop_id"></param>
        public void loadShopOneclickDeliveryLocateListFromDB(int _shop_id)
        {
            // Cleared up front, as in the company load, so a failed load leaves an empty list.
            m_list.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("shop_id", _shop_id);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopOneclickDeliveryLocate_List");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            ObjProcedureResult proc_res = new ObjProcedureResult(0, 0, "");
                            proc_res.setResult(dt);

                            // Stops only on a non-OK result that carries a message; a non-OK code
                            // with an empty message falls through to the row loop.
                            if (proc_res.ResultCode != ObjProcedureResult.RESULT_OK && String.IsNullOrEmpty(proc_res.ResultMessage) == false)
                            {
                                KnDevexpressFunc.showMessage(proc_res.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            foreach (DataRow dr in dt.Rows)
                            {
                                try
                                {
                                    ObjOneclickDeliveryLocate obj_tab = new ObjOneclickDeliveryLocate();
                                    obj_tab.setObj(dr);
                                    // Duplicate names merge in addObj, as in the company load.
                                    addObj(obj_tab);
                                }
                                catch (Exception e)
                                {
                                    AppCore.detectException(e.Message);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
            m_is_change = false;
        }

        /// <summary>
        /// shop_id를 이용하여 지점 원클릭 배차 지역 리스트 정보를 저장함.
        /// 1. ccp_ShopOneclickDeliveryLocate_ClearList 프로시저 호출.
        /// 2. m_list에 있는 지역 정보를 추가함.
        /// </summary>
        /// <param name="_shop_id"></param>
        public void saveShopOneclickDeliveryLocateListToDB(int _shop_id)
        {
            // Same replace-all pattern as the company save, run against the shop procedures.
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("shop_id", _shop_id);

                        con.execNoneProcedure("ccp_ShopOneclickDeliveryLocate_ClearList");
                    }
                }

                // Entries are renumbered by list position before being sent. With three entries,
                // view_seq becomes 0, 1 and 2, so reordering m_list changes the stored order. The
                // new values stay on the objects after the save.
                int view_seq = 0;
                foreach (ObjOneclickDeliveryLocate obj_item in m_list)
                {
                    obj_item.view_seq = view_seq++;
                    obj_item.addShopOneclickDeliveryLocateToDB(_shop_id);
                }

                m_is_change = false;
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        /// <summary>
        /// group_id를 이용하여 지점 그룹원 원클릭 배차 지역 리스트 정보를 가져옴.
        /// 1. ccp_ShopManagementGroupOneclickDeliveryLocate_List 프로시저 호출.
        /// </summary>
        /// <param name="_group_id"></param>
        public void loadShopManagementGroupOneclickDeliveryLocateListFromDB(int _group_id)
        {
            // Group variant of the load, with the same clear-first, merge-by-name flow.
            m_list.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("group_id", _group_id);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopManagementGroupOneclickDeliveryLocate_List");
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            ObjProcedureResult proc_res = new ObjProcedureResult(0, 0, "");
                            proc_res.setResult(dt);

                            if (proc_res.ResultCode != ObjProcedureResult.RESULT_OK && String.IsNullOrEmpty(proc_res.ResultMessage) == false)
                            {
                                KnDevexpressFunc.showMessage(proc_res.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            foreach (DataRow dr in dt.Rows)
                            {
                                try
                                {
                                    ObjOneclickDeliveryLocate obj_tab = new ObjOneclickDeliveryLocate();
                                    obj_tab.setObj(dr);
                                    addObj(obj_tab);
                                }
                                catch (Exception e)
                                {
                                    AppCore.detectException(e.Message);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
            // Cleared after loading, even when no rows came back.
            m_is_change = false;
        }

        /// <summary>
        /// group_id를 이용하여 지점 그룹원 원클릭 배차 지역 리스트 정보를 저장함.
        /// 1. ccp_ShopManagementGroupOneclickDeliveryLocate_ClearList 프로시저 호출.
        /// 2. m_list에 있는 지역 정보를 추가함.
        /// </summary>
        /// <param name="_group_id"></param>
        public void saveShopManagementGroupOneclickDeliveryLocateListToDB(int _group_id)
        {
            // Group variant of the save; the clear and the per-entry adds use separate
            // connections.
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("group_id", _group_id);

                        con.execNoneProcedure("ccp_ShopManagementGroupOneclickDeliveryLocate_ClearList");
                    }
                }

                // Renumbers view_seq from 0 in list order, as the shop save does.
                int view_seq = 0;
                foreach (ObjOneclickDeliveryLocate obj_item in m_list)
                {
                    obj_item.view_seq = view_seq++;
                    obj_item.addShopManagementOneclickDeliveryLocateToDB(_group_id);
                }

                // If an exception is caught, this line is skipped, so IS_CHANGE keeps reporting
                // unsaved edits.
                m_is_change = false;
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }
    }
}
