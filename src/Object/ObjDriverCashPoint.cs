/*
 * Holds one driver cash point record. It carries the owning company and driver, the deposit type,
 * deposit and withdrawal amounts with a balance, registration details, a counterparty and a linked
 * order. In this code the record is read-only: makeTableSchema builds the columns of a display
 * table and setObj fills the fields from a result row. No method here writes to the database or
 * fills a row from the object.
 */
using System;
using System.Data;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// No constructor calls initObj, so the string fields stay null until initObj or setObj assigns
    /// them.
    /// </summary>
    public class ObjDriverCashPoint
    {
        public long nid;

        public int company_id;
        public string company_name;

        public int driver_id;
        public string driver_name;

        public int deposit_type_cd;
        public string deposit_type_name;

        /// <summary>
        /// deposit_amount, deposit, withdraw and new_amount are only stored; no method here
        /// computes new_amount from the others.
        /// </summary>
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
        /// Resets every field, using empty strings for text, zero for numbers and DateTime.MinValue
        /// for every date.
        /// </summary>
        public void initObj()
        {
            nid = 0;

            company_id = 0;
            company_name = "";

            driver_id = 0;
            driver_name = "";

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

        /// <summary>
        /// Adds columns with DataColumnCollection.Add, which throws DuplicateNameException if a
        /// column name already exists, so the table must not already hold any of these names. There
        /// is no source_object column here.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            _des_table.Columns.Add("nid", typeof(long));

            _des_table.Columns.Add("company_id", typeof(int));
            _des_table.Columns.Add("company_name", typeof(string));

            _des_table.Columns.Add("driver_id", typeof(int));
            _des_table.Columns.Add("driver_name", typeof(string));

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
        /// Reads every field except company_id, which keeps the value it had before the call. A
        /// null row returns at once and leaves the object unchanged.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
            {
                return;
            }

            // A failing read goes to AppCore.detectException, so fields before the failing column
            // are updated and later ones stay as they were.
            try
            {
                nid = KnUtil.getDataRowInt64(_dr, "nid");

                driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                company_name = KnUtil.getDataRowString(_dr, "company_name");
                driver_name = KnUtil.getDataRowString(_dr, "driver_name");

                deposit_type_cd = KnUtil.getDataRowInt32(_dr, "deposit_type_cd");
                deposit_type_name = KnUtil.getDataRowString(_dr, "deposit_type_name");

                deposit_amount = KnUtil.getDataRowInt32(_dr, "deposit_amount");
                deposit = KnUtil.getDataRowInt32(_dr, "deposit");
                withdraw = KnUtil.getDataRowInt32(_dr, "withdraw");
                new_amount = KnUtil.getDataRowInt32(_dr, "new_amount");
                memo = KnUtil.getDataRowString(_dr, "memo");

                reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");

                counterparty_type = KnUtil.getDataRowString(_dr, "counterparty_type");
                counterparty_id = KnUtil.getDataRowInt32(_dr, "counterparty_id");
                counterparty_name = KnUtil.getDataRowString(_dr, "counterparty_name");

                order_id = KnUtil.getDataRowInt64(_dr, "order_id");
                order_biz_date = KnUtil.getDataRowInt32(_dr, "order_biz_date");
                order_num = KnUtil.getDataRowString(_dr, "order_num");
                uncollected_date = KnUtil.getDataRowDateTime(_dr, "uncollected_date");

                standard_datetime = KnUtil.getDataRowDateTime(_dr, "standard_datetime");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false);
            }
        }
    }
}
