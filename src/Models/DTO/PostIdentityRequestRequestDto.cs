using Newtonsoft.Json;

namespace BelleNor.CompanyUserPc.Models.DTO
{
    /// <summary>
    /// 본인인증 요청:
    /// { "receiverTypeCode": "COM", "receiverUserId": 1, "receiverHP": "01012345678",
    ///   "receiverName": "...", "receiverBirthday": "19800101", "token": "...", "appUseYN": false }.
    /// </summary>
    public class PostIdentityRequestRequestDto
    {
        /// <summary>
        /// 대상 유형 (COM: 업체, SHP: 가맹점)
        /// </summary>
        [JsonProperty("receiverTypeCode")]
        public string ReceiverTypeCode { get; set; }

        [JsonProperty("receiverUserId")]
        public int ReceiverUserId { get; set; }

        [JsonProperty("receiverHP")]
        public string ReceiverHP { get; set; }

        [JsonProperty("receiverName")]
        public string ReceiverName { get; set; }

        [JsonProperty("receiverBirthday")]
        public string ReceiverBirthday { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("appUseYN")]
        public bool AppUseYN { get; set; }
    }
}
