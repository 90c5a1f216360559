// Stands in for Microsoft SQL Server (instance SQLEXPRESS) on this machine: a TDS 7.4 listener on
// 127.0.0.1 for the client library's System.Data.SqlClient, and the SQL Server Browser (SSRP, UDP 1434)
// so that ".\sqlexpress" resolves to its port. The SQL runs on SQLite (Engine/), one file per database
// in the data folder.
// Start: dotnet SqlServer.dll --data <folder> --port <n>   (port 1433 when not given)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = Path.Combine(Directory.GetCurrentDirectory(), "data");
            int port = 1433;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--data") data = args[++i];
                else if (args[i] == "--port") port = int.Parse(args[++i]);
            }
            Directory.CreateDirectory(data);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            StartBrowser(port);
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port + ", data in " + data);

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var thread = new Thread(() => new TdsConnection(client, data).Run());
                thread.IsBackground = true;
                thread.Start();
            }
        }

        // SSRP: answers CLNT_UCAST_INST (0x04), CLNT_UCAST_EX (0x03) and CLNT_BCAST_EX (0x02)
        // with the instance SQLEXPRESS on the TCP port.
        static void StartBrowser(int port)
        {
            UdpClient udp;
            try { udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434)); }
            catch (SocketException ex)
            {
                Console.WriteLine("SSRP: UDP 1434 not available (" + ex.Message + "), going on without it");
                return;
            }
            var thread = new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] req;
                    try { req = udp.Receive(ref from); }
                    catch (SocketException) { continue; }
                    if (req.Length == 0 || req[0] < 0x02 || req[0] > 0x04) continue;
                    if (req[0] == 0x04)
                    {
                        string name = Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0');
                        if (!name.Equals("SQLEXPRESS", StringComparison.OrdinalIgnoreCase)) continue;
                    }
                    string text = "ServerName;" + Environment.MachineName + ";InstanceName;SQLEXPRESS;IsClustered;No;Version;15.0.2000.5;tcp;" + port + ";;";
                    byte[] body = Encoding.ASCII.GetBytes(text);
                    byte[] resp = new byte[3 + body.Length];
                    resp[0] = 0x05;
                    resp[1] = (byte)body.Length;
                    resp[2] = (byte)(body.Length >> 8);
                    Buffer.BlockCopy(body, 0, resp, 3, body.Length);
                    udp.Send(resp, resp.Length, from);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
