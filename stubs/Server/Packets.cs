// Stand-in for the company's back-end: the sync socket's frames, byte for byte as the client's
// Protocol.ProtocolBase and Protocol.ProtocolCompanyUserPc packets write and read them
// (8-byte head of four ushorts: 0xF31D, key, command, body length; then the body).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    /// <summary>
    /// Who changed an order, and the extra values the change came with (a cancel's code and
    /// reason).
    /// </summary>
    internal sealed class OrderChange
    {
        public string LoginId = "";
        public int ExtraInt;
        public string ExtraVar = "";
    }

    internal static class Packets
    {
        public const int NETHEAD_SIZE = 8;
        public const ushort NETHEAD_SOH = 0xF31D;
        public const ushort NETHEAD_KEY_SYNC_SERVER = 0xD852;

        public const ushort CMD_LOGIN_REQ = 1001;
        public const ushort CMD_LOGIN_RES = 1002;
        public const ushort CMD_JOBLOG = 1101;
        public const ushort CMD_ORDER_ADD = 1201;
        public const ushort CMD_ORDER_STATE_CHANGE = 1203;
        public const ushort CMD_ALIVE = 7001;
        public const int MAX_BODYSIZE = 4096;

        private const int LOGIN_SUCCESS = 1;
        private const int LOGIN_FAIL = 0;

        // ---------------------------------------------------------------- read

        /// <summary>
        /// PK_LOGIN_REQ: m_login_key.
        /// </summary>
        public static string ParseLoginReq(byte[] _body)
        {
            int offset = 0;
            return readString(_body, ref offset);
        }

        // ---------------------------------------------------------------- write

        /// <summary>
        /// PK_LOGIN_RES: m_result_value, m_msg_head, m_msg_body.
        /// </summary>
        public static byte[] LoginRes(bool _ok)
        {
            return frame(CMD_LOGIN_RES, bw =>
            {
                bw.Write(_ok ? LOGIN_SUCCESS : LOGIN_FAIL);
                writeString(bw, _ok ? "" : "접속 실패");
                writeString(bw, _ok ? "" : "로그인 정보가 유효하지 않습니다. 프로그램을 다시 시작해 주세요.");
            });
        }

        /// <summary>
        /// PK_ALIVE: the client's m_data_0 and m_data_1 sent back.
        /// </summary>
        public static byte[] Alive(byte[] _body)
        {
            return frame(CMD_ALIVE, bw =>
            {
                bw.Write(_body.Length >= 2 ? BitConverter.ToUInt16(_body, 0) : (ushort)0);
                bw.Write(_body.Length >= 4 ? BitConverter.ToUInt16(_body, 2) : (ushort)0);
            });
        }

        /// <summary>
        /// PK_JOBLOG: job_type, data_key, data (its length, then the bytes; none here).
        /// </summary>
        public static byte[] JobLog(int _job_type, long _data_key)
        {
            return frame(CMD_JOBLOG, bw =>
            {
                bw.Write(_job_type);
                bw.Write(_data_key);
                bw.Write(0);
            });
        }

        /// <summary>
        /// PK_ORDER_ADD: order_id (long), upd_datetime_ticks (long), order_data (the order's
        /// columns as a JSON object). Empty columns are left out, and the last ones too when the
        /// body would pass the 4096 bytes the client reads.
        /// </summary>
        public static byte[] OrderAdd(Dictionary<string, object> _row)
        {
            JObject order = new JObject();
            foreach (KeyValuePair<string, object> pair in _row)
            {
                object v = pair.Value;
                if (v == null || v is DBNull || v is byte[] || (v is string && ((string)v).Length == 0))
                {
                    continue;
                }
                order[pair.Key] = v is DateTime ? new JValue(((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)) : new JValue(v);
            }
            string json = order.ToString(Formatting.None);
            while (Encoding.UTF8.GetByteCount(json) > MAX_BODYSIZE - 20 && order.Count > 1)
            {
                order.Last.Remove();
                json = order.ToString(Formatting.None);
            }
            return frame(CMD_ORDER_ADD, bw =>
            {
                bw.Write(toLong(_row, "order_id"));
                bw.Write(DateTime.Now.Ticks);
                writeString(bw, json);
            });
        }

        /// <summary>
        /// The PK_ORDER_STATE_CHANGE fields in their order: (type, source). A source is a column
        /// of the order after the change, "old:column" a column before it, "@now" the time as
        /// ticks, "@user" / "@extra_int" / "@extra_var" what the change came with.
        /// </summary>
        private static readonly string[][] s_order_state_change_fields =
        {
            new[] { "long", "order_id" },
            new[] { "int", "order_type_cd" },
            new[] { "int", "old:state_cd" },
            new[] { "int", "state_cd" },
            new[] { "int", "state_flag" },
            new[] { "long", "@now" },
            new[] { "long", "@now" },
            new[] { "string", "@user" },
            new[] { "int", "@extra_int" },
            new[] { "string", "@extra_var" },
            new[] { "int", "shop_id" },
            new[] { "int", "company_id" },
            new[] { "int", "company_parent_id" },
            new[] { "int", "company_level_0_id" },
            new[] { "int", "company_level_1_id" },
            new[] { "int", "company_level_2_id" },
            new[] { "int", "company_level_3_id" },
            new[] { "int", "company_level_4_id" },
            new[] { "int", "driver_id" },
            new[] { "string", "driver_name" },
            new[] { "int", "driver_company_id" },
            new[] { "string", "driver_company_name" },
            new[] { "int", "driver_company_parent_id" },
            new[] { "int", "driver_company_level_1_id" },
            new[] { "int", "driver_company_level_2_id" },
            new[] { "int", "driver_company_level_3_id" },
            new[] { "int", "driver_company_level_4_id" },
            new[] { "int", "obtain_company_id" },
            new[] { "string", "obtain_company_name" },
            new[] { "int", "obtain_company_parent_id" },
            new[] { "int", "obtain_company_level_1_id" },
            new[] { "int", "obtain_company_level_2_id" },
            new[] { "int", "obtain_company_level_3_id" },
            new[] { "int", "obtain_company_level_4_id" },
            new[] { "long", "obtain_company_price" },
            new[] { "long", "obtain_company_order_fee" },
            new[] { "string", "extern_code" },
            new[] { "int", "brand_company_id" },
            new[] { "string", "brand_company_name" },
            new[] { "int", "shop_request_time" },
            new[] { "long", "shop_cost" },
            new[] { "long", "extra_cost" },
            new[] { "long", "goods_price_extra_cost" },
            new[] { "long", "weekday_extra_cost" },
            new[] { "long", "time_extra_cost" },
            new[] { "long", "weather_extra_cost" },
            new[] { "long", "something_extra_cost" },
            new[] { "long", "pickup_extra_cost" },
            new[] { "long", "margin_cost" },
            new[] { "long", "margin_vat" },
            new[] { "long", "basic_cost" },
            new[] { "long", "added_cost" },
            new[] { "int", "driver_order_flag" },
            new[] { "int", "driver_penalty_amount" },
        };

        /// <summary>
        /// PK_ORDER_STATE_CHANGE from the order row before and after the change.
        /// </summary>
        public static byte[] OrderStateChange(Dictionary<string, object> _old_row, Dictionary<string, object> _new_row, OrderChange _change)
        {
            long now = DateTime.Now.Ticks;
            return frame(CMD_ORDER_STATE_CHANGE, bw =>
            {
                foreach (string[] field in s_order_state_change_fields)
                {
                    string source = field[1];
                    Dictionary<string, object> row = _new_row;
                    object special = null;
                    if (source.StartsWith("old:", StringComparison.Ordinal))
                    {
                        row = _old_row;
                        source = source.Substring(4);
                    }
                    else if (source == "@now")
                    {
                        special = now;
                    }
                    else if (source == "@user")
                    {
                        special = _change.LoginId;
                    }
                    else if (source == "@extra_int")
                    {
                        special = _change.ExtraInt;
                    }
                    else if (source == "@extra_var")
                    {
                        special = _change.ExtraVar;
                    }
                    Dictionary<string, object> one = special == null ? row : new Dictionary<string, object> { { "v", special } };
                    string column = special == null ? source : "v";
                    switch (field[0])
                    {
                        case "long": bw.Write(toLong(one, column)); break;
                        case "int": bw.Write((int)toLong(one, column)); break;
                        default: writeString(bw, toText(one, column)); break;
                    }
                }
            });
        }

        // ---------------------------------------------------------------- helpers

        private static byte[] frame(ushort _cmd, Action<BinaryWriter> _write_body)
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter bw = new BinaryWriter(ms))
            {
                bw.Write(NETHEAD_SOH);
                bw.Write(NETHEAD_KEY_SYNC_SERVER);
                bw.Write(_cmd);
                bw.Write((ushort)0);
                _write_body(bw);
                bw.Flush();
                byte[] buffer = ms.ToArray();
                ushort length = (ushort)(buffer.Length - NETHEAD_SIZE);
                buffer[6] = (byte)(length & 0xFF);
                buffer[7] = (byte)(length >> 8);
                return buffer;
            }
        }

        private static void writeString(BinaryWriter _bw, string _text)
        {
            byte[] data = Encoding.UTF8.GetBytes(_text ?? "");
            _bw.Write(data.Length);
            _bw.Write(data);
        }

        private static string readString(byte[] _buffer, ref int _offset)
        {
            if (_buffer.Length < _offset + 4)
            {
                return "";
            }
            int length = BitConverter.ToInt32(_buffer, _offset);
            _offset += 4;
            if (length <= 0 || _buffer.Length < _offset + length)
            {
                return "";
            }
            string text = Encoding.UTF8.GetString(_buffer, _offset, length);
            _offset += length;
            return text;
        }

        private static object value(Dictionary<string, object> _row, string _column)
        {
            object result;
            return (_row != null && _row.TryGetValue(_column, out result)) ? result : null;
        }

        private static long toLong(Dictionary<string, object> _row, string _column)
        {
            object v = value(_row, _column);
            long result;
            if (v == null || v is DBNull)
            {
                return 0;
            }
            if (long.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            double real;
            return double.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out real) ? (long)real : 0;
        }

        private static string toText(Dictionary<string, object> _row, string _column)
        {
            object v = value(_row, _column);
            if (v == null || v is DBNull)
            {
                return "";
            }
            if (v is DateTime)
            {
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
}
