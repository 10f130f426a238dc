// Stand-in for the office phone (keyphone / CTI) server that ThreadSocketKeyphoneServer links to.
// Listens on 127.0.0.1 (--port, default 18490), answers each client's login (result 1 and a
// tel server key) and alive packets, prints every call the client asks to make (PK_MAKE_CALL),
// and sends a caller id (PK_CID) to the logged-in clients for each console line "cid <number>",
// and once to each client at login when started with --cid <number>. Each caller id it sends is
// first recorded as a call of --company-id (default 1) at the back-end stand-in (--backend,
// default http://127.0.0.1:18480, POST /standin/cti), as the phone server records calls in the
// company database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace KeyphoneStandIn
{
    internal static class Program
    {
        private static readonly object s_lock = new object();
        private static readonly List<Client> s_clients = new List<Client>();
        private static string s_login_cid = "";
        private static string s_backend = "http://127.0.0.1:18480";
        private static int s_company_id = 1;

        private sealed class Client
        {
            public TcpClient Tcp;
            public NetworkStream Stream;
            public string LoginId = "";
            public bool LoggedIn;
            public readonly object SendLock = new object();

            public void send(byte[] _frame)
            {
                lock (SendLock)
                {
                    Stream.Write(_frame, 0, _frame.Length);
                }
            }
        }

        private static int Main(string[] args)
        {
            int port = 18490;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--port":
                        if (value == null || !int.TryParse(value, out port)) return usage();
                        i++;
                        break;
                    case "--cid":
                        if (value == null) return usage();
                        s_login_cid = value;
                        i++;
                        break;
                    case "--backend":
                        if (value == null) return usage();
                        s_backend = value.TrimEnd('/');
                        i++;
                        break;
                    case "--company-id":
                        if (value == null || !int.TryParse(value, out s_company_id)) return usage();
                        i++;
                        break;
                    default:
                        return usage();
                }
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            log("listening on 127.0.0.1:" + port + "; type \"cid <number>\" to send a caller id");

            Thread accept = new Thread(() => acceptLoop(listener)) { IsBackground = true };
            accept.Start();

            // Console lines; when the console is closed (started in the background) the server
            // keeps running until it is killed.
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                if (words[0] == "cid" && words.Length == 2)
                {
                    sendCid(words[1]);
                }
                else if (words[0] == "quit")
                {
                    return 0;
                }
                else
                {
                    log("commands: cid <number> | quit");
                }
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static int usage()
        {
            Console.Error.WriteLine("usage: mono KeyphoneStandIn.exe [--port 18490] [--cid <number>] [--backend http://127.0.0.1:18480] [--company-id 1]");
            return 2;
        }

        private static void log(string _text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + _text);
        }

        private static void acceptLoop(TcpListener _listener)
        {
            while (true)
            {
                TcpClient tcp = _listener.AcceptTcpClient();
                Client client = new Client { Tcp = tcp, Stream = tcp.GetStream() };
                new Thread(() => clientLoop(client)) { IsBackground = true }.Start();
            }
        }

        private static void clientLoop(Client _client)
        {
            string peer = _client.Tcp.Client.RemoteEndPoint.ToString();
            log("connected: " + peer);
            lock (s_lock) s_clients.Add(_client);
            try
            {
                Packets.Frame frame;
                while ((frame = Packets.read(_client.Stream)) != null)
                {
                    onFrame(_client, frame);
                }
            }
            catch (Exception ex)
            {
                log("link error " + peer + ": " + ex.Message);
            }
            lock (s_lock) s_clients.Remove(_client);
            _client.Tcp.Close();
            log("disconnected: " + peer + (_client.LoginId.Length > 0 ? " (" + _client.LoginId + ")" : ""));
        }

        private static void onFrame(Client _client, Packets.Frame _frame)
        {
            int offset = 0;
            switch (_frame.Cmd)
            {
                case Packets.CMD_LOGIN_REQ:
                    {
                        // PK_LOGIN_REQ: login_key(string), data(string: the user's name)
                        string login_id = Packets.readString(_frame.Body, ref offset);
                        string user_name = Packets.readString(_frame.Body, ref offset);
                        _client.LoginId = login_id;
                        log("login: id=\"" + login_id + "\" user=\"" + user_name + "\"");
                        _client.send(Packets.makeLoginRes(Packets.LOGIN_SUCCESS, "keyphone-" + login_id));
                        _client.LoggedIn = true;
                        if (s_login_cid.Length > 0)
                        {
                            recordCall(s_login_cid);
                            log("send cid " + s_login_cid + " to " + login_id);
                            _client.send(Packets.makeCid(s_login_cid));
                        }
                        break;
                    }
                case Packets.CMD_ALIVE:
                    {
                        ushort data_0 = BitConverter.ToUInt16(_frame.Body, 0);
                        ushort data_1 = BitConverter.ToUInt16(_frame.Body, 2);
                        _client.send(Packets.makeAlive(data_0, data_1));
                        break;
                    }
                case Packets.CMD_MAKE_CALL:
                    {
                        // PK_MAKE_CALL: send_no(string), des_tel_no(string), extra_data(string)
                        string send_no = Packets.readString(_frame.Body, ref offset);
                        string des_tel_no = Packets.readString(_frame.Body, ref offset);
                        string extra_data = Packets.readString(_frame.Body, ref offset);
                        log("make call: from=\"" + send_no + "\" to=\"" + des_tel_no + "\"" + (extra_data.Length > 0 ? " extra=\"" + extra_data + "\"" : ""));
                        break;
                    }
                default:
                    log("unknown command " + _frame.Cmd + " (" + _frame.Body.Length + " bytes), ignored");
                    break;
            }
        }

        /// <summary>
        /// Tells the back-end stand-in about the incoming call (a new CtiList row), before the
        /// caller id goes out, so the client's reload finds it.
        /// </summary>
        private static void recordCall(string _cid)
        {
            string url = s_backend + "/standin/cti?company_id=" + s_company_id + "&cid=" + Uri.EscapeDataString(_cid);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentLength = 0;
                request.Timeout = 5000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    log("recorded call at back-end: " + reader.ReadToEnd());
                }
            }
            catch (WebException ex)
            {
                log("record call failed (" + url + "): " + ex.Message);
            }
        }

        private static void sendCid(string _cid)
        {
            recordCall(_cid);
            List<Client> targets;
            lock (s_lock) targets = s_clients.FindAll(c => c.LoggedIn);
            if (targets.Count == 0)
            {
                log("no client logged in");
                return;
            }
            byte[] frame = Packets.makeCid(_cid);
            foreach (Client client in targets)
            {
                try
                {
                    client.send(frame);
                    log("send cid " + _cid + " to " + client.LoginId);
                }
                catch (IOException ex)
                {
                    log("send failed to " + client.LoginId + ": " + ex.Message);
                }
            }
        }
    }
}
