/*
 * Holds one CTI call record and converts it to and from DataTable rows. Fields carry an m_ prefix
 * that the table columns drop, so m_cid becomes cid. makeTableSchema adds the columns, the
 * setTableData overloads fill a row from an object or copy another row, and setObj fills an object
 * from another object or from a row. There is no constructor, so the string fields are null and
 * m_reg_datetime is DateTime.MinValue until initObj or a setObj call fills them.
 */
using System;
using System.Data;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Object
{
    class ObjCtiList
    {
        public long m_nid;
        public int m_signal_type;
        public string m_signal_nm;
        public string m_signal_color;
        public string m_keyphone_id;
        public string m_trunk_id;
        public string m_in_datetime;
        public string m_in_term;
        public string m_pri;
        public string m_pri_company_nm;
        public string m_cid;
        public string m_user_info;
        /// <summary>
        /// This field is a long, but makeTableSchema gives it a string column. setObj(DataRow)
        /// parses it back with KnUtil.parseInt64, so 42 is stored as "42" and read back as 42.
        /// </summary>
        public long m_link_order_id;
        public DateTime m_reg_datetime;
        public string m_cid_customer_info;
        public string m_order_info;

        /// <summary>
        /// This has to be called explicitly after construction, because no constructor sets these
        /// fields.
        /// </summary>
        public void initObj()
        {
            m_nid = 0;
            m_signal_type = 0;
            m_signal_nm = "";
            m_signal_color = "";
            m_keyphone_id = "";
            m_trunk_id = "";
            m_in_datetime = "";
            m_in_term = "";
            m_pri = "";
            m_pri_company_nm = "";
            m_cid = "";
            m_user_info = "";
            m_link_order_id = 0;
            // The timestamp is the current local time, so two objects reset at different moments
            // get different m_reg_datetime values.
            m_reg_datetime = DateTime.Now;
            m_cid_customer_info = "";
            m_order_info = "";
        }

        //Data Table 의 스키마를 만들어 준다.
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Columns.Add throws DuplicateNameException when a column of that name already exists.
            // Run this once per table, on a table that lacks these columns.
            _des_table.Columns.Add("nid", typeof(long));
            _des_table.Columns.Add("signal_type", typeof(int));
            _des_table.Columns.Add("signal_nm", typeof(string));
            _des_table.Columns.Add("signal_color", typeof(string));
            _des_table.Columns.Add("keyphone_id", typeof(string));
            _des_table.Columns.Add("trunk_id", typeof(string));
            _des_table.Columns.Add("in_datetime", typeof(string));
            _des_table.Columns.Add("in_term", typeof(string));
            _des_table.Columns.Add("pri", typeof(string));
            _des_table.Columns.Add("pri_company_nm", typeof(string));
            _des_table.Columns.Add("cid", typeof(string));
            _des_table.Columns.Add("user_info", typeof(string));
            // Because this column is string-typed, the long written by setTableData is stored in
            // its text form.
            _des_table.Columns.Add("link_order_id", typeof(string));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
            _des_table.Columns.Add("cid_customer_info", typeof(string));
            _des_table.Columns.Add("order_info", typeof(string));
        }

        //Data Table 에 Table Row 를 만들어 준다.(Source to Destination)
        public static void setTableData(ref DataRow _des_row, ObjCtiList _src_obj)
        {
            // The row stays in edit mode across all sixteen writes, so validation and row-change
            // events are held until EndEdit.
            _des_row.BeginEdit();
            _des_row["nid"] = _src_obj.m_nid;
            _des_row["signal_type"] = _src_obj.m_signal_type;
            _des_row["signal_nm"] = _src_obj.m_signal_nm;
            _des_row["signal_color"] = _src_obj.m_signal_color;
            _des_row["keyphone_id"] = _src_obj.m_keyphone_id;
            _des_row["trunk_id"] = _src_obj.m_trunk_id;
            _des_row["in_datetime"] = _src_obj.m_in_datetime;
            _des_row["in_term"] = _src_obj.m_in_term;
            _des_row["pri"] = _src_obj.m_pri;
            _des_row["pri_company_nm"] = _src_obj.m_pri_company_nm;
            _des_row["cid"] = _src_obj.m_cid;
            _des_row["user_info"] = _src_obj.m_user_info;
            _des_row["link_order_id"] = _src_obj.m_link_order_id;
            _des_row["reg_datetime"] = _src_obj.m_reg_datetime;
            _des_row["cid_customer_info"] = _src_obj.m_cid_customer_info;
            _des_row["order_info"] = _src_obj.m_order_info;
            _des_row.EndEdit();
        }

        //Data Table 에 Table Row 를 만들어 준다.(Source to Destination)
        public static void setTableData(ref DataRow _des_row, ref DataRow _src_row)
        {
            // Copies by column name, so both rows need the columns from makeTableSchema. Values
            // are copied as stored, including DBNull.
            _des_row.BeginEdit();
            _des_row["nid"]        = _src_row["nid"];        
            _des_row["signal_type"] = _src_row["signal_type"];
            _des_row["signal_nm"]  = _src_row["signal_nm"];  
            _des_row["signal_color"] = _src_row["signal_color"];
            _des_row["keyphone_id"] = _src_row["keyphone_id"];
            _des_row["trunk_id"]    = _src_row["trunk_id"];   
            _des_row["in_datetime"] = _src_row["in_datetime"];
            _des_row["in_term"]    = _src_row["in_term"];    
            _des_row["pri"]        = _src_row["pri"];        
            _des_row["pri_company_nm"] = _src_row["pri_company_nm"];
            _des_row["cid"]        = _src_row["cid"];        
            _des_row["user_info"]  = _src_row["user_info"];  
            _des_row["link_order_id"] = _src_row["link_order_id"];
            _des_row["reg_datetime"] = _src_row["reg_datetime"];
            _des_row["cid_customer_info"] = _src_row["cid_customer_info"];
            _des_row["order_info"] = _src_row["order_info"];
            _des_row.EndEdit();
        }

        /// <summary>
        /// Copies every field without resetting first. There is no null check, so a null _obj
        /// throws.
        /// </summary>
        public void setObj(ObjCtiList _obj)
        {
            
            m_nid = _obj.m_nid;
            m_signal_type = _obj.m_signal_type;
            m_signal_nm = _obj.m_signal_nm;
            m_signal_color = _obj.m_signal_color;
            m_keyphone_id = _obj.m_keyphone_id;
            m_trunk_id = _obj.m_trunk_id;
            m_in_datetime = _obj.m_in_datetime;
            m_in_term = _obj.m_in_term;
            m_pri = _obj.m_pri;
            m_pri_company_nm = _obj.m_pri_company_nm;
            m_cid = _obj.m_cid;
            m_user_info = _obj.m_user_info;
            m_link_order_id = _obj.m_link_order_id;
            m_reg_datetime = _obj.m_reg_datetime;
            m_cid_customer_info = _obj.m_cid_customer_info;
            m_order_info = _obj.m_order_info;
        }

        public void setObj(DataRow _dr)
        {
           
            // A null row leaves all fields as they were.
            if (_dr == null)
                return;

            // All reads share one try block, so the first failing column, such as a missing one,
            // stops the reads at that point. Fields read before it already hold new values, fields
            // after it keep their old ones, and the error is only reported through
            // AppCore.detectException.
            try
            {
                m_nid             = KnUtil.parseInt64(_dr["nid"].ToString());
                m_signal_type     = KnUtil.parseInt32(_dr["signal_type"].ToString());
                // ToString turns a DBNull cell into an empty string. Some fields go through
                // KnUtil.getDataRowString instead.
                m_signal_nm       = _dr["signal_nm"].ToString();
                m_signal_color    = KnUtil.getDataRowString(_dr, "signal_color");
                m_keyphone_id     = _dr["keyphone_id"].ToString();
                m_trunk_id        = _dr["trunk_id"].ToString();
                m_in_datetime     = KnUtil.getDataRowString(_dr, "in_datetime");
                m_in_term         = KnUtil.getDataRowString(_dr, "in_term");
                m_pri             = _dr["pri"].ToString();
                m_pri_company_nm  = _dr["pri_company_nm"].ToString();
                m_cid             = _dr["cid"].ToString();
                m_user_info       = _dr["user_info"].ToString();
                m_link_order_id   = KnUtil.parseInt64(_dr["link_order_id"].ToString());
                // The date is turned into text and parsed back by KnUtil.parseDateTime rather than
                // cast from the cell.
                m_reg_datetime    = KnUtil.parseDateTime(_dr["reg_datetime"].ToString());
                m_cid_customer_info = _dr["cid_customer_info"].ToString();
                m_order_info = _dr["order_info"].ToString();

            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }  

    }



}
