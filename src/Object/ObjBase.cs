namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 프로시저 결과 코드(ret_cd)의 공통 값. ObjProcedureResult 가 이 클래스를 잇는다.
    /// </summary>
    public class ObjBase
    {
        /// <summary>
        /// ResultCode(int)와 바로 비교하는 값이라 상수로 둔다.
        /// </summary>
        public static class EXECUTE_RESULT
        {
            public const int OK = 1; // ObjProcedureResult.RESULT_OK 와 같은 값
        }

        public enum RESULT_TYPE
        {
            SUCCESS = EXECUTE_RESULT.OK,
        }
    }
}
