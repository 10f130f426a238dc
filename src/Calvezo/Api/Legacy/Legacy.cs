using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Calvezo.Api.Legacy
{
    /// <summary>
    /// 레거시 API (사업자등록정보 확인, 사업자등록증 파일) 클라이언트.
    /// Every call goes to a path under the HttpClient's BaseAddress (for example
    /// "http://host/legacy" + "/biz-company/validate") with the login key in the "__lk" header,
    /// as the procedure calls of KnWebRestDbConnection carry it. JSON goes both ways; a status
    /// other than 2xx throws ApiException&lt;Error&gt; with the server's { "ret_cd", "ret_msg" }.
    /// </summary>
    public class Legacy
    {
        private readonly HttpClient m_http_client;

        public Legacy(HttpClient _http_client)
        {
            this.m_http_client = _http_client;
        }

        /// <summary>
        /// 사업자등록정보 진위여부 확인: POST biz-company/validate.
        /// </summary>
        public async Task<BusinessStatus> ValidateBizCompanyAsync(string _login_key, BizCompanyValidateInput _input)
        {
            HttpContent content = new StringContent(JsonConvert.SerializeObject(_input), Encoding.UTF8, "application/json");
            using (HttpResponseMessage response = await this.sendAsync(HttpMethod.Post, "biz-company/validate", _login_key, content).ConfigureAwait(false))
            {
                return await readJsonAsync<BusinessStatus>(response).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// 사업자등록정보 상태조회: GET biz-company/status/{registration_num}.
        /// </summary>
        public async Task<BusinessStatus> GetBizCompanyStatusAsync(string _login_key, string _registration_num)
        {
            using (HttpResponseMessage response = await this.sendAsync(HttpMethod.Get, "biz-company/status/" + Uri.EscapeDataString(_registration_num ?? ""), _login_key, null).ConfigureAwait(false))
            {
                return await readJsonAsync<BusinessStatus>(response).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// 사업자등록증 업로드: POST biz-company/file, multipart/form-data with the file in the part
        /// named "file" under its FileName.
        /// </summary>
        public async Task UploadBizCompanyRegFileAsync(string _login_key, FileParameter _file)
        {
            MultipartFormDataContent content = new MultipartFormDataContent();
            StreamContent file_content = new StreamContent(_file.Data);
            file_content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            content.Add(file_content, "file", _file.FileName);

            using (HttpResponseMessage response = await this.sendAsync(HttpMethod.Post, "biz-company/file", _login_key, content).ConfigureAwait(false))
            {
            }
        }

        /// <summary>
        /// 사업자등록증 다운로드: GET biz-company/file/{file_name}. The whole file is read before
        /// returning, so the answer holds no open connection.
        /// </summary>
        public async Task<FileResponse> DownloadBizCompanyRegFileAsync(string _login_key, string _file_name)
        {
            using (HttpResponseMessage response = await this.sendAsync(HttpMethod.Get, "biz-company/file/" + Uri.EscapeDataString(_file_name ?? ""), _login_key, null).ConfigureAwait(false))
            {
                MemoryStream ms = new MemoryStream(await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false));
                return new FileResponse(ms);
            }
        }

        /// <summary>
        /// 사업자등록증 삭제: DELETE biz-company/file/{file_name}.
        /// </summary>
        public async Task DeleteBizCompanyRegFileAsync(string _login_key, string _file_name)
        {
            using (HttpResponseMessage response = await this.sendAsync(HttpMethod.Delete, "biz-company/file/" + Uri.EscapeDataString(_file_name ?? ""), _login_key, null).ConfigureAwait(false))
            {
            }
        }

        /// <summary>
        /// Sends the request and returns the answer when its status is 2xx; otherwise throws
        /// ApiException&lt;Error&gt;. The path is appended to BaseAddress as it stands (the base
        /// "http://host/legacy" has no trailing slash, which relative resolution would cut off).
        /// </summary>
        private async Task<HttpResponseMessage> sendAsync(HttpMethod _method, string _path, string _login_key, HttpContent _content)
        {
            Uri uri = new Uri(this.m_http_client.BaseAddress.ToString().TrimEnd('/') + "/" + _path);
            HttpRequestMessage request = new HttpRequestMessage(_method, uri);
            request.Headers.Add("__lk", _login_key ?? "");
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            request.Content = _content;

            HttpResponseMessage response = await this.m_http_client.SendAsync(request).ConfigureAwait(false);
            if (response.IsSuccessStatusCode)
            {
                return response;
            }

            int status_code = (int)response.StatusCode;
            string body = response.Content == null ? "" : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            response.Dispose();

            Error error = null;
            try
            {
                error = JsonConvert.DeserializeObject<Error>(body);
            }
            catch (JsonException)
            {
            }
            if (error == null || string.IsNullOrEmpty(error.Ret_msg))
            {
                error = new Error { Ret_msg = "서버 요청이 실패하였습니다. (HTTP " + status_code + ")" };
            }
            throw new ApiException<Error>("HTTP " + status_code + ": " + error.Ret_msg, error);
        }

        /// <summary>
        /// Reads a 2xx answer's JSON body; a body that isn't the expected JSON throws
        /// ApiException&lt;Error&gt; like a failed call.
        /// </summary>
        private static async Task<T> readJsonAsync<T>(HttpResponseMessage _response) where T : class
        {
            string body = await _response.Content.ReadAsStringAsync().ConfigureAwait(false);
            T result = null;
            try
            {
                result = JsonConvert.DeserializeObject<T>(body);
            }
            catch (JsonException)
            {
            }
            if (result == null)
            {
                throw new ApiException<Error>("응답을 읽을 수 없습니다.", new Error { Ret_msg = "서버 응답을 읽을 수 없습니다." });
            }
            return result;
        }
    }
}
