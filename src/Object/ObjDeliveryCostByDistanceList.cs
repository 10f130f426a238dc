/*
 * Keeps an in-memory list of distance-based delivery costs for a company, a shop or a shop
 * management group, and tracks whether it was edited since the last load or save. Entries are
 * keyed by arrival location name plus distance from and to. Adding an entry whose key already
 * exists overwrites that entry rather than adding a second. Each owner kind has a load that clears
 * the list and rebuilds it from a list procedure, and a save that runs a clear procedure for the
 * owner and then calls each entry's add method.
 */
using DevExpress.XtraEditors.Controls;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Lanlabex.Utility;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDeliveryCostByDistanceList
    {
        /// <summary>
        /// Order follows insertion; an entry overwritten by addObj keeps its original position.
        /// </summary>
        private List<ObjDeliveryCostByDistance> m_list = new List<ObjDeliveryCostByDistance>();
        /// <summary>
        /// Set by addObj, delObj and delAll; cleared at the end of each load and after a save whose
        /// loop completes. initObj empties the list without touching it.
        /// </summary>
        private bool m_is_change = false;
        public bool IS_CHANGE { get { return m_is_change; } }

        public void initObj()
        {
            m_list.Clear();
        }
        /// <summary>
        /// Example: with an entry for a location at 0 to 5 already listed, adding another for the
        /// same location and 0 to 5 leaves one entry holding the new object's values via setObj.
        /// The new object itself is not stored, and the flag is still set.
        /// </summary>
        public void addObj(ObjDeliveryCostByDistance _add_obj)
        {
            ObjDeliveryCostByDistance same_obj = getSameValueObj(_add_obj);
            if (null == same_obj)
            {
                m_list.Add(_add_obj);
            }
            else
            {
                same_obj.setObj(_add_obj);
            }
            m_is_change = true;
        }

        public bool delObj(ObjDeliveryCostByDistance _obj)
        {
            // Removal is by key, not by reference, so any object with the same location and range
            // removes the stored one. With no match it returns false and leaves the flag
            // unchanged.
            ObjDeliveryCostByDistance same_obj = getSameValueObj(_obj);
            if (null != same_obj)
            {
                m_is_change = true;
                m_list.Remove(same_obj);
                return true;
            }
            return false;
        }
        public void delAll()
        {
            m_list.Clear();
            m_is_change = true;
        }
        /// <summary>
        /// The live list is returned, so edits made through it bypass the change flag.
        /// </summary>
        public List<ObjDeliveryCostByDistance> getList()
        {
            return m_list;
        }

        /// <summary>
        /// Linear scan returning the first match; addObj keeps keys unique, so at most one can
        /// match.
        /// </summary>
        public ObjDeliveryCostByDistance getSameValueObj(ObjDeliveryCostByDistance _obj)
        {
            foreach (ObjDeliveryCostByDistance obj in m_list)
            {
                if (obj.arv_locate_name.Equals(_obj.arv_locate_name)
                    && obj.delivery_distance_from == _obj.delivery_distance_from
                    && obj.delivery_distance_to == _obj.delivery_distance_to)
                {
                    return obj;
                }
            }
            return null;
        }
        /// <summary>
        /// Same key match as the overload above, for callers holding the three values rather than
        /// an object.
        /// </summary>
        public ObjDeliveryCostByDistance getSameValueObj(string _arv_locate_name, int _delivery_distance_from, int _delivery_distance_to)
        {
            foreach (ObjDeliveryCostByDistance obj in m_list)
            {
                if (obj.arv_locate_name.Equals(_arv_locate_name)
                    && obj.delivery_distance_from == _delivery_distance_from
                    && obj.delivery_distance_to == _delivery_distance_to)
                {
                    return obj;
                }
            }
            return null;
        }

        public void loadCompanyDeliveryCostByDistanceListFromDB(int _company_id)
        {
            // Cleared before the query, so a failed connection or query leaves the list empty.
            m_list.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection myDB = ModelDBServer.getConnection())
                {
                    if (myDB.openDB())
                    {
                        myDB.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        myDB.addParameter("company_id", _company_id);
                        DataTable resultTable = myDB.execDatatableProcedure("ccp_CompanyDeliveryCostByDistance_List");
                        // An empty result skips both the status check and the loop, and the list
                        // stays empty.
                        if (resultTable != null && 0 < resultTable.Rows.Count)
                        {
                            // The same table is handed to ObjProcedureResult. A non-OK code with a
                            // non-empty message is shown in an error box and ends the load before
                            // any row is added.
                            ObjProcedureResult proc_result = new ObjProcedureResult();
                            proc_result.setResult(resultTable);
                            if (ObjProcedureResult.RESULT_OK != proc_result.ResultCode && false == string.IsNullOrEmpty(proc_result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            foreach (DataRow dr in resultTable.Rows)
                            {
                                // Each row is guarded on its own, so one bad row is reported and
                                // skipped while the rest still load. Rows go through addObj, so
                                // rows sharing a key end as one entry with the last row's values.
                                try
                                {
                                    ObjDeliveryCostByDistance obj = new ObjDeliveryCostByDistance();
                                    obj.setObj(dr);
                                    addObj(obj);
                                }
                                catch (Exception e1)
                                {
                                    AppMain.AppCore.detectException(e1.Message, false, false);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                AppMain.AppCore.detectException(e1.Message, false, false);
            }
            // addObj set the flag while rows were added; clearing it here marks the freshly loaded
            // list as unedited.
            m_is_change = false;
        }
        public void saveCompanyDeliveryCostByDistanceListToDB(int _company_id)
        {
            try
            { 
                // The clear procedure runs on its own connection, which the using block disposes
                // before any entry's add call is made.
                using (ModelDBServer.MyDbConnection myDB = ModelDBServer.getConnection())
                {
                    if (myDB.openDB())
                    {
                        myDB.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        myDB.addParameter("company_id", _company_id);
                        // This step runs only when the connection opens; the add loop below runs
                        // either way.
                        myDB.execNoneProcedure("ccp_CompanyDeliveryCostByDistance_ClearList");
                    }
                }
                foreach (ObjDeliveryCostByDistance obj in m_list)
                {
                    obj.addCompanyDeliveryCostByDistanceToDB(_company_id);
                }
                // Reached only if nothing throws in the loop. A failure partway goes to
                // detectException and leaves the flag set, after the entries before the failing
                // one have had their add call.
                m_is_change = false;
            }
            catch (Exception e1)
            {
                AppMain.AppCore.detectException(e1.Message, false, false);
            }
        }

        /// <summary>
        /// Same steps as the company load, keyed by shop id and using the shop list procedure.
        /// </summary>
        public void loadShopDeliveryCostByDistanceListFromDB(int _shop_id)
        {
            m_list.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection myDB = ModelDBServer.getConnection())
                {
                    if (myDB.openDB())
                    {
                        myDB.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        myDB.addParameter("shop_id", _shop_id);
                        DataTable resultTable = myDB.execDatatableProcedure("ccp_ShopDeliveryCostByDistance_List");
                        if (resultTable != null && 0 < resultTable.Rows.Count)
                        {
                            ObjProcedureResult proc_result = new ObjProcedureResult();
                            proc_result.setResult(resultTable);
                            if (ObjProcedureResult.RESULT_OK != proc_result.ResultCode && false == string.IsNullOrEmpty(proc_result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            foreach (DataRow dr in resultTable.Rows)
                            {
                                try
                                {
                                    ObjDeliveryCostByDistance obj = new ObjDeliveryCostByDistance();
                                    obj.setObj(dr);
                                    addObj(obj);
                                }
                                catch (Exception e1)
                                {
                                    AppMain.AppCore.detectException(e1.Message, false, false);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                AppMain.AppCore.detectException(e1.Message, false, false);
            }
            // As in the company load, the flag is cleared after addObj set it for each row.
            m_is_change = false;
        }
        /// <summary>
        /// Same clear-then-add order as the company save, with the shop clear procedure and each
        /// entry's shop add method.
        /// </summary>
        public void saveShopDeliveryCostByDistanceListToDB(int _shop_id)
        {
            try
            { 
                using (ModelDBServer.MyDbConnection myDB = ModelDBServer.getConnection())
                {
                    if (myDB.openDB())
                    {
                        myDB.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        myDB.addParameter("shop_id", _shop_id);
                        myDB.execNoneProcedure("ccp_ShopDeliveryCostByDistance_ClearList");
                    }
                }
                foreach (ObjDeliveryCostByDistance obj in m_list)
                {
                    obj.addShopDeliveryCostByDistanceToDB(_shop_id);
                }
                m_is_change = false;
            }
            catch (Exception e1)
            {
                AppMain.AppCore.detectException(e1.Message, false, false);
            }
        }
    
        /// <summary>
        /// Same steps as the company load, keyed by group id and using the management group list
        /// procedure.
        /// </summary>
        public void loadShopManagementGroupDeliveryCostByDistanceListFromDB(int _group_id)
        {
            m_list.Clear();
            try
            {
                using (ModelDBServer.MyDbConnection myDB = ModelDBServer.getConnection())
                {
                    if (myDB.openDB())
                    {
                        myDB.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        myDB.addParameter("group_id", _group_id);
                        DataTable resultTable = myDB.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByDistance_List");
                        if (resultTable != null && 0 < resultTable.Rows.Count)
                        {
                            ObjProcedureResult proc_result = new ObjProcedureResult();
                            proc_result.setResult(resultTable);
                            if (ObjProcedureResult.RESULT_OK != proc_result.ResultCode && false == string.IsNullOrEmpty(proc_result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(proc_result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            foreach (DataRow dr in resultTable.Rows)
                            {
                                try
                                {
                                    ObjDeliveryCostByDistance obj = new ObjDeliveryCostByDistance();
                                    obj.setObj(dr);
                                    addObj(obj);
                                }
                                catch (Exception e1)
                                {
                                    AppMain.AppCore.detectException(e1.Message, false, false);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                AppMain.AppCore.detectException(e1.Message, false, false);
            }
            m_is_change = false;
        }
        /// <summary>
        /// Same clear-then-add order, with the management group clear procedure and each entry's
        /// group add method.
        /// </summary>
        public void saveShopManagementGroupDeliveryCostByDistanceListToDB(int _group_id)
        {
            try
            { 
                using (ModelDBServer.MyDbConnection myDB = ModelDBServer.getConnection())
                {
                    if (myDB.openDB())
                    {
                        myDB.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        myDB.addParameter("group_id", _group_id);
                        myDB.execNoneProcedure("ccp_ShopManagementGroupDeliveryCostByDistance_ClearList");
                    }
                }
                foreach (ObjDeliveryCostByDistance obj in m_list)
                {
                    obj.addShopManagementGroupDeliveryCostByDistanceToDB(_group_id);
                }
                // As in the other saves, reached only when every entry's add call returned without
                // throwing.
                m_is_change = false;
            }
            catch (Exception e1)
            {
                AppMain.AppCore.detectException(e1.Message, false, false);
            }
        }
    }
}
