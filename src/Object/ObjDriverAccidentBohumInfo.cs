/*
 * Holds a driver's accident-insurance settings, namely a type code, an external code string and a
 * memo. It loads them from the database by driver id and insurance type code. initObj resets the
 * fields to 0 or empty strings, and loadFromDB calls it first, then fills the object from the
 * first returned row through setObj(DataRow). makeTableSchema prepares grid columns matching the
 * four fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDriverAccidentBohumInfo
    {
        /// <summary>
        /// 담당자 ID 변수
        /// </summary>
        public int driver_id;
        /// <summary>
        /// 산재보험구분코드 변수
        /// </summary>
        public int bohum_type_cd;
        /// <summary>
        /// 타사 산재 기호코드 변수
        /// </summary>
        public string bohum_extern_driver_cd;
        /// <summary>
        /// 보험 가입/상실 메모 변수
        /// </summary>
        public string bohum_state_memo;
        /// <summary>
        /// 생성자.
        /// </summary>
        public ObjDriverAccidentBohumInfo()
        {
            initObj();
        }

        /// <summary>
        /// The defaults double as the not-loaded state: driver_id 0 makes loadFromDB return false.
        /// </summary>
        public void initObj()
        {
            driver_id = 0;
            bohum_type_cd = 0;
            bohum_extern_driver_cd = "";
            bohum_state_memo = "";
        }

        /// <summary>
        /// 그리드 바인딩을 위한 스키마 생성후 데이터 테이블 리턴.
        /// </summary>
        /// <param name="_des_table">대상 그리드</param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "bohum_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "bohum_extern_driver_cd", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "bohum_state_memo", typeof(string));
        }

        /// <summary>
        /// 개체 내의 데이터를 넣어주는 메서드
        /// </summary>
        /// <param name="_obj">개체</param>
        public void setObj(ObjDriverAccidentBohumInfo _obj)
        {
            // Plain field copy with no null guard, so a null _obj throws NullReferenceException.
            this.driver_id = _obj.driver_id;
            this.bohum_type_cd = _obj.bohum_type_cd;
            this.bohum_extern_driver_cd = _obj.bohum_extern_driver_cd;
            this.bohum_state_memo = _obj.bohum_state_memo;
        }

        public void setObj(DataRow _dr)
        {
            // A null row changes nothing, and the object keeps its earlier values.
            if (_dr == null)
                return;
            {
                this.driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                this.bohum_type_cd = KnUtil.getDataRowInt32(_dr, "bohum_type_cd");
                this.bohum_extern_driver_cd = KnUtil.getDataRowString(_dr, "bohum_extern_driver_cd");
                this.bohum_state_memo = KnUtil.getDataRowString(_dr, "bohum_state_memo");
            }
        }

        /// <summary>
        /// DB 불러오기 메서드.
        /// </summary>
        /// <param name="_driver_id">기사 ID</param>
        /// <param name="_bohum_type_cd">산재보험구분코드</param>
        /// <returns>성공여부</returns>
        public bool loadFromDB(int _driver_id, int _bohum_type_cd)
        {
            initObj();
            // An id of 0 or less returns false without touching the database, after initObj has
            // already cleared the fields.
            if (_driver_id <= 0)
                return false;
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // Both keys are sent under sel_-prefixed names. _bohum_type_cd is not
                        // checked, so 0 or negative values reach the procedure.
                        dbConn.addParameter("sel_driver_id", _driver_id);
                        dbConn.addParameter("sel_bohum_type_cd", _bohum_type_cd);
                        DataTable dt = dbConn.execDatatableProcedure("ccp_DriverAccidentBohumInfo_ObjLoad");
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
                // Errors are reported and swallowed, so the return value below is the only failure
                // signal.
                AppCore.detectException(ex.Message, false, false);
            }
            // Returns true only when the first row carried a positive driver_id. For example, a
            // row with driver_id 12 gives true, and no row gives false.
            if (this.driver_id > 0)
                return true;
            return false;
        }
    }
}
