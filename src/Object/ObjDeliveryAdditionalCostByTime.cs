/*
 * Holds one time-band surcharge (a from time, a to time, a surcharge value and its measure code),
 * checks it, moves it between DataTable rows and the object, and adds it through stored
 * procedures. Times are integers in HHMM form, as the check splits them by 100. makeTableSchema
 * prepares a table's columns and setTableData writes one object into a row, keeping a reference to
 * the object itself; the setObj overloads copy from another instance or a DataRow. Each add method
 * opens and disposes its own connection and reports failures through AppCore.detectException
 * instead of throwing.
 */
using BelleNor.CompanyUserPc.AppMain;
using Lanlabex.Utility;
using System;
using System.Data;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDeliveryAdditionalCostByTime
    {
        /// <summary>
        /// Start of the band in HHMM form, e.g. 1830 for 18:30; req_time_to uses the same form.
        /// </summary>
        public int req_time_from;
        public int req_time_to;
        public int time_additional_cost;
        /// <summary>
        /// Code stored and sent alongside time_additional_cost; this class passes it through
        /// without interpreting it.
        /// </summary>
        public int time_additional_cost_measure;
        /// <summary>
        /// 빈개체로 초기화
        /// </summary>
        public void initObj()
        {
            req_time_from = 0;
            req_time_to = 0;
            time_additional_cost = 0;
            time_additional_cost_measure = 0;
        }
        /// <summary>
        /// Run this on the target table before setTableData, which writes to these columns by name
        /// through the row indexer.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "req_time_from", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "req_time_to", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "time_additional_cost", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "time_additional_cost_measure", typeof(int));
            // source_object is typed as object so a row can carry the instance it was built from.
            KnUtil.insureTableColumn(ref _des_table, "source_object", typeof(object));
        }

        public static void setTableData(ref DataRow _des_row, ObjDeliveryAdditionalCostByTime _src_obj)
        {
            _des_row["req_time_from"] = _src_obj.req_time_from;
            _des_row["req_time_to"] = _src_obj.req_time_to;
            _des_row["time_additional_cost"] = _src_obj.time_additional_cost;
            _des_row["time_additional_cost_measure"] = _src_obj.time_additional_cost_measure;
            // Stores a reference to the source instance, not a copy, so code holding the row can
            // reach and change the original object.
            _des_row["source_object"] = _src_obj;
        }
        /// <summary>
        /// Returns a message for the first failed check, or null when the values pass. Each time is
        /// split into hours (value / 100) and minutes (value % 100): 1830 gives 18 and 30 and
        /// passes, while 2400 gives 24 hours and 1275 gives 75 minutes, and both fail. From and to
        /// are not compared with each other, so a band such as 2200 to 0600 passes.
        /// </summary>
        public string getSaveValidCheckMessage()
        {
            if (req_time_from / 100 > 23 || req_time_from % 100 > 59
                    || req_time_to / 100 > 23 || req_time_to % 100 > 59)
                return "올바른 시간값을 입력 해 주십시오. ( 시 00 ~ 23, 분 00 ~ 59 )";
            // Only zero is rejected here; the measure code is not checked.
            if (time_additional_cost == 0)
                return "적용할 할증금액을 입력 해 주십시오";
            return null;
        }
        /// <summary>
        /// 다른 개체의 값을 복사
        /// </summary>
        public void setObj(ObjDeliveryAdditionalCostByTime _obj)
        {
            req_time_from = _obj.req_time_from;
            req_time_to=_obj.req_time_to;
            time_additional_cost=_obj.time_additional_cost;
            time_additional_cost_measure=_obj.time_additional_cost_measure;
        }
        /// <summary>
        /// 데이타셋에서 개체로 변환
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves the fields unchanged; on a failed read the exception is reported
            // and fields read before it keep their new values.
            if (_dr == null)
                return;
            try
            {
                req_time_from = KnUtil.getDataRowInt32(_dr, "req_time_from");
                req_time_to = KnUtil.getDataRowInt32(_dr, "req_time_to");
                time_additional_cost = KnUtil.getDataRowInt32(_dr, "time_additional_cost");
                time_additional_cost_measure = KnUtil.getDataRowInt32(_dr, "time_additional_cost_measure");
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
        }

        // 해당개체변수에 해당하는 값만 데이터베이스에 입력
        public ObjProcedureResult addCompanyDeliveryAdditionalCostByTimeToDB(
            int _company_id)    // 회원사ID
        {
            // Returned unchanged when openDB fails or an exception is caught, so callers read the
            // outcome from this result.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey); // 로그인Key
                        conn.addParameter("company_id", _company_id); // 회원사ID
                        conn.addParameter("req_time_from", req_time_from);
                        conn.addParameter("req_time_to", req_time_to);
                        conn.addParameter("time_additional_cost", time_additional_cost);
                        conn.addParameter("time_additional_cost_measure", time_additional_cost_measure);

                        // Nothing in this method calls getSaveValidCheckMessage; the fields are
                        // sent as they stand.
                        DataTable table = conn.execDatatableProcedure("ccp_CompanyDeliveryAdditionalCostByTime_ObjAdd");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
            return result;
        }
        /// <summary>
        /// Same flow as the company add, with the owner passed as shop_id to the shop-level
        /// procedure.
        /// </summary>
        public ObjProcedureResult addShopDeliveryAdditionalCostByTimeToDB(
            int _shop_id)    // 지점ID
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey); // 로그인Key
                        conn.addParameter("shop_id", _shop_id); // 지점ID
                        conn.addParameter("req_time_from", req_time_from);
                        conn.addParameter("req_time_to", req_time_to);
                        conn.addParameter("time_additional_cost", time_additional_cost);
                        conn.addParameter("time_additional_cost_measure", time_additional_cost_measure);
                        DataTable table = conn.execDatatableProcedure("ccp_ShopDeliveryAdditionalCostByTime_ObjAdd");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
            return result;
        }
        /// <summary>
        /// Same flow again, with the owner passed as group_id to the group-level procedure.
        /// </summary>
        public ObjProcedureResult addShopManagementGroupDeliveryAdditionalCostByTimeToDB(int _group_id)
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey); // 로그인Key
                        conn.addParameter("group_id", _group_id); // 지점그룹ID
                        conn.addParameter("req_time_from", req_time_from);
                        conn.addParameter("req_time_to", req_time_to);
                        conn.addParameter("time_additional_cost", time_additional_cost);
                        conn.addParameter("time_additional_cost_measure", time_additional_cost_measure);
                        DataTable table = conn.execDatatableProcedure("ccp_ShopManagementGroupDeliveryAdditionalCostByTime_ObjAdd");
                        result.setResult(table);
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message);
            }
            return result;
        }
    }
}
