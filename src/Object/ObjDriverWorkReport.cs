/*
 * Holds one driver's work-report summary (identity, contact, a state code, a completed count and
 * three summed amounts) and moves it between a DataRow, a DataTable and object form.
 * setObj(DataRow) fills the fields from a result row through KnUtil readers. makeTableSchema
 * prepares a destination table with one typed column per field, and setTableData writes an object
 * back into a row of such a table. All three use the same column-name strings, so a field added in
 * one place has to be added in the other two for a row to round-trip.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDriverWorkReport
    {
        public string company_name;
        public string driver_name;
        public Int32 driver_id;
        public string driver_num;
        public string driver_contact_num;
        public Int32 state_cd;
        public Int32 done_count;
        /// <summary>
        /// The three sums are Int32 both here and in the columns declared by makeTableSchema, so
        /// the types line up when an object is written back into a row.
        /// </summary>
        public Int32 sum_shop_cost;
        public Int32 sum_driver_order_fee;
        public Int32 sum_shop_cost_tax_withholding_amount;

        public ObjDriverWorkReport()
        {
            initObj();
        }

        /// <summary>
        /// Resets every field to an empty string or zero; the constructor calls it so that no
        /// string field starts out null.
        /// </summary>
        public void initObj()
        {
            company_name = "";
            driver_name = "";
            driver_id = 0;
            driver_num = "";
            driver_contact_num = "";
            state_cd = 0;
            done_count = 0;
            sum_shop_cost = 0;
            sum_driver_order_fee = 0;
            sum_shop_cost_tax_withholding_amount = 0;
        }

        public void setObj(ObjDriverWorkReport _obj)
        {
            // initObj runs first, but every field is then overwritten from _obj, so nothing from
            // the previous contents survives; a null _obj throws when its first field is read.
            initObj();
            company_name = _obj.company_name;
            driver_name = _obj.driver_name;
            driver_id = _obj.driver_id;
            driver_num = _obj.driver_num;
            driver_contact_num = _obj.driver_contact_num;
            state_cd = _obj.state_cd;
            done_count = _obj.done_count;
            sum_shop_cost = _obj.sum_shop_cost;
            sum_driver_order_fee = _obj.sum_driver_order_fee;
            sum_shop_cost_tax_withholding_amount = _obj.sum_shop_cost_tax_withholding_amount;
        }

        public void setObj(DataRow _dr)
        {
            // A null row returns early and leaves the current values as they were, whereas the
            // object overload resets first.
            if (_dr == null)
            {
                return;
            }

            company_name = KnUtil.getDataRowString(_dr, "company_name");
            driver_name = KnUtil.getDataRowString(_dr, "driver_name");
            driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
            driver_num = KnUtil.getDataRowString(_dr, "driver_num");
            driver_contact_num = KnUtil.getDataRowString(_dr, "driver_contact_num");
            state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
            done_count = KnUtil.getDataRowInt32(_dr, "done_count");
            sum_shop_cost = KnUtil.getDataRowInt32(_dr, "sum_shop_cost");
            sum_driver_order_fee = KnUtil.getDataRowInt32(_dr, "sum_driver_order_fee");
            sum_shop_cost_tax_withholding_amount = KnUtil.getDataRowInt32(_dr, "sum_shop_cost_tax_withholding_amount");

        }

        /// <summary>
        /// Ensures the ten columns and their types exist on _des_table through
        /// KnUtil.insureTableColumn; call it before setTableData so the row's table has every
        /// column name that method writes.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "driver_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "done_count", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "sum_driver_order_fee", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost_tax_withholding_amount", typeof(Int32));
        }

        /// <summary>
        /// Copies each field of _src_obj into the column of the same name in _des_row; this is the
        /// reverse of setObj(DataRow).
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjDriverWorkReport _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "driver_name", _src_obj.driver_name);
            KnUtil.setDataRowData(_des_row, "driver_id", _src_obj.driver_id);
            KnUtil.setDataRowData(_des_row, "driver_num", _src_obj.driver_num);
            KnUtil.setDataRowData(_des_row, "driver_contact_num", _src_obj.driver_contact_num);
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "done_count", _src_obj.done_count);
            KnUtil.setDataRowData(_des_row, "sum_shop_cost", _src_obj.sum_shop_cost);
            KnUtil.setDataRowData(_des_row, "sum_driver_order_fee", _src_obj.sum_driver_order_fee);
            KnUtil.setDataRowData(_des_row, "sum_shop_cost_tax_withholding_amount", _src_obj.sum_shop_cost_tax_withholding_amount);

        }
    }
}
