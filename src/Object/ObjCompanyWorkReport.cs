/*
 * Holds one row of a per-company work summary (names, ids, a state code, completion counts and
 * summed cost and fee amounts) and moves it between DataRow and object form. setObj(DataRow) fills
 * the fields from a row by column name. makeTableSchema adds matching columns to a DataTable, and
 * setTableData writes an object's fields into a row of it. All three use the same ten column
 * names, so a column renamed in one must be renamed in the others.
 */
using Lanlabex.Utility;
using System;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjCompanyWorkReport
    {
        public string parent_company_name;
        public string company_name;
        public string company_num;
        public int company_id;
        public int state_cd;
        public int done_count;
        public int driver_done_count;
        public int sum_shop_cost;
        public int sum_shop_cost_tax;
        public int sum_driver_order_fee;

        /// <summary>
        /// Every new instance starts from initObj, so strings are empty rather than null and
        /// numbers are zero.
        /// </summary>
        public ObjCompanyWorkReport()
        {
            initObj();
        }

        public void initObj()
        {
            parent_company_name = "";
            company_name = "";
            company_num = "";
            company_id = 0;
            state_cd = 0;
            done_count = 0;
            driver_done_count = 0;
            sum_shop_cost = 0;
            sum_shop_cost_tax = 0;
            sum_driver_order_fee = 0;
        }

        /// <summary>
        /// Copies every field from _obj. The initObj call first resets the fields, but each is then
        /// overwritten, so the result is a field-by-field copy. A null _obj throws
        /// NullReferenceException after the reset, which leaves this instance cleared.
        /// </summary>
        public void setObj(ObjCompanyWorkReport _obj)
        {
            initObj();
            parent_company_name = _obj.parent_company_name;
            company_name = _obj.company_name;
            company_num = _obj.company_num;
            company_id = _obj.company_id;
            state_cd = _obj.state_cd;
            done_count = _obj.done_count;
            driver_done_count = _obj.driver_done_count;
            sum_shop_cost = _obj.sum_shop_cost;
            sum_shop_cost_tax = _obj.sum_shop_cost_tax;
            sum_driver_order_fee = _obj.sum_driver_order_fee;
        }

        /// <summary>
        /// A null row returns at once and leaves all current values in place, unlike the object
        /// overload, which resets first. Each field is read from the column of the same name
        /// through KnUtil: strings with getDataRowString and numbers with getDataRowInt32.
        /// </summary>
        public void setObj(System.Data.DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            parent_company_name = KnUtil.getDataRowString(_dr, "parent_company_name");
            company_name = KnUtil.getDataRowString(_dr, "company_name");
            company_num = KnUtil.getDataRowString(_dr, "company_num");
            company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
            done_count = KnUtil.getDataRowInt32(_dr, "done_count");
            driver_done_count = KnUtil.getDataRowInt32(_dr, "driver_done_count");
            sum_shop_cost = KnUtil.getDataRowInt32(_dr, "sum_shop_cost");
            sum_shop_cost_tax = KnUtil.getDataRowInt32(_dr, "sum_shop_cost_tax");
            sum_driver_order_fee = KnUtil.getDataRowInt32(_dr, "sum_driver_order_fee");
        }

        /// <summary>
        /// Takes the table by ref and adds one column per field: string for the two names and
        /// company_num, and Int32 for the rest.
        /// </summary>
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "parent_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "done_count", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "driver_done_count", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost_tax", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "sum_driver_order_fee", typeof(Int32));
        }

        /// <summary>
        /// Writes each field into the column of the same name, matching the columns made by
        /// makeTableSchema. A null _src_obj throws NullReferenceException at the first field
        /// access.
        /// </summary>
        public static void setTableData(ref System.Data.DataRow _des_row, ObjCompanyWorkReport _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "parent_company_name", _src_obj.parent_company_name);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "company_num", _src_obj.company_num);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "done_count", _src_obj.done_count);
            KnUtil.setDataRowData(_des_row, "driver_done_count", _src_obj.driver_done_count);
            KnUtil.setDataRowData(_des_row, "sum_shop_cost", _src_obj.sum_shop_cost);
            KnUtil.setDataRowData(_des_row, "sum_shop_cost_tax", _src_obj.sum_shop_cost_tax);
            KnUtil.setDataRowData(_des_row, "sum_driver_order_fee", _src_obj.sum_driver_order_fee);
        }
    }
}
