using System;
using System.Data;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 작업 기록 한 건. 동기화 서버가 보내는 PK_JOBLOG 의 job_type 도 TYPE 값이다.
    /// createObj 로 ccp_JobLog_ObjAdd 에 기록한다.
    /// </summary>
    public class ObjJobLog
    {
        public enum TYPE
        {
            ORDER_INSERT = 1,                   // 오더 접수
            ORDER_UPDATE = 2,                   // 오더 수정
            ORDER_EDIT_LOCK = 3,                // 오더 편집 잠금(data[0] 잠금 값)
            OBJECT_CHANGE = 4,                  // 객체 변경(data[0] 객체 종류)
            BOARD_NOTICE_INSERT = 11,           // 공지 등록
            BOARD_NOTICE_UPDATE = 12,           // 공지 수정
            SEND_MSG_DRIVER_TO_COMPANY = 21,    // 기사 → 업체 메시지
            SEND_MSG_SHOP_TO_COMPANY = 22,      // 상점 → 업체 메시지
            SYSTEM_MSG_TO_CLIENT = 31,          // 시스템 메시지
            CHANGE_COMPANY_OPERATING_STATE = 41, // 업체 운영 설정 변경
        }

        public int  company_id;
        public int  shop_id;
        public long data_key; // 대상 객체 ID

        //--------------------------------------------------------------------------------------------------------------
        public ObjJobLog()
        {
            initObj();
        }

        public void initObj()
        {
            this.company_id = 0;
            this.shop_id = 0;
            this.data_key = 0;
        }

        /// <summary>
        /// 기록 실패는 알리기만 하고 호출한 작업을 막지 않는다.
        /// </summary>
        public ObjProcedureResult createObj(TYPE _type, string _memo)
        {
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("job_type", (int)_type);
                        conn.addParameter("company_id", this.company_id);
                        conn.addParameter("shop_id", this.shop_id);
                        conn.addParameter("data_key", this.data_key);
                        conn.addParameter("memo", _memo);

                        DataTable _data_table = conn.execDatatableProcedure("ccp_JobLog_ObjAdd");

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
    }
}
