using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using System;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Parsed reply to a store registration call. is_success only means a non-empty reply was
    /// received, while result_code carries the service's verdict.
    /// </summary>
    public class ObjExternApiFoodTechStoreRegRes
    {
        public bool is_success; // 성공 여부
        public string result_code; // 결과 코드
        public string result_message; // 결과 메세지

        // 생성자 : 오류처리 담당
        public ObjExternApiFoodTechStoreRegRes(bool _is_success,
            string _result_message = "")
        {
            this.is_success = _is_success;
            this.result_message = _result_message;
        }

        // 생성자 : 응답 문자열 처리
        public ObjExternApiFoodTechStoreRegRes(string _res_string = "")
        {
            // 응답 문자열 에러 처리(Null이거나 길이가 0일 때 fail 리턴)
            if (_res_string != null && _res_string.Length > 0)
            {
                this.is_success = true;
                this.result_code = "";
                this.result_message = "";
                // JObject.Parse throws on text that is not a JSON object. The exception leaves
                // this constructor with is_success already true.
                this.parsingResponseString(_res_string);
            }
            else
            {
                this.is_success = false;
                // "9999" is a locally assigned code for an empty reply, not one returned by the
                // service.
                this.result_code = "9999";
                this.result_message = "Empty response";
            }
        }

        // 응답 문자열 파싱
        private void parsingResponseString(string _res_string)
        {
            // 응답 Parsing
            JObject _jo = JObject.Parse(_res_string);

            if (_jo != null)
            {
                // 응답 코드
                this.result_code = KnUtil.getJsonString(_jo, "resultCode");
                // 결과 문자열 혹은 오류 문자
                this.result_message = KnUtil.getJsonString(_jo, "resultMessage");
            }
        }
    }
}
