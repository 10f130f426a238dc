/*
 * Holds one company user's record and moves it between the database, ADO.NET DataRows and other
 * instances of the same class. Loading runs the stored procedure ccp_CompanyUser_ObjLoad through
 * ModelDBServer and hands the first returned row to setObj(DataRow), while saveToDB,
 * savePasswordToDB and saveAuthorityDataToDB send field values or arguments to their own
 * procedures and wrap the returned table in an ObjProcedureResult. makeTableSchema and
 * setTableData fill DataTables, for example for grids. The static helpers map state codes to
 * display text and images, and ask the database whether a social number, employee number or login
 * id is already taken. Every database call first adds the current session's
 * AppCore.Instance.LoginKey as the login_key parameter.
 */
using System.Device.Location;

using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.AppMain;
using Lanlabex.Utility;

using System;
using System.Data;
using System.Drawing;
using System.Web;
using Newtonsoft.Json;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 회원사 사용자 관련 정보.
    /// </summary>
    public class ObjCompanyUser
    {
        public int company_user_id;
        public int company_id;
        public string company_name;
        public string company_user_num;
        public string company_user_name;
        /// <summary>
        /// Holds a STATE_TYPE value as a plain int, so it can also be 0 after initObj or any number
        /// the database returns; getStateString and getStateImage turn it into text and an image
        /// only when it matches a defined member.
        /// </summary>
        public int    state_cd;
        public string contact_num;    //  사용자에게 직접 연락을 할 수 있는 전화번호
        public string social_num;     //  주민번호
        public string account_bank_cd;
        public string account_bank_name;
        public string account_person_name;
        public string account_num;
        public int    authority_level_id;
        public string authority_level_name;
        /// <summary>
        /// Both permission buffers are allocated once at 40 bytes and are never replaced: initObj
        /// clears them and both setObj overloads copy into them, so a reference taken to either
        /// array stays valid for the object's lifetime.
        /// </summary>
        public byte[] authority_mask = new byte[40];   //  점유권한비트
        public byte[] authority_data = new byte[40];   //  초기값은 0
        public string memo;
        public DateTime join_datetime;   //  입사일자
        public DateTime out_datetime;   //  퇴사일자
        public int    extra_flag;
        public string login_id;
        public string login_pw;
        public DateTime last_login_datetime;   //  최근 로그인 일시
        public DateTime last_logout_datetime;   //  최근 로그아웃 일시
        /// <summary>
        /// Filled by setObj(DataRow) and copied by setObj(ObjCompanyUser), but saveToDB does not
        /// pass it, so changing it locally has no effect on the stored record.
        /// </summary>
        public int    lockout_count;
        public bool show_contact_to_driver;

        //  본인인증
        public int verifyStateCode;
        public string user_real_name;        //  실명
        public string birthday_ymd;          //  생년월일 YYMMDD로 입력

        //  사용자 등록 유형
        public enum STATE_TYPE
        {
            /// <summary>
            /// The display name and image resource name attached to each member are read back by
            /// EnumHelper in getStateString and getStateImage, so a new state needs both attributes
            /// to show correctly.
            /// </summary>
            [Attributes.EnumDisplayName("근무"), Attributes.EnumDisplayImage("state_running_16x16")]
            WORK = 1
            ,

            [Attributes.EnumDisplayName("휴직"), Attributes.EnumDisplayImage("state_ready_16x16")]
            REST = 2
            ,

            [Attributes.EnumDisplayName("퇴사"), Attributes.EnumDisplayImage("state_stop_16x16")]
            RETIRE = 3
            ,

            /// <summary>
            /// The values skip from 3 to 9, so a state_cd of 4 to 8 is not a defined member and
            /// gets an empty string and a null image from the helpers.
            /// </summary>
            [Attributes.EnumDisplayName("삭제"), Attributes.EnumDisplayImage("state_del_16x16")]
            DELETE = 9
        }

        //  목록 조회 조건의 상태 (STATE_TYPE 과 같은 값)
        public enum STATE_CD
        {
            /// <summary>
            /// Each member takes its number from STATE_TYPE, so the two enums stay numerically
            /// equal; there is no member for DELETE, so a list filter built from this enum cannot
            /// select deleted users.
            /// </summary>
            ON_DUTY = STATE_TYPE.WORK,
            STANDBY = STATE_TYPE.REST,
            STOP = STATE_TYPE.RETIRE,
        }

        //  권한 레벨별 등록(ccs_code_type_cd = 1022)
        public enum AUTHORITY_LEVEL
        {
            /// <summary>
            /// The numbers are not contiguous, so casting an arbitrary authority_level_id such as
            /// 20 to this enum succeeds but yields an unnamed value; check it with Enum.IsDefined
            /// before relying on a name.
            /// </summary>
            접수상담 = 0,
            지사관리 = 15,
            센터관리 = 25,
            본부관리 = 35,
            외주업무 = 43,
            프랜차이즈관리 = 44,
            본사관리 = 45,

            그룹상담 = 80,
            그룹관리 = 85,
            시스템관리 = 99,
        }
        //  -------------------------------------------------------------------


        //  초기화.
        public void initObj()
        {
            // Resets every field to an empty value: numbers to 0, strings to "" rather than null,
            // and dates to DateTime.MinValue, which the rest of the class treats as the no-date
            // value; loadFromDB relies on this so that a failed load leaves company_user_id at 0.
            company_user_id = 0;
            company_id = 0;
            company_name = "";
            company_user_num = "";
            company_user_name = "";
            state_cd = 0;
            contact_num = "";
            social_num = "";
            account_bank_cd = "";
            account_bank_name = "";
            account_person_name = "";
            account_num = "";
            authority_level_id = 0;
            authority_level_name = "";
            // Clears the existing buffers in place instead of allocating new ones, so any outside
            // reference to them sees the zeros.
            Array.Clear(authority_mask, 0, authority_mask.Length);
            Array.Clear(authority_data, 0, authority_data.Length);
            memo = "";
            join_datetime = DateTime.MinValue;
            out_datetime = DateTime.MinValue;
            extra_flag = 0;
            login_id = "";
            login_pw = "";
            last_login_datetime = DateTime.MinValue;
            last_logout_datetime = DateTime.MinValue;
            lockout_count = 0;
            show_contact_to_driver = false;

            verifyStateCode = 0;
            user_real_name  = "";
            birthday_ymd    = "";
        }


        //  테이블 스키마 구성
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Each call adds the column only if the table does not already have it, through
            // KnUtil.insureTableColumn, so calling this on a table that already has the columns
            // leaves it as it is.
            KnUtil.insureTableColumn(ref _des_table, "company_user_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_user_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "company_user_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "social_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_cd", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "authority_level_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "authority_level_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "authority_data", typeof(byte[]));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "join_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "out_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "extra_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "login_id", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "login_pw", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "last_login_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "last_logout_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "lockout_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "show_contact_to_driver", typeof(bool));
        }


        //  객체를 테이블에 설정
        public static void setTableData(ref DataRow _des_row, ObjCompanyUser _src_obj)
        {
            // Writes every field into the row by column name through KnUtil.setDataRowData; the
            // target table is normally prepared with makeTableSchema first so that the typed
            // columns exist.
            KnUtil.setDataRowData(_des_row, "company_user_id", _src_obj.company_user_id);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "company_user_num", _src_obj.company_user_num);
            KnUtil.setDataRowData(_des_row, "company_user_name", _src_obj.company_user_name);
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "contact_num", _src_obj.contact_num);
            KnUtil.setDataRowData(_des_row, "social_num", _src_obj.social_num);
            KnUtil.setDataRowData(_des_row, "account_bank_cd", _src_obj.account_bank_cd);
            KnUtil.setDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.setDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.setDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.setDataRowData(_des_row, "authority_level_id", _src_obj.authority_level_id);
            KnUtil.setDataRowData(_des_row, "authority_level_name", _src_obj.authority_level_name);
            KnUtil.setDataRowData(_des_row, "authority_mask", _src_obj.authority_mask);
            KnUtil.setDataRowData(_des_row, "authority_data", _src_obj.authority_data);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.setDataRowData(_des_row, "join_datetime", _src_obj.join_datetime);
            KnUtil.setDataRowData(_des_row, "out_datetime", _src_obj.out_datetime);
            KnUtil.setDataRowData(_des_row, "extra_flag", _src_obj.extra_flag);
            KnUtil.setDataRowData(_des_row, "login_id", _src_obj.login_id);
            KnUtil.setDataRowData(_des_row, "login_pw", _src_obj.login_pw);
            KnUtil.setDataRowData(_des_row, "last_login_datetime", _src_obj.last_login_datetime);
            KnUtil.setDataRowData(_des_row, "last_logout_datetime", _src_obj.last_logout_datetime);
            KnUtil.setDataRowData(_des_row, "lockout_count", _src_obj.lockout_count);
            KnUtil.setDataRowData(_des_row, "show_contact_to_driver", _src_obj.show_contact_to_driver);

            KnUtil.setDataRowData(_des_row, "verifyStateCode", _src_obj.verifyStateCode);
            KnUtil.setDataRowData(_des_row, "user_real_name", _src_obj.user_real_name);
            KnUtil.setDataRowData(_des_row, "birthday_ymd", _src_obj.birthday_ymd);
        }


        //  객체의 데이터를 설정.
        public void setObj(ObjCompanyUser _obj)
        {
            // Copies every field from another instance; a null _obj throws a
            // NullReferenceException at this first access because nothing checks it.
            this.company_user_id = _obj.company_user_id;
            this.company_id = _obj.company_id;
            this.company_name = _obj.company_name;
            this.company_user_num = _obj.company_user_num;
            this.company_user_name = _obj.company_user_name;
            this.state_cd = _obj.state_cd;
            this.contact_num = _obj.contact_num;
            this.social_num = _obj.social_num;
            this.account_bank_cd = _obj.account_bank_cd;
            this.account_bank_name = _obj.account_bank_name;
            this.account_person_name = _obj.account_person_name;
            this.account_num = _obj.account_num;
            this.authority_level_id = _obj.authority_level_id;
            this.authority_level_name = _obj.authority_level_name;
            // Copies bytes element by element instead of assigning the reference, so the two
            // objects never share a buffer; if the source array is shorter, for example 20 bytes,
            // only indexes 0 to 19 are overwritten and indexes 20 to 39 keep this object's old
            // bytes.
            Array.Copy(_obj.authority_mask, this.authority_mask, Math.Min(_obj.authority_mask.Length, this.authority_mask.Length));
            Array.Copy(_obj.authority_data, this.authority_data, Math.Min(_obj.authority_data.Length, this.authority_data.Length));
            this.memo = _obj.memo;
            this.join_datetime = _obj.join_datetime;
            this.out_datetime = _obj.out_datetime;
            this.extra_flag = _obj.extra_flag;
            this.login_id = _obj.login_id;
            this.login_pw = _obj.login_pw;
            this.last_login_datetime = _obj.last_login_datetime;
            this.last_logout_datetime = _obj.last_logout_datetime;
            this.lockout_count = _obj.lockout_count;
            this.show_contact_to_driver = _obj.show_contact_to_driver;

            this.verifyStateCode = _obj.verifyStateCode;
            this.user_real_name  = _obj.user_real_name;
            this.birthday_ymd    = _obj.birthday_ymd;
        }


        //  DataRow에서 데이터를 가져와서 객체를 설정
        public void setObj(DataRow _dr)
        {
            // A null row returns at once and leaves every field unchanged; it does not call
            // initObj.
            if (_dr == null) return;
            try
            {
                // The KnUtil getters read each column by name; if one throws, the catch block
                // below reports it and the fields assigned before that point keep their new values
                // while the later ones keep their old ones.
                this.company_user_id = KnUtil.getDataRowInt32(_dr, "company_user_id");
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.getDataRowString(_dr, "company_name");
                this.company_user_num = KnUtil.getDataRowString(_dr, "company_user_num");
                this.company_user_name = KnUtil.getDataRowString(_dr, "company_user_name");
                this.state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
                this.contact_num = KnUtil.getDataRowString(_dr, "contact_num");
                this.social_num = KnUtil.getDataRowString(_dr, "social_num");
                this.account_bank_cd = KnUtil.getDataRowString(_dr, "account_bank_cd");
                this.account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
                this.account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
                this.account_num = KnUtil.getDataRowString(_dr, "account_num");
                this.authority_level_id = KnUtil.getDataRowInt32(_dr, "authority_level_id");
                this.authority_level_name = KnUtil.getDataRowString(_dr, "authority_level_name");
                // The column is read up to three times, once for the null check, once for the copy
                // and once for its length; a null value leaves the current buffer untouched, and a
                // value of, say, 50 bytes is cut to the first 40.
                if (KnUtil.getDataRowByteArray(_dr, "authority_mask") != null)
                {
                    Array.Copy(KnUtil.getDataRowByteArray(_dr, "authority_mask"), this.authority_mask, Math.Min(KnUtil.getDataRowByteArray(_dr, "authority_mask").Length, this.authority_mask.Length));
                }
                if (KnUtil.getDataRowByteArray(_dr, "authority_data") != null)
                {
                    Array.Copy(KnUtil.getDataRowByteArray(_dr, "authority_data"), this.authority_data, Math.Min(KnUtil.getDataRowByteArray(_dr, "authority_data").Length, this.authority_data.Length));
                }
                this.memo = KnUtil.getDataRowString(_dr, "memo");
                this.join_datetime = KnUtil.getDataRowDateTime(_dr, "join_datetime");
                this.out_datetime = KnUtil.getDataRowDateTime(_dr, "out_datetime");
                this.extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag");
                this.login_id = KnUtil.getDataRowString(_dr, "login_id");
                this.login_pw = KnUtil.getDataRowString(_dr, "login_pw");
                this.last_login_datetime = KnUtil.getDataRowDateTime(_dr, "last_login_datetime");
                this.last_logout_datetime = KnUtil.getDataRowDateTime(_dr, "last_logout_datetime");
                this.lockout_count = KnUtil.getDataRowInt32(_dr, "lockout_count");
                this.show_contact_to_driver = KnUtil.getDataRowBoolean(_dr, "show_contact_to_driver");

                this.verifyStateCode = KnUtil.getDataRowInt32(_dr, "verifyStateCode");
                this.user_real_name  = KnUtil.getDataRowString(_dr, "user_real_name");
                this.birthday_ymd    = KnUtil.getDataRowString(_dr, "birthday_ymd");
            }
            catch (Exception ex)
            {
                // Exceptions are reported through AppCore.detectException and not rethrown, so
                // callers cannot tell a partial load from a complete one.
                AppCore.detectException(ex.Message, false, false);
            }
        }


        //  DB에 저장.
        public ObjProcedureResult saveToDB()
        {
            // The default result built here is what the caller gets back if the connection does
            // not open or an exception is thrown.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (!conn.openDB())
                    {
                        // Returning inside the using block still disposes the connection.
                        return obj_result;
                    }
                    // The parameters sent are the editable profile fields, authority_data and the
                    // login credentials; authority_mask, lockout_count, the login and logout
                    // times, out_datetime and verifyStateCode are not passed to the save
                    // procedure.
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_user_id", this.company_user_id);
                    conn.addParameter("company_id", this.company_id);
                    conn.addParameter("authority_level_id", this.authority_level_id);
                    conn.addParameterBinary("authority_data", this.authority_data);
                    conn.addParameter("company_user_name", this.company_user_name);
                    conn.addParameter("social_num", this.social_num);
                    conn.addParameter("company_user_num", this.company_user_num);
                    conn.addParameter("contact_num", this.contact_num);
                    conn.addParameter("account_bank_cd", this.account_bank_cd);
                    conn.addParameter("account_bank_name", this.account_bank_name);
                    conn.addParameter("account_num", this.account_num);
                    conn.addParameter("account_person_name", this.account_person_name);
                    conn.addParameter("login_id", this.login_id);
                    conn.addParameter("login_pw", this.login_pw);
                    // The join date is sent as the formatted text from KnUtil.formatDateTimeYMDHMS
                    // rather than as a DateTime, and the flag on the next line as 1 or 0.
                    conn.addParameter("join_datetime", KnUtil.formatDateTimeYMDHMS(this.join_datetime));
                    conn.addParameter("state_cd", this.state_cd);
                    conn.addParameter("memo", this.memo);
                    conn.addParameter("extra_flag", this.extra_flag);
                    conn.addParameter("show_contact_to_driver", (this.show_contact_to_driver ? 1 : 0));

                    //  본인인증
                    conn.addParameter("user_real_name",    this.user_real_name);
                    conn.addParameter("birthday_ymd",      this.birthday_ymd);

                    DataTable result_dr = conn.execDatatableProcedure("ccp_CompanyUser_ObjSave6");
                    // setResult reads the procedure's returned table into obj_result, which
                    // carries the outcome back to the caller.
                    obj_result.setResult(result_dr);
                    return obj_result;
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return obj_result;
        }


        //  DB에서 읽어 오기.
        public bool loadFromDB(int _obj_id)
        {
            // Clearing first means a missing row, a closed connection or an exception all leave a
            // blank object behind instead of the values of an earlier record.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_user_id", _obj_id);
                        DataTable result_dr = conn.execDatatableProcedure("ccp_CompanyUser_ObjLoad");
                        if ((result_dr != null) && (result_dr.Rows.Count > 0))
                        {
                            // Only the first row is used; any further rows are ignored.
                            setObj(result_dr.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            // Success is decided only by whether a positive company_user_id came back; for
            // example, no matching row leaves it at 0 from initObj, so the method returns false.
            return (0 < this.company_user_id) ? true : false;
        }


        //  암호 설정.
        public ObjProcedureResult savePasswordToDB(string _new_login_id, string _new_login_pw)
        {
            // The new id and password go straight to ccp_CompanyUser_SavePassword as arguments;
            // this object's login_id and login_pw fields are not updated, so reload the object if
            // they are needed afterwards.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_user_id", this.company_user_id);
                        conn.addParameter("new_login_id", _new_login_id);
                        conn.addParameter("new_login_pw", _new_login_pw);

                        DataTable result_dr = conn.execDatatableProcedure("ccp_CompanyUser_SavePassword");
                        obj_result.setResult(result_dr);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return obj_result;
        }


        //  권한 데이터 변경.
        public ObjProcedureResult saveAuthorityDataToDB(byte[] _authority_data)
        {
            // Sends the given bytes as the whole authority_data value for this.company_user_id;
            // this.authority_data is not changed, so the object and the database can differ until
            // the next load.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_user_id", this.company_user_id);
                        conn.addParameterBinary("authority_data", _authority_data);

                        DataTable result_dr = conn.execDatatableProcedure("ccp_CompanyUser_AuthorityDataSet");
                        obj_result.setResult(result_dr);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return obj_result;
        }


        //  유저의 구분에 따른 상태값 가져오기.
        public static String getStateString(int _state_cd)
        {
            // Enum.IsDefined is given an int, which matches STATE_TYPE's underlying type, so only
            // 1, 2, 3 and 9 pass and every other code returns an empty string.
            if (Enum.IsDefined(typeof(STATE_TYPE), _state_cd))
            {
                return EnumHelper.GetEnumDisplayName((STATE_TYPE)_state_cd);
            }
            return "";
        }


        //  유저의 구분에 따른 상태 이미지 가져오기.
        public static Bitmap getStateImage(int _state_cd)
        {
            // Returns null both for an undefined code and for a defined state whose image
            // EnumHelper cannot provide, so callers must check for null.
            if (Enum.IsDefined(typeof(STATE_TYPE), _state_cd))
            {
                Bitmap img = EnumHelper.GetEnumDisplayImage((STATE_TYPE)_state_cd);
                if (img != null)
                {
                    return img;
                }
            }
            return null;
        }

        //  로그인시 사용할 초기 비밀번호
        public static string getInitLoginPW()
        {
            return "0000";
        }


        //  주민번호 중복 체크
        public static bool getSocialNumCheck(
            int _company_id,
            int _company_user_id,
            string _social_num
        )
        {
            // Unlike the load and save methods, none of the three duplicate checks catches
            // exceptions, so a database error reaches the caller.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", _company_id);
                    // The user's own id is passed along with the company id so that the procedure
                    // can look up the value in the context of that company and user.
                    conn.addParameter("company_user_id", _company_user_id);
                    conn.addParameter("social_num", _social_num);

                    DataTable result_dr = conn.execDatatableProcedure("ccp_CompanyUser_SocialNum_Check");
                    obj_result.setResult(result_dr);
                }
            }
            // True only when the procedure's result code equals RESULT_OK; if the connection did
            // not open, the answer depends on how the default-built result compares with
            // RESULT_OK.
            if (obj_result.ResultCode == ObjProcedureResult.RESULT_OK) return true;
            return false;
        }


        //  직원번호 중복 체크
        public static bool getCompanyUserNumCheck(
            int _company_id,
            int _company_user_id,
            string _company_user_num
        )
        {
            // Follows the same steps as getSocialNumCheck, but checks company_user_num with
            // ccp_CompanyUser_Num_Check.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", _company_id);
                    conn.addParameter("company_user_id", _company_user_id);
                    conn.addParameter("company_user_num", _company_user_num);

                    DataTable result_dr = conn.execDatatableProcedure("ccp_CompanyUser_Num_Check");
                    obj_result.setResult(result_dr);
                }
            }
            if (obj_result.ResultCode == ObjProcedureResult.RESULT_OK) return true;
            return false;
        }


        //  로그인 아이디 중복 체크
        public static bool getCompanyUserLoginIDCheck(
            int _company_id,
            int _company_user_id,
            string _login_id
        )
        {
            // Follows the same steps as getSocialNumCheck, but checks login_id with
            // ccp_CompanyUser_LoginID_Check.
            ObjProcedureResult obj_result = new ObjProcedureResult(0, 0, "");
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", _company_id);
                    conn.addParameter("company_user_id", _company_user_id);
                    conn.addParameter("login_id", _login_id);

                    DataTable result_dr = conn.execDatatableProcedure("ccp_CompanyUser_LoginID_Check");
                    obj_result.setResult(result_dr);
                }
            }
            if (obj_result.ResultCode == ObjProcedureResult.RESULT_OK) return true;
            return false;
        }
        //  --------------------------------------------------------------------
    }
}
