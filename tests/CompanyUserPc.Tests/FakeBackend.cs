/*
 * Answers the program's database calls over HTTP on a background thread, so tests can run without
 * a server. The constructor binds the configured apiSslUrl and starts serve, which records each
 * request's __pr header as Procedure, decodes its body into Parameters and writes back one reply
 * built in the same way for every call. Procedure and Parameters are overwritten by every call, so
 * a test reads them after the call it checks has returned. Dispose closes the listener, which ends
 * the serving loop.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// Answers the program's POST /legacy/table calls on the apiSslUrl of the test config: keeps the
    /// procedure name and the parameter block of the last call and replies with one result table
    /// (12-byte head, then type 1, an empty message, the length and the BinaryFormatter table), the
    /// way KnWebRestDbConnection reads it.
    /// </summary>
    internal sealed class FakeBackend : IDisposable
    {
        /// <summary>
        /// Accessed from two threads: the test thread starts and closes it, and the serving thread
        /// waits on it.
        /// </summary>
        private readonly HttpListener m_listener = new HttpListener();
        private readonly DataTable m_reply;
        private readonly string m_refusal;

        /// <summary>
        /// Set on the serving thread by each request, so it names the last call received.
        /// </summary>
        public string Procedure { get; private set; }
        /// <summary>
        /// Cleared and refilled for each request; if two parameters share a name, the later one's
        /// value is kept.
        /// </summary>
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

        /// <summary>
        /// With a refusal message, every call is answered as refused (result type 0) with it.
        /// </summary>
        public FakeBackend(DataTable _reply, string _refusal = null)
        {
            m_reply = _reply;
            m_refusal = _refusal;
            // HttpListener prefixes have to end with '/', and trimming first avoids a doubled
            // slash when the configured URL already has one.
            m_listener.Prefixes.Add(ConfigurationManager.AppSettings["apiSslUrl"].TrimEnd('/') + "/");
            m_listener.Start();
            // A background thread does not keep the test process alive if Dispose is never called.
            new Thread(serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// ret_cd, ret_val, ret_msg: the columns every procedure answers with.
        /// </summary>
        public static DataTable ResultTable(int _ret_cd, int _ret_val)
        {
            DataTable table = new DataTable("result");
            table.Columns.Add("ret_cd", typeof(int));
            table.Columns.Add("ret_val", typeof(int));
            table.Columns.Add("ret_msg", typeof(string));
            // The one row's ret_msg is always empty.
            table.Rows.Add(_ret_cd, _ret_val, "");
            return table;
        }

        public void Dispose()
        {
            // Closing makes the waiting GetContext throw, which ends serve.
            m_listener.Close();
        }

        private void serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    // Blocks until a request arrives; once the listener is closed, the exception
                    // this throws ends the loop.
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }

                using (MemoryStream body = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(body);
                    // Procedure and Parameters are set before the reply is written, so a caller
                    // that has received its reply finds them filled.
                    Procedure = context.Request.Headers["__pr"];
                    readParameters(body.ToArray());
                }

                // The reply is built anew for each request from the same table and refusal, so
                // every call gets the same answer.
                byte[] reply = makeReply(m_reply, m_refusal);
                context.Response.ContentType = "application/octet-stream";
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        // type code (1 int, 2 bigint, 5 float, 11 string, 12/13 binary), name, value
        private void readParameters(byte[] _buf)
        {
            // Each entry is a 4-byte type code, then a name stored as a 4-byte length and UTF-8
            // bytes, then a value; for example an int named id is 4 + 4 + 2 + 4 = 14 bytes.
            Parameters.Clear();
            int offset = 0;
            // Entries are read until the buffer is used up, so an empty body leaves Parameters
            // empty.
            while (offset < _buf.Length)
            {
                int type = BitConverter.ToInt32(_buf, offset); offset += 4;
                string name = readString(_buf, ref offset);
                object value;
                switch (type)
                {
                    case 1: value = BitConverter.ToInt32(_buf, offset); offset += 4; break;
                    case 2: value = BitConverter.ToInt64(_buf, offset); offset += 8; break;
                    case 5: value = BitConverter.ToDouble(_buf, offset); offset += 8; break;
                    case 11: value = readString(_buf, ref offset); break;
                    case 12:
                    case 13:
                        {
                            int len = BitConverter.ToInt32(_buf, offset); offset += 4;
                            byte[] data = new byte[len];
                            Array.Copy(_buf, offset, data, 0, len); offset += len;
                            value = data;
                        }
                        break;
                    // An unknown type code throws here, before any reply is written for that
                    // request.
                    default: throw new InvalidDataException("parameter type " + type);
                }
                Parameters[name] = value;
            }
        }

        private static string readString(byte[] _buf, ref int _offset)
        {
            // The length is a byte count, not a character count, so a name holding non-ASCII text
            // takes more bytes than characters.
            int len = BitConverter.ToInt32(_buf, _offset); _offset += 4;
            string text = Encoding.UTF8.GetString(_buf, _offset, len);
            _offset += len;
            return text;
        }

        private static byte[] makeReply(DataTable _table, string _refusal)
        {
            byte[] serial = new byte[0];
            // With no refusal the message is empty and the table is serialized; with a refusal the
            // message carries it and the serialized part stays empty.
            byte[] message = Encoding.UTF8.GetBytes(_refusal ?? "");
            if (_refusal == null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(ms, _table);
                    serial = ms.ToArray();
                }
            }

            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                // Head of 12 bytes: the 4-byte soh, two 2-byte fields, and the 4-byte length that
                // follows.
                bw.Write(0xF121FABCu);           // soh
                bw.Write((ushort)1);             // ver
                bw.Write((ushort)0);             // cmd
                // The length counts the three 4-byte fields after the head plus the message and
                // the table; a refusal of 2 bytes gives 12 + 2 + 0 = 14, and a reply of 12 + 14 =
                // 26 bytes.
                bw.Write((uint)(12 + message.Length + serial.Length));
                // Written as a 4-byte int: 1 for a table reply, 0 for a refusal.
                bw.Write(_refusal == null ? 1 : 0); // result type: table, or refused
                bw.Write(message.Length);
                bw.Write(message);
                bw.Write(serial.Length);
                bw.Write(serial);
                bw.Flush();
                return ms.ToArray();
            }
        }
    }
}
