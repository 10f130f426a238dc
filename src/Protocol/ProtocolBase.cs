/*
 * Frames packets for a socket protocol. Every packet is an 8-byte header of four 16-bit fields
 * (start marker, sender-type key, command, body length) followed by a body. Subclasses of PK_BASE
 * supply the body by overriding writeNetData and parsingNetData. PK_BASE.makeNetBuffer writes the
 * body first at offset NETHEAD_SIZE, then calls NETHEAD.makeNetBuffer to fill in the header once
 * the body length is known. The protected read and write helpers carry a running offset or length
 * through a ref int, so a subclass chains them field by field in the same order on both sides.
 */
using System;
using System.Text;
using System.IO;

using Lanlabex.Utility;

// 프로토콜 기본형

namespace BelleNor.CompanyUserPc.Protocol
{
    public class ProtocolBase
    {
        /// <summary>
        /// Byte size of NETHEAD on the wire: four ushort fields of 2 bytes each.
        /// </summary>
        public const int NETHEAD_SIZE = 8;
        public const int MAX_BODYSIZE = 4096;

        /// <summary>
        /// Written as the first header field of every outgoing packet by NETHEAD.makeNetBuffer.
        /// </summary>
        public const ushort NETHEAD_SOH = 0xF31D;

        // 메인, 싱크 아래의 것들은 건들지 말것...
        public const ushort NETHEAD_KEY_MAIN_SERVER = 0xD124; // '메인서버' 타입
        public const ushort NETHEAD_KEY_SYNC_SERVER = 0xD852; // '싱크서버, 외부연동서버(결제서버, 변경 전 배달서버, ...)' 타입

        // 클라이언트 타입
        public const ushort NETHEAD_KEY_COMPANY_USER_PC = 0xAC34; // '업체pc' 타입
        public const ushort NETHEAD_KEY_COMPANY_USER_APP = 0xAD71; // '업체app' 타입
        public const ushort NETHEAD_KEY_SHOP_USER_PC = 0xB196; // '업소pc' 타입
        public const ushort NETHEAD_KEY_SHOP_USER_APP = 0xB253; // '업소app' 타입
        public const ushort NETHEAD_KEY_DRIVER_APP = 0xB291; // '기사app' 타입

        /// <summary>
        /// In-memory form of the 8-byte header; the field order matches the order in which
        /// parsingBuffer reads the bytes and makeNetBuffer writes them.
        /// </summary>
        public class NETHEAD
        {
            public ushort data_soh;
            public ushort data_key;
            public ushort data_cmd;
            public ushort data_len;

            public void init()
            {
                data_soh = 0;
                data_key = 0;
                data_cmd = 0;
                data_len = 0;
            }

            /// <summary>
            /// Reads the four fields as consecutive 2-byte values starting at _src_offset, so at
            /// least 8 bytes must follow it or BitConverter throws. The offset parameter is a local
            /// copy, so the caller's index does not move.
            /// </summary>
            public void parsingBuffer(byte[] _src_buffer, int _src_offset = 0)
            {
                data_soh = BitConverter.ToUInt16(_src_buffer, _src_offset); _src_offset += 2;
                data_key = BitConverter.ToUInt16(_src_buffer, _src_offset); _src_offset += 2;
                data_cmd = BitConverter.ToUInt16(_src_buffer, _src_offset); _src_offset += 2;
                data_len = BitConverter.ToUInt16(_src_buffer, _src_offset); _src_offset += 2;
            }

            /// <summary>
            /// Writes the header into the first 8 bytes of _des_buffer and returns 8. The
            /// MemoryStream wraps the array without growing it, so a buffer shorter than 8 bytes
            /// makes a write throw. Bytes after the header are left untouched, which lets PK_BASE
            /// write the body before the header.
            /// </summary>
            public static int makeNetBuffer(byte[] _des_buffer, ushort _cmd, ushort _body_length)
            {
                ushort des_soh = ProtocolBase.NETHEAD_SOH;
                // The key is fixed rather than passed in, so every header built here marks the
                // sender as the company PC type.
                ushort des_key = ProtocolBase.NETHEAD_KEY_COMPANY_USER_PC;
                ushort des_cmd = _cmd;
                ushort des_len = _body_length;

                int write_len = 0;

                using (MemoryStream _write_stream = new MemoryStream(_des_buffer))
                {
                    using (BinaryWriter _bw = new BinaryWriter(_write_stream, Encoding.Default))
                    {
                        _bw.Write(des_soh); write_len += 2;
                        _bw.Write(des_key); write_len += 2;
                        _bw.Write(des_cmd); write_len += 2;
                        _bw.Write(des_len); write_len += 2;
                    }
                }
                return write_len;
            }
        }

        /// <summary>
        /// Base for packet classes: it stores the command code and leaves the body layout to
        /// overrides of writeNetData and parsingNetData.
        /// </summary>
        public class PK_BASE
        {
            //-------------------------------------------------------------------------
            // 기본 함수
            //-------------------------------------------------------------------------
            private ushort m_head_cmd;

            public void setHeadCmd(ushort _cmd)
            {
                m_head_cmd = _cmd;
            }

            public ushort getHeadCmd()
            {
                return m_head_cmd;
            }

            /// <summary>
            /// Example: a body for which writeNetData returns 10 gets a header with data_len 10,
            /// and the method returns 18, the full packet length to send. The header is written
            /// last because data_len is only known after the body has been written.
            /// </summary>
            public int makeNetBuffer(byte[] _send_buffer)
            {
                int write_len = 0;

                // This view starts at byte 8 and covers the rest of the buffer, so body bytes
                // never overlap the header, and a body longer than the remaining space throws.
                using (MemoryStream _write_stream = new MemoryStream(_send_buffer, NETHEAD_SIZE, (_send_buffer.Length - NETHEAD_SIZE)))
                {
                    using (BinaryWriter _bw = new BinaryWriter(_write_stream, Encoding.Default))
                    {
                        write_len += writeNetData(_bw);
                    }
                }

                // The body length is narrowed to the 16-bit data_len field, and the header write
                // adds its own 8 bytes to the total.
                write_len += NETHEAD.makeNetBuffer(_send_buffer, m_head_cmd, (ushort)write_len);

                return write_len;
            }

            /// <summary>
            /// Overrides write the body with the helpers below and return how many bytes they
            /// wrote; the default body is empty, which gives a header-only packet of 8 bytes.
            /// </summary>
            protected virtual int writeNetData(BinaryWriter _bw)
            {
                return 0;
            }

            /// <summary>
            /// Returns false instead of throwing when the override's parsing fails, for example
            /// when a read helper runs past the end of _buffer. The exception message is logged,
            /// except that a message equal to the exact text in the comparison is logged as an
            /// empty string.
            /// </summary>
            public bool parsingNetBuffer(byte[] _buffer, int _offset = 0)
            {
                try
                {
                    parsingNetData(_buffer, _offset);
                }
                catch (Exception ex)
                {
                    KnLog.writeLog(ex.Message == "parsingNetBuffer error: " ? "" : ex.Message);
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Overrides read fields from _offset with the read helpers, in the same order
            /// writeNetData wrote them.
            /// </summary>
            protected virtual void parsingNetData(byte[] _buffer, int _offset = 0)
            {
            }

            /// <summary>
            /// Writes a 4-byte byte count followed by the UTF-8 bytes and adds both to _write_len;
            /// null is written as an empty string with count 0. Example: "abc" adds 4 + 3 = 7.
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
            /// Each numeric writer adds the type's byte size to _write_len, so the running total
            /// matches what BinaryWriter emitted.
            /// </summary>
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
            /// Mirror of writeStringToBinary: the 4-byte count is always consumed, and a count of
            /// zero or less returns "" without moving further.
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
            /// Each numeric reader decodes at _offset and advances it by the type's size, so
            /// consecutive calls walk the buffer in write order.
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
}
