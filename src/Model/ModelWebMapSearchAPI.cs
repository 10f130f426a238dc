/*
 * Sends place searches to a web map service over HTTP POST and returns the matches as
 * `ObjWebMapSearchResult` lists. One lazily created instance is shared. Its constructor sets the
 * process-wide TLS protocols, which affects every `HttpWebRequest` in the application.
 * `GetMapListApiResult` sends a typed JSON request with parameters in custom headers and maps a
 * typed response. `searchMap` sends only the keyword as JSON and reads a bare JSON array through
 * `parseJsonToList`. Both methods return an empty list instead of throwing when the request or
 * parsing fails.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace BelleNor.CompanyUserPc.Model
{
    public class ModelWebMapSearchAPI
    {
        /// <summary>
        /// `Lazy&lt;T&gt;` creates the instance on first access and, by default, only once across
        /// threads.
        /// </summary>
        private static readonly Lazy<ModelWebMapSearchAPI> _instance = new Lazy<ModelWebMapSearchAPI>(() =>
        {
            return new ModelWebMapSearchAPI();
        });
        public static ModelWebMapSearchAPI Instance
        {
            get
            {
                return _instance.Value;
            }
        }

        /// <summary>
        /// The endpoint comes from the `apiWebMapSearchUrl` app setting, with a built-in fallback
        /// when that key is missing.
        /// </summary>
        readonly string m_url_WEB_MAP_API = System.Configuration.ConfigurationManager.AppSettings["apiWebMapSearchUrl"] ?? "https://geoapi.example/map/WebGeoAPIV2_1.aspx";

        public ModelWebMapSearchAPI()
        {
            // `ServicePointManager` is static, so this setting applies to the whole process and is
            // reapplied each time an instance is constructed.
            System.Net.ServicePointManager.SecurityProtocol =
                SecurityProtocolType.Tls |
                SecurityProtocolType.Tls11 |
                SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Values are single bits, but `GetSearchTypeString` and the request switch only match
        /// single values. A combination such as Address | Keyword (3) is sent as "Keyword" with
        /// only coordinates filled.
        /// </summary>
        public enum SearchType
        {
            Address = 0x1,
            Keyword = 0x2,
            Coord = 0x4,
            TransCoord = 0x8,
        }

        public List<ObjWebMapSearchResult> GetMapListApiResult(
            SearchType searchType,
            double logitudeX,
            double latitudeY,
            string searchText,
            string roadAddress = "",
            int companyId = 0,
            int shopId = 0,
            bool includeDbResult = false)
        {
            // `searchText` must not be null: this runs before the try block, so a null throws to
            // the caller. Line breaks are removed before the text is sent or copied into the
            // results.
            searchText = searchText.Replace("\r", String.Empty).Replace("\n", String.Empty);
            string webSearchType = GetSearchTypeString(searchType);
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(m_url_WEB_MAP_API);
                httpWebRequest.Method = "POST";
                httpWebRequest.Timeout = 30000; // 30 seconds
                httpWebRequest.MediaType = "application/json";
                httpWebRequest.ContentType = "application/json";
                if (string.IsNullOrEmpty(AppCore.Instance.AppProduct))
                {
                    httpWebRequest.UserAgent = $"{AppCore.Instance.AppTitle}/{AppCore.Instance.AppVersion}";
                }
                else
                {
                    httpWebRequest.UserAgent = $"{AppCore.Instance.AppTitle}/{AppCore.Instance.AppVersion}-{AppCore.Instance.AppProduct}";
                }
                httpWebRequest.Headers.Add("__ak", "YOUR_API_KEY");
                httpWebRequest.Headers.Add("__wt", webSearchType);
                httpWebRequest.Headers.Add("__mt", $"{AppCore.Instance.MapType}");
                httpWebRequest.Headers.Add("__co", $"{companyId}");
                httpWebRequest.Headers.Add("__sh", $"{shopId}");
                httpWebRequest.Headers.Add("__db", includeDbResult.ToString());
                GeoSearchRequestDto dto = new GeoSearchRequestDto();
                // Only the fields for the chosen type are filled. `TransCoord` falls to the
                // default branch and sends coordinates alone.
                switch (searchType)
                {
                    case SearchType.Address:
                        dto.Address = searchText;
                        dto.RoadAddress = roadAddress;
                        break;
                    case SearchType.Keyword:
                        dto.Keyword = searchText;
                        break;
                    case SearchType.Coord:
                        dto.InCoord = "WGS84";
                        break;
                    default:
                        break;
                }
                // Coordinates are sent for every search type, including zeros when the caller has
                // none.
                dto.Longitude = logitudeX;
                dto.Latitude = latitudeY;
                string searchDto = JsonConvert.SerializeObject(dto);
                using (StreamWriter sw = new StreamWriter(httpWebRequest.GetRequestStream()))
                {
                    sw.Write(searchDto);
                }
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream()))
                    {
                        GeoSearchResponseDto webMapResult = JsonConvert.DeserializeObject<GeoSearchResponseDto>(sr.ReadToEnd());
                        // A null response or null `ResultList` yields an empty list. `difference`
                        // is always 0 here, and `search_text` repeats the cleaned query.
                        return webMapResult?.ResultList?.Select(i => new ObjWebMapSearchResult
                        {
                            name = i.Name,
                            address = i.Address,
                            difference = 0,
                            road_address = i.RoadAddress,
                            address_detail = i.AddressDetail,
                            search_text = searchText,
                            source_type = i.SourceType,
                            x = i.Longitude,
                            y = i.Latitude,
                        })?.ToList()
                         ?? Enumerable.Empty<ObjWebMapSearchResult>()?.ToList();
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached after any exception, including timeouts and HTTP error statuses, so callers
            // cannot tell a failed search from one with no matches.
            return Enumerable.Empty<ObjWebMapSearchResult>().ToList();
        }

        /// <summary>
        /// Maps the enum to the header value; anything unmatched becomes "Keyword".
        /// </summary>
        private string GetSearchTypeString(SearchType searchType)
        {
            switch (searchType)
            {
                case SearchType.Address:
                    return "Address";
                case SearchType.Keyword:
                    return "Keyword";
                case SearchType.Coord:
                    return "Coord";
                case SearchType.TransCoord:
                    return "TransCoord";
                default:
                    return "Keyword";
            }
        }

        /// <summary>
        /// Sends the keyword as a UTF-8 JSON body and the other parameters as headers; the
        /// coordinates use `double.ToString` with the current culture. Results are appended to
        /// `ls_return`, so a parse failure partway through still returns the items added before it.
        /// </summary>
        public List<ObjWebMapSearchResult> searchMap(string _search_text, int _source_type_flag, int _company_id, int _shop_id, double _x = 0.0, double _y = 0.0)
        {
            List<ObjWebMapSearchResult> ls_return = new List<ObjWebMapSearchResult>();
            _search_text = _search_text.Replace("\r", String.Empty).Replace("\n", String.Empty);
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(m_url_WEB_MAP_API);
                httpWebRequest.Method = "POST";
                httpWebRequest.ContentType = "application/octet-stream";
                if (string.IsNullOrEmpty(AppCore.Instance.AppProduct))
                {
                    httpWebRequest.UserAgent = $"{AppCore.Instance.AppTitle}/{AppCore.Instance.AppVersion}";
                }
                else
                {
                    httpWebRequest.UserAgent = $"{AppCore.Instance.AppTitle}/{AppCore.Instance.AppVersion}-{AppCore.Instance.AppProduct}";
                }
                httpWebRequest.Headers.Add("__lk", AppCore.Instance.LoginKey);
                httpWebRequest.Headers.Add("__co", _company_id.ToString());
                httpWebRequest.Headers.Add("__sh", _shop_id.ToString());
                httpWebRequest.Headers.Add("_src", _source_type_flag.ToString());
                httpWebRequest.Headers.Add("___x", _x.ToString());
                httpWebRequest.Headers.Add("___y", _y.ToString());
                httpWebRequest.Timeout = 30000; // 30 seconds
                httpWebRequest.ContentLength = 0;

                string search_text_json = JsonConvert.SerializeObject(new Keyword { search_text = _search_text });
                byte[] send_data_buffer = Encoding.UTF8.GetBytes((string)search_text_json);
                // The length is set to the UTF-8 byte count, not the string length, so multi-byte
                // characters are counted correctly.
                httpWebRequest.ContentLength = send_data_buffer.Length;
                using (Stream stream = httpWebRequest.GetRequestStream())
                {
                    stream.Write(send_data_buffer, 0, send_data_buffer.Length);
                }
                string result = string.Empty;
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    result = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
                }
                // An empty response body leaves the list empty without attempting to parse.
                if (!String.IsNullOrEmpty(result))
                {
                    parseJsonToList(ref ls_return, result, _search_text);
                }
            }
            catch (Exception ex)
            {
            }
            return ls_return;
        }

        /// <summary>
        /// Expects a top-level JSON array of objects; any other shape throws, and `searchMap`
        /// catches it. Missing keys become "" or 0.0, an empty "x" or "y" becomes 0.0, and a
        /// non-numeric coordinate makes `Double.Parse` throw.
        /// </summary>
        private void parseJsonToList(ref List<ObjWebMapSearchResult> _list, string _json, string search_text)
        {
            dynamic dynObj = JsonConvert.DeserializeObject(_json);
            foreach (JObject jResult in dynObj)
            {
                ObjWebMapSearchResult item = new ObjWebMapSearchResult();
                item.name = (null != jResult["name"]) ? jResult["name"].ToString() : "";
                item.address = (null != jResult["address"]) ? jResult["address"].ToString() : "";
                item.road_address = (null != jResult["road_address"]) ? jResult["road_address"].ToString() : "";
                item.x = (null != jResult["x"]) ? Double.Parse((jResult["x"].ToString() == "") ? "0.0" : jResult["x"].ToString()) : 0.0;
                item.y = (null != jResult["y"]) ? Double.Parse((jResult["y"].ToString() == "") ? "0.0" : jResult["y"].ToString()) : 0.0;
                item.source_type = (null != jResult["source_type"]) ? jResult["source_type"].ToString() : "";
                item.search_text = search_text;
                _list.Add(item);
            }
        }
        /// <summary>
        /// Serialized with these property names as the JSON keys. `AddressDetail`, `OutCoord` and
        /// `Radius` are never set in this class, so they go out as null or 0.
        /// </summary>
        public class GeoSearchRequestDto
        {
            public string Address { get; set; }
            public string RoadAddress { get; set; }
            public string AddressDetail { get; set; }
            public string Keyword { get; set; }
            public string InCoord { get; set; }
            public string OutCoord { get; set; }
            public double Longitude { get; set; }
            public double Latitude { get; set; }
            public int Radius { get; set; }
        }
        public class GeoSearchResponseDto
        {
            public GeoSearchRequestDto RequestData { get; set; }
            /// <summary>
            /// Defaults to an empty list, but an explicit JSON null replaces it, which is why the
            /// caller uses `?.`.
            /// </summary>
            public List<GeoSearchResult> ResultList { get; set; } = new List<GeoSearchResult>();
        }
        public class GeoSearchResult
        {
            public string Name { get; set; }
            public string Address { get; set; }
            public string RoadAddress { get; set; }
            public string AddressDetail { get; set; }
            public double Longitude { get; set; }
            public double Latitude { get; set; }
            public string SourceType { get; set; }
        }
        /// <summary>
        /// The public field name becomes the JSON key, giving a body of the form {"search_text":
        /// ...}.
        /// </summary>
        public class Keyword
        {
            public string search_text;
        }
    }
}
