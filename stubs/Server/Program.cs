// Stand-in for the company's back-end (HTTP service and TLS sync socket); see README.md.
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace ServerStandIn
{
    internal static class Program
    {
        private const string USAGE =
            "usage: mono ServerStandIn.exe [--port 18480] [--sync-port <port+1>] [--data /tmp/companyuserpc-server]\n" +
            "                              [--app-version 1.0.0.0] [--app-file <exe>] [--cert sync.pfx] [--cert-password pw] [--seed seed.json]";

        private static int Main(string[] args)
        {
            int port = 18480;
            int sync_port = 0;
            string data_folder = Path.Combine(Path.GetTempPath(), "companyuserpc-server");
            string app_version = "1.0.0.0";
            // The update file FormDlgUpdate downloads: by default the program's own build.
            string app_file = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "src", "bin", "Debug", "CompanyUserPc.exe"));
            string cert_file = "";
            string cert_password = "";
            string seed_file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string value = i + 1 < args.Length ? args[i + 1] : null;
                    switch (args[i])
                    {
                        case "--port": port = int.Parse(value, CultureInfo.InvariantCulture); i++; break;
                        case "--sync-port": sync_port = int.Parse(value, CultureInfo.InvariantCulture); i++; break;
                        case "--data": data_folder = value; i++; break;
                        case "--app-version": app_version = value; i++; break;
                        case "--app-file": app_file = value; i++; break;
                        case "--cert": cert_file = value; i++; break;
                        case "--cert-password": cert_password = value; i++; break;
                        case "--seed": seed_file = value; i++; break;
                        default:
                            Console.Error.WriteLine(USAGE);
                            return 2;
                    }
                    if (value == null)
                    {
                        throw new ArgumentException(args[i - 1]);
                    }
                }
            }
            catch (Exception)
            {
                Console.Error.WriteLine(USAGE);
                return 2;
            }
            if (sync_port == 0)
            {
                sync_port = port + 1;
            }

            Store store = new Store(data_folder, seed_file);
            Procedures procedures = new Procedures(store, "127.0.0.1", sync_port);
            HttpService http = new HttpService(port, app_version, app_file, store, procedures);
            http.Start();
            Console.WriteLine("http: {0} (app_version_new {1}, update file {2})", http.BaseUrl, app_version, app_file);

            SyncServer sync = null;
            if (cert_file.Length > 0)
            {
                X509Certificate2 certificate = new X509Certificate2(cert_file, cert_password, X509KeyStorageFlags.Exportable);
                sync = new SyncServer(sync_port, certificate, store);
                procedures.OrderAdded += sync.OnOrderAdded;
                procedures.OrderChanged += sync.OnOrderChanged;
                procedures.JobLogged += sync.OnJobLogged;
                sync.Start();
                Console.WriteLine("sync: 127.0.0.1:{0} (TLS, certificate {1})", sync_port, certificate.Subject);
            }
            else
            {
                Console.WriteLine("sync: off (no --cert given; start.sh makes one)");
            }

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.WaitOne();
            sync?.Stop();
            http.Stop();
            Console.WriteLine("stopped");
            return 0;
        }
    }
}
