using Newtonsoft.Json;

namespace BelleNor.CompanyUserPc.Models.DTO
{
    /// <summary>
    /// 본인인증 요청 결과: { "resultCode": "0000", "resultMessage": "...", "receiptID": "..." };
    /// "0000" is success, and receiptID is what the status calls ask about.
    /// </summary>
    public class PostIdentityRequestResponseDto
    {
        [JsonProperty("resultCode")]
        public string ResultCode { get; set; }

        [JsonProperty("resultMessage")]
        public string ResultMessage { get; set; }

        [JsonProperty("receiptID")]
        public string ReceiptID { get; set; }
    }
}
