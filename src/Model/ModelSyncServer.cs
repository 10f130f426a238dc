/*
 * Keeps one TCP connection to a sync server on a background thread and turns the packets it
 * receives into notifications. start() launches runningLoop, which connects, sends a login packet,
 * and then reads an 8-byte head followed by the body that head announces. Each complete packet
 * goes through onRecvPacket to a handler chosen by its command code; the handler parses the packet
 * and calls sendNotifyMessage with that same code. Outgoing packets go through sendPacket, which
 * serializes into one shared buffer under a send lock. m_lock_socket orders socket creation and
 * teardown between the loop thread and stop().
 */
using System;
using System.Linq;
using System.Threading;
using System.Net;
using System.Net.Sockets;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Protocol;
using static BelleNor.CompanyUserPc.Protocol.ProtocolBase;
using static BelleNor.CompanyUserPc.Protocol.ProtocolCompanyUserPc;


namespace BelleNor.CompanyUserPc.Model
{
    // 동기화 서버 통신
    class ModelSyncServer : KnNotify
    {
        // -> 소켓 서버
        private System.Net.Sockets.Socket m_conn_socket = null;
        private int m_sync_server_port = 0;
        private string m_sync_server_ip = "";

        private Thread m_my_thread = null;
        /// <summary>
        /// Set true only after the login packet has been sent. runningLoop keeps reading while it
        /// is true, and stop() and the end of runningLoop set it back to false.
        /// </summary>
        private bool m_is_running = false;

        /// <summary>
        /// Holds the socket error from a failed connect or from the latest receive, so callers can
        /// check why the loop ended.
        /// </summary>
        public SocketError LastSocketError { get; private set; }

        private object m_lock_socket = new object();

        // -> 서버로부터 받은 패킷 처리
        private int m_recv_head_length = 0;
        /// <summary>
        /// Counts the body bytes received so far, as the head counter above does for the head.
        /// clearRecvData resets both to 0 after each dispatched packet.
        /// </summary>
        private int m_recv_body_length = 0;

        NETHEAD m_recv_head_packet = new NETHEAD();
        /// <summary>
        /// Scratch space used to shift the head buffer left by one byte when resynchronizing. It
        /// matches the head's 8 bytes.
        /// </summary>
        private byte[] m_recv_temp_buffer = new byte[8];
        private byte[] m_recv_head_buffer = new byte[8];
        /// <summary>
        /// Bodies are capped at this size; longer declared lengths are clamped in runningLoop.
        /// </summary>
        private byte[] m_recv_body_buffer = new byte[4096];

        // <- 서버로부터 받은 패킷 처리

        // -> 서버로 패킷 보내기
        private NETHEAD m_send_head_packet = new NETHEAD();
        private object m_lock_send = new object();
        /// <summary>
        /// Sized for a 4096-byte body plus the 8-byte head, so one serialized packet fits.
        /// </summary>
        private byte[] m_send_temp_buffer = new byte[4096 + 8];
        private byte[] m_send_data_buffer = new byte[4096 + 8];
        // <- 서버로 패킷 보내기

        public ModelSyncServer(string _server_ip, int _server_port)
        {
            m_sync_server_ip = _server_ip;
            m_sync_server_port = _server_port;
            m_is_running = false;

            LastSocketError = SocketError.Success;
        }

        /// <summary>
        /// Stops any earlier thread first, so there is at most one loop thread at a time.
        /// </summary>
        public void start()
        {
            if (null != m_my_thread)
            {
                stop();
            }
            // -> 쓰레드 생성
            m_my_thread = new Thread(new ThreadStart(runningLoop));
            m_my_thread.Start();
            // <- 쓰레드 생성
        }
        /// <summary>
        /// Clears the run flag and shuts down the socket under the socket lock, then aborts the
        /// thread and waits up to 5 seconds for it to end. Exceptions from these steps are
        /// swallowed, and the thread reference is cleared in every case.
        /// </summary>
        public void stop()
        {
            m_is_running = false;

            try
            {
                lock (m_lock_socket)
                {
                    if (null != m_conn_socket)
                    {
                        if (true == m_conn_socket.Connected)
                        {
                            m_conn_socket.Shutdown(SocketShutdown.Both);
                            m_conn_socket.Disconnect(false);
                        }
                        m_conn_socket = null;
                    }
                }
                m_my_thread.Abort();
                m_my_thread.Join(5000);
            }
            catch (System.Exception)
            {
            }
            m_my_thread = null;
        }
        /// <summary>
        /// On a connect failure the socket reference is cleared and the method returns without
        /// setting m_is_running. On success the loop runs until a receive yields no data, the run
        /// flag drops, or an exception is logged; the socket is then shut down and released.
        /// </summary>
        public void runningLoop()
        {
            lock (m_lock_socket)
            {
                // -> 소켓 시작
                m_conn_socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // Send timeout is 10000 ms, so a stalled send fails instead of blocking forever.
                m_conn_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, (Int32)(10000));

                try 
                {
                    // The socket is InterNetwork, so this must be a literal IPv4 address. A
                    // SocketException or a FormatException is caught here.
                    IPEndPoint _end_point = new IPEndPoint(IPAddress.Parse(m_sync_server_ip), m_sync_server_port);
                    m_conn_socket.Connect(_end_point);
                }
                catch (System.Net.Sockets.SocketException _e)
                {
                    // Records why the connect failed before the thread exits.
                    LastSocketError = _e.SocketErrorCode;
                    m_conn_socket = null;
                    return;
                }
                catch (System.FormatException)
                {
                    m_conn_socket = null;
                    return;
                }
                // <- 소켓 생성
            }

            // -> 도메인 서버에 접속 명령 전송
            try
            {
                sendLogin();
                // The flag is raised after the login is sent, so the loop starts reading only
                // after the login has been attempted.
                m_is_running = true;
                // <- 도메인 서버에 접속 명령 전송

                // -> 클리어 받은 패킷
                clearRecvData();
                // <- 클리어 받은 패킷

                int _recv_length = 0;
                while (true == m_is_running)
                {
                    SocketError _error = SocketError.Success;
                    // Reads only what is still missing from the 8-byte head. For example, after a
                    // one-byte shift the head count is 7, so this reads 1 byte.
                    _recv_length = receiveUntil(m_conn_socket, m_recv_head_buffer, m_recv_head_length, m_recv_head_buffer.Length - m_recv_head_length, out _error);
                    LastSocketError = _error;
                    if (0 >= _recv_length)
                        break;

                    m_recv_head_length += _recv_length;

                    // -> _recv_head 파싱
                    m_recv_head_packet.parsingBuffer(m_recv_head_buffer, 0);
                    // A head whose start marker does not match is treated as misaligned. The loop
                    // then moves forward one byte in the stream until the marker lines up.
                    if (62237 != m_recv_head_packet.data_soh)
                    {
                        // Drops the first byte and shifts the remaining 7 left through the temp
                        // buffer. The next pass then reads one new byte into the last slot.
                        m_recv_head_length--;
                        Array.Copy(m_recv_head_buffer, 1, m_recv_temp_buffer, 0, m_recv_head_length);
                        Array.Copy(m_recv_temp_buffer, 0, m_recv_head_buffer, 0, m_recv_head_length);
                    }
                    else
                    {
                        // Caps the body read at the buffer size. For example, a declared length of
                        // 5000 reads only 4096 bytes.
                        if (m_recv_body_buffer.Length < m_recv_head_packet.data_len)
                        {
                            m_recv_head_packet.data_len = (ushort)m_recv_body_buffer.Length;
                        }
                        // With a declared length of 0, receiveUntil reads nothing and returns 0.
                        _recv_length = receiveUntil(m_conn_socket, m_recv_body_buffer, m_recv_body_length, m_recv_head_packet.data_len - m_recv_body_length, out _error);
                        LastSocketError = _error;
                        // Stops only when the read failed and body bytes were still expected. A
                        // zero-length body gives 0 received with 0 expected, so that packet is
                        // still dispatched.
                        if (0 >= _recv_length && 0 < m_recv_head_packet.data_len - m_recv_body_length)
                            break;

                        m_recv_body_length += _recv_length;

                        // Dispatches before clearing, because clearRecvData zeroes the body buffer
                        // the handler parses.
                        onRecvPacket(m_recv_head_packet, m_recv_body_buffer, m_recv_body_length);

                        // Resets both counters and buffers so the next pass starts a fresh head.
                        clearRecvData();
                    }
                }
            }
            catch (System.Exception ex)
            {
                KnDevexpressFunc.detectException(ex.Message, false, false);
            }

            // Takes the same lock as stop(), so the two never tear down the socket at the same
            // time.
            lock (m_lock_socket)
            {
                if (null != m_conn_socket)
                {
                    if (m_conn_socket.Connected)
                    {
                        try
                        {
                            m_conn_socket.Shutdown(SocketShutdown.Both);
                            m_conn_socket.Disconnect(false);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                    m_conn_socket = null;
                }
            }

            // Also clears the flag when the loop ended on its own, so isRunning reports false
            // after a disconnect.
            m_is_running = false;
        }
        /// <summary>
        /// Calls Receive until _read_length bytes have arrived at _offset. It returns the total
        /// received, or the first zero or negative result, which drops the count of bytes already
        /// read. A _read_length of 0 or less returns 0 without reading.
        /// </summary>
        public int receiveUntil(Socket _read_socket, byte[] _buffer, int _offset, int _read_length, out SocketError error)
        {
            int _left_size = _read_length;
            int _recv_size = 0;
            int _recv_length = 0;

            error = SocketError.Success;

            // _recv_length 는 서버에서 받은 바이트 길이
            while (0 < _left_size)
            {
                // This Receive overload reports socket errors through error instead of throwing.
                _recv_length = _read_socket.Receive(_buffer, _offset, _left_size, SocketFlags.None, out error);
                if (0 >= _recv_length)
                    return _recv_length;

                _left_size -= _recv_length;
                _offset += _recv_length;
                _recv_size += _recv_length;
            }

            return _recv_size;
        }

        /// <summary>
        /// Zeroes both counters and buffers and reinitializes the parsed head, leaving the receive
        /// state as it was before the first packet.
        /// </summary>
        private void clearRecvData()
        {
            m_recv_head_length = 0;
            m_recv_body_length = 0;

            Array.Clear(m_recv_head_buffer, 0, m_recv_head_buffer.Length);
            Array.Clear(m_recv_body_buffer, 0, m_recv_body_buffer.Length);

            m_recv_head_packet.init();
        }
        /// <summary>
        /// Commands without a case here are ignored. Each handler parses the body from offset 0,
        /// and _recv_body_len is not used in the dispatch.
        /// </summary>
        public void onRecvPacket(NETHEAD _recv_head, byte[] _recv_body, int _recv_body_len)
        {
            switch (_recv_head.data_cmd)
            {
                // 로그인
                case 1002:
                        onRecvLoginRes(_recv_head, _recv_body); 
                    break;

                // 배송 로그
                case 1101: 
                        onRecvJobLog(_recv_head, _recv_body); 
                    break;

                // 오더 접수
                case 1201: 
                        onRecvOrderAdd(_recv_head, _recv_body); 
                    break;

                // 오더 상태 변경 통지
                case 1203: 
                        onRecvOrderStateChange(_recv_head, _recv_body); 
                    break;

                // KEEP ALIVE
                case 7001: 
                        onRecvAlive(_recv_head, _recv_body); 
                    break;

                // 프로그레시브로 클라이언트에 통지
                case 8001: 
                        onRecvObjChange(_recv_head, _recv_body); 
                    break;

                // 도메인 서버가 클라이언트에 종료 명령
                case 9001: 
                        onRecvShutdown(_recv_head, _recv_body); 
                    break;
            }
        }

        public bool isRunning()
        {
            return m_is_running;
        }

        public int sendData(byte[] _send_buffer, int _send_len)
        {
            // Returns 0 when not connected, so callers cannot tell this case apart from a packet
            // that serialized to nothing.
            if (null == m_conn_socket) return 0;
            
            int _send_length = 0;
            if (null != m_conn_socket && null != _send_buffer)
            {
                try
                {
                    // Returns the byte count Send reports for the whole serialized packet.
                    _send_length = m_conn_socket.Send(_send_buffer, 0, _send_len, SocketFlags.None);
                }
                catch (Exception)
                {
                    // -1 marks a send that threw, for example after the 10-second send timeout.
                    _send_length = -1;
                }
            }
            else
            {
                return 0;
            }

            return _send_length;
        }
        /// <summary>
        /// Holds the send lock for the whole serialize-and-send step, because every caller shares
        /// the same temp buffer. A non-positive serialized length sends nothing and returns 0.
        /// </summary>
        public int sendPacket(PK_BASE _packet)
        {
            lock (m_lock_send)
            {
                // -> 패킷에 헤드 부분을 첨가하기 위해서
                byte[] _send_buffer = getSendTempBuffer();
                // <- 패킷에 헤드 부분을 첨가하기 위해서

                int _buffer_length = _packet.makeNetBuffer(_send_buffer);
                if (0 < _buffer_length)
                {
                    return sendData(_send_buffer, _buffer_length);
                }
            }

            return 0;
        }

        public byte[] getSendTempBuffer()
        {
            return m_send_temp_buffer;
        }
        public byte[] getSendDataBuffer()
        {
            return m_send_data_buffer;
        }

        /// <summary>
        /// Sends the app's current login key. The result is true only when a positive byte count
        /// was sent.
        /// </summary>
        public bool sendLogin()
        {
            PK_LOGIN_REQ _packet = new PK_LOGIN_REQ();
            _packet.m_login_key = AppCore.Instance.LoginKey;

            return (0 < sendPacket(_packet));
        }
        public bool sendAlive()
        {
            PK_ALIVE _packet = new PK_ALIVE();
            _packet.m_data_0 = 321;
            _packet.m_data_1 = 987;

            return (0 < sendPacket(_packet));
        }

        /// <summary>
        /// Parses the keep-alive body but neither notifies nor replies.
        /// </summary>
        public void onRecvAlive(NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_ALIVE _recv_packet = new PK_ALIVE();
            if (null != _recv_packet)
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);
            }
        }

        // 서버 강제 종료
        public void onRecvShutdown(NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_SHUTDOWN _recv_packet = new PK_SHUTDOWN();
            if (null != _recv_packet)
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                // Acts when the shutdown packet carries an empty login key, which applies to every
                // client, or this client's own key.
                if ("" == _recv_packet.m_login_key || _recv_packet.m_login_key.Equals(AppCore.Instance.LoginKey))
                {
                    sendNotifyMessage(9001, _recv_packet);
                }
            }
        }
        // 로그인
        public void onRecvLoginRes(NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_LOGIN_RES _recv_packet = new PK_LOGIN_RES();
            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                // 로그인 실패시 통지
                if (1 != _recv_packet.m_result_value)
                {
                    // Only a result other than 1 is notified, so a successful login produces no
                    // notification.
                    sendNotifyMessage(1002, _recv_packet);
                }
            }
            catch (System.Exception _e)
            {
                KnLog.writeLog(_e.Message);
            }
        }
        // 배송 로그 추가
        public void onRecvJobLog(NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_JOBLOG _recv_packet = new PK_JOBLOG();
            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                // Entries whose key is 0 or negative are dropped without notification; parse
                // errors are only logged.
                if (0 < _recv_packet.data_key)
                {
                    sendNotifyMessage(1101, _recv_packet);
                }
            }
            catch (System.Exception _e)
            {
                KnLog.writeLog(_e.Message);
            }
        }
        // 오더 등록 통지 (프로그레시브 (기사가 접수 추가하는 것 통지) )
        public void onRecvOrderAdd(NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_ORDER_ADD _recv_packet = new PK_ORDER_ADD();
            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                // Only positive order ids are forwarded.
                if (0 < _recv_packet.m_order_id)
                {
                    sendNotifyMessage(1201, _recv_packet);
                }
            }
            catch (System.Exception _e)
            {
                KnLog.writeLog(_e.Message);
            }
        }
        // 오더 상태 변경 통지 (프로그레시브 (기사가 오더 수정하는 것을 통지) )
        public void onRecvOrderStateChange(NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_ORDER_STATE_CHANGE _recv_packet = new PK_ORDER_STATE_CHANGE();
            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                // As with order additions, only positive order ids produce a notification.
                if (0 < _recv_packet.m_order_id)
                {
                    sendNotifyMessage(1203, _recv_packet);
                }
            }
            catch (System.Exception _e)
            {
                KnLog.writeLog(_e.Message);
            }
        }
        // 객체 변경 통지 패킷
        public void onRecvObjChange(NETHEAD _recv_head, byte[] _recv_body)
        {
            DomainObjectChangedNotify _recv_packet = new DomainObjectChangedNotify();
            try
            {
                _recv_packet.parsingNetBuffer(_recv_body, 0);

                // Skips notifications that name no changed object.
                if ("" != _recv_packet.ChangedDomainObjectName)
                {
                    sendNotifyMessage(8001, _recv_packet);
                }
            }
            catch (System.Exception _e)
            {
                KnLog.writeLog(_e.Message);
            }
        }
    }
}
