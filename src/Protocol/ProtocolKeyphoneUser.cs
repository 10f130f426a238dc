using System;
using System.IO;

// 업체pc <-> 키폰서버 패킷

namespace BelleNor.CompanyUserPc.Protocol
{
    /// <summary>
    /// 키폰 프로토콜: the packets of the phone server link (ThreadSocketKeyphoneServer).
    /// Packet bodies follow the 8-byte NETHEAD (ProtocolBase). Every field is written in the
    /// order it is declared, little-endian: ushort = 2 bytes, int = 4 bytes, string = int byte
    /// count + UTF-8 bytes (PK_BASE.writeStringToBinary). A body must stay within MAX_BODYSIZE
    /// (4096), the most the client reads. Each packet writes and reads its own layout, so both
    /// ends can use it.
    /// </summary>
    public class ProtocolKeyphoneUser : ProtocolBase
    {
        /// <summary>
        /// 패킷 명령 번호 (NETHEAD.data_cmd)
        /// </summary>
        public static class CMD
        {
            public const ushort LOGIN_REQ = 1001;
            public const ushort LOGIN_RES = 1002;
            public const ushort CID = 1101;
            public const ushort MAKE_CALL = 1201;
            public const ushort ALIVE = 7001;
        }

        /// <summary>
        /// 로그인 요청 (클라이언트 -> 키폰서버, 1001): login_key(string), data(string)
        /// </summary>
        public class PK_LOGIN_REQ : PK_BASE
        {
            // 키폰서버 로그인 아이디 (ObjKeyphoneServerConfig.m_keyphone_server_login_id)
            public string m_login_key = "";
            // 로그인한 업체 사용자 이름
            public string m_data = "";

            public PK_LOGIN_REQ()
            {
                setHeadCmd(CMD.LOGIN_REQ);
            }

            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                writeStringToBinary(_bw, m_login_key, ref _write_len);
                writeStringToBinary(_bw, m_data, ref _write_len);
                return _write_len;
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                m_login_key = readStringFromBinary(_buffer, ref _offset);
                m_data = readStringFromBinary(_buffer, ref _offset);
            }
        }

        /// <summary>
        /// 로그인 응답 (키폰서버 -> 클라이언트, 1002): result_value(int), result_data_0(string)
        /// </summary>
        public class PK_LOGIN_RES : PK_BASE
        {
            // 1: 성공, 그 외: 실패
            public int m_result_value;
            // tel_server 연결키 (AppCore.TelServerKey)
            public string m_result_data_0 = "";

            public PK_LOGIN_RES()
            {
                setHeadCmd(CMD.LOGIN_RES);
            }

            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                write_Int32ToBinary(_bw, m_result_value, ref _write_len);
                writeStringToBinary(_bw, m_result_data_0, ref _write_len);
                return _write_len;
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                m_result_value = read_Int32FromBinary(_buffer, ref _offset);
                m_result_data_0 = readStringFromBinary(_buffer, ref _offset);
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

            protected override int writeNetData(BinaryWriter _bw)
            {
                _bw.Write(m_data_0);
                _bw.Write(m_data_1);
                return sizeof(UInt16) * 2;
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                m_data_0 = BitConverter.ToUInt16(_buffer, _offset); _offset += 2;
                m_data_1 = BitConverter.ToUInt16(_buffer, _offset); _offset += 2;
            }
        }

        /// <summary>
        /// 전화 수신 (키폰서버 -> 클라이언트, 1101): cid(string)
        /// </summary>
        public class PK_CID : PK_BASE
        {
            // 발신자 전화번호
            public string m_cid = "";

            public PK_CID()
            {
                setHeadCmd(CMD.CID);
            }

            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                writeStringToBinary(_bw, m_cid, ref _write_len);
                return _write_len;
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                m_cid = readStringFromBinary(_buffer, ref _offset);
            }
        }

        /// <summary>
        /// 전화걸기 (클라이언트 -> 키폰서버, 1201): send_no(string), des_tel_no(string),
        /// extra_data(string)
        /// </summary>
        public class PK_MAKE_CALL : PK_BASE
        {
            // 거는 사람 (업체 아이디)
            public string m_send_no = "";
            // 받는 전화번호
            public string m_des_tel_no = "";
            public string m_extra_data = "";

            public PK_MAKE_CALL()
            {
                setHeadCmd(CMD.MAKE_CALL);
            }

            protected override int writeNetData(BinaryWriter _bw)
            {
                int _write_len = 0;
                writeStringToBinary(_bw, m_send_no, ref _write_len);
                writeStringToBinary(_bw, m_des_tel_no, ref _write_len);
                writeStringToBinary(_bw, m_extra_data, ref _write_len);
                return _write_len;
            }

            protected override void parsingNetData(byte[] _buffer, int _offset = 0)
            {
                m_send_no = readStringFromBinary(_buffer, ref _offset);
                m_des_tel_no = readStringFromBinary(_buffer, ref _offset);
                m_extra_data = readStringFromBinary(_buffer, ref _offset);
            }
        }
    }
}
