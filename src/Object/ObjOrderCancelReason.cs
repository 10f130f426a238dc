/*
 * Holds one order cancellation reason, made of a type code and its text, and copies it between the
 * object and ADO.NET rows. makeTableSchema prepares a table's columns, setTableData writes an
 * object into a row, and setObj fills the object from another instance or from a row.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjOrderCancelReason
    {
        public System.Int32 cancel_type_code;
        public System.String cancel_reason = "";

        /// <summary>
        /// The constructor calls initObj, so a new instance starts with code 0 and an empty reason
        /// rather than a null string.
        /// </summary>
        public ObjOrderCancelReason()
        {
            initObj();
        }

        public void initObj()
        {
            this.cancel_type_code = 0;
            this.cancel_reason = "";
        }

        // static function
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "cancel_type_code", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "cancel_reason", typeof(System.String));
        }

        public static void setTableData(ref DataRow _des_row, ObjOrderCancelReason _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "cancel_type_code", _src_obj.cancel_type_code);
            KnUtil.setDataRowData(_des_row, "cancel_reason", _src_obj.cancel_reason);
        }

        public void setObj(ObjOrderCancelReason _obj)
        {
            this.cancel_type_code = _obj.cancel_type_code;
            this.cancel_reason = _obj.cancel_reason;
        }

        public void setObj(DataRow _dr)
        {
            if (_dr == null) return;

            // If a column read fails, the exception message goes to AppCore.detectException
            // instead of propagating. A field read before the failure keeps its new value.
            try
            {
                this.cancel_type_code = KnUtil.getDataRowInt32(_dr, "cancel_type_code");
                this.cancel_reason = KnUtil.getDataRowString(_dr, "cancel_reason");
            }

            catch (Exception _e)
            {
                AppCore.detectException(_e.Message, false, false);
            }
        }
    }
}
