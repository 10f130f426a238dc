using Newtonsoft.Json;

namespace BelleNor.CompanyUserPc.Models.DTO
{
    /// <summary>
    /// 본인인증 상태: { "state": 1, "resultMessage": "..." }; state 0 대기, 1 완료, 2 만료.
    /// </summary>
    public class PostIdentityStatusResponseDto
    {
        [JsonProperty("state")]
        public int State { get; set; }

        [JsonProperty("resultMessage")]
        public string ResultMessage { get; set; }
    }
}
