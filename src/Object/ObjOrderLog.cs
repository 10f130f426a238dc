/*
 * Represents one order state-change log entry: the order id, old and new state codes, head and
 * body text, and the registering login id and time. It moves the entry between fields and
 * DataTable rows. makeTableSchema must run on the table first so the columns that setTableData
 * writes by name exist. setObj copies from another entry or reads a row back. Unlike the
 * cancel-reason object, columns are added directly and row values are parsed from their string
 * form.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    class ObjOrderLog
    {
        public System.Int64 m_order_id;
        public System.Int32 m_old_state_cd;
        public System.Int32 m_new_state_cd;
        public System.String m_log_head;
        public System.String m_log_body;
        public System.String m_reg_user_login_id;
        public System.DateTime m_reg_datetime;

        /// <summary>
        /// The class declares no constructor, so a fresh instance has null strings until initObj
        /// runs. initObj also resets the time to DateTime.MinValue.
        /// </summary>
        public void initObj()
        {
            this.m_order_id = 0;
            this.m_old_state_cd = 0;
            this.m_new_state_cd = 0;
            this.m_log_head = "";
            this.m_log_body = "";
            this.m_reg_user_login_id = "";
            this.m_reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// DataColumnCollection.Add throws DuplicateNameException when a column name already
        /// exists, so call this only once per table. The reg_person_name column is created here,
        /// but setTableData does not write it, so it stays DBNull unless something else fills it.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("order_id", typeof(System.Int64));
            _des_table.Columns.Add("old_state_cd", typeof(System.Int32));
            _des_table.Columns.Add("new_state_cd", typeof(System.Int32));
            _des_table.Columns.Add("log_head", typeof(System.String));
            _des_table.Columns.Add("log_body", typeof(System.String));
            _des_table.Columns.Add("reg_user_login_id", typeof(System.String));
            _des_table.Columns.Add("reg_person_name", typeof(System.String));
            _des_table.Columns.Add("reg_datetime", typeof(System.DateTime));
        }

        public static void setTableData(ref DataRow _des_row, ObjOrderLog _src_obj)
        {
            _des_row["order_id"] = _src_obj.m_order_id;
            _des_row["old_state_cd"] = _src_obj.m_old_state_cd;
            _des_row["new_state_cd"] = _src_obj.m_new_state_cd;
            _des_row["log_head"] = _src_obj.m_log_head;
            _des_row["log_body"] = _src_obj.m_log_body;
            _des_row["reg_user_login_id"] = _src_obj.m_reg_user_login_id;
            _des_row["reg_datetime"] = _src_obj.m_reg_datetime;
        }

        public void setObj(ObjOrderLog _obj)
        {
            this.m_order_id = _obj.m_order_id;
            this.m_old_state_cd = _obj.m_old_state_cd;
            this.m_new_state_cd = _obj.m_new_state_cd;
            this.m_log_head = _obj.m_log_head;
            this.m_log_body = _obj.m_log_body;
            this.m_reg_user_login_id = _obj.m_reg_user_login_id;
            this.m_reg_datetime = _obj.m_reg_datetime;
        }

        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;

            // Each value is converted through ToString and then a KnUtil parser. An exception,
            // such as the one the DataRow indexer throws for a missing column, is reported to
            // AppCore.detectException. Fields assigned before it keep their new values, and the
            // remaining fields keep their previous values.
            try
            {
                m_order_id = KnUtil.parseInt64(_dr["order_id"].ToString());
                m_old_state_cd = KnUtil.parseInt32(_dr["old_state_cd"].ToString());
                m_new_state_cd = KnUtil.parseInt32(_dr["new_state_cd"].ToString());
                m_log_head = _dr["log_head"].ToString();
                m_log_body = _dr["log_body"].ToString();
                m_reg_user_login_id = _dr["reg_user_login_id"].ToString();
                m_reg_datetime = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());
            }
            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }
        }
    }
}
