/*
 * Sends one 48-byte SNTP client request over UDP and turns the four exchange timestamps into a
 * rounded millisecond offset. Connect resolves the name, stamps its send time into the packet with
 * writeTimestamp, and reads the server's receive and transmit times back with readTimestamp. Both
 * helpers use 32.32 fixed-point seconds counted from 1900 UTC. Only a successful Connect changes
 * LocalClockOffset, so a failed call leaves the previous value.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// SNTP 클라이언트(RFC 4330). Connect 가 서버에 한 번 묻고, LocalClockOffset 은 서버 시각에서
    /// 이 PC 시각을 뺀 값(ms)이다. 예: PC 가 1.5초 늦으면 1500. 응답은 짧게 기다리므로 서버가 없어도
    /// 오래 멈추지 않는다.
    /// </summary>
    public class ObjSynchronizationTime
    {
        private const int NTP_PORT = 123;
        private const int NTP_PACKET_SIZE = 48;
        /// <summary>
        /// Used for both send and receive. A receive that times out throws SocketException, which
        /// Connect turns into false.
        /// </summary>
        private const int RECEIVE_TIMEOUT_MS = 1500;
        private static readonly DateTime NTP_EPOCH = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly string m_server;

        public int LocalClockOffset { get; private set; }

        public ObjSynchronizationTime(string _server)
        {
            m_server = _server;
            LocalClockOffset = 0;
        }

        /// <summary>
        /// 성공하면 LocalClockOffset 을 채우고 true. 이름을 못 찾거나, 응답이 없거나, 응답이 짧으면 false.
        /// </summary>
        public bool Connect()
        {
            try
            {
                IPAddress[] addresses = Dns.GetHostAddresses(m_server);
                // Takes the first IPv4 address if there is one, otherwise the first address of any
                // family. An empty result gives null and returns false.
                IPAddress address = Array.Find(addresses, a => a.AddressFamily == AddressFamily.InterNetwork) ?? (addresses.Length > 0 ? addresses[0] : null);
                if (address == null) return false;

                byte[] request = new byte[NTP_PACKET_SIZE];
                request[0] = 0x1B; // LI 0, 버전 3, 모드 3(클라이언트)

                using (Socket socket = new Socket(address.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
                {
                    socket.ReceiveTimeout = RECEIVE_TIMEOUT_MS;
                    socket.SendTimeout = RECEIVE_TIMEOUT_MS;
                    socket.Connect(new IPEndPoint(address, NTP_PORT));

                    // t1 is taken just before sending and is also written into the request's
                    // transmit field.
                    DateTime t1 = DateTime.UtcNow;
                    writeTimestamp(request, 40, t1); // transmit timestamp
                    socket.Send(request);

                    byte[] response = new byte[NTP_PACKET_SIZE];
                    int received = socket.Receive(response);
                    DateTime t4 = DateTime.UtcNow;
                    if (received < NTP_PACKET_SIZE) return false;

                    DateTime t2 = readTimestamp(response, 32); // receive timestamp
                    DateTime t3 = readTimestamp(response, 40); // transmit timestamp
                    // An all-zero transmit field decodes to exactly the epoch and is treated as no
                    // usable reply.
                    if (t3 == NTP_EPOCH) return false;

                    // offset = ((t2 - t1) + (t3 - t4)) / 2
                    double offset_ms = ((t2 - t1).TotalMilliseconds + (t3 - t4).TotalMilliseconds) / 2.0;
                    // Example: t1 10:00:00.000, t2 10:00:01.520, t3 10:00:01.530, t4 10:00:00.050
                    // gives (1520 + 1480) / 2 = 1500, so the network delay cancels.
                    LocalClockOffset = (int)Math.Round(offset_ms);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private static DateTime readTimestamp(byte[] _buf, int _offset)
        {
            // Both words are big-endian. The fraction is in units of 1/2^32 s, so 0x80000000 adds
            // 500 ms.
            ulong seconds = ((ulong)_buf[_offset] << 24) | ((ulong)_buf[_offset + 1] << 16) | ((ulong)_buf[_offset + 2] << 8) | _buf[_offset + 3];
            ulong fraction = ((ulong)_buf[_offset + 4] << 24) | ((ulong)_buf[_offset + 5] << 16) | ((ulong)_buf[_offset + 6] << 8) | _buf[_offset + 7];
            double ms = seconds * 1000.0 + fraction * 1000.0 / 0x100000000L;
            return NTP_EPOCH.AddMilliseconds(ms);
        }

        private static void writeTimestamp(byte[] _buf, int _offset, DateTime _utc)
        {
            double ms = (_utc - NTP_EPOCH).TotalMilliseconds;
            ulong seconds = (ulong)(ms / 1000.0);
            // The sub-second part is scaled to 2^32, so 250 ms becomes 0x40000000.
            ulong fraction = (ulong)((ms % 1000.0) * 0x100000000L / 1000.0);
            // Fills bytes from last to first so the most significant byte lands first
            // (big-endian).
            for (int i = 3; i >= 0; i--) { _buf[_offset + i] = (byte)(seconds & 0xFF); seconds >>= 8; }
            for (int i = 7; i >= 4; i--) { _buf[_offset + i] = (byte)(fraction & 0xFF); fraction >>= 8; }
        }
    }
}
