/*
 * Holds one driver's monitoring-screen state: company, contact, working state, login and delivery
 * state, location values and allocate, pickup and done counts. loadFromDB resets the object with
 * initObj, runs a control-list stored procedure and checks its result code. It then fills the
 * fields from the first row through setObj(DataRow), which accepts is_shared as either a Boolean
 * or an integer column. makeTableSchema and setTableData form the grid-binding pair and cover
 * fifteen columns. index, is_visible and is_selected live only on the object.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Neither the database reader nor the grid writer fills index, is_visible or is_selected. Only
    /// initObj touches them here, so their values come from callers.
    /// </summary>
    public class ObjDriverControl
    {
        /// <summary>
        /// 관제 창의 기사 활동 상태 값(ObjDriver.WORKING_STATE 의 마감/활동/휴식). changeWorkingState(int, int) 에 바로 넘긴다.
        /// </summary>
        public static class eWorkingState
        {
            /// <summary>
            /// Each constant is a compile-time int copy of the matching ObjDriver.WORKING_STATE
            /// member, so it can appear wherever a plain int or a constant is required, including
            /// switch case labels.
            /// </summary>
            public const int NOT_DELIVERY = (int)ObjDriver.WORKING_STATE.FINISH;
            public const int NORMAL = (int)ObjDriver.WORKING_STATE.ACTIVE;
            public const int PAUSE = (int)ObjDriver.WORKING_STATE.BREAK;
        }

        /// <summary>
        /// 업체 ID 변수
        /// </summary>
        public int company_id;
        /// <summary>
        /// 업체명 변수
        /// </summary>
        public string company_name;
        /// <summary>
        /// 기사 ID 변수
        /// </summary>
        public int driver_id;
        /// <summary>
        /// 기사명 변수
        /// </summary>
        public string driver_name;
        /// <summary>
        /// 연락처 변수
        /// </summary>
        public string driver_contact_num;
        /// <summary>
        /// 근무상태 코드(WA001WK) 변수
        /// </summary>
        public int working_state_cd;
        /// <summary>
        /// 앱 로그인 상태 변수
        /// </summary>
        public int is_login;
        /// <summary>
        /// 배송상태 변수
        /// </summary>
        public int delivery_state;
        /// <summary>
        /// x 위치 변수
        /// </summary>
        public double locate_crypt_x;
        /// <summary>
        /// y 위치 변수
        /// </summary>
        public double locate_crypt_y;
        /// <summary>
        /// 배차 건수 변수
        /// </summary>
        public int allocate_count;
        /// <summary>
        /// 픽업 건수 변수
        /// </summary>
        public int pickup_count;
        /// <summary>
        /// 완료 건수 변수
        /// </summary>
        public int done_count;
        /// <summary>
        /// Refresh 시간(초) 변수
        /// </summary>
        public int refresh_sec;
        /// <summary>
        /// 기사 GPS 공유 설정 변수
        /// </summary>
        public int is_shared;
        /// <summary>
        /// 기사 관제지도 화면표시 설정 변수
        /// </summary>
        public int is_visible;
        /// <summary>
        /// 순서 번호 변수
        /// </summary>
        public int index;
        /// <summary>
        /// 관제지도 화면에서 선택 여부 변수
        /// </summary>
        public bool is_selected;
        #region 생성자
        /// <summary>
        /// 생성자.
        /// </summary>
        public ObjDriverControl()
        {
            initObj();
        }
        #endregion

        #region 개체 초기화
        /// <summary>
        /// Resets all eighteen fields, including the screen-only index and is_selected, so a reload
        /// also clears the selection flag.
        /// </summary>
        public void initObj()
        {
            company_id = 0;
            company_name = "";
            driver_id = 0;
            driver_name = "";
            driver_contact_num = "";
            working_state_cd = 0;
            is_login = 0;
            delivery_state = 0;
            locate_crypt_x = 0.0;
            locate_crypt_y = 0.0;
            allocate_count = 0;
            pickup_count = 0;
            done_count = 0;
            refresh_sec = 0;
            is_shared = 0;
            is_visible = 0;
            index = 0;
            is_selected = false;
        }
        #endregion
        #region 그리드 작업

        /// <summary>
        /// 그리드 바인딩을 위한 스키마 생성후 데이터 테이블 리턴.
        /// </summary>
        /// <param name="_des_table">대상 그리드</param>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Creates fifteen columns in the order setTableData writes them. is_visible, index and
            // is_selected get no column.
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "working_state_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_login", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "delivery_state", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "allocate_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "pickup_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "done_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "refresh_sec", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "is_shared", typeof(int));
        }
        /// <summary>
        /// 그리드 바인딩을 위한 내용 입력
        /// </summary>
        /// <param name="_des_row">대상 행</param>
        /// <param name="_obj_driver_control">원본</param>
        public static void setTableData(ref DataRow _des_row, ObjDriverControl _obj_driver_control)
        {
            // Any exception from the writes is swallowed without logging. A missing column or a
            // type mismatch leaves the later columns unwritten, and the caller gets no signal.
            try
            {
                // BeginEdit groups the fifteen writes into one edit.
                _des_row.BeginEdit();
                KnUtil.setDataRowData(_des_row, "company_id", _obj_driver_control.company_id);
                KnUtil.setDataRowData(_des_row, "company_name", _obj_driver_control.company_name);
                KnUtil.setDataRowData(_des_row, "driver_id", _obj_driver_control.driver_id);
                KnUtil.setDataRowData(_des_row, "driver_name", _obj_driver_control.driver_name);
                KnUtil.setDataRowData(_des_row, "driver_contact_num", _obj_driver_control.driver_contact_num);
                KnUtil.setDataRowData(_des_row, "working_state_cd", _obj_driver_control.working_state_cd);
                KnUtil.setDataRowData(_des_row, "is_login", _obj_driver_control.is_login);
                KnUtil.setDataRowData(_des_row, "delivery_state", _obj_driver_control.delivery_state);
                KnUtil.setDataRowData(_des_row, "locate_crypt_x", _obj_driver_control.locate_crypt_x);
                KnUtil.setDataRowData(_des_row, "locate_crypt_y", _obj_driver_control.locate_crypt_y);
                KnUtil.setDataRowData(_des_row, "allocate_count", _obj_driver_control.allocate_count);
                KnUtil.setDataRowData(_des_row, "pickup_count", _obj_driver_control.pickup_count);
                KnUtil.setDataRowData(_des_row, "done_count", _obj_driver_control.done_count);
                KnUtil.setDataRowData(_des_row, "refresh_sec", _obj_driver_control.refresh_sec);
                KnUtil.setDataRowData(_des_row, "is_shared", _obj_driver_control.is_shared);
            }
            catch (Exception)
            {
            }
            finally
            {
                // EndEdit sits in finally so it closes the edit even when a write throws, and the
                // row does not stay in edit mode.
                _des_row.EndEdit();
            }
        }
        #endregion 그리드 작업
        #region DB 연동 메서드.
        /// <summary>
        /// Fills the fifteen grid fields from a row. index, is_visible and is_selected keep their
        /// current values.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            // A null row returns before anything changes.
            if (_dr == null)
                return;
            try
            {
                // If a column read throws part-way through, fields read before it hold new values
                // and the rest keep their old ones. The error is passed to
                // AppCore.detectException.
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.getDataRowString(_dr, "company_name");
                this.driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                this.driver_name = KnUtil.getDataRowString(_dr, "driver_name");
                this.driver_contact_num = KnUtil.getDataRowString(_dr, "driver_contact_num");
                this.working_state_cd = KnUtil.getDataRowInt32(_dr, "working_state_cd");
                this.is_login = KnUtil.getDataRowInt32(_dr, "is_login");
                this.delivery_state = KnUtil.getDataRowInt32(_dr, "delivery_state");
                this.locate_crypt_x = KnUtil.getDataRowDouble(_dr, "locate_crypt_x");
                this.locate_crypt_y = KnUtil.getDataRowDouble(_dr, "locate_crypt_y");
                this.allocate_count = KnUtil.getDataRowInt32(_dr, "allocate_count");
                this.pickup_count = KnUtil.getDataRowInt32(_dr, "pickup_count");
                this.done_count = KnUtil.getDataRowInt32(_dr, "done_count");
                this.refresh_sec = KnUtil.getDataRowInt32(_dr, "refresh_sec");
                // is_shared may arrive as a Boolean or as an integer, and the runtime type name of
                // the cell decides which. A Boolean cell's text is parsed, true giving 1 and false
                // giving 0. Any other type, DBNull included, goes through getDataRowInt32.
                if (_dr["is_shared"].GetType().Name == "Boolean")
                    this.is_shared = KnUtil.parseBoolean(_dr["is_shared"].ToString()) ? 1 : 0;
                else
                    this.is_shared = KnUtil.getDataRowInt32(_dr, "is_shared");
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// DB 불러오기 메서드.
        /// </summary>
        /// <param name="_company_id">업체 ID</param>
        /// <param name="_driver_id">기사 ID</param>
        /// <returns>성공여부</returns>
        public bool loadFromDB(int _company_id, int _driver_id = 0)
        {
            // Fields are cleared first, so every early return or failure below leaves the default
            // object with driver_id 0.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection dbConn = ModelDBServer.getConnection())
                {
                    if (dbConn.openDB())
                    {
                        dbConn.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbConn.addParameter("company_id", _company_id);
                        // _driver_id defaults to 0 and is sent as it stands. Whatever rows come
                        // back, only the first one is kept.
                        dbConn.addParameter("driver_id", _driver_id);
                        DataTable dt = dbConn.execDatatableProcedure("ccp_Driver_ControlList3");
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                // The same table is read twice: once as a procedure result to
                                // check ResultCode and ResultMessage, and again as data for
                                // setObj.
                                ObjProcedureResult rst = new ObjProcedureResult(0, 0, "");
                                rst.setResult(dt);
                                if (rst.ResultCode != ObjProcedureResult.RESULT_OK)
                                {
                                    // Only a non-OK code with a message stops the load: the
                                    // message is shown in a box and false is returned, and the
                                    // using block still disposes the connection. A non-OK code
                                    // with an empty message falls through, and row 0 is loaded as
                                    // data.
                                    if (string.IsNullOrEmpty(rst.ResultMessage) == false)
                                    {
                                        KnDevexpressFunc.showMessage(rst.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        return false;
                                    }
                                }
                                setObj(dt.Rows[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the connection or procedure are reported and not rethrown, so
                // the driver_id check below decides the return value.
                AppCore.detectException(ex.Message, false, false);
            }
            // Success means a row with a positive driver_id was loaded. For example, a row with
            // driver_id 7 returns true, while an empty or null table leaves driver_id 0 and
            // returns false.
            if (this.driver_id > 0)
                return true;
            return false;
        }
        #endregion
    }
}
