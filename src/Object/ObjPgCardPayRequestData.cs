/*
 * Carries one card payment request and its response as plain fields, and moves them between
 * instances and DataTable rows. makeTableSchema declares the 15 columns, setTableData writes an
 * instance into a row under the same names, and setObj(DataRow) reads them back with type-specific
 * KnUtil getters. Because all three use identical column names and matching types, a row shaped by
 * makeTableSchema and filled by setTableData can be read back by setObj.
 * setObj(ObjPgCardPayRequestData) copies all 15 fields from another instance, and initObj, run by
 * the constructor, gives strings empty text, numbers 0 and dates DateTime.MinValue.
 */
using System;
using System.Data;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Has no access modifier, so it is internal and visible only inside its own assembly.
    /// </summary>
    class ObjPgCardPayRequestData
    {
     
        /// <summary>
        /// Int64, matched by an Int64 column and read back with getDataRowInt64; the int fields use
        /// the Int32 getter instead.
        /// </summary>
        public Int64 nid;
        public DateTime reg_datetime;
        public string req_type_name;
        public int req_card_amt;
        public string res_cd_name;
        public string res_msg;
        public string reg_user_name;
        public string res_acquirer_nm;
        public string req_card_no;
        public DateTime res_datetime;
        public string res_cno;
        /// <summary>
        /// An int flag rather than a bool, stored in an int column and read with getDataRowInt32;
        /// initObj sets it to 0.
        /// </summary>
        public int is_cancel;
        public string is_cancel_type_name;
        public DateTime cancel_datetime;
        public int shop_id;


        public ObjPgCardPayRequestData()
        {
            initObj();
        }

        /// <summary>
        /// Sets all 15 fields. setObj(DataRow) does not call it, so a null row leaves the earlier
        /// values in place.
        /// </summary>
        public void initObj()
        {
            nid = 0;
            reg_datetime = DateTime.MinValue;
            req_type_name = "";
            req_card_amt = 0;
            res_cd_name = "";
            res_msg = "";
            reg_user_name = "";
            res_acquirer_nm = "";
            req_card_no = "";
            res_datetime = DateTime.MinValue;
            res_cno = "";
            is_cancel = 0;
            is_cancel_type_name = "";
            cancel_datetime = DateTime.MinValue;
            shop_id = 0;

        }

        /// <summary>
        /// Unlike ObjOldOrder.makeTableSchema, this has no null guard or try/catch, so an exception
        /// from KnUtil reaches the caller.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "req_type_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "req_card_amt", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "res_cd_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "res_msg", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "res_acquirer_nm", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "req_card_no", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "res_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "res_cno", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "is_cancel", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_cancel_type_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "cancel_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
        }

        /// <summary>
        /// Writes through the row passed in; the ref parameter is never reassigned here. A null
        /// _src_obj throws NullReferenceException while the first argument list is evaluated,
        /// before any value is written.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjPgCardPayRequestData _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "req_type_name", _src_obj.req_type_name);
            KnUtil.setDataRowData(_des_row, "req_card_amt", _src_obj.req_card_amt);
            KnUtil.setDataRowData(_des_row, "res_cd_name", _src_obj.res_cd_name);
            KnUtil.setDataRowData(_des_row, "res_msg", _src_obj.res_msg);
            KnUtil.setDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
            KnUtil.setDataRowData(_des_row, "res_acquirer_nm", _src_obj.res_acquirer_nm);
            KnUtil.setDataRowData(_des_row, "req_card_no", _src_obj.req_card_no);
            KnUtil.setDataRowData(_des_row, "res_datetime", _src_obj.res_datetime);
            KnUtil.setDataRowData(_des_row, "res_cno", _src_obj.res_cno);
            KnUtil.setDataRowData(_des_row, "is_cancel", _src_obj.is_cancel);
            KnUtil.setDataRowData(_des_row, "is_cancel_type_name", _src_obj.is_cancel_type_name);
            KnUtil.setDataRowData(_des_row, "cancel_datetime", _src_obj.cancel_datetime);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
        }

        /// <summary>
        /// Copies field by field from another instance, so both then hold the same values. A null
        /// argument throws NullReferenceException on the first read, leaving this instance
        /// unchanged.
        /// </summary>
        public void setObj(ObjPgCardPayRequestData _obj)
        {
            nid = _obj.nid;
            reg_datetime = _obj.reg_datetime;
            req_type_name = _obj.req_type_name;
            req_card_amt = _obj.req_card_amt;
            res_cd_name = _obj.res_cd_name;
            res_msg = _obj.res_msg;
            reg_user_name = _obj.reg_user_name;
            res_acquirer_nm = _obj.res_acquirer_nm;
            req_card_no = _obj.req_card_no;
            res_datetime = _obj.res_datetime;
            res_cno = _obj.res_cno;
            is_cancel = _obj.is_cancel;
            is_cancel_type_name = _obj.is_cancel_type_name;
            cancel_datetime = _obj.cancel_datetime;
            shop_id = _obj.shop_id;

        }

        /// <summary>
        /// Reads each column under the same name setTableData writes, using the KnUtil getter that
        /// matches the field's type.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            // A null row returns without touching any field, so the instance keeps whatever it
            // held before rather than the reset values.
            if (_dr == null)
            {
                return;
            }
            nid = KnUtil.getDataRowInt64(_dr, "nid");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            req_type_name = KnUtil.getDataRowString(_dr, "req_type_name");
            req_card_amt = KnUtil.getDataRowInt32(_dr, "req_card_amt");
            res_cd_name = KnUtil.getDataRowString(_dr, "res_cd_name");
            res_msg = KnUtil.getDataRowString(_dr, "res_msg");
            reg_user_name = KnUtil.getDataRowString(_dr, "reg_user_name");
            res_acquirer_nm = KnUtil.getDataRowString(_dr, "res_acquirer_nm");
            req_card_no = KnUtil.getDataRowString(_dr, "req_card_no");
            res_datetime = KnUtil.getDataRowDateTime(_dr, "res_datetime");
            res_cno = KnUtil.getDataRowString(_dr, "res_cno");
            is_cancel = KnUtil.getDataRowInt32(_dr, "is_cancel");
            is_cancel_type_name = KnUtil.getDataRowString(_dr, "is_cancel_type_name");
            cancel_datetime = KnUtil.getDataRowDateTime(_dr, "cancel_datetime");
            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
        }
    }
}
