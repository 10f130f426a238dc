/*
 * Carries one deposit line, with type code and name, amount, memo and registration time, and
 * copies it from another instance or a DataRow, or into a DataTable whose five columns
 * makeTableSchema declares. Every KnUtil call is written with the full Lanlabex.Utility namespace
 * because the file has no using directive for it.
 */
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
	class ObjCompanyCashPointReportDetail
	{
		public int deposit_type_cd;
        public string deposit_type_name;
        public long deposit_amount;
        public string deposit_memo;
        public DateTime reg_datetime;

		public ObjCompanyCashPointReportDetail()
		{
			initObj();
		}

        /// <summary>
        /// Resets to 0, "" and DateTime.MinValue; setObj(ObjCompanyCashPointReportDetail) runs this
        /// before copying.
        /// </summary>
        public void initObj()
        {
            deposit_type_cd = 0;
            deposit_type_name = "";
            deposit_amount = 0;
            deposit_memo = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// All five fields are assigned after the reset, so the result equals _obj; _obj must not
        /// be null.
        /// </summary>
        public void setObj(ObjCompanyCashPointReportDetail _obj)
        {
            this.initObj();

			this.deposit_type_cd = _obj.deposit_type_cd;
            this.deposit_type_name = _obj.deposit_type_name;
            this.deposit_amount = _obj.deposit_amount;
            this.deposit_memo = _obj.deposit_memo;
            this.reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// No reset first, so a null row leaves current values in place; deposit_amount is read
        /// through the Int64 getter to match its long field.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
                return;

            this.deposit_type_cd = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "deposit_type_cd");
            this.deposit_type_name = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "deposit_type_name");
            this.deposit_amount = Lanlabex.Utility.KnUtil.getDataRowInt64(_dr, "deposit_amount");
            this.deposit_memo = Lanlabex.Utility.KnUtil.getDataRowString(_dr, "deposit_memo");
            this.reg_datetime = Lanlabex.Utility.KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "deposit_type_cd", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "deposit_type_name", typeof(String));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "deposit_amount", typeof(Int32));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "deposit_memo", typeof(String));
            Lanlabex.Utility.KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// Writes the five fields under the column names makeTableSchema declares; _src_obj must
        /// not be null.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCompanyCashPointReportDetail _src_obj)
        {
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "deposit_type_cd", _src_obj.deposit_type_cd);
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "deposit_type_name", _src_obj.deposit_type_name);
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "deposit_amount", _src_obj.deposit_amount);
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "deposit_memo", _src_obj.deposit_memo);
            Lanlabex.Utility.KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
	}
}
