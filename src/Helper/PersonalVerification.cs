using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.Models.DTO;

namespace BelleNor.CompanyUserPc.Helper
{
    /// <summary>
    /// 본인인증 (카카오, 네이버, PASS) API 클라이언트.
    /// Each call POSTs its request DTO as JSON to identity/request/{provider} or
    /// identity/status/{provider} under the HttpClient's BaseAddress and reads the JSON answer
    /// into the response DTO. A status other than 2xx throws ApiException with that status.
    /// </summary>
    public class PersonalVerification
    {
        private readonly HttpClient m_http_client;

        public PersonalVerification(HttpClient _http_client)
        {
            this.m_http_client = _http_client;
        }

        /// <summary>
        /// 카카오 본인인증 요청
        /// </summary>
        public Task<PostIdentityRequestResponseDto> PostRequestIdentityKakaoAsync(PostIdentityRequestRequestDto _request)
        {
            return this.postAsync<PostIdentityRequestResponseDto>("identity/request/kakao", _request);
        }

        /// <summary>
        /// 네이버 본인인증 요청
        /// </summary>
        public Task<PostIdentityRequestResponseDto> PostRequestIdentityNaverAsync(PostIdentityRequestRequestDto _request)
        {
            return this.postAsync<PostIdentityRequestResponseDto>("identity/request/naver", _request);
        }

        /// <summary>
        /// PASS 본인인증 요청
        /// </summary>
        public Task<PostIdentityRequestResponseDto> PostRequestIdentityPassAsync(PostIdentityRequestRequestDto _request)
        {
            return this.postAsync<PostIdentityRequestResponseDto>("identity/request/pass", _request);
        }

        /// <summary>
        /// 카카오 본인인증 상태(결과) 조회
        /// </summary>
        public Task<PostIdentityStatusResponseDto> PostGetIdentityStatusKakaoAsync(PostIdentityStatusRequestDto _request)
        {
            return this.postAsync<PostIdentityStatusResponseDto>("identity/status/kakao", _request);
        }

        /// <summary>
        /// 네이버 본인인증 상태(결과) 조회
        /// </summary>
        public Task<PostIdentityStatusResponseDto> PostGetIdentityStatusNaverAsync(PostIdentityStatusRequestDto _request)
        {
            return this.postAsync<PostIdentityStatusResponseDto>("identity/status/naver", _request);
        }

        /// <summary>
        /// PASS 본인인증 상태(결과) 조회
        /// </summary>
        public Task<PostIdentityStatusResponseDto> PostGetIdentityStatusPassAsync(PostIdentityStatusRequestDto _request)
        {
            return this.postAsync<PostIdentityStatusResponseDto>("identity/status/pass", _request);
        }

        /// <summary>
        /// The path is appended to BaseAddress as it stands, with or without its trailing slash.
        /// An empty or unreadable 2xx body gives null, which the callers report as a failed
        /// request.
        /// </summary>
        private async Task<T> postAsync<T>(string _path, object _request) where T : class
        {
            Uri uri = new Uri(this.m_http_client.BaseAddress.ToString().TrimEnd('/') + "/" + _path);
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri))
            {
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                request.Content = new StringContent(JsonConvert.SerializeObject(_request), Encoding.UTF8, "application/json");

                using (HttpResponseMessage response = await this.m_http_client.SendAsync(request).ConfigureAwait(false))
                {
                    string body = response.Content == null ? "" : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new ApiException("본인인증 서버 응답 오류 (HTTP " + (int)response.StatusCode + ")", (int)response.StatusCode);
                    }

                    try
                    {
                        return JsonConvert.DeserializeObject<T>(body);
                    }
                    catch (JsonException)
                    {
                        return null;
                    }
                }
            }
        }
    }
}
