/*
 * Base for controllers that call external HTTP APIs. It holds the last error message, a 4 KB
 * receive buffer and a 1 KB scratch buffer shared by all calls on the same instance. A derived
 * class builds the HttpWebRequest, takes a buffer from getRecvBuffer and calls requestWebRest.
 * That method sends the optional body, reads the whole response in 1 KB pieces into the buffer and
 * returns the byte count. On any exception it stores the message and returns 0.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System.Net.Http;
using System.Net;

namespace BelleNor.CompanyUserPc.Controller
{
    public class ControllerExternApiBase
    {
        public bool IS_SUCCESS;

        private string m_last_error_message = "";

        /// <summary>
        /// Default receive buffer handed out by getRecvBuffer; its 4096 bytes are the starting size,
        /// and requestWebRest grows the caller's buffer through the ref parameter when needed.
        /// </summary>
        private byte[] m_recv_buf = new byte[4096]; //recv 4k
        /// <summary>
        /// One scratch buffer per instance, reused by every requestWebRest call on it.
        /// </summary>
        private byte[] m_temp_buf = new byte[1024]; //temp 1k
        

        protected void setLastErrorMessage(string _error_message)
        {
            m_last_error_message = _error_message;
        }
        protected string getLastErrorMessage()
        {
            return m_last_error_message;
        }


        /// <summary>
        /// Returns the field's array itself. A resize in requestWebRest replaces only the caller's
        /// reference, so this keeps returning the 4096-byte array.
        /// </summary>
        protected byte[] getRecvBuffer()
        {
            return m_recv_buf;
        }

        /// <summary>
        /// A return of 0 means either an empty response or a caught exception; only the latter
        /// changes the last error message.
        /// </summary>
        protected int requestWebRest(HttpWebRequest _http_web_req, byte[] _req_body_buf, int _req_body_offset, int _req_body_len, ref byte[] _recv_buf, int _recv_offset)
        {
            // ContentLength is set before GetRequestStream, as HttpWebRequest requires, and is set
            // even when no body is written.
            _http_web_req.ContentLength = _req_body_len;
                        
            int recv_total_len = 0;
            try
            {
                //send body
                if (null != _req_body_buf && 0 < _req_body_len)
                {
                    using (var stream = _http_web_req.GetRequestStream())
                    {
                        stream.Write(_req_body_buf, _req_body_offset, _req_body_len);
                    }
                }      

                //recv body
                using (var http_web_res = (HttpWebResponse)_http_web_req.GetResponse())
                {
                    var read_stream = http_web_res.GetResponseStream();                    

                    // Zeroes the buffer from _recv_offset to its end before reading. An offset
                    // past the end throws, and the catch turns that into a return of 0.
                    System.Array.Clear(_recv_buf, _recv_offset, (_recv_buf.Length - _recv_offset));
                    byte[] temp_buf = m_temp_buf; //임시버퍼 1k
                    int read_len = 0;
                    do
                    {
                        System.Array.Clear(temp_buf, 0, temp_buf.Length);
                        read_len = read_stream.Read(temp_buf, 0, temp_buf.Length);
                        // A read of 0 marks the end of the response stream.
                        if (0 >= read_len) break;

                        // Writing starts at recv_total_len, not at _recv_offset. A response larger
                        // than _recv_buf grows it through the ref parameter.
                        if (recv_total_len + read_len > _recv_buf.Length)
                            System.Array.Resize(ref _recv_buf, System.Math.Max(_recv_buf.Length * 2, recv_total_len + read_len));
                        // Example: a 4096-byte buffer holding 4000 bytes, plus a 1024-byte read,
                        // needs 5024 bytes, so the resize above made it max(8192, 5024) = 8192
                        // bytes before this copy.
                        System.Array.Copy(temp_buf, 0, _recv_buf, recv_total_len, read_len);
                        recv_total_len += read_len;
                    } while (0 < read_len);                   
                }
            }
            catch (System.Exception except)
            {
                setLastErrorMessage(except.Message);
                return 0;
            }

            return recv_total_len;
        }
    }
}
