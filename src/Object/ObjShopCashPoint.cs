/*
 * Holds one shop cash-point ledger entry: company and shop, deposit type, amounts, memo,
 * registrant, counterparty, linked order and dates. makeTableSchema adds one column per field,
 * with the same name and type, and these match the column names setObj reads back. The constructor
 * leaves fields at C# defaults, so strings stay null until initObj or setObj assigns them.
 */
using Lanlabex.Utility;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjShopCashPoint
    {
        public long nid;
        public int company_id;
        public string company_name;
        public int shop_id;
        public string shop_name;
        public int deposit_type_cd;
        public string deposit_type_name;
        public int deposit_amount;
        public int deposit;
        public int withdraw;
        public int new_amount;
        public string memo;
        public string reg_person_name;
        public DateTime reg_datetime;
        public string counterparty_type;
        public int counterparty_id;
        public string counterparty_name;
        public long order_id;
        public int order_biz_date;
        public string order_num;
        public DateTime uncollected_date;
        public DateTime standard_datetime;

        /// <summary>
        /// Unlike ObjLocateUserPoint, this constructor does not call initObj: string fields start
        /// null and DateTime fields start at default(DateTime), which equals DateTime.MinValue.
        /// </summary>
        public ObjShopCashPoint()
        {
        }

        /// <summary>
        /// DateTime fields go back to DateTime.MinValue, the same as their default, while strings
        /// become empty instead of null.
        /// </summary>
        public void initObj()
        {
            nid = 0;
            company_id = 0;
            company_name = "";
            shop_id = 0;
            shop_name = "";
            deposit_type_cd = 0;
            deposit_type_name = "";
            deposit_amount = 0;
            deposit = 0;
            withdraw = 0;
            new_amount = 0;
            memo = "";
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
            counterparty_type = "";
            counterparty_id = 0;
            counterparty_name = "";
            order_id = 0;
            order_biz_date = 0;
            order_num = "";
            uncollected_date = DateTime.MinValue;
            standard_datetime = DateTime.MinValue;
        }

        public static void makeTableSchema(ref DataTable _des_table)
        {
            // DataTable.Columns.Add throws DuplicateNameException when a column of that name
            // exists, so this can run only once on a table that lacks all these columns.
            _des_table.Columns.Add("nid", typeof(long));
            _des_table.Columns.Add("company_id", typeof(int));
            _des_table.Columns.Add("company_name", typeof(string));
            _des_table.Columns.Add("shop_id", typeof(int));
            _des_table.Columns.Add("shop_name", typeof(string));
            _des_table.Columns.Add("deposit_type_cd", typeof(int));
            _des_table.Columns.Add("deposit_type_name", typeof(string));
            _des_table.Columns.Add("deposit_amount", typeof(int));
            _des_table.Columns.Add("deposit", typeof(int));
            _des_table.Columns.Add("withdraw", typeof(int));
            _des_table.Columns.Add("new_amount", typeof(int));
            _des_table.Columns.Add("memo", typeof(string));
            _des_table.Columns.Add("reg_person_name", typeof(string));
            _des_table.Columns.Add("reg_datetime", typeof(DateTime));
            _des_table.Columns.Add("counterparty_type", typeof(string));
            _des_table.Columns.Add("counterparty_id", typeof(int));
            _des_table.Columns.Add("counterparty_name", typeof(string));
            _des_table.Columns.Add("order_id", typeof(long));
            _des_table.Columns.Add("order_biz_date", typeof(int));
            _des_table.Columns.Add("order_num", typeof(string));
            _des_table.Columns.Add("uncollected_date", typeof(DateTime));
            _des_table.Columns.Add("standard_datetime", typeof(DateTime));
        }

        /// <summary>
        /// 데이터 로우로 부터 객체 데이터를 얻어옵니다.
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves the fields untouched, which on a fresh instance means the strings
            // are still null.
            if (_dr == null) { return; }
            // A throw from any read leaves earlier fields updated and later ones unchanged; it is
            // reported and swallowed, so the caller sees no error.
            try
            {
                this.nid = KnUtil.getDataRowInt64(_dr, "nid");
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.getDataRowString(_dr, "company_name");
                this.shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                this.shop_name = KnUtil.getDataRowString(_dr, "shop_name");
                this.deposit_type_cd = KnUtil.getDataRowInt32(_dr, "deposit_type_cd");
                this.deposit_type_name = KnUtil.getDataRowString(_dr, "deposit_type_name");
                this.deposit_amount = KnUtil.getDataRowInt32(_dr, "deposit_amount");
                this.deposit = KnUtil.getDataRowInt32(_dr, "deposit");
                this.withdraw = KnUtil.getDataRowInt32(_dr, "withdraw");
                this.new_amount = KnUtil.getDataRowInt32(_dr, "new_amount");
                this.memo = KnUtil.getDataRowString(_dr, "memo");
                this.reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name");
                this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
                this.counterparty_type = KnUtil.getDataRowString(_dr, "counterparty_type");
                this.counterparty_id = KnUtil.getDataRowInt32(_dr, "counterparty_id");
                this.counterparty_name = KnUtil.getDataRowString(_dr, "counterparty_name");
                this.order_id = KnUtil.getDataRowInt64(_dr, "order_id");
                // order_biz_date is stored as an int rather than a DateTime, so it is read with
                // getDataRowInt32 unlike the other date fields.
                this.order_biz_date = KnUtil.getDataRowInt32(_dr, "order_biz_date");
                this.order_num = KnUtil.getDataRowString(_dr, "order_num");
                this.uncollected_date = KnUtil.getDataRowDateTime(_dr, "uncollected_date");
                this.standard_datetime = KnUtil.getDataRowDateTime(_dr, "standard_datetime");
            }
            catch (Exception _e)
            {
                AppMain.AppCore.detectException(_e.Message, false, false);
            }
        }
    }
}
