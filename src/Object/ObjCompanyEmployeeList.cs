/*
 * Holds one employee record for a company as plain public fields, and lays out a DataTable with
 * one column per field. A new instance goes through initObj, which sets every string to an empty
 * string, every int to 0 and every DateTime to DateTime.MinValue, so no field starts as null.
 * makeTableSchema is static and needs no instance: it passes the caller's table by reference to
 * KnUtil.insureTableColumn once for each of the 27 fields, using the field's own name and its CLR
 * type.
 */
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjCompanyEmployeeList
    {
        /// <summary>
        /// A nested enum with two values, PERMANENT and TEMPORARY; no field or method in this class
        /// stores or reads one.
        /// </summary>
        public enum REG_TYPE { PERMANENT, TEMPORARY };

        public string biz_open_num;		
        /// <summary>
        /// Kept as a string rather than a date, and initObj leaves it empty rather than filling in
        /// a default month.
        /// </summary>
        public string reg_yyyymm;		
        public string biz_num;		
        public int work_type_cd;		
        public int work_type_flag;		
        public string driver_name;		
        public string driver_social_num;		
        public int driver_id;		
        public int driver_company_id;		
        public string driver_company_name;		
        public string nation_code;		
        public string stay_qualify_code;		
        /// <summary>
        /// DateTime.MinValue here and in the other DateTime fields is the value initObj leaves, so
        /// a caller cannot tell an unset date from one explicitly set to MinValue.
        /// </summary>
        public DateTime driver_join_date;		
        public DateTime driver_quit_date;		
        public int driver_state_cd;		
        public string working_flags;		
        public int driver_working_days;		
        /// <summary>
        /// This field and the amount fields after it, through driver_refund, are int, so each is
        /// limited to Int32 range (at most 2,147,483,647), and their columns in makeTableSchema are
        /// typed int as well.
        /// </summary>
        public int driver_income;		
        public int driver_salary;		
        public int driver_prev_salary;		
        public int driver_premium;		
        public int driver_burden;		
        public int driver_deduction;		
        public int driver_refund;		
        public int state_cd;		
        public int driver_name_verified;		
        public DateTime created_at;		

        public ObjCompanyEmployeeList()
        {
            // Delegates to initObj, the same method a caller can run later to reset an instance,
            // so a new object and a reset one hold the same values.
            initObj();
        }

        /// <summary>
        /// Assigns all 27 fields. A field added to the class but not here would start as its type
        /// default, such as null for a string, and would keep a stale value when an instance is
        /// reset for reuse.
        /// </summary>
        public void initObj()
        {
            biz_open_num = ""; 
            reg_yyyymm = "";
            biz_num = ""; 
            work_type_cd = 0; 
            work_type_flag = 0;
            driver_name = ""; 
            driver_social_num = ""; 
            driver_id = 0; 
            driver_company_id = 0; 
            driver_company_name = ""; 
            nation_code = ""; 
            stay_qualify_code = ""; 
            driver_join_date = DateTime.MinValue; 
            driver_quit_date = DateTime.MinValue; 
            driver_state_cd = 0; 
            working_flags = ""; 
            driver_working_days = 0; 
            driver_income = 0; 
            driver_salary = 0;
            driver_prev_salary = 0; 
            driver_premium = 0; 
            driver_burden = 0; 
            driver_deduction = 0; 
            driver_refund = 0; 
            state_cd = 0; 
            driver_name_verified  = 0;
            created_at = DateTime.MinValue;
        }

        /// <summary>
        /// The table goes in by ref and the same ref goes to each KnUtil call, so if a call assigns
        /// a new table to the variable, the caller sees it. There is no null check or try/catch
        /// here, so any exception from KnUtil reaches the caller.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "biz_open_num", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "reg_yyyymm", typeof(string));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "biz_num", typeof(string));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "work_type_cd", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "work_type_flag", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_social_num", typeof(string));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_company_id", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_company_name", typeof(string));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "nation_code", typeof(string));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "stay_qualify_code", typeof(string));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_join_date", typeof(DateTime));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_quit_date", typeof(DateTime));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_state_cd", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "working_flags", typeof(string));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_working_days", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_income", typeof(int));		
            // The calls run with driver_prev_salary ahead of driver_salary, although the fields
            // are declared the other way round. Column names still match field names exactly, so
            // lookups by name are unaffected.
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_prev_salary", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_salary", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_premium", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_burden", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_deduction", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_refund", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "driver_name_verified", typeof(int));		
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "created_at", typeof(DateTime));		
        }
    }
}
