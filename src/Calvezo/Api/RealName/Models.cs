using Newtonsoft.Json;

namespace Calvezo.Api.RealName
{
    /// <summary>
    /// 오류 응답 (problem details): { "title": "...", ... }.
    /// </summary>
    public class ProblemDetails
    {
        [JsonProperty("title")]
        public string Title { get; set; }
    }

    /// <summary>
    /// 실명인증 결과: { "name": "...", "ssnOrResidenceNo": "...", "foreigner": false }, the
    /// verified name, resident (or foreigner registration) number and kind.
    /// </summary>
    public class TbRealName
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("ssnOrResidenceNo")]
        public string SsnOrResidenceNo { get; set; }

        [JsonProperty("foreigner")]
        public bool Foreigner { get; set; }
    }
}
