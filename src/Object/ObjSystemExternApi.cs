/*
 * Holds one external-API registration record as public fields and moves it between three forms: a
 * DataTable row for display, a copy of another instance, and the database through two stored
 * procedures. A typical edit path is loadFromDB with an auth key, which resets the fields and
 * fills them from the first returned row, then getSaveValidCheckMessage, then saveToDB, which
 * sends the editable fields with the session login key. makeTableSchema must run on a table before
 * setTableData writes one of its rows, because the row is indexed by column name.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using System.Linq;


namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Each field comment gives the column's meaning and, in parentheses, a length; nothing in this
    /// class checks those lengths.
    /// </summary>
    internal class ObjSystemExternApi
    {
        /// <summary>
        /// Named bit value for api_extra_info_flag; nothing in this class tests it.
        /// </summary>
        public const int EXTRA_INFO_FLAG_REG_WITH_ORDER_STATE_0 = 1;
        
        public string api_auth_key; //   인증키 (41)
        public string api_name; //   연동 시스템명 (100)
        public string api_contact_num; //   담당자 전화 번호 (20)
        public string api_memo; //   설명 (300)
        /// <summary>
        /// Integer flag word that is read, copied and saved whole; no bit of it is interpreted
        /// here.
        /// </summary>
        public int api_extra_info_flag;
        public string api_callback_url_state_change; //   콜백 URL (500)
        /// <summary>
        /// Header name and value kept beside the callback URL above; they are saved and loaded with
        /// it, and this class does no check that the two are filled together.
        /// </summary>
        public string api_callback_url_header_key;
        public string api_callback_url_header_value;
        /// <summary>
        /// The company ids and names come only from loaded rows; saveToDB does not send them, so
        /// changing them on the object does not change what a save writes.
        /// </summary>
        public int company_level_0_id; //   소속 대리점 ID (7)
        public string company_level_0_name; //   소속 대리점 명 (50)
        public int company_level_1_id; //   소속 가맹점 ID (7)
        public string company_level_1_name; //   소속 가맹점 명 (50)
        public string reg_person_name; //   등록 관리자명 (20)
        /// <summary>
        /// Set to DateTime.MinValue by initObj until a row supplies it; like reg_person_name and
        /// the company fields it is never sent by saveToDB.
        /// </summary>
        public DateTime reg_datetime; //   등록일시 (7)

        /// <summary>
        /// Resets every field to an empty string, zero or DateTime.MinValue, so no string field is
        /// null; loadFromDB calls it first so a missing row leaves these defaults rather than
        /// values from an earlier record.
        /// </summary>
        public void initObj()
        {
            api_auth_key = "";
            api_name = "";
            api_contact_num = "";
            api_memo = "";
            api_extra_info_flag = 0;
            api_callback_url_state_change = "";
            api_callback_url_header_key = "";
            api_callback_url_header_value = "";
            company_level_0_id = 0;
            company_level_0_name = "";
            company_level_1_id = 0;
            company_level_1_name = "";
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
        }
        /// <summary>
        /// Adds the 14 columns this class writes, with types matching the fields, through
        /// KnUtil.insureTableColumn; run it on the destination table before setTableData, because
        /// DataRow's name indexer throws for a column the table lacks.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "api_auth_key", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_extra_info_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "api_callback_url_state_change", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_callback_url_header_key", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "api_callback_url_header_value", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_level_0_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_0_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_level_1_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_level_1_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }
        /// <summary>
        /// Copies all 14 fields into the row by column name, so the row must belong to a table
        /// prepared by makeTableSchema; _src_obj must not be null.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjSystemExternApi _src_obj)
        {
            _des_row["api_auth_key"] = _src_obj.api_auth_key;
            _des_row["api_name"] = _src_obj.api_name;
            _des_row["api_contact_num"] = _src_obj.api_contact_num;
            _des_row["api_memo"] = _src_obj.api_memo;
            _des_row["api_extra_info_flag"] = _src_obj.api_extra_info_flag;
            _des_row["api_callback_url_state_change"] = _src_obj.api_callback_url_state_change;
            _des_row["api_callback_url_header_key"] = _src_obj.api_callback_url_header_key;
            _des_row["api_callback_url_header_value"] = _src_obj.api_callback_url_header_value;
            _des_row["company_level_0_id"] = _src_obj.company_level_0_id;
            _des_row["company_level_0_name"] = _src_obj.company_level_0_name;
            _des_row["company_level_1_id"] = _src_obj.company_level_1_id;
            _des_row["company_level_1_name"] = _src_obj.company_level_1_name;
            _des_row["reg_person_name"] = _src_obj.reg_person_name;
            _des_row["reg_datetime"] = _src_obj.reg_datetime;
        }

        /// <summary>
        /// Only api_name is checked: an empty name gives the message below and any other value
        /// gives null, so a non-null return means the record should not be saved.
        /// </summary>
        public string getSaveValidCheckMessage()
        {
            if (0 == api_name.Length)
            {
                return "시스템명을 입력 해 주십시오";
            }
            return null;
        }

        /// <summary>
        /// Field-by-field copy from another instance, with string references shared; _obj must not
        /// be null or the first assignment throws.
        /// </summary>
        public void setObj(ObjSystemExternApi _obj)
        {
            this.api_auth_key = _obj.api_auth_key;
            this.api_name = _obj.api_name;
            this.api_contact_num = _obj.api_contact_num;
            this.api_memo = _obj.api_memo;
            this.api_extra_info_flag = _obj.api_extra_info_flag;
            this.api_callback_url_state_change = _obj.api_callback_url_state_change;
            this.api_callback_url_header_key = _obj.api_callback_url_header_key;
            this.api_callback_url_header_value = _obj.api_callback_url_header_value;
            this.company_level_0_id = _obj.company_level_0_id;
            this.company_level_0_name = _obj.company_level_0_name;
            this.company_level_1_id = _obj.company_level_1_id;
            this.company_level_1_name = _obj.company_level_1_name;
            this.reg_person_name = _obj.reg_person_name;
            this.reg_datetime = _obj.reg_datetime;
        }
        /// <summary>
        /// Fills fields from a row whose column names match the field names; a null row leaves the
        /// object untouched. Any exception, such as a missing column, is passed to detectException
        /// and swallowed, so fields assigned before the failing column keep their new values and
        /// the rest keep their old ones.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }
            try
            {
                api_auth_key = KnUtil.getDataRowString(_dr, "api_auth_key");
                api_name = KnUtil.getDataRowString(_dr, "api_name");
                api_contact_num = KnUtil.getDataRowString(_dr, "api_contact_num");
                api_memo = KnUtil.getDataRowString(_dr, "api_memo");
                api_extra_info_flag = KnUtil.getDataRowInt32(_dr, "api_extra_info_flag");
                api_callback_url_state_change = KnUtil.getDataRowString(_dr, "api_callback_url_state_change");
                api_callback_url_header_key = KnUtil.getDataRowString(_dr, "api_callback_url_header_key");
                api_callback_url_header_value = KnUtil.getDataRowString(_dr, "api_callback_url_header_value");
                company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_level_0_id");
                company_level_0_name = KnUtil.getDataRowString(_dr, "company_level_0_name");
                company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");
                company_level_1_name = KnUtil.getDataRowString(_dr, "company_level_1_name");
                reg_person_name = KnUtil.getDataRowString(_dr, "reg_person_name");
                reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Sends the editable fields plus the session login key to ccp_ExternApiSetup_ObjSave and
        /// hands the returned table to setResult. If openDB fails or an exception is caught, the
        /// result keeps its constructed values (0, 0, empty message), so callers must inspect it
        /// rather than assume the save happened.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (Model.ModelDBServer.MyDbConnection db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        // The login key identifies the session to the procedure; the company ids
                        // and the registration name and time are not sent.
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("api_auth_key", api_auth_key);
                        db.addParameter("api_name", api_name);
                        db.addParameter("api_contact_num", api_contact_num);
                        db.addParameter("api_memo", api_memo);
                        db.addParameter("api_extra_info_flag", api_extra_info_flag);
                        db.addParameter("api_callback_url_state_change", api_callback_url_state_change);
                        db.addParameter("api_callback_url_header_key", api_callback_url_header_key);
                        db.addParameter("api_callback_url_header_value", api_callback_url_header_value);

                        DataTable dt = db.execDatatableProcedure("ccp_ExternApiSetup_ObjSave");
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
        /// Resets the object, then loads the record for the given key through
        /// ccp_ExternApiSetup_ObjLoad, using only the first row. It returns false only when an
        /// exception escapes the database calls; an unopened connection or an empty result still
        /// returns true with the fields at their initObj defaults, so an empty api_auth_key or
        /// api_name afterwards is the sign that nothing was found.
        /// </summary>
        public bool loadFromDB(string _api_auth_key)
        {
            initObj();
            try
            {

                using (Model.ModelDBServer.MyDbConnection db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("api_auth_key", _api_auth_key);

                        DataTable dt = db.execDatatableProcedure("ccp_ExternApiSetup_ObjLoad");
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // setObj handles its own exceptions, so this catch sees connection and procedure
                // failures.
                AppMain.AppCore.detectException(ex.Message, false, false);
                return false;
            }
            return true;
        }


    }
}
