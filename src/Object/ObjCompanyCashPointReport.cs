/*
 * Carries one row of per-company totals: a company, a search term, a deposit type and three Int32
 * sums for in, out and deposit amounts. setObj copies from another instance or from a DataRow,
 * while makeTableSchema and setTableData use the same eight column names to put objects into a
 * DataTable. The class only moves values; none of the totals is computed or checked here.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    class ObjCompanyCashPointReport
    {
        public int company_id;
        public string company_name;

        public string search_term;
        public int deposit_type_cd;
        public string deposit_type_name;

        public int sum_in_amount;
        public int sum_out_amount;
        public int sum_deposit_amount;

        public ObjCompanyCashPointReport()
        {
            this.initObj();
        }

        public void initObj()
        {
            this.company_id = 0;
            this.company_name = "";

            this.search_term = "";
            this.deposit_type_cd = 0;
            this.deposit_type_name = "";

            this.sum_in_amount = 0;
            this.sum_out_amount = 0;
            this.sum_deposit_amount = 0;
        }

        /// <summary>
        /// Resets before copying, though all eight fields are then assigned, so the result equals
        /// _obj field for field; _obj must not be null.
        /// </summary>
        public void setObj(ObjCompanyCashPointReport _obj)
        {
            this.initObj();

            this.company_id = _obj.company_id;
            this.company_name = _obj.company_name;

            this.search_term = _obj.search_term;
            this.deposit_type_cd = _obj.deposit_type_cd;
            this.deposit_type_name = _obj.deposit_type_name;

            this.sum_in_amount = _obj.sum_in_amount;
            this.sum_out_amount = _obj.sum_out_amount;
            this.sum_deposit_amount = _obj.sum_deposit_amount;
        }

        /// <summary>
        /// Does not reset first, so a null row leaves this object as it was.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
                return;

            this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            this.company_name = KnUtil.getDataRowString(_dr, "company_name");

            this.search_term = KnUtil.getDataRowString(_dr, "search_term");
            this.deposit_type_cd = KnUtil.getDataRowInt32(_dr, "deposit_type_cd");
            this.deposit_type_name = KnUtil.getDataRowString(_dr, "deposit_type_name");

            // The three sums are read as Int32, the same type makeTableSchema gives their columns,
            // so a total beyond the Int32 range cannot be held.
            this.sum_in_amount = KnUtil.getDataRowInt32(_dr, "sum_in_amount");
            this.sum_out_amount = KnUtil.getDataRowInt32(_dr, "sum_out_amount");
            this.sum_deposit_amount = KnUtil.getDataRowInt32(_dr, "sum_deposit_amount");
        }

        /// <summary>
        /// Declares the eight columns, typed like the fields; the names must match those used by
        /// setTableData and setObj(DataRow).
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "search_term", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "deposit_type_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "deposit_type_name", typeof(String));
            KnUtil.insureTableColumn(ref _des_table, "sum_in_amount", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "sum_out_amount", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "sum_deposit_amount", typeof(Int32));
        }

        /// <summary>
        /// Writes every field into _des_row under the column names makeTableSchema declares;
        /// _src_obj must not be null.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCompanyCashPointReport _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);

            KnUtil.setDataRowData(_des_row, "search_term", _src_obj.search_term);
            KnUtil.setDataRowData(_des_row, "deposit_type_cd", _src_obj.deposit_type_cd);
            KnUtil.setDataRowData(_des_row, "deposit_type_name", _src_obj.deposit_type_name);

            KnUtil.setDataRowData(_des_row, "sum_in_amount", _src_obj.sum_in_amount);
            KnUtil.setDataRowData(_des_row, "sum_out_amount", _src_obj.sum_out_amount);
            KnUtil.setDataRowData(_des_row, "sum_deposit_amount", _src_obj.sum_deposit_amount);
        }
    }
}
