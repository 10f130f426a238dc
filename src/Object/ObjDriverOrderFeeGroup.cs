/*
 * Represents a driver order fee group owned by a company. It follows the same load, save, delete
 * and table-copy pattern as the deduct group, but without company_name or is_deducted. loadFromDB
 * resets the object and fills it from the first row of the load procedure; saveToDB sends the id,
 * company and name; deleteToDB sends the id. Each call passes the login key and hands exceptions
 * to AppCore.detectException.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly, unlike the
    /// public classes beside it.
    /// </summary>
    class ObjDriverOrderFeeGroup
    {
        public long group_id;

        public int company_id;

        public string group_name;

        public DateTime reg_datetime;

        public ObjDriverOrderFeeGroup()
        {
            initObj();
        }

        public void initObj()
        {
            group_id = 0;

            company_id = 0;

            group_name = "";
            reg_datetime = DateTime.MinValue;
        }
        
        /// <summary>
        /// Copies all four fields; _obj must not be null, since there is no guard.
        /// </summary>
        public void setObj(ObjDriverOrderFeeGroup _obj)
        {
            group_id = _obj.group_id;

            company_id = _obj.company_id;

            group_name = _obj.group_name;
            reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// There is no try block, so a failing read throws; when called from loadFromDB, that
        /// method's own try catches it.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            group_id = KnUtil.getDataRowInt64(_dr, "group_id");

            company_id = KnUtil.getDataRowInt32(_dr, "company_id");

            group_name = KnUtil.getDataRowString(_dr, "group_name");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        /// <summary>
        /// Deletes by the current group_id field. If openDB fails or an exception is caught, the
        /// result comes back as constructed.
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

                        DataTable dt = conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_ObjDel");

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
        /// reg_datetime is not sent; only the id, company and name reach the save procedure.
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
                        
                        DataTable dt = conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_ObjSave");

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
        /// Returns false without a database call for ids of zero or below. Otherwise it returns
        /// true only if the loaded row held a positive group_id, and because initObj runs first, a
        /// missing row leaves a blank object and false.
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

                        DataTable dt = conn.execDatatableProcedure("ccp_DriverOrderFeeGroup_ObjLoad");

                        // Only the first returned row is read.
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

            return (0 < group_id);
        }

        /// <summary>
        /// The columns match the four fields and there is no source_object column, so setTableData
        /// stores copies only.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(long));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        public static void setTableData(ref DataRow _des_row, ObjDriverOrderFeeGroup _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "group_id", _src_obj.group_id);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "group_name", _src_obj.group_name);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
    }
}
