/*
 * Keeps a TCP client connection to a keyphone server on a background thread. start launches
 * runningLoop, which connects, sends a login packet, then splits the byte stream into 8-byte
 * headers and bodies and dispatches each frame by command code. The handlers publish parsed
 * packets through sendNotifyMessage. Sends from any thread go through sendPacket, which uses one
 * shared buffer under mLockSend, while receiving happens only on the loop thread. The loop ends
 * when the peer closes, a read fails or stop is called.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Protocol;
using static BelleNor.CompanyUserPc.Protocol.ProtocolBase;
using static BelleNor.CompanyUserPc.Protocol.ProtocolKeyphoneUser;

namespace BelleNor.CompanyUserPc.Model
{
    class ThreadSocketKeyphoneServer : KnNotify
    {
        /// <summary>
        /// Guards creating and tearing down mConnSocket; sendData reads the field without this
        /// lock.
        /// </summary>
        private object mLockSocket = new object();
        private Socket mConnSocket;
        private string m_server_ip = "";
        private int m_server_port;
        private string m_login_id = "";
        private Thread mMyThread;
        private bool mIsRunning;
        /// <summary>
        /// Header being assembled. mRecvHeadLength counts the bytes collected so far, and
        /// mRecvTempBuffer is scratch space for the one-byte shift used to find the frame start
        /// again.
        /// </summary>
        NETHEAD mRecvHeadPacket = new NETHEAD();
        private int mRecvHeadLength;
        private byte[] mRecvTempBuffer = new byte[8];
        private byte[] mRecvHeadBuffer = new byte[8];
        private int mRecvBodyLength;
        /// <summary>
        /// Bodies whose declared length is larger than this buffer are cut to its size.
        /// </summary>
        private byte[] mRecvBodyBuffer = new byte[4096];
        NETHEAD mSendHeadPacket = new NETHEAD();
        /// <summary>
        /// Makes concurrent sendPacket calls take turns, so one packet cannot overwrite another in
        /// mSendTempBuffer before it is sent.
        /// </summary>
        private object mLockSend = new object();
        private byte[] mSendTempBuffer = new byte[4104];
        private byte[] mSendDataBuffer = new byte[4104];

        public ThreadSocketKeyphoneServer(string _server_ip, int _server_port, string _login_id)
        {
            m_server_ip = _server_ip;
            m_server_port = _server_port;
            m_login_id = _login_id;
            mIsRunning = false;
        }

        /// <summary>
        /// Any existing thread is stopped first, so each instance runs at most one loop.
        /// </summary>
        public void start()
        {
            if (mMyThread != null)
            {
                stop();
            }
            mMyThread = new Thread(runningLoop);
            mMyThread.Start();
        }

        /// <summary>
        /// mIsRunning is cleared first so the loop will not start another read. Shutting the socket
        /// down unblocks a pending Receive. The thread is then aborted and joined for up to 5
        /// seconds. Errors are ignored, and mMyThread is cleared either way.
        /// </summary>
        public void stop()
        {
            mIsRunning = false;
            try
            {
                lock (mLockSocket)
                {
                    if (mConnSocket != null)
                    {
                        if (mConnSocket.Connected)
                        {
                            mConnSocket.Shutdown(SocketShutdown.Both);
                            mConnSocket.Disconnect(false);
                        }
                        mConnSocket = null;
                    }
                    mMyThread.Abort();
                    mMyThread.Join(5000);    //5second waiting
                }
            }
            catch (Exception ex)
            {
            }
            mMyThread = null;
        }

        /// <summary>
        /// Connects under mLockSocket. If connecting fails, the socket is dropped and the thread
        /// ends silently with mIsRunning still false. A 10-second send timeout is set, but no
        /// receive timeout, so reads block until data arrives or the socket closes.
        /// </summary>
        public void runningLoop()
        {
            lock (mLockSocket)
            {
                mConnSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                mConnSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 10000);
                try
                {
                    IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Parse(m_server_ip), m_server_port);
                    mConnSocket.Connect(remoteEndPoint);
                }
                catch (SocketException ex)
                {
                    mConnSocket = null;
                    return;
                }
                catch (Exception ex)
                {
                    mConnSocket = null;
                    return;
                }
            }
            try
            {
                // recv socket
                this.sendLogin();   //login packet
                // Set only after the login send, so isRunning reports false while connecting.
                mIsRunning = true;
                clearRecvData();
                int recv_len = 0;
                while (mIsRunning)
                {
                    // Reads exactly the header bytes still missing: 8 after a reset, or 1 after a
                    // shift.
                    recv_len = this.receiveUntil(mConnSocket, mRecvHeadBuffer, mRecvHeadLength, mRecvHeadBuffer.Length - mRecvHeadLength);
                    if (0 >= recv_len)
                    {
                        break;
                    }
                    mRecvHeadLength += recv_len;
                    mRecvHeadPacket.parsingBuffer(mRecvHeadBuffer, 0);
                    // Example: 8 bytes arrive and the start marker does not match. The length
                    // drops to 7 and the bytes shift left by one, so the next read fetches only
                    // the 8th byte and the marker is tested again at the next offset.
                    if (62237 != mRecvHeadPacket.data_soh)
                    {
                        //header check fail
                        mRecvHeadLength--;
                        Array.Copy(mRecvHeadBuffer, 1, mRecvTempBuffer, 0, mRecvHeadLength);
                        Array.Copy(mRecvTempBuffer, 0, mRecvHeadBuffer, 0, mRecvHeadLength);
                    }
                    else
                    {
                        if (mRecvBodyBuffer.Length < mRecvHeadPacket.data_len)
                        {
                            //wrong packet
                            mRecvHeadPacket.data_len = (UInt16)mRecvBodyBuffer.Length;
                        }
                        // A data_len of 0 makes receiveUntil return 0, and the empty frame is
                        // still dispatched.
                        recv_len = this.receiveUntil(mConnSocket, mRecvBodyBuffer, mRecvBodyLength, mRecvHeadPacket.data_len - mRecvBodyLength);
                        if (0 > recv_len)
                        {
                            break;
                        }
                        mRecvBodyLength += recv_len;
                        // Passes the real body length, which can be less than the header's value
                        // after a cut.
                        onRecvPacket(mRecvHeadPacket, mRecvBodyBuffer, mRecvBodyLength);
                        clearRecvData();
                    }
                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.detectException(ex.Message);
            }
            // Runs on every way out of the loop, so the socket is closed even after an exception.
            lock(mLockSocket)
            {
                if (mConnSocket != null)
                {
                    if (mConnSocket.Connected)
                    {
                        mConnSocket.Shutdown(SocketShutdown.Both);
                        mConnSocket.Disconnect(false);
                    }
                    mConnSocket = null;
                }
            }
            mIsRunning = false;
        }

        /// <summary>
        /// Loops because Receive can return fewer bytes than asked. Example: asking for 8, reads of
        /// 5 then 3 give 8. It returns -1 as soon as Receive returns 0 or less, and 0 when
        /// _read_length is 0 or less.
        /// </summary>
        public int receiveUntil(Socket _read_socket, byte[] _buffer, int _offset, int _read_length)
        {
            int read_remain_length = _read_length;
            int read_total_length = 0;
            int temp_receive_len = 0;
            while (0 < read_remain_length)
            {
                temp_receive_len = _read_socket.Receive(_buffer, _offset, read_remain_length, SocketFlags.None);
                if (0 >= temp_receive_len)
                {
                    return -1;
                }
                read_remain_length -= temp_receive_len;
                _offset += temp_receive_len;
                read_total_length += temp_receive_len;
            }
            return read_total_length;
        }

        /// <summary>
        /// Resets both buffers, both counts and the parsed header after each frame, so the next
        /// frame starts at offset 0.
        /// </summary>
        private void clearRecvData()
        {
            mRecvHeadLength = 0;
            mRecvBodyLength = 0;
            Array.Clear(mRecvHeadBuffer, 0, mRecvHeadBuffer.Length);
            Array.Clear(mRecvBodyBuffer, 0, mRecvBodyBuffer.Length);
            mRecvHeadPacket.init();
        }

        /// <summary>
        /// Command codes other than the three below are ignored, and the frame is simply discarded.
        /// </summary>
        public void onRecvPacket(NETHEAD _recv_head, byte[] _recv_body, int _recv_body_len)
        {
            switch (_recv_head.data_cmd)
            {
                case 1002:
                    onRecvLoginRes(_recv_head, _recv_body);
                    break;
                case 1101:
                    onRecvCID(_recv_head, _recv_body);
                    break;
                case 7001:
                    onRecvAlive(_recv_head, _recv_body);
                    break;
            }
        }

        public bool isRunning()
        {
            return mIsRunning;
        }

        /// <summary>
        /// Returns the byte count Send reports, -1 if Send throws, and 0 when there is no socket or
        /// no buffer.
        /// </summary>
        public int sendData(byte[] _send_buffer, int _send_len)
        {
            if (mConnSocket == null)
            {
                return 0;
            }
            int send_result;
            if (mConnSocket != null && _send_buffer != null)
            {
                try
                {
                    send_result = mConnSocket.Send(_send_buffer, 0, _send_len, SocketFlags.None);
                }
                catch
                {
                    send_result = -1;
                }
            }
            else
            {
                return 0;
            }
            return send_result;
        }

        /// <summary>
        /// makeNetBuffer writes the packet into the shared buffer and returns its length; a length
        /// of 0 or less sends nothing and returns 0.
        /// </summary>
        public int sendPacket(PK_BASE _packet)
        {
            lock(mLockSend)
            {
                byte[] tempBuffer = getSendTempBuffer();
                int data_len = _packet.makeNetBuffer(tempBuffer);
                if (0 < data_len)
                {
                    return sendData(tempBuffer, data_len);
                }
            }
            return 0;
        }

        public byte[] getSendTempBuffer()
        {
            return mSendTempBuffer;
        }

        public byte[] getSendDataBuffer()
        {
            return mSendDataBuffer;
        }

        //specific send packet
        public bool sendLogin()
        {
            //PK_LOGIN_REQ packet send
            PK_LOGIN_REQ send_packet = new PK_LOGIN_REQ();
            // The login id goes in m_login_key and the user name in m_data. This runs on the loop
            // thread before any reply is read.
            send_packet.m_login_key = m_login_id;
            send_packet.m_data = AppMain.AppCore.Instance.LoginUser.m_company_user_name;
            // True only when Send reported a positive byte count.
            return 0 < sendPacket(send_packet);
        }

        //specific send packet
        public bool sendAlive()
        {
            PK_ALIVE send_packet = new PK_ALIVE();
            send_packet.m_data_0 = 321;
            send_packet.m_data_1 = 987;
            return 0 < sendPacket(send_packet);
        }

        /// <summary>
        /// Can be called from any thread, since sendPacket serializes sends; the extra data field
        /// is always sent empty.
        /// </summary>
        public bool sendMakeCall(string _send_no, string _des_tel_no)
        {
            PK_MAKE_CALL send_packet = new PK_MAKE_CALL();
            send_packet.m_send_no = _send_no;
            send_packet.m_des_tel_no = _des_tel_no;
            send_packet.m_extra_data = "";
            return 0 < sendPacket(send_packet);
        }

        public void onRecvAlive(NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_ALIVE recv_alive = new PK_ALIVE();
            if (recv_alive != null)
            {
                // The parsed packet is not used further, and no notification is raised.
                recv_alive.parsingNetBuffer(_recv_body, 0);
            }
        }

        public void onRecvLoginRes(NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_LOGIN_RES recv_login = new PK_LOGIN_RES();
            if (recv_login != null)
            {
                recv_login.parsingNetBuffer(_recv_body, 0);
                // Result value 1 stores the returned key; any other value clears it. Notification
                // 1002 is raised in both cases with the parsed packet.
                if (1 == recv_login.m_result_value)
                {
                    AppMain.AppCore.Instance.TelServerKey = recv_login.m_result_data_0;   // tel_server 연결키
                }
                else
                {
                    AppMain.AppCore.Instance.TelServerKey = "";
                }
                sendNotifyMessage(1002, recv_login);
            }
        }

        public void onRecvCID(NETHEAD _recv_head, byte[] _recv_body)
        {
            PK_CID recv_cid = new PK_CID();
            if (recv_cid != null)
            {
                recv_cid.parsingNetBuffer(_recv_body, 0);
                // A CID packet with an empty m_cid raises no notification.
                if (0 < recv_cid.m_cid.Length)
                {
                    sendNotifyMessage(1101, recv_cid);
                }
            }
        }
    }
}
