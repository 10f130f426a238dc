/*
 * Holds one shop's management fee setting: the fee type code, the daily fee amount and its daily
 * order limit, the monthly deduction day, and the registration and start times. loadFromDB reads
 * the setting by shop id, and saveToDB writes it back through a stored procedure keyed by shop_id.
 * When a shop has no stored row, loading still yields an object tied to that shop with default
 * values.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;


namespace BelleNor.CompanyUserPc.Object {
    class ObjShopManagementFeeSetting {
        public int shop_id;
        public int management_fee_type_cd;
        public int daily_fee_amount;
        public int daily_fee_daily_max_order_count;
        public int monthly_deduct_day;
        public DateTime reg_datetime;
        public DateTime start_datetime;

        /// <summary>
        /// Named values for management_fee_type_cd. The field stays a plain int, so the zero set by
        /// initObj corresponds to NONE.
        /// </summary>
        public enum MANAGEMENT_FEE_TYPE {
            NONE = 0,
            MONTHLY = 1,
            DAILY = 2,
        }

        public ObjShopManagementFeeSetting() {
            initObj();
        }

        /// <summary>
        /// Zeroes every number and sets both times to DateTime.MinValue, which saveToDB treats as
        /// having no start date.
        /// </summary>
        public void initObj() {
            shop_id = 0;
            management_fee_type_cd = 0;
            daily_fee_amount = 0;
            daily_fee_daily_max_order_count = 0;
            monthly_deduct_day = 0;
            reg_datetime = DateTime.MinValue;
            start_datetime = DateTime.MinValue;
        }

        public void setObj(ObjShopManagementFeeSetting _obj) {
            shop_id = _obj.shop_id;
            management_fee_type_cd = _obj.management_fee_type_cd;
            daily_fee_amount = _obj.daily_fee_amount;
            daily_fee_daily_max_order_count = _obj.daily_fee_daily_max_order_count;
            monthly_deduct_day = _obj.monthly_deduct_day;
            reg_datetime = _obj.reg_datetime;
            start_datetime = _obj.start_datetime;
        }

        /// <summary>
        /// Fills the fields from a row. A null row leaves them unchanged, and exceptions from the
        /// helpers are not caught here.
        /// </summary>
        public void setObj(DataRow _dr) {
            if (_dr == null) {
                return;
            }

            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            management_fee_type_cd = KnUtil.getDataRowInt32(_dr, "management_fee_type_cd");
            daily_fee_amount = KnUtil.getDataRowInt32(_dr, "daily_fee_amount");
            daily_fee_daily_max_order_count = KnUtil.getDataRowInt32(_dr, "daily_fee_daily_max_order_count");
            monthly_deduct_day = KnUtil.getDataRowInt32(_dr, "monthly_deduct_day");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            start_datetime = KnUtil.getDataRowDateTime(_dr, "start_datetime");
        }

        /// <summary>
        /// Sends the setting keyed by shop_id with the login key; reg_datetime is not sent. An
        /// unopened connection or a caught exception returns the empty result.
        /// </summary>
        public ObjProcedureResult saveToDB() {
            ObjProcedureResult procRes = new ObjProcedureResult();

            try {
                using (Model.ModelDBServer.MyDbConnection con = Model.ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("shop_id", shop_id);
                        con.addParameter("management_fee_type_cd", management_fee_type_cd);
                        con.addParameter("daily_fee_amount", daily_fee_amount);
                        con.addParameter("daily_fee_daily_max_order_count", daily_fee_daily_max_order_count);
                        con.addParameter("monthly_deduct_day", monthly_deduct_day);
                        // The start date goes as a year-month-day string with the time dropped.
                        // While it still holds DateTime.MinValue, an empty string is sent instead.
                        con.addParameter("start_datetime", start_datetime != DateTime.MinValue ? start_datetime.ToString("yyyy-MM-dd") : "");

                        DataTable dt = con.execDatatableProcedure("ccp_Shop_ManagementFeeSetting_ObjSave2");
                        procRes.setResult(dt);
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return procRes;
        }

        /// <summary>
        /// Loads the setting of one shop, with the shop id as the key. An id of zero or less
        /// returns false with every field cleared.
        /// </summary>
        public bool loadFromDB(int _obj_id) {
            initObj();

            if (0 >= _obj_id) {
                return false;
            }

            try {
                using (Model.ModelDBServer.MyDbConnection con = Model.ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("shop_id", _obj_id);

                        DataTable dt = con.execDatatableProcedure("ccp_Shop_ManagementFeeSetting_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count) {
                            setObj(dt.Rows[0]);
                        } else {
                            // With no stored row, the object keeps its defaults but takes the
                            // requested shop id. The load then returns true, and a later saveToDB
                            // sends that shop id with the default values.
                            shop_id = _obj_id;
                        }
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            // False only when the id was not positive, or when an exception or an unopened
            // connection left shop_id at zero.
            return 0 < shop_id;
        }
    }
}
