/*
 * Holds a one-click delivery additional cost as two integers, a cost and a measure, and moves them
 * between DataTable rows and stored procedures at three scopes: company, shop and shop management
 * group. Each scope has a save method and a load method. The save method sends both fields with
 * the login key and the scope id, then wraps the returned table in an ObjProcedureResult. The load
 * method resets the fields through initObj and then copies the first returned row through
 * setObj(DataRow). makeTableSchema and setTableData build and fill rows with the same column names
 * that setObj(DataRow) reads back.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;


namespace BelleNor.CompanyUserPc.Object {
    public class ObjOneclickDeliveryAdditionalCost {
        public int m_oneclick_additional_cost;
        public int m_oneclick_additional_cost_measure;

        /// <summary>
        /// Resets both fields to zero. Each load method calls this first, so a missing row or a
        /// failed query leaves zeros rather than values from an earlier load.
        /// </summary>
        public void initObj() {
            m_oneclick_additional_cost = 0;
            m_oneclick_additional_cost_measure = 0;
        }

        /// <summary>
        /// Adds the two int columns with Columns.Add, which throws if the table already has a
        /// column of that name. Run it once per table, before setTableData fills rows.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table) {
            _des_table.Columns.Add("oneclick_additional_cost", typeof(int));
            _des_table.Columns.Add("oneclick_additional_cost_measure", typeof(int));
        }

        /// <summary>
        /// Writes the two fields into an existing row. The row's table needs the columns from
        /// makeTableSchema, or the column indexer throws.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjOneclickDeliveryAdditionalCost _src_obj) {
            _des_row["oneclick_additional_cost"] = _src_obj.m_oneclick_additional_cost;
            _des_row["oneclick_additional_cost_measure"] = _src_obj.m_oneclick_additional_cost_measure;
        }

        /// <summary>
        /// Copies both fields from another instance. A null argument throws a
        /// NullReferenceException.
        /// </summary>
        public void setObj(ObjOneclickDeliveryAdditionalCost _obj) {
            m_oneclick_additional_cost = _obj.m_oneclick_additional_cost;
            m_oneclick_additional_cost_measure = _obj.m_oneclick_additional_cost_measure;
        }

        /// <summary>
        /// Fills the fields from a row that holds the two columns. A null row leaves the object
        /// unchanged.
        /// </summary>
        public void setObj(DataRow _dr) {
            if (_dr == null) {
                return;
            }

            try {
                // The cost column goes through the money-format parser while the measure uses
                // plain integer parsing, so the cost cell may hold formatted text. If this line
                // throws, the measure line is skipped and keeps its previous value.
                m_oneclick_additional_cost = KnUtil.formatInt32FromMoneyFormat(_dr["oneclick_additional_cost"].ToString());
                m_oneclick_additional_cost_measure = KnUtil.parseInt32(_dr["oneclick_additional_cost_measure"].ToString());
            } catch (Exception ex) {
                // The exception message is passed to AppCore and not rethrown, so the caller
                // carries on with whatever values were set.
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the current field values for one company. If the connection does not open or an
        /// exception is caught, the caller gets the freshly constructed result with nothing from
        /// the procedure.
        /// </summary>
        public ObjProcedureResult saveCompanyOneclickDeliveryAdditionalCostToDB(int _company_id) {
            ObjProcedureResult procRes = new ObjProcedureResult();

            try {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        // The session's login key goes with every call, next to the scope id.
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("company_id", _company_id);

                        con.addParameter("oneclick_additional_cost", m_oneclick_additional_cost);
                        con.addParameter("oneclick_additional_cost_measure", m_oneclick_additional_cost_measure);

                        DataTable dt = con.execDatatableProcedure("ccp_CompanyOneclickDeliveryAdditionalCost_ObjSave");
                        // The procedure's returned table is handed to the result object as it is.
                        // Reading success from it is left to ObjProcedureResult.
                        procRes.setResult(dt);
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return procRes;
        }

        /// <summary>
        /// Loads the company-level values into this object, using only the first returned row. It
        /// returns true on every path, including an unopened connection or an empty result, and the
        /// fields then stay at zero.
        /// </summary>
        public bool loadCompanyOneclickDeliveryAdditionalCostFromDB(int _company_id) {
            initObj();

            try {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("company_id", _company_id);

                        DataTable dt = con.execDatatableProcedure("ccp_CompanyOneclickDeliveryAdditionalCost_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count) {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return true;
        }

        /// <summary>
        /// Same flow as the company save, keyed by shop_id and calling the shop procedure.
        /// </summary>
        public ObjProcedureResult saveShopOneclickDeliveryAdditionalCostToDB(int _shop_id) {
            ObjProcedureResult procRes = new ObjProcedureResult();

            try {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("shop_id", _shop_id);

                        con.addParameter("oneclick_additional_cost", m_oneclick_additional_cost);
                        con.addParameter("oneclick_additional_cost_measure", m_oneclick_additional_cost_measure);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopOneclickDeliveryAdditionalCost_ObjSave");
                        procRes.setResult(dt);
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return procRes;
        }

        /// <summary>
        /// Same flow as the company load, keyed by shop_id. It also returns true whatever the
        /// outcome and leaves zeros when no row comes back.
        /// </summary>
        public bool loadShopOneclickDeliveryAdditionalCostFromDB(int _shop_id) {
            initObj();

            try {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("shop_id", _shop_id);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopOneclickDeliveryAdditionalCost_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count) {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return true;
        }

        /// <summary>
        /// Same flow as the company save, keyed by group_id for a shop management group.
        /// </summary>
        public ObjProcedureResult saveShopManagementGroupOneclickDeliveryAdditionalCostToDB(int _group_id) {
            ObjProcedureResult procRes = new ObjProcedureResult();

            try {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("group_id", _group_id);

                        con.addParameter("oneclick_additional_cost", m_oneclick_additional_cost);
                        con.addParameter("oneclick_additional_cost_measure", m_oneclick_additional_cost_measure);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopManagementGroupOneclickDeliveryAdditionalCost_ObjSave");
                        procRes.setResult(dt);
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return procRes;
        }

        /// <summary>
        /// Same flow as the company load, keyed by group_id. With no row the fields stay at zero
        /// and true is still returned.
        /// </summary>
        public bool loadShopManagementGroupOneclickDeliveryAdditionalCostFromDB(int _group_id) {
            initObj();

            try {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("group_id", _group_id);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopManagementGroupOneclickDeliveryAdditionalCost_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count) {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return true;
        }
    }
}
