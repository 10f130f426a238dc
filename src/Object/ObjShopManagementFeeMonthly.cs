/*
 * Represents one monthly management fee tier for a shop: an order count range, a fee amount, a
 * per-order discount with a cap, a daily order limit, and a record id nid with a registration
 * time. Instances are filled from rows through setObj(DataRow), loaded by nid, and saved or
 * deleted through stored procedures. makeTableSchema and setTableData copy them into DataTables
 * under the same column names. nid is the key for load and delete, and loadFromDB reports success
 * by whether a positive nid came back.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;


namespace BelleNor.CompanyUserPc.Object {
    class ObjShopManagementFeeMonthly {
        /// <summary>
        /// Record id. The load returns true only when this ends up greater than zero, and delete
        /// sends only this value.
        /// </summary>
        public long nid;
        public int monthly_fee_amount;
        public int monthly_discount_max;
        public int monthly_discount_per_order;
        public int monthly_order_count_end;
        public int monthly_order_count_start;
        public int shop_id;
        /// <summary>
        /// Set from rows only; saveToDB does not send it.
        /// </summary>
        public DateTime reg_datetime;
        public int daily_max_order_count;

        /// <summary>
        /// Starts every instance at the zeroed defaults from initObj.
        /// </summary>
        public ObjShopManagementFeeMonthly() {
            initObj();
        }

        /// <summary>
        /// Clears every number to zero and reg_datetime to DateTime.MinValue. loadFromDB calls this
        /// before querying, so a failed load leaves nid at zero.
        /// </summary>
        public void initObj() {
            nid = 0;
            shop_id = 0;
            monthly_order_count_start = 0;
            monthly_order_count_end = 0;
            monthly_fee_amount = 0;
            monthly_discount_per_order = 0;
            monthly_discount_max = 0;
            daily_max_order_count = 0;
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Copies every field from another instance, nid included, so the copy refers to the same
        /// stored record.
        /// </summary>
        public void setObj(ObjShopManagementFeeMonthly _obj) {
            nid = _obj.nid;
            shop_id = _obj.shop_id;
            monthly_order_count_start = _obj.monthly_order_count_start;
            monthly_order_count_end = _obj.monthly_order_count_end;
            monthly_fee_amount = _obj.monthly_fee_amount;
            monthly_discount_per_order = _obj.monthly_discount_per_order;
            monthly_discount_max = _obj.monthly_discount_max;
            daily_max_order_count = _obj.daily_max_order_count;
            reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// Reads each column through the KnUtil row helpers. A null row leaves the fields
        /// untouched, and any exception from the helpers is not caught here, so it reaches the
        /// caller.
        /// </summary>
        public void setObj(DataRow _dr) {
            if (_dr == null) {
                return;
            }

            nid = KnUtil.getDataRowInt64(_dr, "nid");
            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            monthly_order_count_start = KnUtil.getDataRowInt32(_dr, "monthly_order_count_start");
            monthly_order_count_end = KnUtil.getDataRowInt32(_dr, "monthly_order_count_end");
            monthly_fee_amount = KnUtil.getDataRowInt32(_dr, "monthly_fee_amount");
            monthly_discount_per_order = KnUtil.getDataRowInt32(_dr, "monthly_discount_per_order");
            monthly_discount_max = KnUtil.getDataRowInt32(_dr, "monthly_discount_max");
            daily_max_order_count = KnUtil.getDataRowInt32(_dr, "daily_max_order_count");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        /// <summary>
        /// Deletes the stored record whose id is in nid. No other field is sent, so nid must
        /// already hold the target id, for example from a prior load.
        /// </summary>
        public ObjProcedureResult deleteToDB() {
            ObjProcedureResult procRes = new ObjProcedureResult();

            try {
                using (Model.ModelDBServer.MyDbConnection con = Model.ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("nid", nid);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopManagementFeeMonthly_ObjDel");
                        procRes.setResult(dt);
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return procRes;
        }

        /// <summary>
        /// Sends nid and the tier values with the login key. reg_datetime is not part of the call.
        /// </summary>
        public ObjProcedureResult saveToDB() {
            ObjProcedureResult procRes = new ObjProcedureResult();

            try {
                using (Model.ModelDBServer.MyDbConnection con = Model.ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("nid", nid);
                        con.addParameter("shop_id", shop_id);
                        con.addParameter("monthly_order_count_start", monthly_order_count_start);
                        con.addParameter("monthly_order_count_end", monthly_order_count_end);
                        con.addParameter("monthly_fee_amount", monthly_fee_amount);
                        con.addParameter("monthly_discount_per_order", monthly_discount_per_order);
                        con.addParameter("monthly_discount_max", monthly_discount_max);
                        con.addParameter("daily_max_order_count", daily_max_order_count);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopManagementFeeMonthly_ObjSave");
                        // The returned table goes straight into the result. With an unopened
                        // connection or a caught exception, the caller gets the empty result.
                        procRes.setResult(dt);
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return procRes;
        }

        /// <summary>
        /// Loads one tier by id. An id of zero or less returns false without a database call, and
        /// the fields have already been cleared by then.
        /// </summary>
        public bool loadFromDB(long _obj_id) {
            initObj();

            if (0 >= _obj_id) {
                return false;
            }

            try {
                using (Model.ModelDBServer.MyDbConnection con = Model.ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("nid", _obj_id);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopManagementFeeMonthly_ObjLoad");
                        // Only the first row is used. An empty result leaves nid at zero.
                        if (dt != null && 0 < dt.Rows.Count) {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            // Success means a row with a positive nid was read. For example, asking for id 5 when
            // no row matches leaves nid at 0 and returns false.
            return 0 < nid;
        }

        /// <summary>
        /// Declares the nine columns with the same names and types that setObj reads. nid is Int64
        /// to match the long field.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table) {
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "monthly_order_count_start", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "monthly_order_count_end", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "monthly_fee_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "monthly_discount_per_order", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "monthly_discount_max", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "daily_max_order_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Writes each field into a row of a table prepared by makeTableSchema, using the same
        /// column names.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjShopManagementFeeMonthly _src_obj) {
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "monthly_order_count_start", _src_obj.monthly_order_count_start);
            KnUtil.setDataRowData(_des_row, "monthly_order_count_end", _src_obj.monthly_order_count_end);
            KnUtil.setDataRowData(_des_row, "monthly_fee_amount", _src_obj.monthly_fee_amount);
            KnUtil.setDataRowData(_des_row, "monthly_discount_per_order", _src_obj.monthly_discount_per_order);
            KnUtil.setDataRowData(_des_row, "monthly_discount_max", _src_obj.monthly_discount_max);
            KnUtil.setDataRowData(_des_row, "daily_max_order_count", _src_obj.daily_max_order_count);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
    }
}
