/*
 * Calls server-side procedures over HTTP. Parameters are encoded into a fixed 8192-byte buffer and
 * POSTed to the legacy table endpoint, with the procedure name and login key as headers. The reply
 * is read as a 12-byte header and a body holding a status, a message and a binary-serialized
 * DataTable. The call order is openDB (which creates the writer), then addParameter calls, then
 * ExecuteProcedure or execDatatableProcedure, then closeDB or Dispose, which resets the parameter
 * count. Deserialization goes through DataTableSerializationBinder, which admits only DataTable
 * and a set of basic types.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc.Utility
{
    public class KnWebRestDbConnection : IDisposable
    {
        /// <summary>
        /// Reply header of 12 bytes: a 4-byte start marker, a 2-byte version, a 2-byte command and
        /// a 4-byte body length, read in that order. Only data_len drives the reading code below.
        /// </summary>
        public class NETHEAD
        {
            public uint data_soh;
            public ushort data_ver;
            public ushort data_cmd;
            public uint data_len;

            public void init()
            {
                data_soh = 0;
                data_ver = 0;
                data_cmd = 0;
                data_len = 0;
            }

            public void parsingBuffer(byte[] _src_buffer, int _src_offset = 0)
            {
                data_soh = BitConverter.ToUInt32(_src_buffer, _src_offset); _src_offset += 4;
                data_ver = BitConverter.ToUInt16(_src_buffer, _src_offset); _src_offset += 2;
                data_cmd = BitConverter.ToUInt16(_src_buffer, _src_offset); _src_offset += 2;
                data_len = BitConverter.ToUInt32(_src_buffer, _src_offset); _src_offset += 4;
            }
        }

        /// <summary>
        /// Wraps a result table and lifts the first row's ret_cd, ret_val and ret_msg columns into
        /// properties, so callers can check the status without reading the table.
        /// </summary>
        public class ProcedureResult
        {
            // ServerHasMessage가 true이고, ret_cd가 성공 코드가 아닐 때 알림 창을 띄우기 위해서...
            const int SUCCESS_RETURN_CODE = 1;
            const string RETURN_CODE = "ret_cd";
            const string RETURN_VALUE = "ret_val";
            const string RETURN_MESSGAE = "ret_msg";

            public int? ReturnCode { get; set; }
            public long? ReturnValue { get; set; }
            public bool ServerHasMessage { get; set; }
            public DataTable ReturnDataTable { get; set; }

            public string ReturnMessage { get; set; } = "";

            public ProcedureResult(DataTable _dt)
            {
                InitServerMessage(_dt);
            }

            /// <summary>
            /// A null or row-less table returns before anything is set, ReturnDataTable included,
            /// so an empty result also leaves ReturnDataTable null. ServerHasMessage needs both a
            /// ret_cd value and a non-empty ret_msg.
            /// </summary>
            public void InitServerMessage(DataTable _dt)
            {
                if (_dt == null) return;
                if (_dt.Rows.Count < 1) return;

                if (_dt.Columns.Contains(RETURN_CODE))
                {
                    ReturnCode = KnUtil.parseInt32(string.Format("{0}", _dt.Rows[0][RETURN_CODE]));
                }

                if (_dt.Columns.Contains(RETURN_VALUE))
                {
                    ReturnValue = KnUtil.parseInt64(string.Format("{0}", _dt.Rows[0][RETURN_VALUE]));
                }

                if (_dt.Columns.Contains(RETURN_MESSGAE))
                {
                    ReturnMessage = string.Format("{0}", _dt.Rows[0][RETURN_MESSGAE]);
                }

                if (ReturnCode.HasValue && !string.IsNullOrEmpty(ReturnMessage))
                {
                    ServerHasMessage = true;
                }
                ReturnDataTable = _dt;
            }

            /// <summary>
            /// Shows ret_msg in a dialog only for a non-success code. Example: ret_cd 0 with
            /// ret_msg "x" shows the message and returns true, while ret_cd 1 returns false. The
            /// error result built in ExecuteProcedure's catch never sets ServerHasMessage, so in
            /// that case this returns false.
            /// </summary>
            public bool ShowServerMessage()
            {
                if (ServerHasMessage && ReturnCode != SUCCESS_RETURN_CODE)
                {
                    KnDevexpressFunc.showMessage(ReturnMessage);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Limits which types BinaryFormatter may create while reading the reply. Any type outside
        /// the list, or one that Type.GetType cannot resolve, throws SerializationException, and
        /// the parse then fails.
        /// </summary>
        private sealed class DataTableSerializationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                Type element_type = type;
                while (element_type != null && element_type.HasElementType) element_type = element_type.GetElementType();
                if (element_type != null && isAllowedType(element_type)) return type;
                throw new SerializationException(string.Format("type not allowed: {0}", typeName));
            }

            private static bool isAllowedType(Type _type)
            {
                // From System.Data, only the table itself, its PropertyCollection, enums and the
                // SqlTypes namespace pass. From the core library, only basic value types, string,
                // object, DBNull, BitArray and the serialization holder type pass. Every other
                // assembly is refused.
                if (_type.Assembly == typeof(DataTable).Assembly)
                {
                    return _type == typeof(DataTable) || _type == typeof(PropertyCollection) || _type.IsEnum
                        || _type.Namespace == "System.Data.SqlTypes";
                }
                if (_type.Assembly != typeof(object).Assembly) return false;
                return _type.IsPrimitive || _type.IsEnum || _type == typeof(string) || _type == typeof(object)
                    || _type == typeof(decimal) || _type == typeof(DateTime) || _type == typeof(DateTimeOffset)
                    || _type == typeof(TimeSpan) || _type == typeof(Version) || _type == typeof(Guid) || _type == typeof(DBNull)
                    || _type == typeof(BitArray) || _type.FullName == "System.UnitySerializationHolder";
            }
        }

        private const uint NETHEAD_SOH = 0xF121FABC;
        private const int NETHEAD_SIZE = 12;

        /// <summary>
        /// Bytes received so far for the header and body of the current reply; both are reset at
        /// the start of each call.
        /// </summary>
        private int m_read_head_len = 0;
        private int m_read_body_len = 0;

        private const int PARAM_SQL_TYPE_INT = 1;
        private const int PARAM_SQL_TYPE_BIGINT = 2;
        private const int PARAM_SQL_TYPE_FLOAT = 5;
        private const int PARAM_SQL_TYPE_STRING = 11;
        private const int PARAM_SQL_TYPE_BINARY = 12;
        private const int PARAM_SQL_TYPE_IMAGE = 13;

        /// <summary>
        /// Number of parameter bytes written into m_param_buf; it sets the request's ContentLength
        /// and how much of the buffer is sent.
        /// </summary>
        private int m_param_len;
        private MemoryStream m_memory_stream;
        private BinaryWriter m_binary_writer;

        private string m_last_error = "";

        /// <summary>
        /// Fixed parameter area: the MemoryStream over it cannot grow, so parameters totalling more
        /// than 8192 bytes make a write throw.
        /// </summary>
        private byte[] m_param_buf = new byte[8192];
        /// <summary>
        /// Holds the last reply body; it is replaced only when a reply declares a non-zero length
        /// under the size limit.
        /// </summary>
        private byte[] m_body_buf;

        private NETHEAD m_read_head_obj = new NETHEAD();
        private byte[] m_head_buf = new byte[NETHEAD_SIZE];

        public KnWebRestDbConnection()
        {
            m_param_len = 0;
            m_memory_stream = null;
            m_binary_writer = null;
        }

        /// <summary>
        /// Each parameter is a 4-byte type code, then the name as a length-prefixed UTF-8 string,
        /// then the value. Example: addParameter("id", 5) with the int overload adds 4 + (4 + 2) +
        /// 4 = 14 bytes. Before openDB the writer is null and the first write throws.
        /// </summary>
        public void addParameter(string _param_name, string _param_value)
        {
            write_Int32ToBinary(m_binary_writer, PARAM_SQL_TYPE_STRING, ref m_param_len);
            writeStringToBinary(m_binary_writer, _param_name, ref m_param_len);
            writeStringToBinary(m_binary_writer, _param_value, ref m_param_len);
        }

        public void addParameter(string _param_name, long _param_value)
        {
            write_Int32ToBinary(m_binary_writer, PARAM_SQL_TYPE_BIGINT, ref m_param_len);
            writeStringToBinary(m_binary_writer, _param_name, ref m_param_len);
            write_Int64ToBinary(m_binary_writer, _param_value, ref m_param_len);
        }

        public void addParameter(string _param_name, int _param_value)
        {
            write_Int32ToBinary(m_binary_writer, PARAM_SQL_TYPE_INT, ref m_param_len);
            writeStringToBinary(m_binary_writer, _param_name, ref m_param_len);
            write_Int32ToBinary(m_binary_writer, _param_value, ref m_param_len);
        }

        public void addParameter(string _param_name, double _param_value)
        {
            write_Int32ToBinary(m_binary_writer, PARAM_SQL_TYPE_FLOAT, ref m_param_len);
            writeStringToBinary(m_binary_writer, _param_name, ref m_param_len);
            writeDoubleToBinary(m_binary_writer, _param_value, ref m_param_len);
        }

        /// <summary>
        /// The value is a 4-byte length followed by the chosen slice of the array, so only
        /// _param_data_len bytes starting at _param_buf_offset are sent.
        /// </summary>
        public void addParameterBinary(string _param_name, byte[] _param_data_buf, int _param_buf_offset, int _param_data_len)
        {
            write_Int32ToBinary(m_binary_writer, PARAM_SQL_TYPE_BINARY, ref m_param_len);
            writeStringToBinary(m_binary_writer, _param_name, ref m_param_len);
            writeBinaryToBinary(m_binary_writer, _param_data_buf, _param_buf_offset, _param_data_len, ref m_param_len);
        }

        public void addParameterBinary(string _param_name, byte[] _param_data_buf)
        {
            addParameterBinary(_param_name, _param_data_buf, 0, _param_data_buf.Length);
        }

        /// <summary>
        /// Same layout as addParameterBinary; only the type code differs.
        /// </summary>
        public void addParameterImage(string _param_name, byte[] _param_data_buf, int _param_buf_offset, int _param_data_len)
        {
            write_Int32ToBinary(m_binary_writer, PARAM_SQL_TYPE_IMAGE, ref m_param_len);
            writeStringToBinary(m_binary_writer, _param_name, ref m_param_len);
            writeBinaryToBinary(m_binary_writer, _param_data_buf, _param_buf_offset, _param_data_len, ref m_param_len);
        }

        public void addParameterImage(string _param_name, byte[] _param_data_buf)
        {
            addParameterImage(_param_name, _param_data_buf, 0, _param_data_buf.Length);
        }

        /// <summary>
        /// Starts the writer at the beginning of m_param_buf. m_param_len is reset only in closeDB,
        /// not here, so closeDB has to run before the object is reused for another parameter list.
        /// </summary>
        public bool openDB()
        {
            m_memory_stream = new MemoryStream(m_param_buf, 0, m_param_buf.Length);
            // Encoding.Default only affects BinaryWriter's own string and char writes, which this
            // class does not use; strings go through writeStringToBinary as UTF-8 bytes.
            m_binary_writer = new BinaryWriter(m_memory_stream, Encoding.Default);
            return true;
        }

        /// <summary>
        /// Each member is nulled after disposal, so a repeated call only resets m_param_len.
        /// </summary>
        public void closeDB()
        {
            m_param_len = 0;
            if (m_binary_writer != null)
            {
                m_binary_writer.Dispose();
                m_binary_writer = null;
            }
            if (m_memory_stream != null)
            {
                m_memory_stream.Dispose();
                m_memory_stream = null;
            }
        }

        /// <summary>
        /// Sends the buffered parameters and wraps the reply in a ProcedureResult. Any exception,
        /// such as a timeout or an HTTP error status thrown by GetResponse, yields a result with
        /// ReturnCode -1 and the exception text as ReturnMessage instead of propagating.
        /// </summary>
        public ProcedureResult ExecuteProcedure(string _procedure_name)
        {
            HttpWebRequest web_request = (HttpWebRequest)HttpWebRequest.Create(string.Format("{0}/legacy/table", AppCore.Instance.WebRestApiSslUrl));
            web_request.Method = "POST";
            web_request.ContentType = "application/octet-stream";

            if (string.IsNullOrEmpty(AppCore.Instance.AppProduct))
            {
                web_request.UserAgent = string.Format("{0}/{1}", AppCore.Instance.AppTitle, AppCore.Instance.AppVersion);
            }
            else
            {
                web_request.UserAgent = string.Format("{0}/{1}-{2}", AppCore.Instance.AppTitle, AppCore.Instance.AppVersion, AppCore.Instance.AppProduct);
            }
            // The procedure name and login key travel as custom headers, not in the body.
            web_request.Headers.Add("__pr", _procedure_name);
            web_request.Headers.Add("__lk", AppCore.Instance.LoginKey);

            // Milliseconds, so 30 seconds.
            web_request.Timeout = 30000;

            // If this reply has no body, m_read_body_len stays 0 and the parse below returns null
            // rather than reusing an m_body_buf left over from an earlier call.
            m_read_head_len = 0;
            m_read_body_len = 0;

            try
            {
                // Only the first m_param_len bytes of the buffer are sent; with no parameters the
                // request body is empty.
                web_request.ContentLength = m_param_len;

                using (Stream sendStream = web_request.GetRequestStream())
                {
                    sendStream.Write(m_param_buf, 0, m_param_len);
                }

                using (HttpWebResponse recvResponse = (HttpWebResponse)web_request.GetResponse())
                {
                    Stream recvStream = recvResponse.GetResponseStream();

                    m_read_head_obj.init();
                    Array.Clear(m_head_buf, 0, m_head_buf.Length);
                    int recv_len = 0;
                    // Read can return fewer bytes than asked for, so this loops until all 12
                    // header bytes arrive or the stream ends. If the stream ends early, the unread
                    // bytes stay zero from the Array.Clear above.
                    do
                    {
                        recv_len = recvStream.Read(m_head_buf, m_read_head_len, m_head_buf.Length - m_read_head_len);
                        m_read_head_len += recv_len;
                    } while (m_read_head_len < m_head_buf.Length && recv_len > 0);
                    m_read_head_obj.parsingBuffer(m_head_buf);

                    if (0 < m_read_head_obj.data_len)
                    {
                        // A body of 1,048,576,000 bytes or more is logged and skipped, which
                        // leaves m_read_body_len at 0 so the result has no table.
                        if (m_read_head_obj.data_len < (1024 * 1024 * 1000))
                        {
                            m_body_buf = new byte[m_read_head_obj.data_len];
                            // Fills the body in pieces. If the stream ends early, m_read_body_len
                            // stays short and only that many bytes are parsed.
                            do
                            {
                                recv_len = recvStream.Read(m_body_buf, m_read_body_len, m_body_buf.Length - m_read_body_len);
                                m_read_body_len += recv_len;
                                if (m_read_body_len >= m_body_buf.Length) break;
                            } while (recv_len > 0);
                        }
                        else
                        {
                            KnLog.writeLog(string.Format("Error ReadTable proc={0}, size={1}", _procedure_name, m_read_head_obj.data_len));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_last_error = ex.ToString();

                return new ProcedureResult(null)
                {
                    ReturnCode = -1,
                    ReturnMessage = m_last_error,
                    ReturnValue = null,
                    ReturnDataTable = null
                };
            }

            // Parse failures are caught inside the parser and come back as a null table, which
            // gives a ProcedureResult with no return code.
            return new ProcedureResult(parsingToDataTableFromBodyData(m_body_buf, m_read_body_len));
        }

        /// <summary>
        /// Same exchange as ExecuteProcedure, but returns the DataTable directly and returns null
        /// on any failure, with the reason left in getLastError.
        /// </summary>
        public DataTable execDatatableProcedure(string _procedure_name)
        {
            HttpWebRequest web_request = (HttpWebRequest)HttpWebRequest.Create(string.Format("{0}/legacy/table", AppCore.Instance.WebRestApiSslUrl));
            web_request.Method = "POST";
            web_request.ContentType = "application/octet-stream";

            if (string.IsNullOrEmpty(AppCore.Instance.AppProduct))
            {
                web_request.UserAgent = string.Format("{0}/{1}", AppCore.Instance.AppTitle, AppCore.Instance.AppVersion);
            }
            else
            {
                web_request.UserAgent = string.Format("{0}/{1}-{2}", AppCore.Instance.AppTitle, AppCore.Instance.AppVersion, AppCore.Instance.AppProduct);
            }
            web_request.Headers.Add("__pr", _procedure_name);
            web_request.Headers.Add("__lk", AppCore.Instance.LoginKey);

            web_request.Timeout = 30000;

            m_read_head_len = 0;
            m_read_body_len = 0;

            try
            {
                web_request.ContentLength = m_param_len;

                using (Stream sendStream = web_request.GetRequestStream())
                {
                    sendStream.Write(m_param_buf, 0, m_param_len);
                }

                using (HttpWebResponse recvResponse = (HttpWebResponse)web_request.GetResponse())
                {
                    Stream recvStream = recvResponse.GetResponseStream();

                    m_read_head_obj.init();
                    Array.Clear(m_head_buf, 0, m_head_buf.Length);
                    int recv_len = 0;
                    do
                    {
                        recv_len = recvStream.Read(m_head_buf, m_read_head_len, m_head_buf.Length - m_read_head_len);
                        m_read_head_len += recv_len;
                    } while (m_read_head_len < m_head_buf.Length && recv_len > 0);
                    m_read_head_obj.parsingBuffer(m_head_buf);

                    if (0 < m_read_head_obj.data_len)
                    {
                        if (m_read_head_obj.data_len < (1024 * 1024 * 1000))
                        {
                            m_body_buf = new byte[m_read_head_obj.data_len];
                            do
                            {
                                recv_len = recvStream.Read(m_body_buf, m_read_body_len, m_body_buf.Length - m_read_body_len);
                                m_read_body_len += recv_len;
                                if (m_read_body_len >= m_body_buf.Length) break;
                            } while (recv_len > 0);
                        }
                        else
                        {
                            KnLog.writeLog(string.Format("Error ReadTable proc={0}, size={1}", _procedure_name, m_read_head_obj.data_len));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_last_error = ex.ToString();
                return null;
            }

            return parsingToDataTableFromBodyData(m_body_buf, m_read_body_len);
        }

        /// <summary>
        /// Body layout: a 4-byte result type, a 4-byte message length, the UTF-8 message, a 4-byte
        /// serialized length, then the serialized DataTable running to _recv_len. Example: the
        /// message "OK" puts the table at offset 4 + 4 + 2 + 4 = 14. A table is returned only when
        /// the type is 1 and the serialized length is positive; otherwise m_last_error receives the
        /// server message.
        /// </summary>
        private DataTable parsingToDataTableFromBodyData(byte[] _recv_buf, int _recv_len)
        {
            if (_recv_buf == null) return null;
            // Fewer than 8 bytes cannot hold the result type and message length.
            if (_recv_len < 8) return null;

            int offset = 0;
            int result_type = 0;
            int result_message_len = 0;
            int result_data_len = 0;
            string result_message = "";
            int result_serial_len = 0;
            DataTable dt = null;
            try
            {
                result_type = BitConverter.ToInt32(_recv_buf, offset); offset += 4;
                result_message_len = BitConverter.ToInt32(_recv_buf, offset); offset += 4;
                // Trailing NUL characters are trimmed from the message.
                result_message = Encoding.UTF8.GetString(_recv_buf, offset, result_message_len).Trim('\0');
                offset += result_message_len;
                result_serial_len = BitConverter.ToInt32(_recv_buf, offset); offset += 4;
            }
            catch (Exception ex)
            {
                // A malformed prefix is treated as a result without a table.
                result_type = 0;
                m_last_error = ex.Message;
            }
            if (result_type == 1 && result_serial_len > 0)
            {
                try
                {
                    // The stream covers everything after the length field up to the received
                    // length; the length field itself is only checked for being positive.
                    using (MemoryStream _memory_stream = new MemoryStream(_recv_buf, offset, _recv_len - offset))
                        dt = (DataTable)new BinaryFormatter { Binder = new DataTableSerializationBinder() }.Deserialize(_memory_stream);
                    return dt;
                }
                catch (Exception ex)
                {
                    m_last_error = ex.Message;
                    return null;
                }
            }
            else
            {
                m_last_error = (result_message == null) ? "request result fail..." : result_message;
            }
            return null;
        }

        /// <summary>
        /// Runs a procedure for its effect alone: the returned table is dropped, and a failure
        /// shows only through getLastError.
        /// </summary>
        public void execNoneProcedure(string _command_text)
        {
            DataTable dt = execDatatableProcedure(_command_text);
        }

        /// <summary>
        /// Text of the most recent failure; it is not cleared by a later successful call.
        /// </summary>
        public string getLastError()
        {
            return m_last_error;
        }

        /// <summary>
        /// IDispose를 명시적으로 사용할 수 없는 경우를 위해서...
        /// 
        /// using (KnDatabase database = new KnDatabase()) { // Use... }를 사용하면, 이런 것을 구현할 필요가 없지만.
        /// 
        /// MemberShipDatabase database = new MemberShipDatabase();을 사용할 때는 불가능 함.
        /// </summary>
        public void Dispose()
        {
            closeDB();
        }

        /// <summary>
        /// Same layout as ProtocolBase.PK_BASE.writeStringToBinary, a 4-byte count followed by
        /// UTF-8 bytes; null is sent as an empty string.
        /// </summary>
        protected void writeStringToBinary(BinaryWriter _bw, string _des_string, ref int _write_len)
        {
            if (_des_string == null) _des_string = "";

            byte[] byte_buf = Encoding.UTF8.GetBytes(_des_string);
            _bw.Write(byte_buf.Length);
            _write_len += sizeof(int);
            _bw.Write(byte_buf);
            _write_len += byte_buf.Length;
        }

        /// <summary>
        /// Writes the given length and then exactly that slice; an offset and length that overrun
        /// the array make BinaryWriter throw.
        /// </summary>
        protected void writeBinaryToBinary(BinaryWriter _bw, byte[] _data_buf, int _buf_offset, int _data_len, ref int _write_len)
        {
            _bw.Write(_data_len);
            _write_len += sizeof(int);
            _bw.Write(_data_buf, _buf_offset, _data_len);
            _write_len += _data_len;
        }

        protected void writeDoubleToBinary(BinaryWriter _bw, double _data, ref int _write_len)
        {
            _bw.Write(_data);
            _write_len += sizeof(double);
        }

        protected void write_Int64ToBinary(BinaryWriter _bw, long _data, ref int _write_len)
        {
            _bw.Write(_data);
            _write_len += sizeof(long);
        }

        protected void write_Int32ToBinary(BinaryWriter _bw, int _data, ref int _write_len)
        {
            _bw.Write(_data);
            _write_len += sizeof(int);
        }

        protected void write_Int16ToBinary(BinaryWriter _bw, short _data, ref int _write_len)
        {
            _bw.Write(_data);
            _write_len += sizeof(short);
        }

        /// <summary>
        /// A count of zero or less returns "" after skipping the 4-byte count.
        /// </summary>
        protected string readStringFromBinary(byte[] _recv_buf, ref int _offset)
        {
            int length = BitConverter.ToInt32(_recv_buf, _offset);
            _offset += 4;

            if (length > 0)
            {
                string _recv_string = Encoding.UTF8.GetString(_recv_buf, _offset, length);
                _offset += length;
                return _recv_string;
            }
            return "";
        }

        /// <summary>
        /// Unlike readStringFromBinary, a count of zero or less returns null rather than an empty
        /// result.
        /// </summary>
        protected byte[] readBinaryFromBinary(byte[] _recv_buf, ref int _offset)
        {
            int length = BitConverter.ToInt32(_recv_buf, _offset);
            _offset += 4;

            if (length > 0)
            {
                byte[] binary_data = new byte[length];
                Array.Copy(_recv_buf, _offset, binary_data, 0, binary_data.Length);
                _offset += length;
                return binary_data;
            }
            return null;
        }

        /// <summary>
        /// The numeric readers decode at _offset and advance it by the type's size.
        /// </summary>
        protected double readDoubleFromBinary(byte[] _recv_buf, ref int _offset)
        {
            double _recv_data = BitConverter.ToDouble(_recv_buf, _offset);
            _offset += sizeof(double);
            return _recv_data;
        }

        protected long read_Int64FromBinary(byte[] _recv_buf, ref int _offset)
        {
            long _recv_data = BitConverter.ToInt64(_recv_buf, _offset);
            _offset += sizeof(long);
            return _recv_data;
        }

        protected int read_Int32FromBinary(byte[] _recv_buf, ref int _offset)
        {
            int _recv_data = BitConverter.ToInt32(_recv_buf, _offset);
            _offset += sizeof(int);
            return _recv_data;
        }

        protected short read_Int16FromBinary(byte[] _recv_buf, ref int _offset)
        {
            short _recv_data = BitConverter.ToInt16(_recv_buf, _offset);
            _offset += sizeof(short);
            return _recv_data;
        }
    }
}
