/*
 * Carries one authority entry (a bit number, its parent bit number, a name and a memo) and moves
 * it between objects and DataTable rows. makeTableSchema declares four columns, setTableData
 * writes an object into a row, and setObj(DataRow) reads one back. All three must use the same
 * column names. setObj(object) copies field by field from another instance.
 */
using DevExpress.XtraEditors.Controls;
using Lanlabex.Utility;
using System;
using System.Data;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjCompanyUserAuthorityElement
    {
        public int bit_num;
        public int parent_bit_num;
        public string authority_name;
        public string authority_memo;

        public ObjCompanyUserAuthorityElement() { initObj(); }
        public void initObj()
        {
            bit_num = 0;
            parent_bit_num = 0;
            authority_name = "";
            authority_memo = "";
        }
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            // Each field gets a column of matching type: int for the two bit numbers and string
            // for the two texts.
            KnUtil.insureTableColumn(ref _des_table, "bit_num", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "parent_bit_num", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "authority_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "authority_memo", typeof(string));
        }
        public static void setTableData( ref System.Data.DataRow _des_row, ObjCompanyUserAuthorityElement _src_obj )
        {
            KnUtil.setDataRowData(_des_row, "bit_num", _src_obj.bit_num);
            KnUtil.setDataRowData(_des_row, "parent_bit_num", _src_obj.parent_bit_num);
            KnUtil.setDataRowData(_des_row, "authority_name", _src_obj.authority_name);
            KnUtil.setDataRowData(_des_row, "authority_memo", _src_obj.authority_memo);
        }
        public void setObj( ObjCompanyUserAuthorityElement _obj )
        {
            bit_num = _obj.bit_num;
            parent_bit_num = _obj.parent_bit_num;
            authority_name = _obj.authority_name;
            authority_memo = _obj.authority_memo;
        }
        public void setObj(DataRow _dr)
        {
            // A null row leaves every field as it was.
            if (_dr == null) return;
            try
            {
                // Fields are read in order, so if a read throws, the fields already read keep
                // their new values and the rest keep their old ones.
                bit_num = KnUtil.getDataRowInt32(_dr, "bit_num");
                parent_bit_num = KnUtil.getDataRowInt32(_dr, "parent_bit_num");
                authority_name = KnUtil.getDataRowString(_dr, "authority_name");
                authority_memo = KnUtil.getDataRowString(_dr, "authority_memo");
            }
            catch (System.Exception e1)
            {
                AppCore.detectException(e1.Message, false, false);
            }
        }
    }
}
