/*
 * Holds one pickup extra-cost setting, an amount and a measure value, and loads or saves it for a
 * company, a shop or a shop management group through stored procedures. Each load resets both
 * fields to zero, runs the owner's load procedure with the login key and id, and copies the first
 * returned row through setObj(DataRow). Each save sends both fields with the owner id and returns
 * an ObjProcedureResult filled from the procedure's table. The three owner kinds follow the same
 * pattern with different procedure and parameter names.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDeliveryAdditionalCostByPickup
    {
        public int additional_cost;
        public int additional_cost_measure;

        /// <summary>
        /// Int fields already start at 0, so this reset matters when an instance is reused, as
        /// every load method does.
        /// </summary>
        public void initObj()
        {
            additional_cost = 0;
            additional_cost_measure = 0;
        }

        public void setObj(ObjDeliveryAdditionalCostByPickup _obj)
        {
            additional_cost = _obj.additional_cost;
            additional_cost_measure = _obj.additional_cost_measure;
        }

        public void setObj(DataRow _dr)
        {
            // A null row keeps the current values.
            if (_dr == null) return;

            // A failed read is reported and swallowed here, so it never reaches the catch block of
            // a load method. If additional_cost_measure fails, additional_cost may already hold
            // its new value.
            try
            {
                additional_cost = KnUtil.getDataRowInt32(_dr, "additional_cost");
                additional_cost_measure = KnUtil.getDataRowInt32(_dr, "additional_cost_measure");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        public ObjProcedureResult saveCompanyDeliveryAdditionalCostByPickupToDB(int _company_id)
        {
            // This default result is returned unchanged if openDB returns false or an exception is
            // caught. It is filled by setResult only after the procedure has run.
            ObjProcedureResult _obj = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppCore.Instance.LoginKey);

                        db.addParameter("company_id", _company_id);
                        db.addParameter("additional_cost", additional_cost);
                        db.addParameter("additional_cost_measure", additional_cost_measure);

                        DataTable dt_des = db.execDatatableProcedure("ccp_CompanyDeliveryAdditionalCostByPickup_ObjSave");
                        _obj.setResult(dt_des);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return _obj;
        }

        /// <summary>
        /// Returns false only when an exception is caught. An unopened connection or an empty
        /// result still returns true, with both fields at zero.
        /// </summary>
        public bool loadCompanyDeliveryAdditionalCostByPickupFromDB(int _company_id=0)
        {
            // Resetting first means a missing row leaves zeros instead of earlier values.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppCore.Instance.LoginKey);
                        db.addParameter("company_id", _company_id);

                        DataTable dt_des = db.execDatatableProcedure("ccp_CompanyDeliveryAdditionalCostByPickup_ObjLoad");
                        if (dt_des != null && dt_des.Rows.Count > 0)
                        {
                            // Only the first row is used, and any further rows are ignored.
                            setObj(dt_des.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same flow as the company save, keyed by shop_id.
        /// </summary>
        public ObjProcedureResult saveShopDeliveryAdditionalCostByPickupToDB(int _shop_id)
        {
            ObjProcedureResult _obj = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppCore.Instance.LoginKey);

                        db.addParameter("shop_id", _shop_id);
                        db.addParameter("additional_cost", additional_cost);
                        db.addParameter("additional_cost_measure", additional_cost_measure);

                        DataTable dt_des = db.execDatatableProcedure("ccp_ShopDeliveryAdditionalCostByPickup_ObjSave");
                        _obj.setResult(dt_des);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return _obj;
        }

        /// <summary>
        /// Like the company load, this returns true unless an exception is caught and leaves zeros
        /// when no row comes back.
        /// </summary>
        public bool loadShopDeliveryAdditionalCostByPickupFromDB(int _shop_id = 0)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppCore.Instance.LoginKey);
                        db.addParameter("shop_id", _shop_id);

                        DataTable dt_des = db.execDatatableProcedure("ccp_ShopDeliveryAdditionalCostByPickup_ObjLoad");
                        if (dt_des != null && dt_des.Rows.Count > 0)
                        {
                            setObj(dt_des.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// This save and the load below use group_id and the ShopManagementGroup procedures.
        /// </summary>
        public ObjProcedureResult saveShopManagementDeliveryAdditionalCostByPickupToDB(int _group_id)
        {
            ObjProcedureResult _obj = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppCore.Instance.LoginKey);

                        db.addParameter("group_id", _group_id);
                        db.addParameter("additional_cost", additional_cost);
                        db.addParameter("additional_cost_measure", additional_cost_measure);

                        DataTable dt_des = db.execDatatableProcedure("ccp_ShopManagementGroupDeliveryAdditionalCostByPickup_ObjSave");
                        _obj.setResult(dt_des);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            return _obj;
        }

        public bool loadShopManagementGroupDeliveryAdditionalCostByPickupFromDB(int _group_id = 0)
        {
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection db = ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppCore.Instance.LoginKey);
                        db.addParameter("group_id", _group_id);

                        DataTable dt_des = db.execDatatableProcedure("ccp_ShopManagementGroupDeliveryAdditionalCostByPickup_ObjLoad");
                        if (dt_des != null && dt_des.Rows.Count > 0)
                        {
                            // The result is the same whichever owner kind is loaded: the first row
                            // fills both fields, or both stay zero.
                            setObj(dt_des.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                return false;
            }
            return true;
        }
    }
}
