/*
 * Sends store requests to an external food-tech delivery endpoint by HTTP POST and turns the
 * replies into result objects. The link platform code decides the URL, mode and agency code, and
 * only HERO_DELIVERY has real values; other codes get empty strings or "dev". Both requests put
 * the brand code, login key, mode, an action name and three data values in custom headers. Each
 * request then goes to the base class's requestWebRest with a buffer from getRecvBuffer. A
 * received length of zero becomes a failed result that carries the base class's last error
 * message.
 */
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Net;
using System.Text;
using System.Web;

namespace BelleNor.CompanyUserPc.Controller
{
    public class ControllerExternApiFoodTech : ControllerExternApiBase
    {
        /// <summary>
        /// Platform codes are compared as ints, so callers pass (int)HERO_DELIVERY to the methods
        /// below rather than the enum value.
        /// </summary>
        public enum LINK_PLATFORM_TYPE
        {
            HERO_DELIVERY = 0,
        }

        /// <summary>
        /// Returns a fixed display name for HERO_DELIVERY and an empty string for any other code.
        /// </summary>
        public static String getLinkPlatformCodeName(int _link_platform_cd)
        {
            if (_link_platform_cd == (int)LINK_PLATFORM_TYPE.HERO_DELIVERY)
            {
                return "영웅배송";
            }
            return "";
        }

        /// <summary>
        /// The value goes into the __rm header; any code other than HERO_DELIVERY yields "dev".
        /// </summary>
        private String getFoodTechReqMode(int _link_platform_cd)
        {
            if (_link_platform_cd == (int)LINK_PLATFORM_TYPE.HERO_DELIVERY)
            {
                return "real";
            }
            return "dev";
        }

        private String getFoodTechReqUrl(int _link_platform_cd)
        {
            if (_link_platform_cd == (int)LINK_PLATFORM_TYPE.HERO_DELIVERY)
            {
                if (!String.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["apiFoodTechUrl"]))
                    return System.Configuration.ConfigurationManager.AppSettings["apiFoodTechUrl"];
                if (!String.IsNullOrEmpty(AppCore.Instance.AppProduct))
                {
                    return String.Format("https://{0}-delivery.vendor.example/v1foodtech/send", AppCore.Instance.AppProduct);
                }
                else
                {
                    return "https://delivery.vendor.example/v1foodtech/send";
                }
            }
            return "";
        }
        private String getFoodTechReqAgencyCode(int _link_platform_cd)
        {
            if (_link_platform_cd == (int)LINK_PLATFORM_TYPE.HERO_DELIVERY)
            {
                return "SPYD";
            }
            return "";
        }

        /// <summary>
        /// Looks up stores by business number and shop name, which travel only in headers; sendBuf
        /// stays null, so rlen is 0 and no body is sent. Returns a failed result for an unsupported
        /// platform or an empty reply, and null if the reply cannot be turned into a result.
        /// </summary>
        public ObjExternApiFoodTechStoreSearchRes requestStoreSearch(int _link_platform_cd, String _BIZ_NO, String _SHOP_NM)
        {
            var req_url = getFoodTechReqUrl(_link_platform_cd);
            if (req_url.Length == 0)
            {
                return new ObjExternApiFoodTechStoreSearchRes(false, "지원하지 않는 기능입니다.");
            }
            String _ak = AppCore.Instance.ApplicationBrandCode;
            String _lk = AppCore.Instance.LoginKey;
            String _rm = getFoodTechReqMode(_link_platform_cd);
            String _ac = "DTM_STORE_SEARCH";
            String _d0 = getFoodTechReqAgencyCode(_link_platform_cd);
            String _d1 = _BIZ_NO;
            // The shop name is URL-encoded so that non-ASCII characters can be carried in an HTTP
            // header value.
            String _d2 = HttpUtility.UrlEncode(_SHOP_NM);

            Byte[] sendBuf = null;
            var req = WebRequest.Create(req_url) as HttpWebRequest;
            if (req != null)
            {
                req.Accept = "application/json";
                req.Method = "POST";
                req.ContentType = "application/json; charset=UTF-8";
                req.Headers.Add("__ak", _ak);
                req.Headers.Add("__lk", _lk);
                req.Headers.Add("__rm", _rm);
                req.Headers.Add("__ac", _ac);
                req.Headers.Add("__d0", _d0);
                req.Headers.Add("__d1", _d1);
                req.Headers.Add("__d2", _d2);
            }
            // requestWebRest fills recvBuf and returns the byte count; only that many bytes are
            // decoded as UTF-8 below.
            Byte[] recvBuf = getRecvBuffer();
            var rstart = 0;
            var rlen = sendBuf == null ? 0 : sendBuf.Length; ;
            int recived = requestWebRest(req, sendBuf, rstart, rlen, ref recvBuf, 0);
            if (recived == 0)
            {
                return new ObjExternApiFoodTechStoreSearchRes(false, getLastErrorMessage());
            }
            // Any exception from decoding or building the result is swallowed, so the method falls
            // through to return null.
            try
            {
                return new ObjExternApiFoodTechStoreSearchRes(Encoding.UTF8.GetString(recvBuf, 0, recived));
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Registers a shop mapping by sending a JSON body of agency, store, branch, address,
        /// coordinate and use-flag fields, with the shop code also in the __d1 header and __d2 left
        /// empty. Handles errors the same way as requestStoreSearch: a failed result on a
        /// zero-length reply, and null when the reply cannot be parsed.
        /// </summary>
        public ObjExternApiFoodTechStoreRegRes requestStoreReg(ObjExternApiShopFoodTechMapping _req_data)
        {
            var req_url = getFoodTechReqUrl(_req_data.link_platform_cd);

            String _ak = AppCore.Instance.ApplicationBrandCode;
            String _lk = AppCore.Instance.LoginKey;
            String _rm = getFoodTechReqMode(_req_data.link_platform_cd);
            String _ac = "DTM_STORE_REG";
            String _d0 = getFoodTechReqAgencyCode(_req_data.link_platform_cd);
            String _d1 = _req_data.SHOP_CODE;
            String _d2 = "";

            var jobject = new JObject();
            if( jobject != null )
            {
                jobject.Add("agencyCode", getFoodTechReqAgencyCode(_req_data.link_platform_cd));
                jobject.Add("storeCode", _req_data.SHOP_CODE);
                jobject.Add("agencyBranchCode", _req_data.CENTER_CODE);
                jobject.Add("agencyStoreCode", _req_data.VENDOR_CODE);
                jobject.Add("storeTelNo", _req_data.SHOP_TEL);
                jobject.Add("storeAddress", _req_data.SHOP_ADDR1);
                jobject.Add("storeAddressDetail", _req_data.SHOP_ADDR2);
                jobject.Add("storeLongitude", _req_data.SHOP_GPS_X);
                jobject.Add("storeLatitude", _req_data.SHOP_GPS_Y);
                jobject.Add("useYn", _req_data.SHOP_YN);
            }
            String real_req = jobject.ToString();

            // The body is encoded as UTF-8 to match the charset declared in ContentType, and its
            // byte length is the rlen passed to requestWebRest.
            Byte[] sendBuf = Encoding.UTF8.GetBytes(real_req);

            var req = WebRequest.Create(req_url) as HttpWebRequest;
            if (req != null)
            {
                req.Accept = "application/json";
                req.Method = "POST";
                req.ContentType = "application/json; charset=UTF-8";
                req.Headers.Add("__ak", _ak);
                req.Headers.Add("__lk", _lk);
                req.Headers.Add("__rm", _rm);
                req.Headers.Add("__ac", _ac);
                req.Headers.Add("__d0", _d0);
                req.Headers.Add("__d1", _d1);
                req.Headers.Add("__d2", _d2);
            }
            Byte[] recvBuf = getRecvBuffer();
            var rstart = 0;
            var rlen = sendBuf == null ? 0 : sendBuf.Length;
            int recived = requestWebRest(req, sendBuf, rstart, rlen, ref recvBuf, 0);
            if (recived == 0)
            {
                return new ObjExternApiFoodTechStoreRegRes(false, getLastErrorMessage());
            }
            try
            {
                return new ObjExternApiFoodTechStoreRegRes(Encoding.UTF8.GetString(recvBuf, 0, recived));
            }
            catch (Exception) { }
            return null;
        }

    }
}
