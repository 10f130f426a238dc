/*
 * Holds one weather surcharge setting, a mode code and its number, and moves it between memory,
 * DataRows and stored procedures at three levels: company, shop and shop management group. Each
 * load method clears the fields with initObj, runs the matching ObjLoad procedure and copies the
 * first returned row through setObj(DataRow). Each save method sends the current fields to the
 * matching ObjSave procedure and wraps the returned table in an ObjProcedureResult. Every database
 * call adds the session login key from AppCore.Instance and opens its own connection, which the
 * using block disposes.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDeliveryAdditionalCostByWeather
    {
        public int weather_additional_cost;			// 해당날씨 추가운임 (0 : 정률, 1 : 정액)
        public int weather_additional_cost_measure;	// 해당날씨 추가운임 수치

        /// <summary>
        /// Resets both fields to zero. The load methods call it first, so a missing row or a failed
        /// query leaves zeros rather than values from an earlier load.
        /// </summary>
        public void initObj()
        {
            weather_additional_cost = 0;
            weather_additional_cost_measure = 0;
        }

        /// <summary>
        /// Copies field by field from another instance; _obj must not be null, as nothing checks
        /// it.
        /// </summary>
        public void setObj(ObjDeliveryAdditionalCostByWeather _obj)
        {
            weather_additional_cost = _obj.weather_additional_cost;
            weather_additional_cost_measure = _obj.weather_additional_cost_measure;
        }

        /// <summary>
        /// A null row is ignored and the current values stay. If reading a column throws, the error
        /// goes to AppCore.detectException and is swallowed, so a failure on the second column
        /// leaves the first one already updated.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                weather_additional_cost = _dr.getDataRowInt32("weather_additional_cost");
                weather_additional_cost_measure = _dr.getDataRowInt32("weather_additional_cost_measure");
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
        }


        /// <summary>
        /// Returns an ObjProcedureResult in every case. When openDB is false or an exception is
        /// caught, it is the freshly constructed one that setResult never filled, so callers must
        /// inspect the result rather than wait for an exception.
        /// </summary>
        public ObjProcedureResult saveCompanyDeliveryAdditionalCostByWeatherToDB(int _company_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        conn.addParameter("weather_additional_cost", weather_additional_cost);
                        conn.addParameter("weather_additional_cost_measure", weather_additional_cost_measure);
                        DataTable result_table = conn.execDatatableProcedure("ccp_CompanyDeliveryAdditionalCostByWeather_ObjSave");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Returns false only when an exception is caught. A connection that does not open, a null
        /// table or an empty table all return true, with both fields left at zero from initObj.
        /// Only the first row of the result is used.
        /// </summary>
        public bool loadCompanyDeliveryAdditionalCostByWeatherFromDB(int _company_id=0)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        DataTable result_table = conn.execDatatableProcedure("ccp_CompanyDeliveryAdditionalCostByWeather_ObjLoad");
                        // Checking for both null and zero rows keeps Rows[0] from throwing; any
                        // extra rows are ignored.
                        if ((result_table != null) && (0 < result_table.Rows.Count))
                        {
                            setObj(result_table.Rows[0]);
                        }
                    }
                }
            }
            catch(Exception err)
            {
                AppCore.detectException(err.Message, false, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same flow as the company save, keyed by shop_id and sent to the shop procedure. The
        /// fields go out as they stand, with no range check on the mode code.
        /// </summary>
        public ObjProcedureResult saveShopDeliveryAdditionalCostByWeatherToDB(int _shop_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", _shop_id);
                        conn.addParameter("weather_additional_cost", weather_additional_cost);
                        conn.addParameter("weather_additional_cost_measure", weather_additional_cost_measure);
                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopDeliveryAdditionalCostByWeather_ObjSave");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Shop counterpart of the company load, keyed by shop_id. It uses the same reset, the same
        /// first-row rule and the same meaning for true and false.
        /// </summary>
        public bool loadShopDeliveryAdditionalCostByWeatherFromDB(int _shop_id=0)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", _shop_id);
                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopDeliveryAdditionalCostByWeather_ObjLoad");
                        if ((result_table != null) && (0 < result_table.Rows.Count))
                        {
                            setObj(result_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Group-level save keyed by group_id. Like the other saves, it returns the untouched
        /// result when openDB is false.
        /// </summary>
        public ObjProcedureResult saveShopManagementDeliveryAdditionalCostByWeatherToDB(int _group_id)
        {
            ObjProcedureResult result_ret = new ObjProcedureResult();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("group_id", _group_id);
                        conn.addParameter("weather_additional_cost", weather_additional_cost);
                        conn.addParameter("weather_additional_cost_measure", weather_additional_cost_measure);
                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryAdditionalCostByWeather_ObjSave");
                        result_ret.setResult(result_table);
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
            }
            return result_ret;
        }

        /// <summary>
        /// Group-level load with the same reset-then-read flow. The default of 0 is passed to the
        /// procedure like any other id.
        /// </summary>
        public bool loadShopManagementGroupDeliveryAdditionalCostByWeatherFromDB(int _group_id = 0)
        {
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("group_id", _group_id);
                        DataTable result_table = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryAdditionalCostByWeather_ObjLoad");
                        if ((result_table != null) && (0 < result_table.Rows.Count))
                        {
                            setObj(result_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                AppCore.detectException(err.Message, false, false);
                return false;
            }

            return true;
        }
    }
}
