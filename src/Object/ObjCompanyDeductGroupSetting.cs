/*
 * Holds one deduction setting of a company group and moves it between the database, grid tables
 * and other instances of the same class. A new or reset object gets zero, empty-string and
 * DateTime.MinValue defaults from initObj, which loadFromDB calls before querying, so a failed
 * load leaves those defaults in place. loadFromDB fills the fields through setObj(DataRow) from
 * the first row a stored procedure returns. saveToDB and deleteToDB send fields back and hand the
 * procedure's table to an ObjProcedureResult. makeTableSchema must prepare a table's columns
 * before setTableData writes an object into one of its rows, and every database call sends the
 * session login key first.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Fields are public and unchecked, so callers set them directly before saveToDB. Each is_use_*
    /// int is stored next to its date and travels with it to and from the database. No method in
    /// this class reads those flags to decide anything.
    /// </summary>
    class ObjCompanyDeductGroupSetting
    {
        #region 변수 선언.
        /// <summary>
        /// 공제 설정 ID 변수
        /// </summary>
        public Int64 setting_id;
        /// <summary>
        /// 그룹 ID 변수
        /// </summary>
        public Int64 group_id;
        /// <summary>
        /// 공제일 변수
        /// </summary>
        public int deduct_day;
        /// <summary>
        /// 공제 유형 변수
        /// </summary>
        public int deduct_type;
        /// <summary>
        /// 공제 금액 변수
        /// </summary>
        public int deduct_amount;
        /// <summary>
        /// 공제 대상사 ID 변수
        /// </summary>
        public int target_company_id;
        /// <summary>
        /// 대상사 명 변수
        /// </summary>
        public string target_company_name;
        /// <summary>
        /// 메모 변수
        /// </summary>
        public string memo;
        /// <summary>
        /// 시작일 사용 설정 변수
        /// </summary>
        public int is_use_begin_datetime;
        /// <summary>
        /// 시작일 시간 변수
        /// </summary>
        public DateTime begin_datetime;
        /// <summary>
        /// 종료일 사용 설정 변수
        /// </summary>
        public int is_use_end_datetime;
        /// <summary>
        /// 종료일 시간 변수
        /// </summary>
        public DateTime end_datetime;
        /// <summary>
        /// 등록일 변수
        /// </summary>
        public DateTime reg_datetime;
        /// <summary>
        /// 이미 공제되었는지 판단하는 변수
        /// </summary>
        public int is_deducted;
        #endregion

        #region 생성자
        /// <summary>
        /// 생성자.
        /// </summary>
        public ObjCompanyDeductGroupSetting()
        {
            // Starting from initObj gives a fresh object the same defaults as a reset one, for
            // example setting_id 0 and every date at DateTime.MinValue.
            initObj();
        }
        #endregion

        #region 개체 초기화
        /// <summary>
        /// Resets every field to its default. loadFromDB relies on this so that an id of 0 or an
        /// empty result leaves group_id at 0 and the load reports false.
        /// </summary>
        public void initObj()
        {
            setting_id = 0;
            group_id = 0;
            deduct_day = 0;
            deduct_type = 0;
            deduct_amount = 0;
            target_company_id = 0;
            // Strings start empty rather than null, so these fields are non-null until something
            // else assigns them.
            target_company_name = "";
            memo = "";
            is_use_begin_datetime = 0;
            // DateTime.MinValue marks a date that was never set, yet saveToDB still formats and
            // sends it.
            begin_datetime = DateTime.MinValue;
            is_use_end_datetime = 0;
            end_datetime = DateTime.MinValue;
            reg_datetime = DateTime.MinValue;
            is_deducted = 0;
        }
        #endregion

        #region 개체 내 데이터 넣기
        /// <summary>
        /// 개체 내의 데이터를 넣어주는 메서드
        /// </summary>
        /// <param name="_obj">개체</param>
        public void setObj(ObjCompanyDeductGroupSetting _obj)
        {
            // Copies field by field from _obj, with no null guard, so a null argument throws
            // NullReferenceException on this first line. The two strings end up referring to the
            // same instances, which does no harm because strings are immutable.
            this.setting_id = _obj.setting_id;
            this.group_id = _obj.group_id;
            this.deduct_day = _obj.deduct_day;
            this.deduct_type = _obj.deduct_type;
            this.deduct_amount = _obj.deduct_amount;
            this.target_company_id = _obj.target_company_id;
            this.target_company_name = _obj.target_company_name;
            this.memo = _obj.memo;
            this.is_use_begin_datetime = _obj.is_use_begin_datetime;
            this.begin_datetime = _obj.begin_datetime;
            this.is_use_end_datetime = _obj.is_use_end_datetime;
            this.end_datetime = _obj.end_datetime;
            this.reg_datetime = _obj.reg_datetime;
            this.is_deducted = _obj.is_deducted;
        }
        /// <summary>
        /// 데이터테이블의 row를 글로벌함수로 값을 객체에 셋팅해주는 메소드
        /// </summary>
        /// <param name="_dr">DataRow</param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves every field as it was, so a caller that needs defaults must call
            // initObj first, as loadFromDB does.
            if (_dr == null)
                return;
            {
                // Each value is read by column name through KnUtil. The names match the columns
                // makeTableSchema creates, plus is_deducted, which only this reader fills.
                this.setting_id = KnUtil.getDataRowInt64(_dr, "setting_id");
                this.group_id = KnUtil.getDataRowInt64(_dr, "group_id");
                this.deduct_day = KnUtil.getDataRowInt32(_dr, "deduct_day");
                this.deduct_type = KnUtil.getDataRowInt32(_dr, "deduct_type");
                this.deduct_amount = KnUtil.getDataRowInt32(_dr, "deduct_amount");
                this.target_company_id = KnUtil.getDataRowInt32(_dr, "target_company_id");
                this.target_company_name = KnUtil.getDataRowString(_dr, "target_company_name");
                this.memo = KnUtil.getDataRowString(_dr, "memo");
                this.is_use_begin_datetime = KnUtil.getDataRowInt32(_dr, "is_use_begin_datetime");
                this.begin_datetime = KnUtil.getDataRowDateTime(_dr, "begin_datetime");
                this.is_use_end_datetime = KnUtil.getDataRowInt32(_dr, "is_use_end_datetime");
                this.end_datetime = KnUtil.getDataRowDateTime(_dr, "end_datetime");
                this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
                this.is_deducted = KnUtil.getDataRowInt32(_dr, "is_deducted");
            }
        }
        #endregion

        #region DB 연동 메서드.
        /// <summary>
        /// DB 삭제 메서드
        /// </summary>
        /// <returns>실행 결과 개체</returns>
        public ObjProcedureResult deleteToDB()
        {
            // The result starts as (0, 0, "") and is replaced by setResult only when the
            // connection opens and the procedure runs. A failed open or a caught exception returns
            // this initial object.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                // The using block disposes the connection on every exit path, including when
                // execDatatableProcedure throws.
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // Deletion sends only setting_id besides the login key, and none of the
                        // other fields.
                        dbConn.addParameter("setting_id", this.setting_id);
                        DataTable dt = dbConn.execDatatableProcedure("ccp_CompanyDeductGroupSetting_ObjDel");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported through AppCore.detectException and not rethrown, so
                // callers learn of a failure only from the returned result.
                AppCore.detectException(ex.Message, false, false);
            }
            return result;
        }

        /// <summary>
        /// DB 저장메서드.
        /// </summary>
        /// <returns>실행 결과 개체</returns>
        public ObjProcedureResult saveToDB()
        {
            // Same pattern as deleteToDB: the initial (0, 0, "") result is replaced only after the
            // procedure has run.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // setting_id is passed as it stands, which is 0 for an object that was
                        // never loaded or set.
                        dbConn.addParameter("setting_id", this.setting_id);
                        dbConn.addParameter("group_id", this.group_id);
                        dbConn.addParameter("deduct_day", this.deduct_day);
                        dbConn.addParameter("deduct_type", this.deduct_type);
                        dbConn.addParameter("deduct_amount", this.deduct_amount);
                        dbConn.addParameter("target_company_id", this.target_company_id);
                        // target_company_name, reg_datetime and is_deducted are not passed, so
                        // target_company_id alone names the target company in the save.
                        dbConn.addParameter("memo", this.memo);
                        dbConn.addParameter("is_use_begin_datetime", this.is_use_begin_datetime);
                        // Dates go out as text from KnUtil.formatDateTimeYMD with its second
                        // argument true, not as DateTime values. An unset date is still formatted
                        // from DateTime.MinValue.
                        dbConn.addParameter("begin_datetime", KnUtil.formatDateTimeYMD(this.begin_datetime, true));
                        dbConn.addParameter("is_use_end_datetime", this.is_use_end_datetime);
                        dbConn.addParameter("end_datetime", KnUtil.formatDateTimeYMD(this.end_datetime, true));
                        DataTable dt = dbConn.execDatatableProcedure("ccp_CompanyDeductGroupSetting_ObjSave");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            return result;
        }

        /// <summary>
        /// DB 불러오기 메서드.
        /// </summary>
        /// <param name="_obj_id">상세 페이지의 ID</param>
        /// <returns>실행 여부</returns>
        public bool loadFromDB(Int64 _obj_id)
        {
            // initObj runs before the id check, so even a rejected id of 0 or less clears whatever
            // the object held.
            initObj();
            if (_obj_id <= 0)
                return false;
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // The given id is sent as group_id, so the lookup is by group, and only
                        // the first returned row is used.
                        dbConn.addParameter("group_id", _obj_id);
                        DataTable dt = dbConn.execDatatableProcedure("ccp_CompanyDeductGroupSetting_ObjLoad");
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                setObj(dt.Rows[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            // Success is judged from the loaded group_id, not from the call itself. For example, a
            // row with group_id 5 returns true. No row, a null table or an exception leaves
            // group_id 0 and returns false.
            if (this.group_id > 0)
                return true;
            return false;
        }
        #endregion

        #region 스테틱 작업
        /// <summary>
        /// 그리드 바인딩을 위한 스키마 생성후 데이터 테이블 리턴.
        /// </summary>
        /// <param name="_des_table">대상 그리드</param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Ensures thirteen columns one at a time on the table passed by ref. is_deducted is
            // left out, and setTableData never writes it either.
            KnUtil.insureTableColumn(ref _des_table, "setting_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "group_id", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "deduct_day", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deduct_type", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "deduct_amount", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "target_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "target_company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "is_use_begin_datetime", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "begin_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "is_use_end_datetime", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "end_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// 그리드 바인딩을 위한 내용 입력
        /// </summary>
        /// <param name="_des_row">대상 행</param>
        /// <param name="_src_obj">원본</param>
        public static void setTableData(ref DataRow _des_row, ObjCompanyDeductGroupSetting _src_obj)
        {
            // _des_row must belong to a table already shaped by makeTableSchema. A null _src_obj
            // throws on this first read.
            KnUtil.setDataRowData(_des_row, "setting_id", _src_obj.setting_id);
            KnUtil.setDataRowData(_des_row, "group_id", _src_obj.group_id);
            KnUtil.setDataRowData(_des_row, "deduct_day", _src_obj.deduct_day);
            KnUtil.setDataRowData(_des_row, "deduct_type", _src_obj.deduct_type);
            KnUtil.setDataRowData(_des_row, "deduct_amount", _src_obj.deduct_amount);
            KnUtil.setDataRowData(_des_row, "target_company_id", _src_obj.target_company_id);
            KnUtil.setDataRowData(_des_row, "target_company_name", _src_obj.target_company_name);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.setDataRowData(_des_row, "is_use_begin_datetime", _src_obj.is_use_begin_datetime);
            KnUtil.setDataRowData(_des_row, "begin_datetime", _src_obj.begin_datetime);
            KnUtil.setDataRowData(_des_row, "is_use_end_datetime", _src_obj.is_use_end_datetime);
            KnUtil.setDataRowData(_des_row, "end_datetime", _src_obj.end_datetime);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
        #endregion
    }
}
