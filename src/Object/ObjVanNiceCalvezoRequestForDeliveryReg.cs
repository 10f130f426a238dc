/*
 * Sends a delivery-agency business registration check to an external HTTP API as JSON and keeps
 * the outcome. loadFromApiInfo must run first: it fills the URL, user and key from
 * ccp_CompanyPaymentVanSetting_ReqApiInfoGet for one shop and van company. requestDeliveryReg then
 * builds the request body, posts it through requestWebRest into the shared m_recv_buf, and
 * parsingWebResponse reads the error code from the reply, succeeding only on '000'. The code and
 * message stay readable through the getters, and saveResultToDB can store a response code through
 * ccp_CompanyPaymentVanSetting_ReqApiResSet.
 */
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;


namespace BelleNor.CompanyUserPc.Object
{
    class ObjVanNiceCalvezoRequestForDeliveryReg
    {
        /// <summary>
        /// Connection settings filled by loadFromApiInfo; later calls treat a non-empty
        /// m_req_api_url as the sign that settings were loaded.
        /// </summary>
        public string m_req_api_url = "";
        public string m_req_api_user = "";
        public string m_req_api_key = "";
        public string m_req_api_msg = "";

        /// <summary>
        /// Set by loadFromApiInfo on exception, by requestDeliveryReg and by parsingWebResponse;
        /// requestWebRest sets only the message, so after a transport failure the code still holds
        /// its previous value.
        /// </summary>
        string m_last_error_code = "";
        string m_last_error_message = "";
        public string getLastErrorCode() 
        { 
            return m_last_error_code;
        }
        public string getLastErrorMessage() 
        { 
            return m_last_error_message;
        }
        private void initObj()
        {
            m_req_api_url = "";
            m_req_api_user = "";
            m_req_api_key = "";
            m_req_api_msg = "";
        }
        /// <summary>
        /// Calls initObj first, so a null row, or a row that throws part way, leaves the settings
        /// not yet read empty rather than holding earlier values.
        /// </summary>
        private void setObj(DataRow _dr)
        {
            initObj();
            if (null == _dr)
            {
                return;
            }
            try
            {
                //request data
                m_req_api_url = KnUtil.getDataRowString(_dr, "req_api_url");
                m_req_api_user = KnUtil.getDataRowString(_dr, "req_api_user");
                m_req_api_key = KnUtil.getDataRowString(_dr, "req_api_key");
                m_req_api_msg = KnUtil.getDataRowString(_dr, "req_api_msg");
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Returns true only when a non-empty URL was loaded; with no row, an unopened connection
        /// or an exception it returns false. An exception stores its message with an empty code,
        /// while a missing row leaves both stored values as they were.
        /// </summary>
        public bool loadFromApiInfo(int _sel_shop_id, int _van_company_id)
        {
            initObj();
            try
            {
                using (Model.ModelDBServer.MyDbConnection db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("shop_id", _sel_shop_id);
                        db.addParameter("van_company_id", _van_company_id);
                        DataTable dt = db.execDatatableProcedure("ccp_CompanyPaymentVanSetting_ReqApiInfoGet");
                        if (null != dt && 0 < dt.Rows.Count)
                        {
                            setObj(dt.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception ex) 
            {
                m_last_error_code = "";
                m_last_error_message = ex.Message;
            }

            if (0 < m_req_api_url.Length)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores _res_code for the shop and van company; exceptions go to detectException, and the
        /// result keeps its constructed zeros when the connection does not open.
        /// </summary>
        public ObjProcedureResult saveResultToDB(int _sel_shop_id, int _van_company_id, string _res_code)
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                using (Model.ModelDBServer.MyDbConnection db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("shop_id", _sel_shop_id);
                        db.addParameter("van_company_id", _van_company_id);
                        db.addParameter("res_code", _res_code);
                        DataTable dt = db.execDatatableProcedure("ccp_CompanyPaymentVanSetting_ReqApiResSet");
                        ret.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
            return ret;
        }
        //기사님 배달대행건의 사업자등록 건에 대한 인증을 요청하는 API입니다.

        //Request
        //Node	Location	필수	DataType	설명
        //bizNo	/data	Y	String	사업자번호
        //bizNoStr	/data	Y	String	접수번호 (배달대행 사업자는 필수)
        //bizName	/data	Y	String	업체명 (배달대행 사업자는 필수)
        //repName	/data	Y	String	대표명 (배달대행 사업자는 필수)

        //Response
        //Node	Location	필수	DataType	설명
        //errorCode	/status	N	String	오류 코드 (정상 = ‘000’)
        //errorMsg	/status	Y	String	오류 메시지 (정상 = “정상 입니다.”)

        public bool requestDeliveryReg(string _bizNo, string _bizNoStr, string _bizName, string _repName)
        {
            // Stops a call made before loadFromApiInfo succeeded; without it an empty URL would
            // reach WebRequest.Create, which cannot build a request from it.
            if( 0 == m_req_api_url.Length )
            {
                m_last_error_code = "";
                m_last_error_message = "요청 API URL 이 없습니다. 환경설정을 확인 해 주십시오";
                return false;
            }

            String api_addr = m_req_api_url;
            String api_user = m_req_api_user;
            String api_key = m_req_api_key;

            // Wraps the four fields under a top-level data node, giving a body of the form
            // {data:{bizNo, bizNoStr, bizName, repName}}, as the request table above lists.
            var data = new JObject();
            {
                var bizInfo = new JObject();
                {
                    bizInfo.Add("bizNo", _bizNo);
                    bizInfo.Add("bizNoStr", _bizNoStr);
                    bizInfo.Add("bizName", _bizName);
                    bizInfo.Add("repName", _repName);
                }
                data.Add("data", bizInfo);
            }
            string body_txt = data.ToString();

            byte[] req_body_buf = System.Text.Encoding.UTF8.GetBytes(body_txt);

            // The shared buffer is cleared before each request, so bytes from an earlier, longer
            // reply cannot follow the new one.
            Array.Clear(m_recv_buf, 0, m_recv_buf.Length);
            int recv_offset = 0;
            // recv_len is the number of bytes read, or 0 on any transport failure, which
            // parsingWebResponse treats as failure.
            int recv_len = requestWebRest(api_addr, api_user, api_key, req_body_buf, 0, req_body_buf.Length, ref m_recv_buf, recv_offset);
            return parsingWebResponse(m_recv_buf, recv_len);
        }

        /// <summary>
        /// Decodes the first _recv_len bytes as UTF-8 JSON and reads errorCode and errorMsg from a
        /// status object, or from resCode when status is absent. For a reply whose status has
        /// errorCode '000' it stores both and returns true; with neither node both stored values
        /// become empty and it returns false. A zero length returns false without touching the
        /// stored error.
        /// </summary>
        bool parsingWebResponse(byte[] _recv_buf , int _recv_len)
        {
            if(0 == _recv_len)
            {
                return false;
            }
            string strBufJson = System.Text.Encoding.UTF8.GetString(_recv_buf, 0, _recv_len);

            try 
            {
                string error_code = "";
                string error_msg = "";

                JObject jres_status = JObject.Parse(strBufJson);
                if (jres_status != null)
                {
                    if (jres_status["status"] != null)
                    {
                        // The node is parsed again from its text, so a status value that is not a
                        // JSON object throws and is handled by the catch below.
                        var jres_array_status = JObject.Parse(jres_status["status"].ToString());
                        if (jres_array_status != null)
                        {
                            error_code = (jres_array_status["errorCode"] == null ? "" : jres_array_status["errorCode"].ToString());
                            error_msg = (jres_array_status["errorMsg"] == null ? "" : jres_array_status["errorMsg"].ToString());
                        }
                    }
                    else if (jres_status["resCode"] != null)
                    {
                        var jres_array_res = JObject.Parse(jres_status["resCode"].ToString());
                        if (jres_array_res != null)
                        {
                            error_code = (jres_array_res["errorCode"] == null ? "" : jres_array_res["errorCode"].ToString());
                            error_msg = (jres_array_res["errorMsg"] == null ? "" : jres_array_res["errorMsg"].ToString());
                        }
                    }
                }

                m_last_error_code = error_code;
                m_last_error_message = error_msg;
                // The comparison is exact and case-sensitive, so '0' or ' 000' counts as failure.
                return error_code.Equals("000");
            }
            catch (Exception ex)
            {
                // A parse error clears the code and keeps the exception text as the message.
                m_last_error_code = "";
                m_last_error_message = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Per-instance buffers shared by every request: a reply is gathered in m_recv_buf through
        /// reads of up to 1024 bytes into m_temp_buf, so calls on one instance must not overlap.
        /// </summary>
        byte[] m_recv_buf = new byte[4096];
        byte[] m_temp_buf = new byte[1024];
        /// <summary>
        /// Posts the body with ApiUser and ApiKey headers and returns the total number of bytes
        /// copied into _recv_buf, starting at index 0; any exception while sending or reading
        /// stores its message and returns 0.
        /// </summary>
        protected int requestWebRest(string _req_api_url, string _req_api_user, string _req_api_key, byte[] _req_body_buf, int _req_body_offset, int _req_body_len, ref byte[] _recv_buf, int _recv_offset)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(_req_api_url);
            if (httpWebRequest != null)
            {
                // Set the values for the request header
                httpWebRequest.Method = "POST";
                // The Host header is replaced with a fixed name whatever host the URL names.
                httpWebRequest.Host = "nicevan.co.kr";
                httpWebRequest.UserAgent = ".NET";
                httpWebRequest.ContentType = "application/json; charset=utf-8";

                httpWebRequest.Headers.Add("ApiUser", _req_api_user);
                httpWebRequest.Headers.Add("ApiKey", _req_api_key);
            }
            // ContentLength must equal the number of bytes written to the request stream below, or
            // the request is not sent.
            httpWebRequest.ContentLength = _req_body_len;
            int recv_offset = 0;

            try 
            {
                if (0 < _req_body_len)
                {
                    using (Stream stream = httpWebRequest.GetRequestStream())
                    {
                        stream.Write(_req_body_buf, _req_body_offset, _req_body_len);
                    }
                }

                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Stream stream = httpWebResponse.GetResponseStream();
                    Array.Clear(_recv_buf, _recv_offset, _recv_buf.Length - _recv_offset);
                    byte[] temp_buf = m_temp_buf;
                    int read_len = 0;
                    // Reads until Read returns 0, appending each chunk at recv_offset; a 1500-byte
                    // reply could arrive as 1024 then 476 bytes, and the method then returns 1500.
                    do
                    {
                        Array.Clear(temp_buf, 0, temp_buf.Length);
                        read_len = stream.Read(temp_buf, 0, temp_buf.Length);

                        if (0 != read_len)
                        {
                            Array.Copy(temp_buf, 0, _recv_buf, recv_offset, read_len);
                            recv_offset += read_len;
                        }

                    } while (0 < read_len);

                }
            }
            catch (Exception ex)
            {
                m_last_error_message = ex.Message;
                return 0;
            }

            return recv_offset ;
        }

    }
}
