/*
 * Holds one entry of a company's cash point ledger, read from a DataRow, covering the company,
 * deposit type, amounts, counterparty, order and parent company details. makeTableSchema builds
 * matching columns on a DataTable, and setObj fills the fields from a row using those same column
 * names. The class declares no constructor, so its string fields stay null until initObj replaces
 * them with empty strings.
 */
using System;
using System.Data;

using ExcelDataReader;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjCompanyCashPoint
    {
        public long nid;
        public int company_id;
        public string company_name;

        public int deposit_type_cd;
        public string deposit_type_name;

        /// <summary>
        /// deposit_amount, deposit and withdraw are int and new_amount is long. makeTableSchema and
        /// setObj use the matching Int32 and Int64 types, so all three places must change together.
        /// </summary>
        public int deposit_amount;
        public int deposit;
        public int withdraw;
        public long new_amount;

        public string memo;

        public string reg_person_name;
        public DateTime reg_datetime;

        public string counterparty_type;
        public int counterparty_id;
        public string counterparty_name;

        public long order_id;
        public int order_biz_date; // 수거요청일
        public string order_num; // 수거번호

        public DateTime uncollected_date; // 수거처리일

        public int company_parent_id; // 지사회사아이디
        public string company_parent_name; // 지사명칭

        public DateTime standard_datetime; // 기준일시

        /// <summary>
        /// Sets every field to zero, an empty string or DateTime.MinValue. setObj does not call
        /// initObj, so an instance that is reused and then given a null row keeps its previous
        /// values.
        /// </summary>
        public void initObj()
        {
            this.nid = 0;
            this.company_id = 0;
            this.company_name = "";

            this.deposit_type_cd = 0;
            this.deposit_type_name = "";

            this.deposit_amount = 0;
            this.deposit = 0;
            this.withdraw = 0;
            this.new_amount = 0;

            this.memo = "";

            this.reg_person_name = "";
            this.reg_datetime = DateTime.MinValue;

            this.counterparty_type = "";
            this.counterparty_id = 0;
            this.counterparty_name = "";

            this.order_id = 0;
            this.order_biz_date = 0;
            this.order_num = "";

            this.uncollected_date = DateTime.MinValue;
            this.company_parent_id = 0;
            this.company_parent_name = "";

            this.standard_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Calls DataTable.Columns.Add directly, which throws DuplicateNameException if a column
        /// with that name already exists. Call it once on a table that lacks these columns, and
        /// keep the column names the same as the ones setObj reads.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(Int64));
            _des_table.Columns.Add("company_id", typeof(Int32));
            _des_table.Columns.Add("company_name", typeof(string));

            _des_table.Columns.Add("deposit_type_cd", typeof(Int32));
            _des_table.Columns.Add("deposit_type_name", typeof(string));

            _des_table.Columns.Add("deposit_amount", typeof(Int32));
            _des_table.Columns.Add("deposit", typeof(Int32));
            _des_table.Columns.Add("withdraw", typeof(Int32));
            _des_table.Columns.Add("new_amount", typeof(Int64));

            _des_table.Columns.Add("memo", typeof(string));

            _des_table.Columns.Add("reg_person_name", typeof(string));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));

            _des_table.Columns.Add("counterparty_type", typeof(string));
            _des_table.Columns.Add("counterparty_id", typeof(Int32));
            _des_table.Columns.Add("counterparty_name", typeof(string));

            _des_table.Columns.Add("order_id", typeof(Int64));
            _des_table.Columns.Add("order_biz_date", typeof(Int32));
            _des_table.Columns.Add("order_num", typeof(string));

            _des_table.Columns.Add("uncollected_date", typeof(DateTime));
            _des_table.Columns.Add("company_parent_id", typeof(Int32));
            _des_table.Columns.Add("company_parent_name", typeof(string));

            _des_table.Columns.Add("standard_datetime", typeof(DateTime));
        }

        public void setObj(DataRow _dr)
        {
            // A null row returns at once and leaves every field as it was.
            if (_dr == null)
            {
                return;
            }

            // One try block covers all the reads. If a getter throws, fields assigned before it
            // keep their new values, later fields keep their old ones, and only the exception
            // message reaches AppCore.detectException.
            try
            {
                this.nid = KnUtil.getDataRowInt64(_dr, "nid");
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.getDataRowString(_dr, "company_name");

                this.deposit_type_cd = KnUtil.getDataRowInt32(_dr, "deposit_type_cd");
                this.deposit_type_name = KnUtil.getDataRowString(_dr, "deposit_type_name");

                this.deposit_amount = KnUtil.getDataRowInt32(_dr, "deposit_amount");
                this.deposit = KnUtil.getDataRowInt32(_dr, "deposit");
                this.withdraw = KnUtil.getDataRowInt32(_dr, "withdraw");
                this.new_amount = KnUtil.getDataRowInt64(_dr, "new_amount");

                this.memo = KnUtil.getDataRowString(_dr, "memo");

                this.reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name");
                this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");

                this.counterparty_type = KnUtil.getDataRowString(_dr, "counterparty_type");
                this.counterparty_id = KnUtil.getDataRowInt32(_dr, "counterparty_id");
                this.counterparty_name = KnUtil.getDataRowString(_dr, "counterparty_name");

                this.order_id = KnUtil.getDataRowInt64(_dr, "order_id");
                this.order_biz_date = KnUtil.getDataRowInt32(_dr, "order_biz_date");
                this.order_num = KnUtil.getDataRowString(_dr, "order_num");

                this.uncollected_date = KnUtil.getDataRowDateTime(_dr, "uncollected_date");
                this.company_parent_id = KnUtil.getDataRowInt32(_dr, "company_parent_id");
                this.company_parent_name = KnUtil.getDataRowString(_dr, "company_parent_name");

                this.standard_datetime = KnUtil.getDataRowDateTime(_dr, "standard_datetime");
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }
        }
    }
}
