/*
 * Defines the packets exchanged between the company PC client and the sync server. Each packet
 * class derives from PK_BASE and tags its header with one CMD number in its constructor.
 * writeNetData appends the body fields to a BinaryWriter and returns how many bytes it wrote,
 * usually by passing a running count by ref through the PK_BASE write helpers. parsingNetData
 * reads the same fields back in the same order from a received buffer, moving a ref offset forward
 * after each field. Both methods of a class must stay in step, field for field, with each other
 * and with the other end of the link.
 */
using System;
using System.IO;
using Newtonsoft.Json;

using BelleNor.CompanyUserPc.Object;

// 업체pc <-> 싱크서버 패킷

namespace BelleNor.CompanyUserPc.Protocol
{
    /// <summary>
    /// 업체pc 프로토콜: the packets of the sync server link (ModelSyncServer, ModelSyncServerSsl).
    /// Packet bodies follow the 8-byte NETHEAD (ProtocolBase). Every field is written in the
    /// order it is declared, little-endian: int = 4 bytes, long = 8 bytes, ushort = 2 bytes,
    /// string = int byte count + UTF-8 bytes (PK_BASE.writeStringToBinary), byte array = int
    /// count + bytes. A body must stay within MAX_BODYSIZE (4096), the most the client reads.
    /// Each packet writes and reads its own layout, so both ends can use it.
    /// </summary>
    public class ProtocolCompanyUserPc : ProtocolBase
    {
        /// <summary>
        /// 패킷 명령 번호 (NETHEAD.data_cmd)
        /// </summary>
        public static class CMD
        {
            /// <summary>
            /// Each packet class below passes exactly one of these numbers to setHeadCmd in its
            /// constructor. LOGIN_REQ and LOGIN_RES are consecutive, and ORDER_ADD and
            /// ORDER_STATE_CHANGE skip 1202. A command number has no packet class in this file
            /// unless it is listed here.
            /// </summary>
            public const ushort LOGIN_REQ = 1001;
            public const ushort LOGIN_RES = 1002;
            public const ushort JOBLOG = 1101;
            public const ushort ORDER_ADD = 1201;
            public const ushort ORDER_STATE_CHANGE = 1203;
            public const ushort ALIVE = 7001;
            public const ushort OBJ_CHANGE = 8001;
            public const ushort SHUTDOWN = 9001;
        }

        /// <summary>
        /// 로그인 요청 (클라이언트 -> 서버, 1001): login_key(string)
        /// </summary>
        public class PK_LOGIN_REQ : PK_BASE
        {
            // 로그인 키 (AppCore.LoginKey)
            public string m_login_key = "";

            /// <summary>
            /// The header command is set once here and not touched again, so a freshly built
            /// instance is already tagged for sending.
            /// </summary>
            public PK_LOGIN_REQ()
            {
                setHeadCmd(CMD.LOGIN_REQ);
            }

            /// <summary>
            /// A single string is written, so the returned length is whatever writeStringToBinary
            /// adds to _write_len for m_login_key, both prefix and text.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                writeStringToBinary(_bw, m_login_key, ref _write_len);
                return _write_len;
            }

            /// <summary>
            /// _offset is passed by ref to the read helper, which leaves it just past the string.
            /// This matters only in classes with more than one field, where each read must start
            /// where the previous one ended.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                m_login_key = readStringFromBinary(_buffer, ref _offset);
            }
        }

        /// <summary>
        /// 로그인 응답 (서버 -> 클라이언트, 1002): result_value(int), msg_head(string), msg_body(string)
        /// </summary>
        public class PK_LOGIN_RES : PK_BASE
        {
            /// <summary>
            /// m_result_value 값
            /// </summary>
            public static class E_RESULT
            {
                /// <summary>
                /// Only the success value is named here. Any other m_result_value is not given a
                /// name in this file, and the message fields carry the text to show.
                /// </summary>
                public const int LOGIN_SUCCESS = 1;
            }

            /// <summary>
            /// Compared against E_RESULT.LOGIN_SUCCESS. This int is the first field on the wire,
            /// ahead of both strings.
            /// </summary>
            public int m_result_value;
            // 실패일 때 보여줄 메시지 제목과 내용
            public string m_msg_head = "";
            public string m_msg_body = "";

            public PK_LOGIN_RES()
            {
                setHeadCmd(CMD.LOGIN_RES);
            }

            /// <summary>
            /// Body is the 4-byte result followed by the two strings, so the length is 4 plus the
            /// two string encodings as counted by writeStringToBinary.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                write_Int32ToBinary(_bw, m_result_value, ref _write_len);
                writeStringToBinary(_bw, m_msg_head, ref _write_len);
                writeStringToBinary(_bw, m_msg_body, ref _write_len);
                return _write_len;
            }

            /// <summary>
            /// The read order matches the write order: first the int, then the head string, then
            /// the body string. If these two are swapped, the title and content trade places on the
            /// receiving side.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                m_result_value = read_Int32FromBinary(_buffer, ref _offset);
                m_msg_head = readStringFromBinary(_buffer, ref _offset);
                m_msg_body = readStringFromBinary(_buffer, ref _offset);
            }
        }

        /// <summary>
        /// 접속 유지 (양방향, 7001): data_0(ushort), data_1(ushort)
        /// </summary>
        public class PK_ALIVE : PK_BASE
        {
            public UInt16 m_data_0;
            public UInt16 m_data_1;

            public PK_ALIVE()
            {
                setHeadCmd(CMD.ALIVE);
            }

            /// <summary>
            /// BinaryWriter.Write(ushort) emits 2 bytes per value, so the body is always 4 bytes.
            /// That is why this method returns sizeof(UInt16) * 2 instead of running a _write_len
            /// through the helpers.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw)
            {
                _bw.Write(m_data_0);
                _bw.Write(m_data_1);
                return sizeof(UInt16) * 2;
            }

            /// <summary>
            /// Reads two 2-byte values with BitConverter instead of the PK_BASE helpers. The offset
            /// steps by 2 to match the 2 bytes written for each field in writeNetData.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                m_data_0 = BitConverter.ToUInt16(_buffer, _offset); _offset += 2;
                m_data_1 = BitConverter.ToUInt16(_buffer, _offset); _offset += 2;
            }
        }

        /// <summary>
        /// 프로그램 종료 명령 (서버 -> 클라이언트, 9001): login_key(string, "" = 모든 클라이언트),
        /// msg_head(string), msg_body(string)
        /// </summary>
        public class PK_SHUTDOWN : PK_BASE
        {
            /// <summary>
            /// Written first and read first, ahead of the two message strings.
            /// </summary>
            public string m_login_key = "";
            public string m_msg_head = "";
            public string m_msg_body = "";

            public PK_SHUTDOWN()
            {
                setHeadCmd(CMD.SHUTDOWN);
            }

            /// <summary>
            /// Three strings back to back. Each writeStringToBinary call adds its own encoded size
            /// to _write_len, so the total is the sum of all three.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                writeStringToBinary(_bw, m_login_key, ref _write_len);
                writeStringToBinary(_bw, m_msg_head, ref _write_len);
                writeStringToBinary(_bw, m_msg_body, ref _write_len);
                return _write_len;
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                m_login_key = readStringFromBinary(_buffer, ref _offset);
                m_msg_head = readStringFromBinary(_buffer, ref _offset);
                m_msg_body = readStringFromBinary(_buffer, ref _offset);
            }
        }

        /// <summary>
        /// 구분요약처리로그 (서버 -> 클라이언트, 1101): job_type(int, ObjJobLog.TYPE),
        /// data_key(long, 대상 객체 ID), data(byte array, 종류별 부가 자료: 편집잠금 값, 객체 종류, ...)
        /// </summary>
        public class PK_JOBLOG : PK_BASE
        {
            /// <summary>
            /// Written as a 4-byte int. Its meaning comes from ObjJobLog.TYPE, and it decides how
            /// data should be read by whoever handles the packet.
            /// </summary>
            public int job_type;
            public long data_key;
            /// <summary>
            /// Starts as an empty array, not null, so a packet that never sets data still writes a
            /// zero length.
            /// </summary>
            public byte[] data = new byte[0];

            public PK_JOBLOG()
            {
                setHeadCmd(CMD.JOBLOG);
            }

            /// <summary>
            /// Layout is 4-byte job_type, 8-byte data_key, 4-byte length, then the raw bytes. For
            /// example, a 3-byte data gives 4 + 8 + 4 + 3 = 19 body bytes.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                write_Int32ToBinary(_bw, job_type, ref _write_len);
                write_Int64ToBinary(_bw, data_key, ref _write_len);

                // A null data is sent as a zero-length array instead of failing at _bw.Write, and
                // the receiver then parses it as an empty array.
                byte[] _data = data ?? new byte[0];
                write_Int32ToBinary(_bw, _data.Length, ref _write_len);
                // Raw bytes go straight through BinaryWriter. The write helpers do not count them,
                // so the length is added by hand on the next line.
                _bw.Write(_data);
                // Without this line the returned length would cover only the 16 header-like bytes,
                // and the raw payload would be left out.
                _write_len += _data.Length;
                return _write_len;
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                job_type = read_Int32FromBinary(_buffer, ref _offset);
                data_key = read_Int64FromBinary(_buffer, ref _offset);

                // The length prefix written by writeNetData says how many raw bytes follow the 12
                // bytes of job_type and data_key.
                int _data_len = read_Int32FromBinary(_buffer, ref _offset);
                // A negative length is clamped to 0, which gives an empty array rather than an
                // exception from allocating a negative size.
                data = new byte[Math.Max(0, _data_len)];
                // If the length is larger than what is left in _buffer, Array.Copy throws instead
                // of reading past the end. The offset then moves past the copied bytes.
                Array.Copy(_buffer, _offset, data, 0, data.Length);
                _offset += data.Length;
            }
        }

        /// <summary>
        /// 신규 오더 (서버 -> 클라이언트, 1201): order_id(long), upd_datetime_ticks(long),
        /// order_data(string: JSON object of the order's columns by name, as ObjOrder names its
        /// fields, e.g. {"order_id":5,"state_cd":1,"shop_name":"..."}).
        /// </summary>
        public class PK_ORDER_ADD : PK_BASE
        {
            /// <summary>
            /// Sent as a separate 8-byte field ahead of the JSON. fillObjOrder copies it over
            /// whatever order_id the JSON holds.
            /// </summary>
            public long m_order_id;
            // 오더 수정 시각 (DateTime.Ticks)
            public long m_upd_datetime_ticks;
            // 오더 자료 (JSON)
            public string m_order_data = "";

            public PK_ORDER_ADD()
            {
                setHeadCmd(CMD.ORDER_ADD);
            }

            /// <summary>
            /// Copies the order's columns into the object by name. Names the object lacks and values
            /// that do not fit a field are skipped; order_id is always the packet's.
            /// </summary>
            public void fillObjOrder(ref ObjOrder _order)
            {
                // A null or empty m_order_data skips JSON entirely, so _order keeps its current
                // values and only order_id is set below.
                if (!string.IsNullOrEmpty(m_order_data))
                {
                    // Error handling is lenient. Keys with no matching member are ignored, and the
                    // Error callback marks every conversion error as handled, so Json.NET moves
                    // past that value instead of throwing.
                    JsonSerializerSettings _settings = new JsonSerializerSettings();
                    _settings.MissingMemberHandling = MissingMemberHandling.Ignore;
                    _settings.Error = (sender, args) => { args.ErrorContext.Handled = true; };
                    // PopulateObject writes into the existing _order instead of building a new
                    // one. Members that are absent from the JSON keep their previous values.
                    JsonConvert.PopulateObject(m_order_data, _order, _settings);
                }
                // Set last on purpose: even if the JSON carries a different or malformed order_id,
                // the packet's own m_order_id is the one left on the object.
                _order.order_id = m_order_id;
            }

            /// <summary>
            /// Body is two 8-byte values followed by the JSON string, so the length is 16 plus the
            /// encoded string size.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                write_Int64ToBinary(_bw, m_order_id, ref _write_len);
                write_Int64ToBinary(_bw, m_upd_datetime_ticks, ref _write_len);
                writeStringToBinary(_bw, m_order_data, ref _write_len);
                return _write_len;
            }

            /// <summary>
            /// The reads mirror writeNetData: the id, then the ticks, then the JSON text. The JSON
            /// is kept as a raw string here and is only turned into an ObjOrder by fillObjOrder.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                m_order_id = read_Int64FromBinary(_buffer, ref _offset);
                m_upd_datetime_ticks = read_Int64FromBinary(_buffer, ref _offset);
                m_order_data = readStringFromBinary(_buffer, ref _offset);
            }
        }

        /// <summary>
        /// 오더 상태 변경 (서버 -> 클라이언트, 1203): the fields below, in this order.
        /// </summary>
        public class PK_ORDER_STATE_CHANGE : PK_BASE
        {
                // 오더 ID
            public long m_order_id;
            // 오더 종류
            public int m_order_type_cd;
            // 변경 전 상태
            public int m_old_state_cd;
            // 변경 후 상태
            public int m_new_state_cd;
            // 변경 후 상태 플래그
            public int m_new_state_flag;
            // 상태 변경 시각 (DateTime.Ticks)
            public long m_change_datetime_ticks;
            // 오더 수정 시각 (DateTime.Ticks)
            public long m_upd_datetime_ticks;
            // 변경한 사용자 (취소일 때 취소자)
            public string m_change_user_login_id;
            // 변경 부가 정수 (취소일 때 취소 구분 코드)
            public int m_change_extra_int_data;
            // 변경 부가 문자 (취소일 때 취소 사유)
            public string m_change_extra_var_data;
            // 가맹점 ID
            public int m_shop_id;
            // 접수 업체와 그 상위 업체들
            public int m_company_id;
            public int m_company_parent_id;
            public int m_company_level_0_id;
            public int m_company_level_1_id;
            public int m_company_level_2_id;
            public int m_company_level_3_id;
            public int m_company_level_4_id;
            // 배차 기사 (0: 배차 없음)
            public int m_new_driver_id;
            public string m_new_driver_name;
            // 배차 기사 업체와 그 상위 업체들
            public int m_driver_company_id;
            public string m_driver_company_name;
            public int m_driver_company_parent_id;
            /// <summary>
            /// The driver and obtain company chains carry levels 1 to 4 only, while the receiving
            /// company chain also has level 0. The three chains therefore differ in length and
            /// order on the wire and cannot be handled by one shared read routine.
            /// </summary>
            public int m_driver_company_level_1_id;
            public int m_driver_company_level_2_id;
            public int m_driver_company_level_3_id;
            public int m_driver_company_level_4_id;
            // 공유(수행) 업체와 그 상위 업체들, 공유 금액
            public int m_obtain_company_id;
            public string m_obtain_company_name;
            public int m_obtain_company_parent_id;
            public int m_obtain_company_level_1_id;
            public int m_obtain_company_level_2_id;
            public int m_obtain_company_level_3_id;
            public int m_obtain_company_level_4_id;
            /// <summary>
            /// The two sharing amounts are 8-byte longs. They follow the obtain company's level 4
            /// id and come before the extern code string.
            /// </summary>
            public long m_obtain_company_price;
            public long m_obtain_company_order_fee;
            // 외부 연동 코드, 브랜드
            public string m_extern_code;
            public int m_brand_company_id;
            public string m_brand_company_name;
            // 가맹점 요청 시간 (분)
            public int m_shop_request_time;
            // 요금 (배차될 때(1 -> 2)만 오더에 반영)
            public long m_shop_cost;
            public long m_extra_cost;
            public long m_goods_price_extra_cost;
            public long m_weekday_extra_cost;
            public long m_time_extra_cost;
            public long m_weather_extra_cost;
            public long m_something_extra_cost;
            public long m_pickup_extra_cost;
            public long m_margin_cost;
            public long m_margin_vat;
            public long m_basic_cost;
            public long m_added_cost;
            // 기사 오더 플래그, 기사 패널티
            public int m_driver_order_flag;
            public int m_driver_penalty_amount;

            /// <summary>
            /// initObj runs after the header is set, so every string starts as "" and not null.
            /// That way all seven strings have a value when writeNetData is called on a packet that
            /// filled only some fields.
            /// </summary>
            public PK_ORDER_STATE_CHANGE()
            {
                setHeadCmd(CMD.ORDER_STATE_CHANGE);
                initObj();
            }

            /// <summary>
            /// Resets all 55 fields to 0 or "". A caller can reuse one instance this way, because
            /// parsingNetData overwrites every field anyway while a sender may set only a few.
            /// </summary>
            public void initObj()
            {
                    m_order_id = 0;
                m_order_type_cd = 0;
                m_old_state_cd = 0;
                m_new_state_cd = 0;
                m_new_state_flag = 0;
                m_change_datetime_ticks = 0;
                m_upd_datetime_ticks = 0;
                // All seven string fields are reset to "", matching the defaults the other packets
                // give their strings in their declarations.
                m_change_user_login_id = "";
                m_change_extra_int_data = 0;
                m_change_extra_var_data = "";
                m_shop_id = 0;
                m_company_id = 0;
                m_company_parent_id = 0;
                m_company_level_0_id = 0;
                m_company_level_1_id = 0;
                m_company_level_2_id = 0;
                m_company_level_3_id = 0;
                m_company_level_4_id = 0;
                m_new_driver_id = 0;
                m_new_driver_name = "";
                m_driver_company_id = 0;
                m_driver_company_name = "";
                m_driver_company_parent_id = 0;
                m_driver_company_level_1_id = 0;
                m_driver_company_level_2_id = 0;
                m_driver_company_level_3_id = 0;
                m_driver_company_level_4_id = 0;
                m_obtain_company_id = 0;
                m_obtain_company_name = "";
                m_obtain_company_parent_id = 0;
                m_obtain_company_level_1_id = 0;
                m_obtain_company_level_2_id = 0;
                m_obtain_company_level_3_id = 0;
                m_obtain_company_level_4_id = 0;
                m_obtain_company_price = 0;
                m_obtain_company_order_fee = 0;
                m_extern_code = "";
                m_brand_company_id = 0;
                m_brand_company_name = "";
                m_shop_request_time = 0;
                m_shop_cost = 0;
                m_extra_cost = 0;
                m_goods_price_extra_cost = 0;
                m_weekday_extra_cost = 0;
                m_time_extra_cost = 0;
                m_weather_extra_cost = 0;
                m_something_extra_cost = 0;
                m_pickup_extra_cost = 0;
                m_margin_cost = 0;
                m_margin_vat = 0;
                m_basic_cost = 0;
                m_added_cost = 0;
                m_driver_order_flag = 0;
                m_driver_penalty_amount = 0;
            }

            /// <summary>
            /// The fixed part is 30 four-byte ints and 17 eight-byte longs, which is 120 + 136 =
            /// 256 bytes, plus the seven strings. Any field added here must be added at the same
            /// position in parsingNetData and at the peer, or every later field would be read from
            /// the wrong offset.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                    // The order below follows the field declarations exactly, and the string
                    // fields sit between the ints and longs rather than being grouped at the end.
                    write_Int64ToBinary(_bw, m_order_id, ref _write_len);
                write_Int32ToBinary(_bw, m_order_type_cd, ref _write_len);
                write_Int32ToBinary(_bw, m_old_state_cd, ref _write_len);
                write_Int32ToBinary(_bw, m_new_state_cd, ref _write_len);
                write_Int32ToBinary(_bw, m_new_state_flag, ref _write_len);
                write_Int64ToBinary(_bw, m_change_datetime_ticks, ref _write_len);
                write_Int64ToBinary(_bw, m_upd_datetime_ticks, ref _write_len);
                writeStringToBinary(_bw, m_change_user_login_id, ref _write_len);
                write_Int32ToBinary(_bw, m_change_extra_int_data, ref _write_len);
                writeStringToBinary(_bw, m_change_extra_var_data, ref _write_len);
                write_Int32ToBinary(_bw, m_shop_id, ref _write_len);
                write_Int32ToBinary(_bw, m_company_id, ref _write_len);
                write_Int32ToBinary(_bw, m_company_parent_id, ref _write_len);
                write_Int32ToBinary(_bw, m_company_level_0_id, ref _write_len);
                write_Int32ToBinary(_bw, m_company_level_1_id, ref _write_len);
                write_Int32ToBinary(_bw, m_company_level_2_id, ref _write_len);
                write_Int32ToBinary(_bw, m_company_level_3_id, ref _write_len);
                write_Int32ToBinary(_bw, m_company_level_4_id, ref _write_len);
                write_Int32ToBinary(_bw, m_new_driver_id, ref _write_len);
                writeStringToBinary(_bw, m_new_driver_name, ref _write_len);
                write_Int32ToBinary(_bw, m_driver_company_id, ref _write_len);
                writeStringToBinary(_bw, m_driver_company_name, ref _write_len);
                write_Int32ToBinary(_bw, m_driver_company_parent_id, ref _write_len);
                write_Int32ToBinary(_bw, m_driver_company_level_1_id, ref _write_len);
                write_Int32ToBinary(_bw, m_driver_company_level_2_id, ref _write_len);
                write_Int32ToBinary(_bw, m_driver_company_level_3_id, ref _write_len);
                write_Int32ToBinary(_bw, m_driver_company_level_4_id, ref _write_len);
                write_Int32ToBinary(_bw, m_obtain_company_id, ref _write_len);
                writeStringToBinary(_bw, m_obtain_company_name, ref _write_len);
                write_Int32ToBinary(_bw, m_obtain_company_parent_id, ref _write_len);
                write_Int32ToBinary(_bw, m_obtain_company_level_1_id, ref _write_len);
                write_Int32ToBinary(_bw, m_obtain_company_level_2_id, ref _write_len);
                write_Int32ToBinary(_bw, m_obtain_company_level_3_id, ref _write_len);
                write_Int32ToBinary(_bw, m_obtain_company_level_4_id, ref _write_len);
                write_Int64ToBinary(_bw, m_obtain_company_price, ref _write_len);
                write_Int64ToBinary(_bw, m_obtain_company_order_fee, ref _write_len);
                writeStringToBinary(_bw, m_extern_code, ref _write_len);
                write_Int32ToBinary(_bw, m_brand_company_id, ref _write_len);
                writeStringToBinary(_bw, m_brand_company_name, ref _write_len);
                write_Int32ToBinary(_bw, m_shop_request_time, ref _write_len);
                write_Int64ToBinary(_bw, m_shop_cost, ref _write_len);
                write_Int64ToBinary(_bw, m_extra_cost, ref _write_len);
                write_Int64ToBinary(_bw, m_goods_price_extra_cost, ref _write_len);
                write_Int64ToBinary(_bw, m_weekday_extra_cost, ref _write_len);
                write_Int64ToBinary(_bw, m_time_extra_cost, ref _write_len);
                write_Int64ToBinary(_bw, m_weather_extra_cost, ref _write_len);
                write_Int64ToBinary(_bw, m_something_extra_cost, ref _write_len);
                write_Int64ToBinary(_bw, m_pickup_extra_cost, ref _write_len);
                write_Int64ToBinary(_bw, m_margin_cost, ref _write_len);
                write_Int64ToBinary(_bw, m_margin_vat, ref _write_len);
                write_Int64ToBinary(_bw, m_basic_cost, ref _write_len);
                write_Int64ToBinary(_bw, m_added_cost, ref _write_len);
                write_Int32ToBinary(_bw, m_driver_order_flag, ref _write_len);
                write_Int32ToBinary(_bw, m_driver_penalty_amount, ref _write_len);
                return _write_len;
            }

            /// <summary>
            /// Each helper moves _offset forward by the size of what it read, so one wrong type
            /// here, such as an int read for a long, shifts every following field.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                    // The read order is the same as writeNetData, one line for each field.
                    m_order_id = read_Int64FromBinary(_buffer, ref _offset);
                m_order_type_cd = read_Int32FromBinary(_buffer, ref _offset);
                m_old_state_cd = read_Int32FromBinary(_buffer, ref _offset);
                m_new_state_cd = read_Int32FromBinary(_buffer, ref _offset);
                m_new_state_flag = read_Int32FromBinary(_buffer, ref _offset);
                m_change_datetime_ticks = read_Int64FromBinary(_buffer, ref _offset);
                m_upd_datetime_ticks = read_Int64FromBinary(_buffer, ref _offset);
                m_change_user_login_id = readStringFromBinary(_buffer, ref _offset);
                m_change_extra_int_data = read_Int32FromBinary(_buffer, ref _offset);
                m_change_extra_var_data = readStringFromBinary(_buffer, ref _offset);
                m_shop_id = read_Int32FromBinary(_buffer, ref _offset);
                m_company_id = read_Int32FromBinary(_buffer, ref _offset);
                m_company_parent_id = read_Int32FromBinary(_buffer, ref _offset);
                m_company_level_0_id = read_Int32FromBinary(_buffer, ref _offset);
                m_company_level_1_id = read_Int32FromBinary(_buffer, ref _offset);
                m_company_level_2_id = read_Int32FromBinary(_buffer, ref _offset);
                m_company_level_3_id = read_Int32FromBinary(_buffer, ref _offset);
                m_company_level_4_id = read_Int32FromBinary(_buffer, ref _offset);
                m_new_driver_id = read_Int32FromBinary(_buffer, ref _offset);
                m_new_driver_name = readStringFromBinary(_buffer, ref _offset);
                m_driver_company_id = read_Int32FromBinary(_buffer, ref _offset);
                m_driver_company_name = readStringFromBinary(_buffer, ref _offset);
                m_driver_company_parent_id = read_Int32FromBinary(_buffer, ref _offset);
                m_driver_company_level_1_id = read_Int32FromBinary(_buffer, ref _offset);
                m_driver_company_level_2_id = read_Int32FromBinary(_buffer, ref _offset);
                m_driver_company_level_3_id = read_Int32FromBinary(_buffer, ref _offset);
                m_driver_company_level_4_id = read_Int32FromBinary(_buffer, ref _offset);
                m_obtain_company_id = read_Int32FromBinary(_buffer, ref _offset);
                m_obtain_company_name = readStringFromBinary(_buffer, ref _offset);
                m_obtain_company_parent_id = read_Int32FromBinary(_buffer, ref _offset);
                m_obtain_company_level_1_id = read_Int32FromBinary(_buffer, ref _offset);
                m_obtain_company_level_2_id = read_Int32FromBinary(_buffer, ref _offset);
                m_obtain_company_level_3_id = read_Int32FromBinary(_buffer, ref _offset);
                m_obtain_company_level_4_id = read_Int32FromBinary(_buffer, ref _offset);
                m_obtain_company_price = read_Int64FromBinary(_buffer, ref _offset);
                m_obtain_company_order_fee = read_Int64FromBinary(_buffer, ref _offset);
                m_extern_code = readStringFromBinary(_buffer, ref _offset);
                m_brand_company_id = read_Int32FromBinary(_buffer, ref _offset);
                m_brand_company_name = readStringFromBinary(_buffer, ref _offset);
                m_shop_request_time = read_Int32FromBinary(_buffer, ref _offset);
                m_shop_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_extra_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_goods_price_extra_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_weekday_extra_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_time_extra_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_weather_extra_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_something_extra_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_pickup_extra_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_margin_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_margin_vat = read_Int64FromBinary(_buffer, ref _offset);
                m_basic_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_added_cost = read_Int64FromBinary(_buffer, ref _offset);
                m_driver_order_flag = read_Int32FromBinary(_buffer, ref _offset);
                // This is the final field. The read must end exactly where the written body ended,
                // and any trailing bytes would be left unread.
                m_driver_penalty_amount = read_Int32FromBinary(_buffer, ref _offset);
            }
        }

        /// <summary>
        /// 도메인 객체 변경 통지 (서버 -> 클라이언트, 8001): changed_domain_object_name(string,
        /// e.g. "CompanyOrderSharing")
        /// </summary>
        public class DomainObjectChangedNotify : PK_BASE
        {
            /// <summary>
            /// Unlike the other packets, this payload is a property rather than an m_ field. It
            /// defaults to "" so that writing it never gets null.
            /// </summary>
            public string ChangedDomainObjectName { get; set; } = "";

            public DomainObjectChangedNotify()
            {
                setHeadCmd(CMD.OBJ_CHANGE);
            }

            /// <summary>
            /// A single string body, so the returned length is only the encoded size of the name.
            /// </summary>
            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                writeStringToBinary(_bw, ChangedDomainObjectName, ref _write_len);
                return _write_len;
            }

            /// <summary>
            /// The single name string fills the whole body, and it is read from the given offset.
            /// </summary>
            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                ChangedDomainObjectName = readStringFromBinary(_buffer, ref _offset);
            }
        }
    }
}
