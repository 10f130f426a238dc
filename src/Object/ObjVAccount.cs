/*
 * Models virtual bank accounts assigned to a driver, company or shop, and deposit lines received
 * on them. ObjVAccount is keyed by the two company-level ids plus the assignee type and id:
 * loadFromDB reads the current assignment, loadNewAssignVaccountInfoFromDB reads what a new
 * assignment would carry, and resetToDB sends the same four keys to release it. Each load calls
 * initObj first and copies only the first returned row through setObj. ObjVAccountDeposit is a
 * plain record for deposits, with makeTableSchema and setTableData to show them in a DataTable.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using System.Linq;


namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Database failures here go to AppMain.AppCore.detectException and are not thrown to the
    /// caller, so a load that failed shows up only as an object still at its initObj defaults.
    /// </summary>
    public class ObjVAccount
    {
        /// <summary>
        /// Bit tested by isShow: when it is set in the flag value, the account is treated as
        /// hidden.
        /// </summary>
        public const int EXTRA_FLAG_HIDDEN_ACCOUNT = 1;

        /// <summary>
        /// Stored as assign_user_type_cd; the implicit numbering gives DRIVER = 0, COMPANY = 1 and
        /// SHOP = 2, and loadFromDB sends that int to the database.
        /// </summary>
        public enum ASSIGN_USER_TYPE
        {
            DRIVER = 0,
            COMPANY,
            SHOP,
        }
        /// <summary>
        /// Values for vaccount_agency_cd; ObjVAccountRequest chooses its handler by these codes and
        /// rejects any code its switch does not list.
        /// </summary>
        public enum VACCOUNT_AGENCY_CD
        {
            KICC_OBVIMEX = 1,
            WELCOME_SYVALIA = 6,
            WELCOME_DRATAVEX = 8,
            SETTLE_CALVEZO = 51,
            SETTLE_NORLEMEX = 10200001,
            HECTO_NORLEMEX = 10200002,
            WELCOME_INFRA = 10200003,
        }

        public int company_level_0_id;
        public int company_level_1_id;
        /// <summary>
        /// Compared against VACCOUNT_AGENCY_CD values; it is 0 after initObj, which matches no
        /// member, so an unloaded object falls into ObjVAccountRequest's error branch.
        /// </summary>
        public int vaccount_agency_cd;
        public string vaccount_agency_name;
        /// <summary>
        /// Empty when no account is assigned; requestVAccountResetToSettleBank refuses a reset on
        /// an empty value.
        /// </summary>
        public string vaccount_num;
        public string vaccount_bank_name;
        public int assign_user_type_cd;
        public int assign_user_id;
        public string assign_user_name;
        public string assign_user_use_purpose;
        /// <summary>
        /// Bit flags; see EXTRA_FLAG_HIDDEN_ACCOUNT and isShow.
        /// </summary>
        public int extra_flag;
        public Int64 extra_data_int64;
        public int extra_data_int32;
        public string extra_data_string;
        /// <summary>
        /// Both times are kept as strings exactly as the row getter returns them, unlike
        /// ObjVAccountDeposit.reg_datetime, so no date parsing happens here.
        /// </summary>
        public string reg_datetime;
        public string upd_datetime;

        /// <summary>
        /// Puts every field to zero or an empty string; each loader calls it first, so a missing or
        /// failed row leaves defaults instead of the previous account's data.
        /// </summary>
        public void initObj()
        {
            company_level_0_id = 0;
            company_level_1_id = 0;
            vaccount_agency_cd = 0;
            vaccount_agency_name = "";
            vaccount_num = "";
            vaccount_bank_name = "";
            assign_user_type_cd = 0;
            assign_user_id = 0;
            assign_user_name = "";
            assign_user_use_purpose = "";
            extra_flag = 0;
            extra_data_int64 = 0;
            extra_data_int32 = 0;
            extra_data_string = "";
            reg_datetime = "";
            upd_datetime = "";
        }
        /// <summary>
        /// Field-by-field copy of every member of _obj, which must not be null.
        /// </summary>
        public void setObj(ObjVAccount _obj)
        {
            this.company_level_0_id = _obj.company_level_0_id;
            this.company_level_1_id = _obj.company_level_1_id;
            this.vaccount_agency_cd = _obj.vaccount_agency_cd;
            this.vaccount_agency_name = _obj.vaccount_agency_name;
            this.vaccount_num = _obj.vaccount_num;
            this.vaccount_bank_name = _obj.vaccount_bank_name;
            this.assign_user_type_cd = _obj.assign_user_type_cd;
            this.assign_user_id = _obj.assign_user_id;
            this.assign_user_name = _obj.assign_user_name;
            this.assign_user_use_purpose = _obj.assign_user_use_purpose;
            this.extra_flag = _obj.extra_flag;
            this.extra_data_int64 = _obj.extra_data_int64;
            this.extra_data_int32 = _obj.extra_data_int32;
            this.extra_data_string = _obj.extra_data_string;
            this.reg_datetime = _obj.reg_datetime;
            this.upd_datetime = _obj.upd_datetime;
        }
        /// <summary>
        /// Copies a row's columns into the same-named fields; a null row leaves the object as it
        /// was. An exception part way through is logged and swallowed, leaving fields before it
        /// updated and those after it unchanged.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            try
            {
                company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_level_0_id");
                company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");
                vaccount_agency_cd = KnUtil.getDataRowInt32(_dr, "vaccount_agency_cd");
                vaccount_agency_name = KnUtil.getDataRowString(_dr, "vaccount_agency_name");
                vaccount_num = KnUtil.getDataRowString(_dr, "vaccount_num");
                vaccount_bank_name = KnUtil.getDataRowString(_dr, "vaccount_bank_name");
                assign_user_type_cd = KnUtil.getDataRowInt32(_dr, "assign_user_type_cd");
                assign_user_id = KnUtil.getDataRowInt32(_dr, "assign_user_id");
                assign_user_name = KnUtil.getDataRowString(_dr, "assign_user_name");
                assign_user_use_purpose = KnUtil.getDataRowString(_dr, "assign_user_use_purpose");
                extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag");
                extra_data_int64 = KnUtil.getDataRowInt64(_dr, "extra_data_int64");
                extra_data_int32 = KnUtil.getDataRowInt32(_dr, "extra_data_int32");
                extra_data_string = KnUtil.getDataRowString(_dr, "extra_data_string");
                reg_datetime = KnUtil.getDataRowString(_dr, "reg_datetime");
                upd_datetime = KnUtil.getDataRowString(_dr, "upd_datetime");
            }
            catch( Exception ex ) 
            {
                AppMain.AppCore.detectException(ex.Message,false,false);
            }
        }

        /// <summary>
        /// Looks up the account assigned to one user under the given company pair through
        /// ccp_VAccount_ObjLoad. The enum is cast to int before binding, so SHOP is sent as 2.
        /// Nothing is returned: with no row, an unopened connection or an exception the object
        /// stays at initObj defaults, and an empty vaccount_num afterwards shows that no account
        /// was loaded.
        /// </summary>
        public void loadFromDB(int _company_level_0_id, int _company_level_1_id, ASSIGN_USER_TYPE _assign_user_type, int _assign_user_id)
        {
            initObj();

            DataTable dt = null;
            try
            {
                int assign_user_type = (int)_assign_user_type;

                using (Model.ModelDBServer.MyDbConnection db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("company_level_0_id", _company_level_0_id);
                        db.addParameter("company_level_1_id", _company_level_1_id);
                        db.addParameter("assign_user_type_cd", assign_user_type);
                        db.addParameter("assign_user_id", _assign_user_id);

                        dt = db.execDatatableProcedure("ccp_VAccount_ObjLoad");
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Asks ccp_VAccount_NewAssignInfo for the account details a new assignment would carry,
        /// sending the user's name and purpose along with the four keys. Unlike loadFromDB the type
        /// code is a plain int, so the caller must pass a valid ASSIGN_USER_TYPE number itself.
        /// Only the first row is used, and on any failure vaccount_agency_cd stays 0.
        /// </summary>
        public void loadNewAssignVaccountInfoFromDB(int _company_level_0_id, int _company_level_1_id,  int _assign_user_type_cd, int _assign_user_id, string _assign_user_name, string _assign_user_use_purpose)
        {
            initObj();

            try
            {
                using (Model.ModelDBServer.MyDbConnection db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("company_level_0_id", _company_level_0_id);
                        db.addParameter("company_level_1_id", _company_level_1_id);
                        db.addParameter("assign_user_type_cd", _assign_user_type_cd);
                        db.addParameter("assign_user_id", _assign_user_id);
                        db.addParameter("assign_user_name", _assign_user_name);
                        db.addParameter("assign_user_use_purpose", _assign_user_use_purpose);

                        DataTable dt = db.execDatatableProcedure("ccp_VAccount_NewAssignInfo");
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }
        /// <summary>
        /// Releases the account by sending this object's four key fields to ccp_VAccount_ObjDel, so
        /// the object must be loaded first; after initObj every key is 0. The result keeps its
        /// constructed zeros when the connection does not open or an exception is caught.
        /// </summary>
        public ObjProcedureResult resetToDB()
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (Model.ModelDBServer.MyDbConnection db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("company_level_0_id", company_level_0_id);
                        db.addParameter("company_level_1_id", company_level_1_id);
                        db.addParameter("assign_user_type_cd", assign_user_type_cd);
                        db.addParameter("assign_user_id", assign_user_id);

                        DataTable dt = db.execDatatableProcedure("ccp_VAccount_ObjDel");
                        ret.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
            return ret;
        }

        /// <summary>
        /// Tests the parameter, not the field of the same name, so callers pass in the flag to
        /// check. For example 3 &amp; 1 = 1 gives false (hidden), while 2 &amp; 1 = 0 gives true
        /// (shown).
        /// </summary>
        public bool isShow(int extra_flag)
        {
            return (0 == (extra_flag & EXTRA_FLAG_HIDDEN_ACCOUNT)); 
        }
    }

    /// <summary>
    /// Plain deposit record; the constructor calls initObj, so a new instance has no null strings.
    /// </summary>
    public class ObjVAccountDeposit
    {
        public Int64 nid;   //  자동 증가 키 (8)
        public string bank_nm;//  은행명 (20)
        public string account_no;//  계좌번호 (20)
        public string user_nm;//  예금주명 (50)
        /// <summary>
        /// Signed 32-bit to match the int column that makeTableSchema adds.
        /// </summary>
        public Int32 amount;//  거래금액; 잔액 (10)
        public string depo_bknm;//  입금 은행명 (50)
        public string deposit_nm;//  입금자 (50)
        public string tlf_sno;//  전문번호 (20)
        public string res_msg;//  응답메시지 (50)
        /// <summary>
        /// DateTime.MinValue from initObj until a row supplies a value.
        /// </summary>
        public DateTime reg_datetime;//  예금 등록일시 (7)

        public ObjVAccountDeposit() 
        { 
            initObj();
        }

        public void initObj()
        {
            this.nid = 0;
            this.bank_nm = "";
            this.account_no = "";
            this.user_nm = "";
            this.amount = 0;
            this.depo_bknm = "";
            this.deposit_nm = "";
            this.tlf_sno = "";
            this.res_msg = "";
            this.reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Adds the ten columns, typed like the fields; run it on the table before setTableData
        /// fills its rows.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "nid", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "bank_nm", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_no", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "user_nm", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "depo_bknm", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "deposit_nm", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "tlf_sno", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "res_msg", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }
        /// <summary>
        /// Writes each field through KnUtil.setDataRowData rather than the row indexer, using the
        /// same column names makeTableSchema creates; _src_obj must not be null.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjVAccountDeposit _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.setDataRowData(_des_row, "bank_nm", _src_obj.bank_nm);
            KnUtil.setDataRowData(_des_row, "account_no", _src_obj.account_no);
            KnUtil.setDataRowData(_des_row, "user_nm", _src_obj.user_nm);
            KnUtil.setDataRowData(_des_row, "amount", _src_obj.amount);
            KnUtil.setDataRowData(_des_row, "depo_bknm", _src_obj.depo_bknm);
            KnUtil.setDataRowData(_des_row, "deposit_nm", _src_obj.deposit_nm);
            KnUtil.setDataRowData(_des_row, "tlf_sno", _src_obj.tlf_sno);
            KnUtil.setDataRowData(_des_row, "res_msg", _src_obj.res_msg);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        public void setObj(ObjVAccountDeposit _obj)
        {
            this.nid = _obj.nid;
            this.bank_nm = _obj.bank_nm;
            this.account_no = _obj.account_no;
            this.user_nm = _obj.user_nm;
            this.amount = _obj.amount;
            this.depo_bknm = _obj.depo_bknm;
            this.deposit_nm = _obj.deposit_nm;
            this.tlf_sno = _obj.tlf_sno;
            this.res_msg = _obj.res_msg;
            this.reg_datetime = _obj.reg_datetime;
        }
        /// <summary>
        /// Has no try/catch, unlike the other setObj(DataRow) methods in these classes, so an
        /// exception from a getter reaches the caller, and fields read before it keep their new
        /// values.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            this.nid = KnUtil.getDataRowInt64(_dr, "nid");
            this.bank_nm = KnUtil.getDataRowString(_dr, "bank_nm");
            this.account_no = KnUtil.getDataRowString(_dr, "account_no");
            this.user_nm = KnUtil.getDataRowString(_dr, "user_nm");
            this.amount = KnUtil.getDataRowInt32(_dr, "amount");
            this.depo_bknm = KnUtil.getDataRowString(_dr, "depo_bknm");
            this.deposit_nm = KnUtil.getDataRowString(_dr, "deposit_nm");
            this.tlf_sno = KnUtil.getDataRowString(_dr, "tlf_sno");
            this.res_msg = KnUtil.getDataRowString(_dr, "res_msg");
            this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }
    }

}
