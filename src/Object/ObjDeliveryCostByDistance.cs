/*
 * Holds one distance-based delivery cost rule. A rule has a four-level arrival location with a
 * name, request-time bounds, a distance range, a base cost, and unit-distance and additional cost
 * terms. Rows move between the object and a DataTable: makeTableSchema adds the columns,
 * setTableData fills a row and puts the object itself in source_object, and setObj(DataRow) reads
 * the fields back. getSaveValidCheckMessage checks the distance range and base cost. The three add
 * methods send every field to a stored procedure for a company, a shop or a shop management group,
 * and pass exceptions to AppCore.detectException instead of throwing.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Fields are public and unchecked, and there is no constructor, so a new instance has a null
    /// name and zeros until initObj or setObj runs.
    /// </summary>
    public class ObjDeliveryCostByDistance
    {
        /// <summary>
        /// The four location code levels travel together through every method and are sent to the
        /// procedures as separate parameters.
        /// </summary>
        public int arv_locate_level_0_code;
        public int arv_locate_level_1_code;
        public int arv_locate_level_2_code;
        public int arv_locate_level_3_code;
        public string arv_locate_name;

        /// <summary>
        /// req_time_from and req_time_to bound the request time, and delivery_distance_from and
        /// delivery_distance_to bound the distance; getSaveValidCheckMessage checks only the
        /// distance pair.
        /// </summary>
        public int req_time_from;
        public int req_time_to;
        public int delivery_distance_from;
        public int delivery_distance_to;
        public int delivery_cost;
        /// <summary>
        /// The unit-distance term, unit-distance add cost and additional cost are stored and sent
        /// as given; no method here combines them into a price.
        /// </summary>
        public int delivery_unit_distance_term;
        public int delivery_unit_distance_add_cost;
        public int delivery_additional_cost;

        /// <summary>
        /// Resets every number to zero and the name to an empty string, so a reused instance
        /// carries nothing over from a previous rule.
        /// </summary>
        public void initObj()
        {
            arv_locate_level_0_code = 0;
            arv_locate_level_1_code = 0;
            arv_locate_level_2_code = 0;
            arv_locate_level_3_code = 0;
            arv_locate_name = "";

            req_time_from = 0;
            req_time_to = 0;
            delivery_distance_from = 0;
            delivery_distance_to = 0;
            delivery_cost = 0;
            delivery_unit_distance_term = 0;
            delivery_unit_distance_add_cost = 0;
            delivery_additional_cost = 0;
        }

        /// <summary>
        /// Adds the thirteen field columns plus source_object, an object-typed column that holds
        /// the instance itself. Call it before setTableData, whose writes by column name need each
        /// of these columns in the row's table.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_0_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_1_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_2_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_3_code", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "arv_locate_name", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "req_time_from", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "req_time_to", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "delivery_distance_from", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "delivery_distance_to", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "delivery_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "delivery_unit_distance_term", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "delivery_unit_distance_add_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "delivery_additional_cost", typeof(int));
            // source_object has no matching field and setObj(DataRow) does not read it, so a
            // caller that needs the original instance takes it from this cell.
            KnUtil.insureTableColumn(ref _des_table, "source_object", typeof(object));
        }

        /// <summary>
        /// Writes through the DataRow name indexer, which throws ArgumentException for a missing
        /// column. The ref only lets the reference be replaced, and nothing here replaces it.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDeliveryCostByDistance _src_obj)
        {
            _des_row["arv_locate_level_0_code"] = _src_obj.arv_locate_level_0_code;
            _des_row["arv_locate_level_1_code"] = _src_obj.arv_locate_level_1_code;
            _des_row["arv_locate_level_2_code"] = _src_obj.arv_locate_level_2_code;
            _des_row["arv_locate_level_3_code"] = _src_obj.arv_locate_level_3_code;
            _des_row["arv_locate_name"] = _src_obj.arv_locate_name;

            _des_row["req_time_from"] = _src_obj.req_time_from;
            _des_row["req_time_to"] = _src_obj.req_time_to;
            _des_row["delivery_distance_from"] = _src_obj.delivery_distance_from;
            _des_row["delivery_distance_to"] = _src_obj.delivery_distance_to;
            _des_row["delivery_cost"] = _src_obj.delivery_cost;
            _des_row["delivery_unit_distance_term"] = _src_obj.delivery_unit_distance_term;
            _des_row["delivery_unit_distance_add_cost"] = _src_obj.delivery_unit_distance_add_cost;
            _des_row["delivery_additional_cost"] = _src_obj.delivery_additional_cost;
            // Stores a reference to _src_obj, not a copy. Later changes to the object show through
            // this cell but not through the other cells, which hold the values as they were when
            // written.
            _des_row["source_object"] = _src_obj;
        }

        /// <summary>
        /// Returns null when the rule may be saved, otherwise the Korean message for the first
        /// failed check; the distance check runs before the cost check.
        /// </summary>
        public string getSaveValidCheckMessage()
        {
            // Fails on a negative start, a zero end, or a start not below the end. Example: 0 to 5
            // passes; 5 to 5 fails on the last test; 3 to 0 fails on the zero end; -1 to 5 fails
            // on the first test.
            if (0 > delivery_distance_from || delivery_distance_to == 0 || delivery_distance_from >= delivery_distance_to)
            {
                return "적용할 올바른 거리를 입력 해 주십시오";
            }

            // The base cost must be non-zero; the unit and additional costs are not checked at
            // all.
            if (delivery_cost == 0)
            {
                return "적용할 일반요금 값을 입력 해 주십시오";
            }

            return null;
        }

        /// <summary>
        /// Copies all thirteen fields from _obj but no source_object link. _obj must not be null,
        /// since this overload has neither a null guard nor a try block.
        /// </summary>
        public void setObj(ObjDeliveryCostByDistance _obj)
        {
            arv_locate_level_0_code = _obj.arv_locate_level_0_code;
            arv_locate_level_1_code = _obj.arv_locate_level_1_code;
            arv_locate_level_2_code = _obj.arv_locate_level_2_code;
            arv_locate_level_3_code = _obj.arv_locate_level_3_code;
            arv_locate_name = _obj.arv_locate_name;
            req_time_from = _obj.req_time_from;
            req_time_to = _obj.req_time_to;
            delivery_distance_from = _obj.delivery_distance_from;
            delivery_distance_to = _obj.delivery_distance_to;
            delivery_cost = _obj.delivery_cost;
            delivery_unit_distance_term = _obj.delivery_unit_distance_term;
            delivery_unit_distance_add_cost = _obj.delivery_unit_distance_add_cost;
            delivery_additional_cost = _obj.delivery_additional_cost;
        }

        /// <summary>
        /// Fills the fields from a row through the KnUtil readers; a null row returns at once and
        /// leaves the object unchanged.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            // If a read throws, the exception goes to AppCore.detectException and the method
            // returns. Fields read before the failing column then hold new values, and the rest
            // keep their old ones.
            try
            {
                arv_locate_level_0_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_0_code");
                arv_locate_level_1_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_1_code");
                arv_locate_level_2_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_2_code");
                arv_locate_level_3_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_3_code");
                arv_locate_name = KnUtil.getDataRowString(_dr, "arv_locate_name");

                req_time_from = KnUtil.getDataRowInt32(_dr, "req_time_from");
                req_time_to = KnUtil.getDataRowInt32(_dr, "req_time_to");
                delivery_distance_from = KnUtil.getDataRowInt32(_dr, "delivery_distance_from");
                delivery_distance_to = KnUtil.getDataRowInt32(_dr, "delivery_distance_to");
                delivery_cost = KnUtil.getDataRowInt32(_dr, "delivery_cost");
                delivery_unit_distance_term = KnUtil.getDataRowInt32(_dr, "delivery_unit_distance_term");
                delivery_unit_distance_add_cost = KnUtil.getDataRowInt32(_dr, "delivery_unit_distance_add_cost");
                delivery_additional_cost = KnUtil.getDataRowInt32(_dr, "delivery_additional_cost");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }
        }

        /// <summary>
        /// Sends the login key, _company_id and all thirteen fields to the company procedure and
        /// wraps the returned table in an ObjProcedureResult. It does not call
        /// getSaveValidCheckMessage itself.
        /// </summary>
        public ObjProcedureResult addCompanyDeliveryCostByDistanceToDB(int _company_id)
        {
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                // The using block disposes the connection on every path, including after an
                // exception.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If openDB returns false, nothing is sent and the freshly constructed
                    // ObjProcedureResult is returned as is; the same happens after a caught
                    // exception.
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        conn.addParameter("arv_locate_level_0_code", arv_locate_level_0_code);
                        conn.addParameter("arv_locate_level_1_code", arv_locate_level_1_code);
                        conn.addParameter("arv_locate_level_2_code", arv_locate_level_2_code);
                        conn.addParameter("arv_locate_level_3_code", arv_locate_level_3_code);
                        conn.addParameter("arv_locate_name", arv_locate_name);
                        conn.addParameter("req_time_from", req_time_from);
                        conn.addParameter("req_time_to", req_time_to);
                        conn.addParameter("delivery_distance_from", delivery_distance_from);
                        conn.addParameter("delivery_distance_to", delivery_distance_to);
                        conn.addParameter("delivery_cost", delivery_cost);
                        conn.addParameter("delivery_unit_distance_term", delivery_unit_distance_term);
                        conn.addParameter("delivery_unit_distance_add_cost", delivery_unit_distance_add_cost);
                        conn.addParameter("delivery_additional_cost", delivery_additional_cost);

                        // The returned table goes straight to setResult; how success is read from
                        // it is up to ObjProcedureResult.
                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyDeliveryCostByDistance_ObjAdd");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Same sequence as the company method, but with shop_id as the owner parameter and the
        /// shop procedure.
        /// </summary>
        public ObjProcedureResult addShopDeliveryCostByDistanceToDB(int _shop_id)
        {
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", _shop_id);
                        conn.addParameter("arv_locate_level_0_code", arv_locate_level_0_code);
                        conn.addParameter("arv_locate_level_1_code", arv_locate_level_1_code);
                        conn.addParameter("arv_locate_level_2_code", arv_locate_level_2_code);
                        conn.addParameter("arv_locate_level_3_code", arv_locate_level_3_code);
                        conn.addParameter("arv_locate_name", arv_locate_name);
                        conn.addParameter("req_time_from", req_time_from);
                        conn.addParameter("req_time_to", req_time_to);
                        conn.addParameter("delivery_distance_from", delivery_distance_from);
                        conn.addParameter("delivery_distance_to", delivery_distance_to);
                        conn.addParameter("delivery_cost", delivery_cost);
                        conn.addParameter("delivery_unit_distance_term", delivery_unit_distance_term);
                        conn.addParameter("delivery_unit_distance_add_cost", delivery_unit_distance_add_cost);
                        conn.addParameter("delivery_additional_cost", delivery_additional_cost);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopDeliveryCostByDistance_ObjAdd");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }

        /// <summary>
        /// Same sequence again, with group_id as the owner parameter and the shop management group
        /// procedure.
        /// </summary>
        public ObjProcedureResult addShopManagementGroupDeliveryCostByDistanceToDB(int _group_id)
        {
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("group_id", _group_id);
                        conn.addParameter("arv_locate_level_0_code", arv_locate_level_0_code);
                        conn.addParameter("arv_locate_level_1_code", arv_locate_level_1_code);
                        conn.addParameter("arv_locate_level_2_code", arv_locate_level_2_code);
                        conn.addParameter("arv_locate_level_3_code", arv_locate_level_3_code);
                        conn.addParameter("arv_locate_name", arv_locate_name);
                        conn.addParameter("req_time_from", req_time_from);
                        conn.addParameter("req_time_to", req_time_to);
                        conn.addParameter("delivery_distance_from", delivery_distance_from);
                        conn.addParameter("delivery_distance_to", delivery_distance_to);
                        conn.addParameter("delivery_cost", delivery_cost);
                        conn.addParameter("delivery_unit_distance_term", delivery_unit_distance_term);
                        conn.addParameter("delivery_unit_distance_add_cost", delivery_unit_distance_add_cost);
                        conn.addParameter("delivery_additional_cost", delivery_additional_cost);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryCostByDistance_ObjAdd");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            return result;
        }
    }
}
