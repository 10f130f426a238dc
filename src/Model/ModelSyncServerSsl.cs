/*
 * Keeps one TLS-wrapped TCP connection to a sync server and turns the framed packets it receives
 * into notifications. `start` launches `runningLoop` on a new thread. That loop connects,
 * authenticates the server certificate, sends a login packet and then reads packets made of an
 * 8-byte header and a body. Each packet is dispatched by command code to a handler, which parses
 * it and raises `sendNotifyMessage` with the same code when the content passes a check.
 * `m_lock_socket` guards the socket and stream fields between the loop and `stop`, and
 * `m_lock_send` serializes every send through one shared buffer.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Protocol;
using static BelleNor.CompanyUserPc.Protocol.ProtocolCompanyUserPc;
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace BelleNor.CompanyUserPc.Model
{
    class ModelSyncServerSsl : Lanlabex.Utility.KnNotify
    {
        /// <summary>
        /// 소켓 통신을 위한 소켓 객체
        /// </summary>
        private Socket m_conn_socket;
        /// <summary>
        /// TLS stream over `m_conn_socket`, created in `runningLoop`; every read and write goes
        /// through it, and `sendData` does nothing while it is null.
        /// </summary>
        private SslStream m_ssl_stream;
        /// <summary>
        /// 싱크서버 IP
        /// </summary>
        private string m_sync_server_ip = "";
        /// <summary>
        /// 싱크서버 PORT
        /// </summary>
        private int m_sync_server_port;
        /// <summary>
        /// 메시지 처리 스레드
        /// </summary>
        private System.Threading.Thread m_my_thread;
        /// <summary>
        /// 스레드 엔진 작동 여부
        /// </summary>
        private bool m_is_running;

        /// <summary>
        /// 받은 패킷이 헤더 부분의 길이
        /// </summary>
        private int m_recv_head_length;
        /// <summary>
        /// 받은 패킷의 몸체 부분의 길이
        /// </summary>
        private int m_recv_body_length;
        /// <summary>
        /// 수신된 패킷
        /// </summary>
        private ProtocolBase.NETHEAD m_recv_head_packet = new ProtocolBase.NETHEAD();
        /// <summary>
        /// Receive buffers: the header buffer fills to 8 bytes, the body buffer holds at most 4096
        /// bytes per packet, and the temp buffer is scratch space used while shifting the header
        /// left by one byte.
        /// </summary>
        private byte[] m_recv_temp_buffer = new byte[8];
        private byte[] m_recv_head_buffer = new byte[8];
        private byte[] m_recv_body_buffer = new byte[4096];
        /// <summary>
        /// Guards `m_conn_socket` and `m_ssl_stream` while `runningLoop` sets them up and tears
        /// them down, and while `stop` closes them.
        /// </summary>
        private object m_lock_socket = new object();
        /// <summary>
        /// 보낸 패킷
        /// </summary>
        private ProtocolBase.NETHEAD m_send_head_packet = new ProtocolBase.NETHEAD();
        /// <summary>
        /// Held by `sendPacket` so that two threads never serialize into `m_send_temp_buffer` at
        /// the same time.
        /// </summary>
        private object m_lock_send = new object();
        /// <summary>
        /// Each send buffer is 4104 bytes, the sum of the 8-byte header and 4096-byte body sizes
        /// used on the receive side.
        /// </summary>
        private byte[] m_send_temp_buffer = new byte[4104];
        private byte[] m_send_data_buffer = new byte[4104];

        /// <summary>
        /// Only stores the target; nothing connects until `start` runs the loop on its own thread.
        /// </summary>
        public ModelSyncServerSsl(string _server_ip, int _server_port)
        {
            // 싱크서버의 IP
            m_sync_server_ip = _server_ip;
            // 싱크서버의 PORT
            m_sync_server_port = _server_port;
            m_is_running = false;
        }

        /// <summary>
        /// 작동 시작
        /// </summary>
        public void start()
        {
            // 스레드가 살아 있으면 정지
            if (m_my_thread != null)
            {
                // A previous worker is torn down first, so at most one receive loop is held in
                // `m_my_thread`.
                stop();
            }
            // 스레드 작동 시작
            m_my_thread = new System.Threading.Thread(new System.Threading.ThreadStart(runningLoop));
            m_my_thread.Start();
        }

        /// <summary>
        /// 작동 정지
        /// </summary>
        public void stop()
        {
            // Cleared before the socket is closed, so a loop that returns from a read ends instead
            // of reading again.
            m_is_running = false;
            try
            {
                lock (m_lock_socket)
                {
                    // 소켓을 만들었다면 메모리 해제
                    if (m_conn_socket != null)
                    {
                        // 소켓의 연결 상태가 연결되어 있다면
                        if (m_conn_socket.Connected == true)
                        {
                            // The TLS stream is closed before the socket shutdown so that the
                            // worker's blocked `Read` is released.
                            m_ssl_stream.Close();
                            m_conn_socket.Shutdown(SocketShutdown.Both);
                            m_conn_socket.Disconnect(false);
                        }
                        m_conn_socket = null;
                        m_ssl_stream = null;
                    }
                }
                // Waits up to 5 seconds for the worker after aborting it; any failure here is
                // swallowed and the thread reference is still cleared.
                m_my_thread.Abort();
                m_my_thread.Join(5000);
            }
            catch (Exception ex)
            {
            }
            m_my_thread = null;
        }
        /// <summary>
        /// 쓰레드 실행시 호출되는 루틴입니다
        /// </summary>
        public void runningLoop()
        {
            // Connection setup holds `m_lock_socket`, so a concurrent `stop` waits until the
            // socket and stream fields are either assigned or reset.
            lock (m_lock_socket)
            {
                m_conn_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // 10초간(10000)
                m_conn_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 10000);
                try
                {
                    // Only the first address that DNS resolution returns is tried.
                    IPEndPoint end_point = new IPEndPoint(Dns.GetHostAddresses(m_sync_server_ip)[0], m_sync_server_port);
                    m_conn_socket.Connect(end_point);
                    m_ssl_stream = new SslStream(new NetworkStream(m_conn_socket), false,
                        new RemoteCertificateValidationCallback(ValidateServerCertificate),
                        null);
                    try
                    {
                        // The configured server string is the target host, so the server
                        // certificate must match it. `ValidateServerCertificate` rejects any
                        // policy error, which surfaces here as `AuthenticationException`.
                        m_ssl_stream.AuthenticateAsClient(m_sync_server_ip);
                    }
                    catch (Exception ex) when (ex is AuthenticationException || ex is IOException)
                    {
                        Lanlabex.Utility.KnLog.writeLog(ex.Message);
                        m_ssl_stream.Close();
                    }
                }
                catch (SocketException ex)
                {
                    // A failed connect ends the thread without setting `m_is_running`, so
                    // `isRunning` stays false.
                    m_conn_socket = null;
                    return;
                }
            }

            try
            {
                // 로그인
                sendLogin();
                // The running flag is set only after the login packet has been sent, and the
                // receive state is reset before the first read.
                m_is_running = true;
                clearRecvData();
                int recv_len = 0;
                while (m_is_running == true)
                {
                    // Reads until the 8-byte header is full. After a one-byte shift only the
                    // single missing byte is requested: with 7 bytes held, 8 − 7 = 1.
                    recv_len = receiveUntil(m_ssl_stream, m_recv_head_buffer, m_recv_head_length, m_recv_head_buffer.Length - m_recv_head_length);
                    // A zero or negative read means the peer closed the stream, so the loop ends.
                    if (0 >= recv_len)
                    {
                        break;
                    }
                    m_recv_head_length += recv_len;
                    m_recv_head_packet.parsingBuffer(m_recv_head_buffer, 0);
                    // 데이터가 유효하지 않을 경우
                    if (62237 != m_recv_head_packet.data_soh)
                    {
                        // 공간을 이동해 가면서 데이터가 유효한 위치를 찾는다.
                        m_recv_head_length -= 1;
                        // 오른쪽으로 한공간 이동해 가면서 가비지를 먼저 처리한다.
                        // 복사할 길이는 1이 적다.
                        System.Array.Copy(m_recv_head_buffer, 1, m_recv_temp_buffer, 0, m_recv_head_length);
                        // 다시 원래 자리로 복사한다.
                        System.Array.Copy(m_recv_temp_buffer, 0, m_recv_head_buffer, 0, m_recv_head_length);
                        continue;
                    }
                    // 가용 공간이 작을 경우
                    if (m_recv_body_buffer.Length < m_recv_head_packet.data_len)
                    {
                        // A declared length above 4096 is cut to the body buffer size so the read
                        // cannot overrun it.
                        m_recv_head_packet.data_len = (UInt16)m_recv_body_buffer.Length;
                    }
                    // With a `data_len` of 0, `receiveUntil` returns 0 without reading. The second
                    // half of the break test lets that packet through with an empty body instead
                    // of treating it as a closed stream.
                    recv_len = receiveUntil(m_ssl_stream, m_recv_body_buffer, m_recv_body_length, m_recv_head_packet.data_len - m_recv_body_length);
                    if (0 >= recv_len && 0 < m_recv_head_packet.data_len - m_recv_body_length)
                    {
                        break;
                    }
                    m_recv_body_length += recv_len;
                    // Dispatch runs on this receive thread. The next line then zeroes both
                    // buffers, so handlers must finish with the body before returning.
                    onRecvPacket(m_recv_head_packet, m_recv_body_buffer, m_recv_body_length);
                    clearRecvData();
                }
            }
            catch (Exception ex)
            {
                // Any exception in login, reading or dispatch ends the loop; the socket is still
                // torn down below.
                Lanlabex.Utility.KnDevexpressFunc.detectException(ex.Message, false, false);
            }

            // Teardown after the loop, under the same lock as `stop`. If `stop` has already nulled
            // the socket, this block does nothing.
            lock (m_lock_socket)
            {
                if (m_conn_socket != null)
                {
                    if (m_conn_socket.Connected == true)
                    {
                        try
                        {
                            m_ssl_stream.Dispose();
                            m_conn_socket.Shutdown(SocketShutdown.Both);
                            m_conn_socket.Disconnect(false);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    m_conn_socket = null;
                }
            }

            // 작동 스위치를 끈다.
            m_is_running = false;
        }

        /// <summary>
        /// Calls `Read` until `_read_length` bytes have arrived and returns their total; reads of 5
        /// then 3 bytes for a request of 8 return 8. If a read returns 0 or less, that value is
        /// returned and any partial count is dropped. A request of 0 returns 0 without reading.
        /// </summary>
        public int receiveUntil(SslStream _ssl_stream, byte[] _buffer, int _offset, int _read_length)
        {
            int remain_length = _read_length;
            int recv_length = 0;
            while (0 < remain_length)
            {
                int recv_len = _ssl_stream.Read(_buffer, _offset, remain_length);
                if (0 >= recv_len)
                {
                    return recv_len;
                }
                remain_length -= recv_len;
                _offset += recv_len;
                recv_length += recv_len;
            }
            return recv_length;
        }

        /// <summary>
        /// Resets both fill counters, zeroes both buffers and reinitializes the parsed header,
        /// ready for the next packet.
        /// </summary>
        private void clearRecvData()
        {
            m_recv_head_length = 0;
            m_recv_body_length = 0;
            System.Array.Clear(m_recv_head_buffer, 0, m_recv_head_buffer.Length);
            System.Array.Clear(m_recv_body_buffer, 0, m_recv_body_buffer.Length);
            // 받은 패킷이므로
            m_recv_head_packet.init();
        }

        /// <summary>
        /// Routes by the header's command code. Codes not listed are read and then dropped.
        /// </summary>
        public void onRecvPacket(ProtocolBase.NETHEAD _recv_head, Byte[] _recv_body, int _recv_body_len)
        {
            switch (_recv_head.data_cmd)
            {
                // 로그인 응답
                case 1002:
                    onRecvLoginRes(_recv_head, _recv_body);
                    break;

                // 구분요약처리로그
                case 1101:
                    onRecvJobLog(_recv_head, _recv_body);
                    break;

                // 신규의뢰
                case 1201:
                    onRecvOrderAdd(_recv_head, _recv_body);
                    break;

                // 의뢰상태변경
                case 1203:
                    onRecvOrderStateChange(_recv_head, _recv_body);
                    break;

                // 접속명령 응답 처리
                case 7001:
                    onRecvAlive(_recv_head, _recv_body);
                    break;

                // 객체 수정
                case 8001:
                    onRecvObjChange(_recv_head, _recv_body);
                    break;

                // 프로그램 종료
                case 9001:
                    onRecvShutdown(_recv_head, _recv_body);
                    break;
            }
        }

        /// <summary>
        /// 연결 여부를 답변합니다
        /// </summary>
        /// <returns>true : 연결됨, false : 연결안됨</returns>
        public bool isRunning()
        {
            // True from just after login is sent until the receive loop ends, whether it ended by
            // close, error or `stop`.
            return m_is_running;
        }

        /// <summary>
        /// Does nothing when there is no stream or buffer, and write exceptions are swallowed, so
        /// callers are not told that a send failed.
        /// </summary>
        public void sendData(Byte[] _send_buffer, int _send_len)
        {
            if (null == m_ssl_stream)
            {
                return;
            }
            if (null != m_ssl_stream && null != _send_buffer)
            {
                try
                {
                    m_ssl_stream.Write(_send_buffer, 0, _send_len);
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Serializes the packet into the shared temp buffer and writes only when `makeNetBuffer`
        /// reports a positive length. The lock covers both steps, so concurrent callers cannot
        /// interleave bytes.
        /// </summary>
        public int sendPacket(ProtocolBase.PK_BASE _packet)
        {
            lock (m_lock_send)
            {
                byte[] temp_buffer = getSendTempBuffer();
                int send_length = _packet.makeNetBuffer(temp_buffer);
                if (0 < send_length)
                {
                    sendData(temp_buffer, send_length);
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the same shared array on every call; writing to it outside `m_lock_send` can
        /// overlap with `sendPacket`.
        /// </summary>
        public byte[] getSendTempBuffer()
        {
            return m_send_temp_buffer;
        }

        public byte[] getSendDataBuffer()
        {
            return m_send_data_buffer;
        }

        /// <summary>
        /// Sends the application's current login key; it is the first packet written on every new
        /// connection.
        /// </summary>
        public bool sendLogin()
        {
            // 로그인 요청
            PK_LOGIN_REQ send_packet = new PK_LOGIN_REQ();
            // 로그인 키
            send_packet.m_login_key = AppCore.Instance.LoginKey;
            return (0 < sendPacket(send_packet));
        }

        public bool sendAlive()
        {
            // Fills both data fields with fixed values before sending.
            PK_ALIVE send_packet = new PK_ALIVE();
            send_packet.m_data_0 = (UInt16)321;
            send_packet.m_data_1 = (UInt16)987;
            return (0 < sendPacket(send_packet));
        }

        /// <summary>
        /// The reply is parsed but otherwise ignored; no notification is raised.
        /// </summary>
        public void onRecvAlive(ProtocolBase.NETHEAD _recv_head, Byte[] _recv_body)
        {
            PK_ALIVE recv_data = new PK_ALIVE();
            if (null != recv_data)
            {
                recv_data.parsingNetBuffer(_recv_body, 0);
            }
        }

        /// <summary>
        /// 프로그램 종료요청을 받았음
        /// </summary>
        /// <param name="_recv_head"></param>
        /// <param name="_recv_body"></param>
        public void onRecvShutdown(ProtocolBase.NETHEAD _recv_head, Byte[] _recv_body)
        {
            PK_SHUTDOWN recvData = new PK_SHUTDOWN();
            if (null != recvData)
            {
                recvData.parsingNetBuffer(_recv_body, 0);
                // The request is passed on when its key is empty or equals this client's login
                // key; any other key is ignored.
                if ("" == recvData.m_login_key || recvData.m_login_key.Equals(AppCore.Instance.LoginKey))
                {
                    sendNotifyMessage(9001, recvData);
                }
            }
        }

        /// <summary>
        /// 로그인 응답을 받았음
        /// </summary>
        /// <param name="_recv_head"></param>
        /// <param name="_recv_body"></param>
        public void onRecvLoginRes(ProtocolBase.NETHEAD _recv_head, Byte[] _recv_body)
        {
            PK_LOGIN_RES recvData = new PK_LOGIN_RES();
            try
            {
                recvData.parsingNetBuffer(_recv_body, 0);
                // Only a failed login is reported; a successful one raises no notification.
                if (PK_LOGIN_RES.E_RESULT.LOGIN_SUCCESS != recvData.m_result_value)
                {
                    sendNotifyMessage(1002, recvData);
                }
            }
            catch (Exception ex)
            {
                Lanlabex.Utility.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 구분요약로그를 받았음
        /// </summary>
        /// <param name="_recv_head"></param>
        /// <param name="_recv_body"></param>
        public void onRecvJobLog(ProtocolBase.NETHEAD _recv_head, Byte[] _recv_body)
        {
            PK_JOBLOG recvData = new PK_JOBLOG();
            try
            {
                recvData.parsingNetBuffer(_recv_body, 0);
                // 신규 구분로그 판독
                if (0 < recvData.data_key)
                {
                    sendNotifyMessage(1101, recvData);
                }
            }
            catch (Exception ex)
            {
                Lanlabex.Utility.KnLog.writeLog(ex.Message);
            }
        }


        /// <summary>
        /// 신규의뢰를 받았음
        /// </summary>
        /// <param name="_recv_head"></param>
        /// <param name="_recv_body"></param>
        public void onRecvOrderAdd(ProtocolBase.NETHEAD _recv_head, Byte[] _recv_body)
        {
            PK_ORDER_ADD recvData = new PK_ORDER_ADD();
            try
            {
                recvData.parsingNetBuffer(_recv_body, 0);
                // 신규의뢰 판독
                if (0 < recvData.m_order_id)
                {
                    sendNotifyMessage(1201, recvData);
                }
            }
            catch (Exception ex)
            {
                Lanlabex.Utility.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 의뢰상태변경를 받았음
        /// </summary>
        /// <param name="_recv_head"></param>
        /// <param name="_recv_body"></param>
        public void onRecvOrderStateChange(ProtocolBase.NETHEAD _recv_head, Byte[] _recv_body)
        {
            PK_ORDER_STATE_CHANGE recvData = new PK_ORDER_STATE_CHANGE();
            try
            {
                recvData.parsingNetBuffer(_recv_body, 0);
                // 의뢰상태변경 판독
                if (0 < recvData.m_order_id)
                {
                    sendNotifyMessage(1203, recvData);
                }
            }
            catch (Exception ex)
            {
                Lanlabex.Utility.KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 객체데이터 변경 처리
        /// </summary>
        /// <param name="_recv_head"></param>
        /// <param name="_recv_body"></param>
        public void onRecvObjChange(ProtocolBase.NETHEAD _recv_head, Byte[] _recv_body)
        {
            DomainObjectChangedNotify recvData = new DomainObjectChangedNotify();
            try
            {
                recvData.parsingNetBuffer(_recv_body, 0);
                // 변경된 객체명이 Empty 가 아니라면
                if (recvData.ChangedDomainObjectName != "")
                {
                    sendNotifyMessage(8001, recvData);
                }
            }
            catch (Exception ex)
            {
                Lanlabex.Utility.KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// Accepts the server certificate only when .NET reports no policy errors. A name mismatch,
        /// chain error or missing certificate rejects it, and `AuthenticateAsClient` then throws.
        /// </summary>
        public static bool ValidateServerCertificate(object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            // true : 정상인증서
            // false : 인증오류
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;
            return false;
        }
    }
}
