/*
 * Models one cash point payout request as public fields and moves it between the database,
 * DataTable rows and display labels. Rows loaded through loadFromDB or passed to setObj(DataRow)
 * fill the fields, while makeTableSchema and setTableData write the same fields back out as table
 * columns, so all of these must keep identical column names and types. saveToDB and setProcState
 * call stored procedures over a connection from ModelDBServer, each sending the current login key,
 * and report back through an ObjProcedureResult. The static helpers turn stored integer codes into
 * labels and 16x16 icons for display.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Every field starts at zero, an empty string or DateTime.MinValue through initObj, and those
    /// values also mean "not set"; for example, a req_id of 0 means no request has been loaded.
    /// </summary>
    public class ObjCashPointRequest
    {
        /// <summary>
        /// These are the codes stored in reg_user_type. getRegUserTypeString and
        /// getRegUserTypeImage cast back to this enum, so renumbering a member changes which label
        /// and icon an existing stored value maps to.
        /// </summary>
        public enum REG_USER_TYPE
        {
            COMPANY =0,
            DRIVER  =1, 
            SHOP    =2,
        };

        /// <summary>
        /// These are the values stored in proc_state and passed to setProcState. Numbers 3 to 6 are
        /// unused, so a stored value in that gap falls through the switches in getStateString and
        /// getStateImage to an empty label or a null icon.
        /// </summary>
        public enum PROC_STATE
        {
            REQUEST = 0, // 요청
            SENDING = 1, // 송금
            HOLD    = 2, // 대기
            ERROR   = 7, // 에러
            CANCEL  = 8, // 취소
            DELETED = 9  // 삭제
        };

        // is_work 값
        public enum YN
        {
            /// <summary>
            /// NO = 0 is also the value initObj gives is_work, so a new or reset object reads as
            /// NO.
            /// </summary>
            NO = 0,
            YES = 1,
        };

        /// <summary>
        /// getSystemTypeString casts its argument to this enum. DEFAULT = 0 is also the value
        /// initObj leaves in req_system_type_cd.
        /// </summary>
        public enum BANK_TRANSFER_AGENCY_CD
        {
            DEFAULT             = 0,
            WOORIDELIVERY       = 11,
            KICC_JBJSOFT        = 21,
            WELCOME_BAEGOPA     = 26,
            WELCOME_ZENASOFT    = 28,
        };

        /// <summary>
        /// req_id stays 0 until a row is loaded. loadFromDB treats a positive req_id as success,
        /// and setProcState sends req_id to identify the request.
        /// </summary>
        public long req_id = 0;
        public string account_bank_name = "";
        public string account_num = "";
        public string account_person_name = "";
        /// <summary>
        /// old_cash_point_amount is a long and req_cash_point_amount is an int, matching the Int64
        /// and Int32 columns in makeTableSchema and the Int64 and Int32 getters in setObj, so
        /// changing either type means changing all three places.
        /// </summary>
        public long old_cash_point_amount = 0;
        public int req_cash_point_amount = 0;
        public int reg_company_id = 0;
        public string reg_company_name = "";
        public int reg_user_type = 0;
        public int reg_user_id = 0;
        public string reg_user_name = "";
        /// <summary>
        /// DateTime.MinValue marks an unset time here and in proc_datetime, and setTableData writes
        /// it into rows unchanged.
        /// </summary>
        public DateTime reg_datetime = DateTime.MinValue;
        public string reg_memo = "";
        public int req_system_type_cd = 0; // 업체 지급 방식
        public int is_work = 0; // 처리 여부
        public string work_info = ""; // 처리 정보
        /// <summary>
        /// Holds a PROC_STATE value as a plain int, so any number can be stored; the label and icon
        /// helpers return an empty string or null for numbers outside the enum.
        /// </summary>
        public int proc_state = 0;
        public int proc_company_id  = 0;
        public string proc_company_name = "";
        public int proc_company_user_id = 0;
        public string proc_company_user_name = "";
        public DateTime proc_datetime = DateTime.MinValue;
        public string proc_memo = "";

        //--------------------------------------------------------------------------------------------------------------
        public ObjCashPointRequest()
        {
            // Starts every field from the same defaults that initObj restores, so a new object and
            // a reset one hold the same values.
            initObj();
        }

        //--------------------------------------------------------------------------------------------------------------
        public void initObj()
        {
            // loadFromDB depends on this full reset: it calls initObj first, so a failed or empty
            // load leaves req_id at 0 instead of the previous request's id.
            this.req_id = 0;
            this.account_bank_name = "";
            this.account_num = "";
            this.account_person_name = "";
            this.old_cash_point_amount = 0;
            this.req_cash_point_amount = 0;
            this.reg_company_id = 0;
            this.reg_company_name = "";
            this.reg_user_type = 0;
            this.reg_user_id = 0;
            this.reg_user_name = "";
            this.reg_datetime = DateTime.MinValue;
            this.reg_memo = "";
            this.req_system_type_cd = 0;
            this.is_work = 0;
            this.work_info = "";
            this.proc_state = 0;
            this.proc_company_id = 0;
            this.proc_company_name = "";
            this.proc_company_user_id = 0;
            this.proc_company_user_name = "";
            this.proc_datetime = DateTime.MinValue;
            this.proc_memo = "";
        }

        /// <summary>
        /// Declares one column per field, with the names and types that setTableData relies on,
        /// sending each through KnUtil.insureTableColumn with the table passed by ref. A new field
        /// must be added here, in setTableData and in both setObj overloads.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "req_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "old_cash_point_amount", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "req_cash_point_amount", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_type", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "reg_user_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "req_system_type_cd", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "is_work", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "work_info", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "proc_state", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_user_id", typeof(Int32));
            KnUtil.insureTableColumn(ref _des_table, "proc_company_user_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "proc_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "proc_memo", typeof(string));
        }

        /// <summary>
        /// Copies every field into the row under the column names from makeTableSchema, including
        /// the proc_* fields that saveToDB does not send. Run makeTableSchema on the row's table
        /// first so those columns exist. The row is passed by ref but is never reassigned here.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjCashPointRequest _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "req_id", _src_obj.req_id);
            KnUtil.setDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.setDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.setDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.setDataRowData(_des_row, "old_cash_point_amount", _src_obj.old_cash_point_amount);
            KnUtil.setDataRowData(_des_row, "req_cash_point_amount", _src_obj.req_cash_point_amount);
            KnUtil.setDataRowData(_des_row, "reg_company_id", _src_obj.reg_company_id);
            KnUtil.setDataRowData(_des_row, "reg_company_name", _src_obj.reg_company_name);
            KnUtil.setDataRowData(_des_row, "reg_user_type", _src_obj.reg_user_type);
            KnUtil.setDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
            KnUtil.setDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "reg_memo", _src_obj.reg_memo);
            KnUtil.setDataRowData(_des_row, "req_system_type_cd", _src_obj.req_system_type_cd);
            KnUtil.setDataRowData(_des_row, "is_work", _src_obj.is_work);
            KnUtil.setDataRowData(_des_row, "work_info", _src_obj.work_info);
            KnUtil.setDataRowData(_des_row, "proc_state", _src_obj.proc_state);
            KnUtil.setDataRowData(_des_row, "proc_company_id", _src_obj.proc_company_id);
            KnUtil.setDataRowData(_des_row, "proc_company_name", _src_obj.proc_company_name);
            KnUtil.setDataRowData(_des_row, "proc_company_user_id", _src_obj.proc_company_user_id);
            KnUtil.setDataRowData(_des_row, "proc_company_user_name", _src_obj.proc_company_user_name);
            KnUtil.setDataRowData(_des_row, "proc_datetime", _src_obj.proc_datetime);
            KnUtil.setDataRowData(_des_row, "proc_memo", _src_obj.proc_memo);
        }

        /// <summary>
        /// Copies another instance field by field; the string fields end up pointing to the same
        /// immutable strings, and a null argument throws NullReferenceException on the first read.
        /// </summary>
        public void setObj(ObjCashPointRequest _obj)
        {
            this.req_id = _obj.req_id;
            this.account_bank_name = _obj.account_bank_name;
            this.account_num = _obj.account_num;
            this.account_person_name = _obj.account_person_name;
            this.old_cash_point_amount = _obj.old_cash_point_amount;
            this.req_cash_point_amount = _obj.req_cash_point_amount;
            this.reg_company_id = _obj.reg_company_id;
            this.reg_company_name = _obj.reg_company_name;
            this.reg_user_type = _obj.reg_user_type;
            this.reg_user_id = _obj.reg_user_id;
            this.reg_user_name = _obj.reg_user_name;
            this.reg_datetime = _obj.reg_datetime;
            this.reg_memo = _obj.reg_memo;
            this.req_system_type_cd = _obj.req_system_type_cd;
            this.is_work = _obj.is_work;
            this.work_info = _obj.work_info;
            this.proc_state = _obj.proc_state;
            this.proc_company_id = _obj.proc_company_id;
            this.proc_company_name = _obj.proc_company_name;
            this.proc_company_user_id = _obj.proc_company_user_id;
            this.proc_company_user_name = _obj.proc_company_user_name;
            this.proc_datetime = _obj.proc_datetime;
            this.proc_memo = _obj.proc_memo;
        }

        public void setObj(DataRow _dr)
        {
            // A null row returns before any assignment, so the object keeps whatever values it had
            // and is not reset to defaults.
            if (_dr == null)
            {
                return;
            }

            // Each field is read by column name through the KnUtil typed getters; the Int64,
            // Int32, string and DateTime getters match the column types declared in
            // makeTableSchema.
            this.req_id = KnUtil.getDataRowInt64(_dr, "req_id");
            this.account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
            this.account_num = KnUtil.getDataRowString(_dr, "account_num");
            this.account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
            this.old_cash_point_amount = KnUtil.getDataRowInt64(_dr, "old_cash_point_amount");
            this.req_cash_point_amount = KnUtil.getDataRowInt32(_dr, "req_cash_point_amount");
            this.reg_company_id = KnUtil.getDataRowInt32(_dr, "reg_company_id");
            this.reg_company_name = KnUtil.getDataRowString(_dr, "reg_company_name");
            this.reg_user_type = KnUtil.getDataRowInt32(_dr, "reg_user_type");
            this.reg_user_id = KnUtil.getDataRowInt32(_dr, "reg_user_id");
            this.reg_user_name = KnUtil.getDataRowString(_dr, "reg_user_name");
            this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            this.reg_memo = KnUtil.getDataRowString(_dr, "reg_memo");
            this.req_system_type_cd = KnUtil.getDataRowInt32(_dr, "req_system_type_cd");
            this.is_work = KnUtil.getDataRowInt32(_dr, "is_work");
            this.work_info = KnUtil.getDataRowString(_dr, "work_info");
            this.proc_state = KnUtil.getDataRowInt32(_dr, "proc_state");
            this.proc_company_id = KnUtil.getDataRowInt32(_dr, "proc_company_id");
            this.proc_company_name = KnUtil.getDataRowString(_dr, "proc_company_name");
            this.proc_company_user_id = KnUtil.getDataRowInt32(_dr, "proc_company_user_id");
            this.proc_company_user_name = KnUtil.getDataRowString(_dr, "proc_company_user_name");
            this.proc_datetime = KnUtil.getDataRowDateTime(_dr, "proc_datetime");
            this.proc_memo = KnUtil.getDataRowString(_dr, "proc_memo");
        }

        /// <summary>
        /// Registers a new request from the account fields, the requested amount, the registering
        /// company and user, the memo and the session login key. req_id, the name fields,
        /// old_cash_point_amount and all proc_* fields are not sent. The result is read from the
        /// procedure's table, and this object's req_id is not updated from it.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // This zero-filled result is what comes back when openDB returns false or when an
            // exception is caught before setResult runs.
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");

            try
            {
                // The using block disposes the connection on every path, including when
                // execDatatableProcedure throws.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // When openDB returns false, no parameters are added and no procedure runs.
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("account_bank_name", this.account_bank_name);
                        conn.addParameter("account_num", this.account_num);
                        conn.addParameter("account_person_name", this.account_person_name);
                        conn.addParameter("req_cash_point_amount", this.req_cash_point_amount);
                        conn.addParameter("reg_company_id", this.reg_company_id);
                        conn.addParameter("reg_user_id", this.reg_user_id);
                        conn.addParameter("reg_memo", this.reg_memo);

                        // The result table goes straight to setResult, which fills the
                        // ObjProcedureResult that is returned.
                        DataTable _data_table = conn.execDatatableProcedure("ccp_CashPointRequest_ObjSave2");

                        _result.setResult(_data_table);
                    }
                }
            }
            catch(Exception _ex)
            {
                // Only the exception message is passed to AppCore.detectException; the method then
                // returns normally.
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result;
        }

        /// <summary>
        /// Copies the new state, processing company, user and memo into this object before touching
        /// the database, so the object keeps them even if the call fails. proc_company_name,
        /// proc_company_user_name and proc_datetime are left as they were.
        /// </summary>
        public ObjProcedureResult setProcState(int _proc_state, int _proc_company_id, int _proc_company_user_id, string _proc_memo)
        {
            this.proc_state = _proc_state;
            this.proc_company_id = _proc_company_id;
            this.proc_company_user_id = _proc_company_user_id;
            this.proc_memo = _proc_memo;

            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // req_id tells the procedure which request to update; on an object that
                        // never loaded a request it is 0.
                        conn.addParameter("req_id", this.req_id);
                        conn.addParameter("proc_state", this.proc_state);
                        conn.addParameter("proc_company_id", this.proc_company_id);
                        conn.addParameter("proc_company_user_id", this.proc_company_user_id);
                        conn.addParameter("proc_memo", this.proc_memo);

                        DataTable _data_table = conn.execDatatableProcedure("ccp_CashPointRequest_SetProcState");

                        _result.setResult(_data_table);
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result;
        }

        //--------------------------------------------------------------------------------------------------------------
        public bool loadFromDB(long _obj_id)
        {
            // Resetting first means every failure path below leaves req_id at 0, which the return
            // statement turns into false.
            initObj();

            try
            {
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB() == true)
                    {
                        // Every procedure call in this class sends login_key, read from the
                        // current AppCore instance at the moment of the call.
                        connection.addParameter("login_key", AppCore.Instance.LoginKey);
                        connection.addParameter("req_id", _obj_id);

                        DataTable table = connection.execDatatableProcedure("ccp_CashPointRequest_ObjLoad");
                        // Only the first row is used; a null table or zero rows leaves the
                        // defaults from initObj in place.
                        if (table != null)
                        {
                            if (0 < table.Rows.Count)
                            {
                                setObj(table.Rows[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            // Success is judged from the loaded data, not from the call itself. For example, a row
            // whose req_id reads 0 still returns false, as does an exception caught before setObj
            // runs.
            return (0 < this.req_id);
        }

        //--------------------------------------------------------------------------------------------------------------
        public static string getStateString(int _state_cd)
        {
            // Casting an int to the enum never throws, so any number reaches the switch. For
            // example, 7 returns the ERROR label, while 4 matches no case and falls through to the
            // empty string below.
            switch ((PROC_STATE)_state_cd)
            {
                case PROC_STATE.REQUEST:
                    return "요청";

                case PROC_STATE.SENDING:
                    return "송금";

                case PROC_STATE.HOLD:
                    return "대기";

                case PROC_STATE.ERROR:
                    return "에러";

                case PROC_STATE.CANCEL:
                    return "취소";

                case PROC_STATE.DELETED:
                    return "삭제";
            }

            return "";
        }
        //--------------------------------------------------------------------------------------------------------------
        public static Bitmap getStateImage(int _state_cd)
        {
            // Maps the same codes as getStateString, but to icon resources; unmatched codes return
            // null, so callers that draw the image must allow for null.
            switch ((PROC_STATE)_state_cd)
            {
                case PROC_STATE.REQUEST:
                    return Properties.Resources.additem_16x16;

                case PROC_STATE.SENDING:
                    return Properties.Resources.state_running_16x16;

                case PROC_STATE.HOLD:
                    return Properties.Resources.state_ready_16x16;

                case PROC_STATE.ERROR:
                    return Properties.Resources.reset_16x16;

                case PROC_STATE.CANCEL:
                    return Properties.Resources.state_stop_16x16;

                case PROC_STATE.DELETED:
                    return Properties.Resources.state_del_16x16;
            }

            return null;
        }
        //--------------------------------------------------------------------------------------------------------------
        public static string getRegUserTypeString(int _type)
        {
            // COMPANY, DRIVER and SHOP each get their own request label; any other number returns
            // an empty string.
            switch ((REG_USER_TYPE)_type)
            {
                case REG_USER_TYPE.COMPANY:
                    return "대리점 지급요청";

                case REG_USER_TYPE.DRIVER:
                    return "기사 지급요청";

                case REG_USER_TYPE.SHOP:
                    return "상점 지급요청";
            }

            return "";
        }
        //--------------------------------------------------------------------------------------------------------------
        public static Bitmap getRegUserTypeImage(int _type)
        {
            // Maps the same three types to list icons; any other number returns null.
            switch ((REG_USER_TYPE)_type)
            {
                case REG_USER_TYPE.COMPANY:
                    return Properties.Resources.company_cash_list_16x16;

                case REG_USER_TYPE.DRIVER:
                    return Properties.Resources.driver_cash_list_16x16;

                case REG_USER_TYPE.SHOP:
                    return Properties.Resources.shop_cash_list_16x16;
            }

            return null;
        }
        //--------------------------------------------------------------------------------------------------------------
        public static string getSystemTypeString(int _type)
        {
            // DEFAULT has its own label and codes 21, 26 and 28 share one label. Code 11 returns
            // an empty string, the same result as a code outside the enum, so 11 and 99 both
            // display blank.
            switch ((BANK_TRANSFER_AGENCY_CD)_type)
            {
                case BANK_TRANSFER_AGENCY_CD.DEFAULT:
                    return "일반수동";

                case BANK_TRANSFER_AGENCY_CD.WOORIDELIVERY:
                    return "";

                case BANK_TRANSFER_AGENCY_CD.KICC_JBJSOFT:
                    return "자동이체";

                case BANK_TRANSFER_AGENCY_CD.WELCOME_BAEGOPA:
                    return "자동이체";

                case BANK_TRANSFER_AGENCY_CD.WELCOME_ZENASOFT:
                    return "자동이체";
            }

            return "";
        }
    }
}
