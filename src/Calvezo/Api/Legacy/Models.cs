using System;
using Newtonsoft.Json;

namespace Calvezo.Api.Legacy
{
    /// <summary>
    /// 오류 응답: { "ret_cd": 0, "ret_msg": "..." }, the ret_cd/ret_msg pair every back-end
    /// answer carries.
    /// </summary>
    public class Error
    {
        [JsonProperty("ret_msg")]
        public string Ret_msg { get; set; }
    }

    /// <summary>
    /// 사업자등록정보 진위여부 확인 요청:
    /// { "registrationNum": "1234567890", "representativeName": "...", "openDate": "2020-01-31T00:00:00" }.
    /// </summary>
    public class BizCompanyValidateInput
    {
        [JsonProperty("registrationNum")]
        public string RegistrationNum { get; set; }

        [JsonProperty("representativeName")]
        public string RepresentativeName { get; set; }

        [JsonProperty("openDate")]
        public DateTime OpenDate { get; set; }
    }

    /// <summary>
    /// 사업자등록 상태: { "b_stt_cd": "01" }; 01 계속사업자, 02 휴업자, 03 폐업자, empty when the
    /// registration could not be confirmed (ObjBizCompany.STATE_TYPE).
    /// </summary>
    public class BusinessStatus
    {
        [JsonProperty("b_stt_cd")]
        public string B_stt_cd { get; set; }
    }
}
