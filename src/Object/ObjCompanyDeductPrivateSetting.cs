/*
 * Holds in-memory records for a company's per-person deduction settings, its drivers' optional
 * insurance types and its operating state, and moves them between DataRows and stored procedures
 * on the database server. Each record class has the same shape. initObj resets every field to
 * zero, an empty string or DateTime.MinValue, and setObj copies from another instance or from a
 * DataRow by column name. Each loadFromDB resets first, opens a connection, calls a procedure with
 * the login key from AppCore.Instance and fills the record from the first returned row. Save and
 * delete send field values as named parameters and wrap the procedure's result table in an
 * ObjProcedureResult. ObjCompanyDriverBohumTypeList keys insurance types on parent company, child
 * company and type code, so a duplicate key overwrites the stored entry instead of adding a second
 * one. Database errors are caught and passed to AppCore.detectException rather than thrown to the
 * caller.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    // ******************************************************************************************
    class ObjCompanyDeductPrivateSetting
    {
        /// <summary>
        /// Identifies the setting row; deleteToDB and saveToDB send it as the setting_id parameter,
        /// and loadFromDB refuses any id of zero or below before reaching the database.
        /// </summary>
        public long setting_id;
        /// <summary>
        /// loadFromDB treats a loaded value above zero as proof that a row was found, so a row
        /// whose company_id is zero or below reads as a failed load.
        /// </summary>
        public int company_id;
        public int deduct_category; // ObjDeductCategory.EnumObjDeductCategoryID
        public int deduct_day; // ObjDeductPeriod.EnumDeductPeriodID
        public int deduct_type; // ObjDeductType.EnumObjDeductTypeID
        public int deduct_amount;
        public int target_company_id; // 控除対象企業ID
        /// <summary>
        /// Filled only from a DataRow; saveToDB sends target_company_id but not this name, so
        /// editing the name alone changes nothing that is sent.
        /// </summary>
        public string target_company_name;
        public string memo;
        /// <summary>
        /// Int flag paired with begin_datetime; saveToDB sends both side by side, with the date
        /// formatted by KnUtil.formatDateTimeYMD.
        /// </summary>
        public int is_use_begin_datetime;
        public DateTime begin_datetime; // 控除する期間の開始年月日
        public int is_use_end_datetime;
        public DateTime end_datetime; // 控除する期間の終了年月日
        /// <summary>
        /// Paired with end_date, which is an int rather than a DateTime and is sent to the
        /// procedure as-is.
        /// </summary>
        public int is_use_end_date;
        public int end_date; // 控除することのできる最終の締日
        /// <summary>
        /// The registration and update stamps and their login ids are read from rows, but saveToDB
        /// sends none of these four fields.
        /// </summary>
        public DateTime reg_datetime;
        public string reg_user_login_id;
        public DateTime upd_datetime;
        public string upd_user_login_id;

        /// <summary>
        /// Lease details; saveToDB sends all ten lease fields, though not in the order the schema
        /// lists them.
        /// </summary>
        public int lease_category;
        public int lease_company;
        public int lease_insurance;
        public int lease_model;
        public int lease_age;
        public string lease_plate_number;
        public string lease_identify_number;
        public string lease_memo;
        public int lease_deposit_flag;
        public int lease_acceptance_flag;
        /// <summary>
        /// Read from rows and given a schema column, but saveToDB does not send it.
        /// </summary>
        public int is_deducted;

        // **************************************************************************************
        public ObjCompanyDeductPrivateSetting()
        {
            // Starts from the same defaults initObj sets, so a new instance and a freshly reset
            // one hold identical values.
            initObj();
        }

        // **************************************************************************************
        public void initObj()
        {
            // Dates reset to DateTime.MinValue rather than a nullable value, with the matching
            // is_use_* flags at zero; loadFromDB also depends on company_id returning to 0 here.
            setting_id = 0;
            company_id = 0;
            deduct_category = 0;
            deduct_day = 0;
            deduct_type = 0;
            deduct_amount = 0;
            target_company_id = 0;
            target_company_name = "";
            memo = "";
            is_use_begin_datetime = 0;
            begin_datetime = DateTime.MinValue;
            is_use_end_datetime = 0;
            end_datetime = DateTime.MinValue;
            is_use_end_date = 0;
            end_date = 0;
            reg_datetime = DateTime.MinValue;
            reg_user_login_id = "";
            upd_datetime = DateTime.MinValue;
            upd_user_login_id = "";
            lease_category = 0;
            lease_company = 0;
            lease_insurance = 0;
            lease_model = 0;
            lease_age = 0;
            lease_plate_number = "";
            lease_identify_number = "";
            lease_memo = "";
            lease_deposit_flag = 0;
            lease_acceptance_flag = 0;
            is_deducted = 0;
        }

        // **************************************************************************************
        public void setObj(ObjCompanyDeductPrivateSetting _obj)
        {
            // Field-by-field copy of all thirty fields. Strings are shared references, and because
            // strings are immutable, later changes to one object do not show in the other. A null
            // _obj throws NullReferenceException on the first access.
            setting_id = _obj.setting_id;
            company_id = _obj.company_id;
            deduct_category = _obj.deduct_category;
            deduct_day = _obj.deduct_day;
            deduct_type = _obj.deduct_type;
            deduct_amount = _obj.deduct_amount;
            target_company_id = _obj.target_company_id;
            target_company_name = _obj.target_company_name;
            memo = _obj.memo;
            is_use_begin_datetime = _obj.is_use_begin_datetime;
            begin_datetime = _obj.begin_datetime;
            is_use_end_datetime = _obj.is_use_end_datetime;
            end_datetime = _obj.end_datetime;
            is_use_end_date = _obj.is_use_end_date;
            end_date = _obj.end_date;
            reg_datetime = _obj.reg_datetime;
            reg_user_login_id = _obj.reg_user_login_id;
            upd_datetime = _obj.upd_datetime;
            upd_user_login_id = _obj.upd_user_login_id;
            lease_category = _obj.lease_category;
            lease_company = _obj.lease_company;
            lease_insurance = _obj.lease_insurance;
            lease_model = _obj.lease_model;
            lease_age = _obj.lease_age;
            lease_plate_number = _obj.lease_plate_number;
            lease_identify_number = _obj.lease_identify_number;
            lease_memo = _obj.lease_memo;
            lease_deposit_flag = _obj.lease_deposit_flag;
            lease_acceptance_flag = _obj.lease_acceptance_flag;
            is_deducted = _obj.is_deducted;
        }

        // **************************************************************************************
        public void setObj(DataRow _dr)
        {
            // A null row returns without touching any field, so the object keeps its previous
            // values; callers that need a clean object must call initObj first.
            if (null == _dr)
                return;

            // setting_id is read as Int64 to match the long field and the Int64 column
            // makeTableSchema declares; every other number is read as Int32.
            setting_id = KnUtil.getDataRowInt64(_dr, "setting_id");
            company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            deduct_category = KnUtil.getDataRowInt32(_dr, "deduct_category");
            deduct_day = KnUtil.getDataRowInt32(_dr, "deduct_day");
            deduct_type = KnUtil.getDataRowInt32(_dr, "deduct_type");
            deduct_amount = KnUtil.getDataRowInt32(_dr, "deduct_amount");
            target_company_id = KnUtil.getDataRowInt32(_dr, "target_company_id");
            target_company_name = KnUtil.getDataRowString(_dr, "target_company_name");
            memo = KnUtil.getDataRowString(_dr, "memo");
            is_use_begin_datetime = KnUtil.getDataRowInt32(_dr, "is_use_begin_datetime");
            begin_datetime = KnUtil.getDataRowDateTime(_dr, "begin_datetime");
            is_use_end_datetime = KnUtil.getDataRowInt32(_dr, "is_use_end_datetime");
            end_datetime = KnUtil.getDataRowDateTime(_dr, "end_datetime");
            is_use_end_date = KnUtil.getDataRowInt32(_dr, "is_use_end_date");
            end_date = KnUtil.getDataRowInt32(_dr, "end_date");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            reg_user_login_id = KnUtil.getDataRowString(_dr, "reg_user_login_id");
            upd_datetime = KnUtil.getDataRowDateTime(_dr, "upd_datetime");
            upd_user_login_id = KnUtil.getDataRowString(_dr, "upd_user_login_id");
            lease_category = KnUtil.getDataRowInt32(_dr, "lease_category");
            lease_company = KnUtil.getDataRowInt32(_dr, "lease_company");
            lease_insurance = KnUtil.getDataRowInt32(_dr, "lease_insurance");
            lease_model = KnUtil.getDataRowInt32(_dr, "lease_model");
            lease_age = KnUtil.getDataRowInt32(_dr, "lease_age");
            lease_plate_number = KnUtil.getDataRowString(_dr, "lease_plate_number");
            lease_identify_number = KnUtil.getDataRowString(_dr, "lease_identify_number");
            lease_memo = KnUtil.getDataRowString(_dr, "lease_memo");
            lease_deposit_flag = KnUtil.getDataRowInt32(_dr, "lease_deposit_flag");
            lease_acceptance_flag = KnUtil.getDataRowInt32(_dr, "lease_acceptance_flag");
            is_deducted = KnUtil.getDataRowInt32(_dr, "is_deducted");
        }

        // **************************************************************************************
        public static void makeTableSchema(ref System.Data.DataTable _des_table)
        {
            // Makes sure the given table has a column for each field, with the same types
            // setObj(DataRow) reads. The table goes by ref because insureTableColumn takes it by
            // ref.
            KnUtil.insureTableColumn(ref _des_table, "setting_id", typeof(System.Int64));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_category", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_day", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_type", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "deduct_amount", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "target_company_id", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "target_company_name", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "is_use_begin_datetime", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "begin_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "is_use_end_datetime", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "end_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "is_use_end_date", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "end_date", typeof(System.Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_login_id", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "upd_datetime", typeof(System.DateTime));
            KnUtil.insureTableColumn(ref _des_table, "upd_user_login_id", typeof(System.String));
            // The lease columns use the C# aliases int and string, which are the same types as
            // System.Int32 and System.String above.
            KnUtil.insureTableColumn(ref _des_table, "lease_category", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "lease_company", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "lease_insurance", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "lease_model", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "lease_age", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "lease_plate_number", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "lease_identify_number", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "lease_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "lease_deposit_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "lease_acceptance_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_deducted", typeof(int));
            // These two columns have no matching field, so setObj(DataRow) never reads them and
            // saveToDB never sends them.
            KnUtil.insureTableColumn(ref _des_table, "edit_user_login_id", typeof(System.String));
            KnUtil.insureTableColumn(ref _des_table, "edit_datetime", typeof(System.DateTime));
        }

        // **************************************************************************************
        public ObjProcedureResult deleteToDB()
        {
            // The result starts from (0, 0, "") and is returned unchanged if the connection does
            // not open or an exception is caught. Callers must therefore inspect the result rather
            // than wait for an exception.
            var ret_val = new ObjProcedureResult(0, 0, "");
            try
            {
                // The using block disposes the connection even when the procedure call throws.
                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // ***********************************************
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // Only the login key and setting_id are sent to pick the row to delete; no
                        // other field goes with them.
                        conn.addParameter("setting_id", setting_id);
                        System.Data.DataTable result_table = conn.execDatatableProcedure("ccp_CompanyDeductPrivateSetting_ObjDel2");
                        ret_val.setResult(result_table);
                    }
                }
            }
            catch (Exception _ex)
            {
                // Only the exception's message is passed on, and the exception is not rethrown.
                AppCore.detectException(_ex.Message);
            }
            return ret_val;
        }

        // **************************************************************************************
        public ObjProcedureResult saveToDB()
        {
            // Follows the same result convention as deleteToDB: an unopened connection or a caught
            // exception returns the initial (0, 0, "") result.
            var ret_val = new ObjProcedureResult(0, 0, "");
            try
            {
                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {

                        // ***********************************************
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // setting_id is sent whatever its value, so a never-loaded object sends 0
                        // here.
                        conn.addParameter("setting_id", setting_id);
                        conn.addParameter("company_id", company_id);
                        conn.addParameter("deduct_category", deduct_category);
                        conn.addParameter("deduct_day", deduct_day);
                        conn.addParameter("deduct_type", deduct_type);
                        conn.addParameter("deduct_amount", deduct_amount);
                        conn.addParameter("target_company_id", target_company_id);
                        conn.addParameter("memo", memo);
                        conn.addParameter("is_use_begin_datetime", is_use_begin_datetime);
                        // Dates go out as strings from KnUtil.formatDateTimeYMD with true as the
                        // second argument. A begin_datetime still at DateTime.MinValue is
                        // formatted and sent all the same, next to its is_use flag.
                        conn.addParameter("begin_datetime", KnUtil.formatDateTimeYMD(begin_datetime, true));
                        conn.addParameter("is_use_end_datetime", is_use_end_datetime);
                        conn.addParameter("end_datetime", KnUtil.formatDateTimeYMD(end_datetime, true));
                        conn.addParameter("is_use_end_date", is_use_end_date);
                        conn.addParameter("end_date", end_date);
                        conn.addParameter("lease_category", lease_category);
                        conn.addParameter("lease_company", lease_company);
                        conn.addParameter("lease_model", lease_model);
                        conn.addParameter("lease_age", lease_age);
                        conn.addParameter("lease_plate_number", lease_plate_number);
                        conn.addParameter("lease_identify_number", lease_identify_number);
                        conn.addParameter("lease_memo", lease_memo);
                        conn.addParameter("lease_deposit_flag", lease_deposit_flag);
                        conn.addParameter("lease_insurance", lease_insurance);
                        conn.addParameter("lease_acceptance_flag", lease_acceptance_flag);
                        // target_company_name, the reg/upd stamps and login ids, and is_deducted
                        // are not among the parameters passed above.
                        System.Data.DataTable result_table = conn.execDatatableProcedure("ccp_CompanyDeductPrivateSetting_ObjSave4");
                        ret_val.setResult(result_table);
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message);
            }
            return ret_val;
        }

        // **************************************************************************************
        public bool loadFromDB(long _setting_id)
        {
            // Resetting first means a refused id, a connection that does not open, an empty result
            // or an exception all leave the object at its defaults.
            initObj();
            // Example: a _setting_id of 0 or -5 returns false here without opening a connection.
            if (0 >= _setting_id)
                return false;

            try
            {
                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // ***********************************************
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("setting_id", _setting_id);
                        System.Data.DataTable result_table = conn.execDatatableProcedure("ccp_CompanyDeductPrivateSetting_ObjLoad");
                        // Only the first row is used; any further rows are ignored.
                        if (null != result_table && 0 < result_table.Rows.Count)
                        {
                            setObj(result_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message);
            }
            // Success is judged from the loaded data. With no row, company_id is still 0 from
            // initObj and the result is false; a row with company_id 12 gives true.
            return (0 < company_id);
        }
    }

    // ******************************************************************************************
    public class ObjCompanyDriverBohumType
    {
        public int company_level_0_id; // 親の企業ID
        public int company_level_1_id; // 子の企業ID
        /// <summary>
        /// Together with the two company ids, this is the key ObjCompanyDriverBohumTypeList uses to
        /// find, replace and delete entries.
        /// </summary>
        public int bohum_type_cd; // 任意保険タイプの共通コード
        public int bohum_option_flag; // 任意保険選択オプションフラグ
        public string bohum_type_name; // 任意保険名
        public int bohum_cost_per_order; // 任意保険のコスト（配達毎）単位は「円」
        public int bohum_cashpoint_owner_company_id; // 任意保険入金の取引先企業ID
        public int bohum_cashpoint_deposit_company_id; // 任意保険出金の取引先企業ID
        public string bohum_api_key; // APIを利用する時のキー
        public string bohum_memo; // メモ

        //*******************************************************************************************
        public ObjCompanyDriverBohumType()
        {
            initObj();
        }

        // **************************************************************************************
        public void initObj()
        {
            company_level_0_id = 0;
            company_level_1_id = 0;
            bohum_type_cd = 0;
            bohum_option_flag = 0;
            bohum_type_name = "";
            bohum_cost_per_order = 0;
            bohum_cashpoint_owner_company_id = 0;
            bohum_cashpoint_deposit_company_id = 0;
            bohum_api_key = "";
            bohum_memo = "";
        }

        // **************************************************************************************
        public void setObj(ObjCompanyDriverBohumType _obj)
        {
            // Copies all ten fields; ObjCompanyDriverBohumTypeList.addObj uses this to overwrite
            // an existing entry in place.
            company_level_0_id = _obj.company_level_0_id;
            company_level_1_id = _obj.company_level_1_id;
            bohum_type_cd = _obj.bohum_type_cd;
            bohum_option_flag = _obj.bohum_option_flag;
            bohum_type_name = _obj.bohum_type_name;
            bohum_cost_per_order = _obj.bohum_cost_per_order;
            bohum_cashpoint_owner_company_id = _obj.bohum_cashpoint_owner_company_id;
            bohum_cashpoint_deposit_company_id = _obj.bohum_cashpoint_deposit_company_id;
            bohum_api_key = _obj.bohum_api_key;
            bohum_memo = _obj.bohum_memo;
        }

        // **************************************************************************************
        public void setObj(DataRow _dr)
        {
            // A null row returns with every field unchanged.
            if (null == _dr)
                return;

            company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_level_0_id");
            company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");
            bohum_type_cd = KnUtil.getDataRowInt32(_dr, "bohum_type_cd");
            bohum_option_flag = KnUtil.getDataRowInt32(_dr, "bohum_option_flag");
            bohum_type_name = KnUtil.getDataRowString(_dr, "bohum_type_name");
            bohum_cost_per_order = KnUtil.getDataRowInt32(_dr, "bohum_cost_per_order");
            bohum_cashpoint_owner_company_id = KnUtil.getDataRowInt32(_dr, "bohum_cashpoint_owner_company_id");
            bohum_cashpoint_deposit_company_id = KnUtil.getDataRowInt32(_dr, "bohum_cashpoint_deposit_company_id");
            bohum_api_key = KnUtil.getDataRowString(_dr, "bohum_api_key");
            bohum_memo = KnUtil.getDataRowString(_dr, "bohum_memo");
        }

        // **************************************************************************************
        public bool loadFromDB(int _obj_id)
        {
            // Unlike the other loaders here, this returns false only when an exception is caught.
            // An empty result or an unopened connection still returns true, with the object left
            // at initObj defaults.
            initObj();

            try
            {
                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // ***********************************************
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // The argument goes out as company_id, so the procedure chooses the record
                        // by company, not by the full insurance key; only the first returned row
                        // is kept.
                        conn.addParameter("company_id", _obj_id);
                        System.Data.DataTable result_table = conn.execDatatableProcedure("ccp_CompanyDriverBohumType_ObjLoad");
                        if (null != result_table && 0 < result_table.Rows.Count)
                        {
                            setObj(result_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message);
                return false;
            }
            return true;
        }
    }

    // ******************************************************************************************
    public class ObjCompanyDriverBohumTypeList
    {
        // *******************************************************
        List<ObjCompanyDriverBohumType> m_list = new List<ObjCompanyDriverBohumType>();

        // *******************************************************
        public void initObj()
        {
            // Empties the list; the cleared entries stay reachable to any caller still holding
            // them.
            m_list.Clear();
        }

        // *******************************************************
        public void addObj(ObjCompanyDriverBohumType _add_obj)
        {
            // Works as an upsert on the three-part key. On a match, the stored entry's fields are
            // overwritten from _add_obj and the list keeps its original instance, so _add_obj
            // itself is not stored. Otherwise _add_obj is appended by reference. Example: adding
            // (1, 5, 2) twice leaves one entry holding the second object's values. A null _add_obj
            // throws on the key read.
            var exist_obj = getSameValueObj(_add_obj.company_level_0_id, _add_obj.company_level_1_id, _add_obj.bohum_type_cd);
            if (null == exist_obj)
            {
                m_list.Add(_add_obj);
            }
            else
            {
                exist_obj.setObj(_add_obj);
            }
        }

        // *****************************************************
        public ObjCompanyDriverBohumType getObj(int _company_level_0_id, int _company_level_1_id, int _bohum_type_cd)
        {
            // Returns the stored instance itself, or null, so edits to the returned object change
            // the list's entry.
            return getSameValueObj(_company_level_0_id, _company_level_1_id, _bohum_type_cd);
        }

        // *******************************************************
        public bool delObj(int _company_level_0_id, int _company_level_1_id, int _bohum_type_cd)
        {
            // Removes only the first match; when the list is filled solely through addObj, keys
            // stay unique and at most one match exists.
            var exist_obj = getSameValueObj(_company_level_0_id, _company_level_1_id, _bohum_type_cd);
            if (null != exist_obj)
            {
                m_list.Remove(exist_obj);
                return true;
            }
            return false;
        }

        // *******************************************************
        public List<ObjCompanyDriverBohumType> getList()
        {
            // Hands out the internal list itself, not a copy, so adding through it skips the key
            // check in addObj.
            return m_list;
        }

        // *******************************************************
        public ObjCompanyDriverBohumType getSameValueObj(int _company_level_0_id, int _company_level_1_id, int _bohum_type_cd)
        {
            // Linear scan that returns the first match; each lookup is O(n), so adding n rows
            // through addObj costs O(n²) overall.
            foreach (ObjCompanyDriverBohumType obj in m_list)
            {
                if (obj.company_level_0_id == _company_level_0_id
                    && obj.company_level_1_id == _company_level_1_id
                    && obj.bohum_type_cd == _bohum_type_cd)
                {
                    return obj;
                }
            }
            return null;
        }

        // *****************************************************
        public void loadCompanyDriverBohumTypeListFromDB(int _company_id)
        {
            // Cleared before the query, so a failed load leaves the list empty rather than holding
            // the previous company's entries.
            m_list.Clear();

            // Declared outside the try so the rows can still be processed after the connection is
            // disposed.
            System.Data.DataTable result_table = null;
            try
            {
                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // ***********************************************
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        result_table = conn.execDatatableProcedure("ccp_CompanyDriverBohumType_List");
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message);
            }

            if (null != result_table && 0 < result_table.Rows.Count)
            {
                foreach(DataRow dr in result_table.Rows)
                {
                    // Each row is built in its own try, so an exception on one row is reported and
                    // the remaining rows are still added.
                    try
                    {
                        ObjCompanyDriverBohumType add_obj = new ObjCompanyDriverBohumType();
                        add_obj.setObj(dr);
                        // Goes through addObj, so two rows with the same key collapse into one
                        // entry holding the later row's values.
                        addObj(add_obj);
                    }
                    catch (Exception _ex)
                    {
                        AppCore.detectException(_ex.Message);
                    }
                }
            }
        }
    }

    // ******************************************************************************************
    public class ObjCompanyOperatingState
    {
        public int company_id;
        public int work_delay_time; // 定時停止
        public int shop_notify_flag; // 受取時に告知
        public string shop_notify_text;
        public string shop_notify_memo;

        // ***********************************************************
        public ObjCompanyOperatingState()
        {
            initObj();
        }

        // ***********************************************************
        public ObjCompanyOperatingState(ObjCompanyOperatingState _obj)
        {
            // Copies all five fields without calling initObj first, which is enough because setObj
            // assigns every field; a null _obj throws.
            setObj(_obj);
        }

        // **************************************************************************************
        public void initObj()
        {
            company_id = 0;
            work_delay_time = 0; // 定時停止
            shop_notify_flag = 0; // 受取時に告知
            shop_notify_text = "";
            shop_notify_memo = "";
        }

        // **************************************************************************************
        public void setObj(ObjCompanyOperatingState _obj)
        {
            company_id = _obj.company_id;
            work_delay_time = _obj.work_delay_time;
            shop_notify_flag = _obj.shop_notify_flag;
            shop_notify_text = _obj.shop_notify_text;
            shop_notify_memo = _obj.shop_notify_memo;
        }

        // **************************************************************************************
        public void setObj(DataRow _dr)
        {
            // A null row returns with every field unchanged.
            if (null == _dr)
                return;

            company_id = KnUtil.getDataRowInt32(_dr, "company_id");
            work_delay_time = KnUtil.getDataRowInt32(_dr, "work_delay_time");
            shop_notify_flag = KnUtil.getDataRowInt32(_dr, "shop_notify_flag");
            shop_notify_text = KnUtil.getDataRowString(_dr, "shop_notify_text");
            shop_notify_memo = KnUtil.getDataRowString(_dr, "shop_notify_memo");
        }

        // **************************************************************************************
        public ObjProcedureResult saveToDB()
        {
            var ret_val = new ObjProcedureResult(0, 0, "");
            try
            {
                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // ***********************************************
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // All five fields are sent, with company_id as the only identifier for the
                        // state being saved.
                        conn.addParameter("company_id", company_id);
                        conn.addParameter("work_delay_time", work_delay_time);
                        conn.addParameter("shop_notify_flag", shop_notify_flag);
                        conn.addParameter("shop_notify_text", shop_notify_text);
                        conn.addParameter("shop_notify_memo", shop_notify_memo);

                        System.Data.DataTable result_table = conn.execDatatableProcedure("ccp_CompanyOperatingState_ObjSave");
                        ret_val.setResult(result_table);
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message);
            }
            return ret_val;
        }

        // **************************************************************************************
        public bool loadFromDB(int _obj_id)
        {
            // Resetting first means any failure leaves company_id at 0, which the return value
            // below relies on.
            initObj();

            try
            {
                using (var conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        // ***********************************************
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // _obj_id is sent as company_id; only the first returned row is kept.
                        conn.addParameter("company_id", _obj_id);

                        System.Data.DataTable result_table = conn.execDatatableProcedure("ccp_CompanyOperatingState_ObjLoad");
                        if(null != result_table && 0 < result_table.Rows.Count)
                        {
                            setObj(result_table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message);
            }
            // Same rule as the deduction setting: true only when the loaded row had a company_id
            // above zero.
            return (0 < company_id);
        }
    }
}
