/*
 * Request body for the identity status query, serialized by Newtonsoft.Json under the JsonProperty
 * names; receiptID carries the receipt returned by the identity request.
 */
using Newtonsoft.Json;

namespace BelleNor.CompanyUserPc.Models.DTO
{
    /// <summary>
    /// 본인인증 상태 조회: { "receiverTypeCode": "COM", "receiverUserId": 1, "receiptID": "..." }.
    /// </summary>
    public class PostIdentityStatusRequestDto
    {
        [JsonProperty("receiverTypeCode")]
        public string ReceiverTypeCode { get; set; }

        [JsonProperty("receiverUserId")]
        public int ReceiverUserId { get; set; }

        [JsonProperty("receiptID")]
        public string ReceiptID { get; set; }
    }
}
