/*
 * Sends one name-and-number check to the real-name service and returns the verified record.
 * GetRealNameAsync builds the JSON body from the private RealNameInput, posts it to "verify" under
 * the client's base address, and reads the whole response body as a string before looking at the
 * status. tryDeserialize turns malformed JSON into null, so both the error branch and the success
 * branch can fall back to a substitute ProblemDetails instead of surfacing a JSON error.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Calvezo.Api.RealName
{
    /// <summary>
    /// 실명인증 API 클라이언트.
    /// Calls go to a path under the HttpClient's BaseAddress (for example "http://host/realname"
    /// + "/verify") with the login key in the "__lk" header. JSON goes both ways; a status other
    /// than 2xx throws ApiException&lt;ProblemDetails&gt; with the server's problem details
    /// ({ "title": "...", "status": 400, ... }).
    /// </summary>
    public class RealName
    {
        private readonly HttpClient m_http_client;

        public RealName(HttpClient _http_client)
        {
            this.m_http_client = _http_client;
        }

        /// <summary>
        /// 실명인증: POST verify with { "brandCode", "name", "ssn", "foreigner" }; the answer is the
        /// verified record (TbRealName).
        /// </summary>
        public async Task<TbRealName> GetRealNameAsync(string _brand_code, string _login_key, string _name, string _ssn, bool _foreigner)
        {
            // The JSON names come from the JsonProperty attributes on RealNameInput, not from the
            // C# property names.
            string json = JsonConvert.SerializeObject(new RealNameInput
            {
                BrandCode = _brand_code,
                Name = _name,
                Ssn = _ssn,
                Foreigner = _foreigner
            });

            Uri uri = new Uri(this.m_http_client.BaseAddress.ToString().TrimEnd('/') + "/verify");
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri))
            {
                // A null login key is sent as an empty header value.
                request.Headers.Add("__lk", _login_key ?? "");
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");

                using (HttpResponseMessage response = await this.m_http_client.SendAsync(request).ConfigureAwait(false))
                {
                    int status_code = (int)response.StatusCode;
                    // The body is read once, before the status check, so both branches share it; a
                    // response with no content is treated as "".
                    string body = response.Content == null ? "" : await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    if (!response.IsSuccessStatusCode)
                    {
                        ProblemDetails problem = tryDeserialize<ProblemDetails>(body);
                        // For example, a 502 answer with an HTML body yields Title "HTTP 502" and
                        // the message "HTTP 502: HTTP 502".
                        if (problem == null || string.IsNullOrEmpty(problem.Title))
                        {
                            problem = new ProblemDetails { Title = "HTTP " + status_code };
                        }
                        throw new ApiException<ProblemDetails>("HTTP " + status_code + ": " + problem.Title, problem);
                    }

                    // An empty body or a literal null deserializes to null and is reported as
                    // unreadable.
                    TbRealName result = tryDeserialize<TbRealName>(body);
                    if (result == null)
                    {
                        throw new ApiException<ProblemDetails>("응답을 읽을 수 없습니다.", new ProblemDetails { Title = "응답을 읽을 수 없습니다." });
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// Only JsonException is swallowed; any other exception propagates to the caller.
        /// </summary>
        private static T tryDeserialize<T>(string _json) where T : class
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(_json);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// 실명인증 요청 본문.
        /// </summary>
        private class RealNameInput
        {
            [JsonProperty("brandCode")]
            public string BrandCode { get; set; }

            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("ssn")]
            public string Ssn { get; set; }

            [JsonProperty("foreigner")]
            public bool Foreigner { get; set; }
        }
    }
}
