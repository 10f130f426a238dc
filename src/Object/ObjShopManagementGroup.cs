/*
 * Represents a shop management group that belongs to a company, with a name and a display order
 * value view_seq. Rows become objects through setObj(DataRow), and makeTableSchema declares
 * matching column names. saveToDB, deleteToDB and loadFromDB call stored procedures keyed by
 * group_id, and only the save call also sends company_id, the name and the order.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;


namespace BelleNor.CompanyUserPc.Object {
    public class ObjShopManagementGroup {
        public int company_id;
        public int group_id;
        public string group_name;
        public int view_seq;

        public ObjShopManagementGroup() {
            initObj();
        }

        /// <summary>
        /// Resets the ids and order to zero and the name to an empty string, so group_name starts
        /// out non-null.
        /// </summary>
        public void initObj() {
            company_id = 0;
            group_id = 0;
            group_name = "";
            view_seq = 0;
        }

        /// <summary>
        /// Declares the four columns under the names that setObj reads.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table) {
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "view_seq", typeof(int));
        }

        /// <summary>
        /// Copies all four fields from another instance; a null argument throws.
        /// </summary>
        public void setObj(ObjShopManagementGroup _obj) {
            company_id = _obj.company_id;
            group_id = _obj.group_id;
            group_name = _obj.group_name;
            view_seq = _obj.view_seq;
        }

        public void setObj(DataRow _dr) {
            if (_dr == null) {
                return;
            }

            // A failure while reading columns is passed to AppCore and not rethrown. Fields read
            // before the failing column keep their new values, and the rest keep their old ones.
            try {
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                group_id = KnUtil.getDataRowInt32(_dr, "group_id");
                group_name = KnUtil.getDataRowString(_dr, "group_name");
                view_seq = KnUtil.getDataRowInt32(_dr, "view_seq");
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Sends all four fields with the login key. The returned table becomes the result, which
        /// stays empty if the connection does not open or an exception is caught.
        /// </summary>
        public ObjProcedureResult saveToDB() {
            ObjProcedureResult procRes = new ObjProcedureResult();

            try {
                using (Model.ModelDBServer.MyDbConnection con = Model.ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("company_id", company_id);
                        con.addParameter("group_id", group_id);
                        con.addParameter("group_name", group_name);
                        con.addParameter("view_seq", view_seq);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopManagementGroup_ObjSave");
                        procRes.setResult(dt);
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return procRes;
        }

        /// <summary>
        /// Deletes by group_id alone, so that field must hold the target group's id.
        /// </summary>
        public ObjProcedureResult deleteToDB() {
            ObjProcedureResult procRes = new ObjProcedureResult();

            try {
                using (Model.ModelDBServer.MyDbConnection con = Model.ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("group_id", group_id);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopManagementGroup_ObjDel");
                        procRes.setResult(dt);
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return procRes;
        }

        /// <summary>
        /// Any id, zero included, is sent to the procedure. The result is true only when the first
        /// returned row carried a positive group_id; an empty result or a failure leaves group_id
        /// at zero and returns false.
        /// </summary>
        public bool loadFromDB(int _obj_id) {
            initObj();

            try {
                using (Model.ModelDBServer.MyDbConnection con = Model.ModelDBServer.getConnection()) {
                    if (con.openDB()) {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("group_id", _obj_id);

                        DataTable dt = con.execDatatableProcedure("ccp_ShopManagementGroup_ObjLoad");
                        if (dt != null && 0 < dt.Rows.Count) {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            } catch (Exception ex) {
                AppCore.detectException(ex.Message);
            }

            return 0 < group_id;
        }
    }
}
