/*
 * Holds a driver's employment and accident insurance details together with bank account data and a
 * memo. It saves or loads them through stored procedures keyed by driver id. Dates are kept as
 * strings and passed along unchanged, so their format is whatever the caller or the database
 * supplied. loadFromDB resets the object with initObj and fills it from the first returned row
 * through setObj(DataRow). saveToDB sends every field and returns the procedure's
 * ObjProcedureResult, and a load's success is read from the loaded driver_id.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDriverEmploymentInsuranceInfo
    {
        #region 변수 선언.
        /// <summary>
        /// 기사 ID 변수
        /// </summary>
        public int driver_id;
        /// <summary>
        /// 고용보험구분(WD027) 변수
        /// </summary>
        public int employment_insurance_type_cd;
        /// <summary>
        /// 산재보험구분(WD028) 변수
        /// </summary>
        public int accident_insurance_type_cd;
        /// <summary>
        /// 업종코드 변수
        /// </summary>
        public string occupational_code;
        /// <summary>
        /// 국적코드(WD012) 변수
        /// </summary>
        public string nationality_code;
        /// <summary>
        /// 체류구분 코드(WD034) 변수
        /// </summary>
        public string residence_status_code;
        /// <summary>
        /// 보험취득일 변수
        /// </summary>
        public string insurance_gain_date;
        /// <summary>
        /// 보험상실일 변수
        /// </summary>
        public string insurance_lose_date;
        /// <summary>
        /// 은행명 변수
        /// </summary>
        public string account_bank_name;
        /// <summary>
        /// 계좌번호 변수
        /// </summary>
        public string account_num;
        /// <summary>
        /// 예금주명 변수
        /// </summary>
        public string account_person_name;
        /// <summary>
        /// 메모 변수
        /// </summary>
        public string memo;
        #endregion

        #region 생성자
        /// <summary>
        /// 생성자.
        /// </summary>
        public ObjDriverEmploymentInsuranceInfo()
        {
            initObj();
        }
        #endregion

        #region 개체 초기화
        public void initObj()
        {
            // All strings start empty and all ints at 0. driver_id 0 is the not-loaded state that
            // loadFromDB tests.
            driver_id = 0;
            employment_insurance_type_cd = 0;
            accident_insurance_type_cd = 0;
            occupational_code = "";
            nationality_code = "";
            residence_status_code = "";
            insurance_gain_date = "";
            insurance_lose_date = "";
            account_bank_name = "";
            account_num = "";
            account_person_name = "";
            memo = "";
        }
        #endregion

        #region 개체 내 데이터 넣기
        /// <summary>
        /// 개체 내의 데이터를 넣어주는 메서드
        /// </summary>
        /// <param name="_obj">개체</param>
        public void setObj(ObjDriverEmploymentInsuranceInfo _obj)
        {
            // Copies every field with no null guard, so a null _obj throws NullReferenceException.
            this.driver_id = _obj.driver_id;
            this.employment_insurance_type_cd = _obj.employment_insurance_type_cd;
            this.accident_insurance_type_cd = _obj.accident_insurance_type_cd;
            this.occupational_code = _obj.occupational_code;
            this.nationality_code = _obj.nationality_code;
            this.residence_status_code = _obj.residence_status_code;
            this.insurance_gain_date = _obj.insurance_gain_date;
            this.insurance_lose_date = _obj.insurance_lose_date;
            this.account_bank_name = _obj.account_bank_name;
            this.account_num = _obj.account_num;
            this.account_person_name = _obj.account_person_name;
            this.memo = _obj.memo;
        }
        /// <summary>
        /// 데이터테이블의 row를 글로벌함수로 값을 객체에 셋팅해주는 메소드
        /// </summary>
        /// <param name="_dr">DataRow</param>
        public void setObj(DataRow _dr)
        {
            // A null row returns before any field changes.
            if (_dr == null)
                return;
            try
            {
                // Reads twelve columns by name. If one read throws, the exception is logged:
                // fields before it are already overwritten, and fields after it keep their
                // previous values.
                this.driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                this.employment_insurance_type_cd = KnUtil.getDataRowInt32(_dr, "employment_insurance_type_cd");
                this.accident_insurance_type_cd = KnUtil.getDataRowInt32(_dr, "accident_insurance_type_cd");
                this.occupational_code = KnUtil.getDataRowString(_dr, "occupational_code");
                this.nationality_code = KnUtil.getDataRowString(_dr, "nationality_code");
                this.residence_status_code = KnUtil.getDataRowString(_dr, "residence_status_code");
                this.insurance_gain_date = KnUtil.getDataRowString(_dr, "insurance_gain_date");
                this.insurance_lose_date = KnUtil.getDataRowString(_dr, "insurance_lose_date");
                this.account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
                this.account_num = KnUtil.getDataRowString(_dr, "account_num");
                this.account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
                this.memo = KnUtil.getDataRowString(_dr, "memo");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }
        #endregion

        #region DB 연동 메서드.
        /// <summary>
        /// DB 저장메서드.
        /// </summary>
        /// <returns>실행 결과 개체</returns>
        public ObjProcedureResult saveToDB(int _driver_id)
        {
            // The argument overwrites driver_id on this object before anything is sent, and it
            // stays even if the save fails. For example, saveToDB(42) on an object loaded for
            // driver 7 saves under 42 and leaves driver_id at 42.
            this.driver_id = _driver_id;
            // The initial (0, 0, "") result is returned unchanged if the connection does not open
            // or an exception is caught.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbConn.addParameter("driver_id", this.driver_id);
                        // The eleven data fields go out exactly as they are held, with no checks
                        // on codes or account data.
                        dbConn.addParameter("employment_insurance_type_cd", this.employment_insurance_type_cd);
                        dbConn.addParameter("occupational_code", this.occupational_code);
                        dbConn.addParameter("nationality_code", this.nationality_code);
                        dbConn.addParameter("residence_status_code", this.residence_status_code);
                        // The date strings are sent without formatting or validation, and an empty
                        // string is sent when none was set.
                        dbConn.addParameter("insurance_gain_date", this.insurance_gain_date);
                        dbConn.addParameter("insurance_lose_date", this.insurance_lose_date);
                        dbConn.addParameter("account_bank_name", this.account_bank_name);
                        dbConn.addParameter("account_num", this.account_num);
                        dbConn.addParameter("account_person_name", this.account_person_name);
                        dbConn.addParameter("accident_insurance_type_cd", this.accident_insurance_type_cd);
                        dbConn.addParameter("memo", this.memo);
                        DataTable dt = dbConn.execDatatableProcedure("ccp_Driver_EmploymentInsuranceInfo_ObjSave");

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
        /// <returns>성공여부</returns>
        public bool loadFromDB(int _obj_id)
        {
            // Every _obj_id is sent, 0 and negative values included. initObj runs first, so a miss
            // leaves the defaults.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // The id goes out as driver_id, and only the first returned row is used.
                        dbConn.addParameter("driver_id", _obj_id);
                        DataTable dt = dbConn.execDatatableProcedure("ccp_Driver_EmploymentInsuranceInfo_ObjLoad");
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                                setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown. The driver_id check below then reports
                // false unless a row had already been loaded.
                AppCore.detectException(ex.Message, false, false);
            }
            // For example, a row with driver_id 15 returns true. A null table, no rows or an
            // exception before setObj returns false.
            if (this.driver_id > 0)
                return true;
            return false;
        }
        #endregion
    }
}
