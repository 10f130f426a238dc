// Stand-in for the office phone (keyphone) server: its frames, byte for byte as the client's
// Protocol.ProtocolBase and Protocol.ProtocolKeyphoneUser packets write and read them
// (8-byte head of four little-endian ushorts: 0xF31D, key, command, body length; then the body;
// a string is an int byte count and its UTF-8 bytes).
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace KeyphoneStandIn
{
    internal static class Packets
    {
        public const int NETHEAD_SIZE = 8;
        public const ushort NETHEAD_SOH = 0xF31D;
        // The client reads no key; the phone server stamps the "outside server" key.
        public const ushort NETHEAD_KEY_SERVER = 0xD852;
        public const int MAX_BODYSIZE = 4096;

        public const ushort CMD_LOGIN_REQ = 1001;
        public const ushort CMD_LOGIN_RES = 1002;
        public const ushort CMD_CID = 1101;
        public const ushort CMD_MAKE_CALL = 1201;
        public const ushort CMD_ALIVE = 7001;

        public const int LOGIN_SUCCESS = 1;

        /// <summary>
        /// One frame read from the client: its command and body.
        /// </summary>
        public sealed class Frame
        {
            public ushort Cmd;
            public byte[] Body;
        }

        /// <summary>
        /// Reads the next frame; bytes before a head's 0xF31D are skipped one at a time, as the
        /// client does. Returns null when the link closes.
        /// </summary>
        public static Frame read(Stream _stream)
        {
            byte[] head = new byte[NETHEAD_SIZE];
            if (!readExactly(_stream, head, 0, NETHEAD_SIZE)) return null;
            while (BitConverter.ToUInt16(head, 0) != NETHEAD_SOH)
            {
                Array.Copy(head, 1, head, 0, NETHEAD_SIZE - 1);
                if (!readExactly(_stream, head, NETHEAD_SIZE - 1, 1)) return null;
            }
            ushort cmd = BitConverter.ToUInt16(head, 4);
            int len = Math.Min((int)BitConverter.ToUInt16(head, 6), MAX_BODYSIZE);
            byte[] body = new byte[len];
            if (!readExactly(_stream, body, 0, len)) return null;
            return new Frame { Cmd = cmd, Body = body };
        }

        private static bool readExactly(Stream _stream, byte[] _buffer, int _offset, int _count)
        {
            while (_count > 0)
            {
                int n = _stream.Read(_buffer, _offset, _count);
                if (n <= 0) return false;
                _offset += n;
                _count -= n;
            }
            return true;
        }

        /// <summary>
        /// Head + body, ready to send.
        /// </summary>
        public static byte[] make(ushort _cmd, Action<BinaryWriter> _write_body)
        {
            using (MemoryStream body = new MemoryStream())
            {
                using (BinaryWriter bw = new BinaryWriter(body, Encoding.UTF8, true))
                {
                    _write_body(bw);
                }
                using (MemoryStream frame = new MemoryStream())
                {
                    using (BinaryWriter bw = new BinaryWriter(frame))
                    {
                        bw.Write(NETHEAD_SOH);
                        bw.Write(NETHEAD_KEY_SERVER);
                        bw.Write(_cmd);
                        bw.Write((ushort)body.Length);
                        bw.Write(body.ToArray());
                    }
                    return frame.ToArray();
                }
            }
        }

        public static void writeString(BinaryWriter _bw, string _value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(_value ?? "");
            _bw.Write(bytes.Length);
            _bw.Write(bytes);
        }

        public static string readString(byte[] _buffer, ref int _offset)
        {
            int len = BitConverter.ToInt32(_buffer, _offset);
            _offset += 4;
            if (len <= 0) return "";
            string value = Encoding.UTF8.GetString(_buffer, _offset, len);
            _offset += len;
            return value;
        }

        // PK_LOGIN_RES: result_value(int), result_data_0(string: the tel server key)
        public static byte[] makeLoginRes(int _result, string _key)
        {
            return make(CMD_LOGIN_RES, bw => { bw.Write(_result); writeString(bw, _key); });
        }

        // PK_CID: cid(string)
        public static byte[] makeCid(string _cid)
        {
            return make(CMD_CID, bw => writeString(bw, _cid));
        }

        // PK_ALIVE: data_0(ushort), data_1(ushort)
        public static byte[] makeAlive(ushort _data_0, ushort _data_1)
        {
            return make(CMD_ALIVE, bw => { bw.Write(_data_0); bw.Write(_data_1); });
        }
    }
}
