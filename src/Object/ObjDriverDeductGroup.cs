/*
 * Represents a driver deduct group owned by a company and moves it between a DataTable, a DataRow
 * and stored procedures for load, save and delete. loadFromDB resets the object, fetches one row
 * by id and fills the fields through setObj(DataRow). saveToDB sends only the id, company and
 * name, and deleteToDB sends only the id. Each database call passes the current login key and
 * hands exceptions to AppCore.detectException, so callers learn of a failure only through the
 * returned value.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDriverDeductGroup
    {
        public long group_id;

        public int company_id;
        public string company_name;

        public string group_name;

        public DateTime reg_datetime;

        /// <summary>
        /// is_deducted is read from and written to rows, but saveToDB does not send it.
        /// </summary>
        public int is_deducted;

        /// <summary>
        /// Calling initObj here means the string fields start empty rather than null.
        /// </summary>
        public ObjDriverDeductGroup()
        {
            initObj();
        }

        public void initObj()
        {
            group_id = 0;

            company_id = 0;
            company_name = "";

            group_name = "";
            reg_datetime = DateTime.MinValue;

            is_deducted = 0;
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(long));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));

            KnUtil.insureTableColumn(ref _des_table, "group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "is_deducted", typeof(int));
        }

        /// <summary>
        /// Writes each value by column name through KnUtil.setDataRowData. No source_object is
        /// stored, so the row keeps only copies of the values.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDriverDeductGroup _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "group_id", _src_obj.group_id);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "group_name", _src_obj.group_name);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "is_deducted", _src_obj.is_deducted);
        }

        /// <summary>
        /// Copies all six fields; _obj must not be null, since there is no guard.
        /// </summary>
        public void setObj(ObjDriverDeductGroup _obj)
        {
            group_id = _obj.group_id;

            company_id = _obj.company_id;
            company_name = _obj.company_name;

            group_name = _obj.group_name;
            reg_datetime = _obj.reg_datetime;

            is_deducted = _obj.is_deducted;
        }

        /// <summary>
        /// This overload has no try block, so a failing read throws to the caller; loadFromDB calls
        /// it inside its own try. A null row returns without change.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            group_id = KnUtil.getDataRowInt64(_dr, "group_id");

            company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            company_name = KnUtil.getDataRowString(_dr, "company_name");

            group_name = KnUtil.getDataRowString(_dr, "group_name");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");

            is_deducted = KnUtil.getDataRowInt32(_dr, "is_deducted");
        }

        /// <summary>
        /// Deletes by the current group_id field, so the object must be loaded or set first. If
        /// openDB fails or an exception is caught, the result is returned as constructed.
        /// </summary>
        public ObjProcedureResult deleteToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("group_id", group_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_DriverDeductGroup_ObjDel");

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
        /// Sends group_id, company_id and group_name only; company_name, reg_datetime and
        /// is_deducted are not sent.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult result = new ObjProcedureResult();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);

                        conn.addParameter("group_id", group_id);

                        conn.addParameter("company_id", company_id);

                        conn.addParameter("group_name", group_name);

                        DataTable dt = conn.execDatatableProcedure("ccp_DriverDeductGroup_ObjSave");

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
        /// Resets first, so after any failure the object is blank. Example: loadFromDB(0) returns
        /// false without touching the database, and an id with no matching row leaves group_id at
        /// 0, which also returns false.
        /// </summary>
        public bool loadFromDB(long _obj_id)
        {
            initObj();

            if (0 >= _obj_id)
            {
                return false;
            }

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);

                        conn.addParameter("group_id", _obj_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_DriverDeductGroup_ObjLoad");

                        // Only the first row is used if the procedure returns more than one.
                        if (dt != null && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }

            // Success is judged by the loaded group_id being positive, not by the procedure's own
            // outcome.
            return (0 < group_id);
        }
    }
}
