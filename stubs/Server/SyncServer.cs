// Stand-in for the company's back-end: the TLS sync socket that ModelSyncServerSsl connects to.
// It answers the login and alive packets and sends order packets to the logged-in clients when an
// order is added or changed through /legacy/table, and job-log packets (a notice posted).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace ServerStandIn
{
    internal sealed class SyncServer
    {
        private readonly TcpListener m_listener;
        private readonly X509Certificate2 m_certificate;
        private readonly Store m_store;
        private readonly object m_lock_clients = new object();
        private readonly List<SyncClient> m_clients = new List<SyncClient>();

        public SyncServer(int _port, X509Certificate2 _certificate, Store _store)
        {
            this.m_listener = new TcpListener(IPAddress.Loopback, _port);
            this.m_certificate = _certificate;
            this.m_store = _store;
        }

        public void Start()
        {
            this.m_listener.Start();
            Thread thread = new Thread(this.acceptLoop) { IsBackground = true, Name = "sync" };
            thread.Start();
        }

        public void Stop()
        {
            try
            {
                this.m_listener.Stop();
            }
            catch (Exception)
            {
            }
        }

        private void acceptLoop()
        {
            while (true)
            {
                Socket socket;
                try
                {
                    socket = this.m_listener.AcceptSocket();
                }
                catch (Exception)
                {
                    break;
                }
                SyncClient client = new SyncClient(this, socket);
                Thread thread = new Thread(client.Run) { IsBackground = true, Name = "sync-client" };
                thread.Start();
            }
        }

        /// <summary>
        /// Sends a frame to every client whose login the socket accepted.
        /// </summary>
        public void Broadcast(byte[] _frame)
        {
            List<SyncClient> clients;
            lock (this.m_lock_clients)
            {
                clients = new List<SyncClient>(this.m_clients);
            }
            foreach (SyncClient client in clients)
            {
                client.Send(_frame);
            }
        }

        public void OnOrderAdded(Dictionary<string, object> _row)
        {
            this.Broadcast(Packets.OrderAdd(_row));
        }

        public void OnOrderChanged(Dictionary<string, object> _old_row, Dictionary<string, object> _new_row, OrderChange _change)
        {
            this.Broadcast(Packets.OrderStateChange(_old_row, _new_row, _change));
        }

        public void OnJobLogged(int _job_type, long _data_key)
        {
            this.Broadcast(Packets.JobLog(_job_type, _data_key));
        }

        private sealed class SyncClient
        {
            private readonly SyncServer m_server;
            private readonly Socket m_socket;
            private readonly object m_lock_send = new object();
            private SslStream m_stream;
            private string m_endpoint;

            public SyncClient(SyncServer _server, Socket _socket)
            {
                this.m_server = _server;
                this.m_socket = _socket;
                this.m_endpoint = _socket.RemoteEndPoint.ToString();
            }

            public void Run()
            {
                try
                {
                    this.m_stream = new SslStream(new NetworkStream(this.m_socket, true), false);
                    this.m_stream.AuthenticateAsServer(this.m_server.m_certificate, false, SslProtocols.Tls12, false);
                    Console.WriteLine("sync: {0} connected ({1})", this.m_endpoint, this.m_stream.SslProtocol);
                    byte[] head = new byte[Packets.NETHEAD_SIZE];
                    while (true)
                    {
                        if (!readExactly(head, 0, head.Length))
                        {
                            break;
                        }
                        // Like the client, slide one byte at a time until a head starts here.
                        while (BitConverter.ToUInt16(head, 0) != Packets.NETHEAD_SOH)
                        {
                            Array.Copy(head, 1, head, 0, head.Length - 1);
                            if (!readExactly(head, head.Length - 1, 1))
                            {
                                return;
                            }
                        }
                        ushort cmd = BitConverter.ToUInt16(head, 4);
                        ushort length = BitConverter.ToUInt16(head, 6);
                        byte[] body = new byte[length];
                        if (!readExactly(body, 0, body.Length))
                        {
                            break;
                        }
                        this.onPacket(cmd, body);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("sync: {0}: {1}", this.m_endpoint, ex.Message);
                }
                finally
                {
                    lock (this.m_server.m_lock_clients)
                    {
                        this.m_server.m_clients.Remove(this);
                    }
                    try
                    {
                        this.m_stream?.Dispose();
                        this.m_socket.Close();
                    }
                    catch (Exception)
                    {
                    }
                    Console.WriteLine("sync: {0} closed", this.m_endpoint);
                }
            }

            private void onPacket(ushort _cmd, byte[] _body)
            {
                switch (_cmd)
                {
                    case Packets.CMD_LOGIN_REQ:
                        {
                            string login_key = Packets.ParseLoginReq(_body);
                            bool ok;
                            lock (this.m_server.m_store.SyncRoot)
                            {
                                ok = this.m_server.m_store.FindSession(login_key) != null;
                            }
                            this.Send(Packets.LoginRes(ok));
                            if (ok)
                            {
                                lock (this.m_server.m_lock_clients)
                                {
                                    this.m_server.m_clients.Add(this);
                                }
                            }
                            Console.WriteLine("sync: {0} login {1}", this.m_endpoint, ok ? "ok" : "refused");
                        }
                        break;
                    case Packets.CMD_ALIVE:
                        this.Send(Packets.Alive(_body));
                        break;
                }
            }

            public void Send(byte[] _frame)
            {
                lock (this.m_lock_send)
                {
                    try
                    {
                        this.m_stream.Write(_frame, 0, _frame.Length);
                        this.m_stream.Flush();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            private bool readExactly(byte[] _buffer, int _offset, int _length)
            {
                while (_length > 0)
                {
                    int read = this.m_stream.Read(_buffer, _offset, _length);
                    if (read <= 0)
                    {
                        return false;
                    }
                    _offset += read;
                    _length -= read;
                }
                return true;
            }
        }
    }
}
