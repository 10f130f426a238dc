/*
 * Keeps an in-memory list of per-day delivery extra-cost entries for one company, shop or shop
 * management group, and tracks whether the list changed since the last load or save. Each load
 * method clears the list, runs a stored procedure with the login key and the owner id, and turns
 * each returned row into an ObjDeliveryAdditionalCostByDay. Each save method asks every entry to
 * save itself for that owner. addObj and delAll raise the IS_CHANGE flag, and a completed load or
 * save lowers it. The three load/save pairs differ only in procedure name, parameter name and
 * per-entry save method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using BelleNor.CompanyUserPc.Model;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDeliveryAdditionalCostByDayList
    {
        #region 필드

        /// <summary>
        /// getList returns this list itself, so edits made through that reference do not set
        /// IS_CHANGE.
        /// </summary>
        private List<ObjDeliveryAdditionalCostByDay> m_list = new List<ObjDeliveryAdditionalCostByDay>();

        #endregion 필드

        #region 생성자

        public ObjDeliveryAdditionalCostByDayList()
        {

        }

        #endregion 생성자

        #region 프로퍼티

        /// <summary>
        /// Set by addObj and delAll. Cleared at the end of each load and after a save loop runs to
        /// completion.
        /// </summary>
        private bool m_is_change;
        public bool IS_CHANGE { get { return m_is_change; } }

        #endregion 프로퍼티

        /// <summary>
        /// Unlike delAll, this clears the list without marking it as changed.
        /// </summary>
        public void initObj()
        {
            m_list.Clear();
        }

        public void addObj(ObjDeliveryAdditionalCostByDay _add_obj)
        {
            m_list.Add(_add_obj);
            m_is_change = true;
        }

        public void delAll()
        {
            m_list.Clear();
            m_is_change = true;
        }

        public List<ObjDeliveryAdditionalCostByDay> getList()
        {
            return m_list;
        }

        public void loadCompanyDeliveryAdditionalCostByDayListFromDB(int _company_id)
        {
            // The list is cleared before the query, so a failed connection or query leaves it
            // empty rather than holding stale rows.
            m_list.Clear();

            DataTable dt_des = null;
            try
            {
                using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppCore.Instance.LoginKey);
                        db.addParameter("company_id", _company_id);

                        dt_des = db.execDatatableProcedure("ccp_CompanyDeliveryAdditionalCostByDay_ObjLoad2");
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            // Rows are converted after the connection has been disposed. A null table, from an
            // unopened connection or a caught error, simply yields no rows.
            if (dt_des != null && dt_des.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_des.Rows)
                {
                    // Each row has its own try, so a row that fails to convert is reported and
                    // skipped while the other rows still load.
                    try
                    {
                        ObjDeliveryAdditionalCostByDay _obj = new ObjDeliveryAdditionalCostByDay();
                        _obj.setObj(dr);
                        addObj(_obj);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message, false, false);
                    }
                }
            }
            // addObj raised the flag for every loaded row, so it is reset here and a freshly
            // loaded list counts as unchanged.
            m_is_change = false;
        }

        public void saveCompanyDeliveryAdditionalCostByDayListToDB(int _company_id)
        {
            try
            {
                // If an exception reaches this loop, the entries after the failing one are not
                // saved. The reset below is then skipped, so IS_CHANGE keeps its previous value.
                foreach (ObjDeliveryAdditionalCostByDay _obj in m_list)
                {
                    _obj.saveCompanyDeliveryAdditionalCostByDayToDB(_company_id);
                }

                m_is_change = false;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        public void loadShopDeliveryAdditionalCostByDayListFromDB(int _shop_id)
        {
            m_list.Clear();

            DataTable dt_des = null;
            try
            {
                using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppCore.Instance.LoginKey);
                        db.addParameter("shop_id", _shop_id);

                        dt_des = db.execDatatableProcedure("ccp_ShopDeliveryAdditionalCostByDay_ObjLoad2");
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            if (dt_des != null && dt_des.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_des.Rows)
                {
                    try
                    {
                        ObjDeliveryAdditionalCostByDay _obj = new ObjDeliveryAdditionalCostByDay();
                        _obj.setObj(dr);
                        addObj(_obj);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message, false, false);
                    }
                }
            }
            m_is_change = false;
        }

        public void saveShopDeliveryAdditionalCostByDayListToDB(int _shop_id)
        {
            try
            {
                foreach (ObjDeliveryAdditionalCostByDay _obj in m_list)
                {
                    _obj.saveShopDeliveryAdditionalCostByDayToDB(_shop_id);
                }

                m_is_change = false;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        public void loadShopManagementGroupDeliveryAdditionalCostByDayListFromDB(int _group_id)
        {
            // Same pattern as the company and shop loads, keyed by group_id.
            m_list.Clear();

            DataTable dt_des = null;
            try
            {
                using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppCore.Instance.LoginKey);
                        db.addParameter("group_id", _group_id);

                        dt_des = db.execDatatableProcedure("ccp_ShopManagementGroupDeliveryAdditionalCostByDay_ObjLoad2");
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            if (dt_des != null && dt_des.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_des.Rows)
                {
                    try
                    {
                        ObjDeliveryAdditionalCostByDay _obj = new ObjDeliveryAdditionalCostByDay();
                        _obj.setObj(dr);
                        addObj(_obj);
                    }
                    catch (Exception ex)
                    {
                        AppCore.detectException(ex.Message, false, false);
                    }
                }
            }
            m_is_change = false;
        }

        public void saveShopManagementGroupDeliveryAdditionalCostByDayListToDB(int _group_id)
        {
            try
            {
                foreach (ObjDeliveryAdditionalCostByDay _obj in m_list)
                {
                    // Group entries are saved through
                    // saveShopManagementDeliveryAdditionalCostByDayToDB, passing the group id.
                    _obj.saveShopManagementDeliveryAdditionalCostByDayToDB(_group_id);
                }

                m_is_change = false;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
    }
}
