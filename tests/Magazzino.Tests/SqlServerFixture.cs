using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// Mono's Windows Forms is not safe across threads: the control tests outside the "Database"
// collection running beside it could crash the test host, so the collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Magazzino.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built with the tests) once per test run on a free port
    /// with an empty data folder, and stops it at the end. Tests that use a database join the "Database" collection.
    /// Integrated security needs NTLM_USER_FILE and the code's backslash paths need MONO_IOMAP=all.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        private readonly Process m_Server;
        private readonly string m_DataFolder;
        private readonly object m_Lock = new object();
        private bool m_MagazzinoCreated;
        private Exception m_MagazzinoResult;

        public int Port { get; private set; }

        /// <summary>The folder holding Magazzino.sln.</summary>
        public string RepositoryRoot { get; private set; }

        public SqlServerFixture()
        {
            // CodeBase: where the test assembly was built, not its shadow copy
            string testDir = Path.GetDirectoryName(new Uri(typeof(SqlServerFixture).Assembly.CodeBase).LocalPath);
            string root = testDir;
            while (root != null && !File.Exists(Path.Combine(root, "Magazzino.sln"))) root = Path.GetDirectoryName(root);
            if (root == null) throw new InvalidOperationException("Magazzino.sln not found above " + testDir);
            RepositoryRoot = root;
            // the test assembly sits in bin/<Config>/net48
            string config = Path.GetFileName(Path.GetDirectoryName(testDir));
            string dll = Path.Combine(root, "stubs", "SqlServer", "bin", config, "net10.0", "SqlServer.dll");
            if (!File.Exists(dll)) throw new FileNotFoundException("SQL Server stand-in not built", dll);

            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("NTLM_USER_FILE")))
            {
                string users = Path.Combine(Path.GetTempPath(), "magazzino-ntlm-users");
                File.WriteAllText(users, "WORKGROUP:magazzino:magazzino\n");
                Environment.SetEnvironmentVariable("NTLM_USER_FILE", users);
            }

            m_DataFolder = Path.Combine(Path.GetTempPath(), "magazzino-sql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_DataFolder);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var psi = new ProcessStartInfo("dotnet", "\"" + dll + "\" --data \"" + m_DataFolder + "\" --port " + Port);
            psi.UseShellExecute = false;
            m_Server = Process.Start(psi);

            DateTime until = DateTime.Now.AddSeconds(30);
            while (true)
            {
                try
                {
                    using (var c = new TcpClient()) c.Connect(IPAddress.Loopback, Port);
                    break;
                }
                catch (SocketException)
                {
                    if (m_Server.HasExited || DateTime.Now > until) throw new InvalidOperationException("SQL Server stand-in did not start");
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>SQL login connection string to database db of the stand-in.</summary>
        public string ConnectionString(string db)
        {
            return "server=127.0.0.1," + Port + ";database=" + db + ";user id=sa;password=sa";
        }

        /// <summary>
        /// Creates MAGAZZINO through the program's own Global.CreaDb from the scripts under scriptsFolder\Sequenza,
        /// once per test run: later calls return the first call's result (null on success).
        /// </summary>
        public Exception CreateMagazzino(string scriptsFolder)
        {
            lock (m_Lock)
            {
                if (!m_MagazzinoCreated)
                {
                    CheckInstanceResolvesHere();
                    m_MagazzinoResult = DALMagazzino.Global.CreaDb(scriptsFolder, ConnectionString("MAGAZZINO"));
                }
                m_MagazzinoCreated = true;
                return m_MagazzinoResult;
            }
        }

        /// <summary>
        /// Runs create (the program's own first start, which runs CreaDb itself) in place of the call above when
        /// MAGAZZINO is not made yet; returns whether it ran. Later CreateMagazzino calls then find it made.
        /// </summary>
        public bool CreateMagazzino(Action create)
        {
            lock (m_Lock)
            {
                if (m_MagazzinoCreated) return false;
                CheckInstanceResolvesHere();
                create();
                m_MagazzinoCreated = true;
                return true;
            }
        }

        // CreaDb's ".\sqlexpress" is resolved through UDP 1434, which only one stand-in on the machine can hold.
        private void CheckInstanceResolvesHere()
        {
            using (var udp = new UdpClient())
            {
                udp.Client.ReceiveTimeout = 2000;
                byte[] request = System.Text.Encoding.ASCII.GetBytes("\x04sqlexpress\0");
                udp.Send(request, request.Length, new IPEndPoint(IPAddress.Loopback, 1434));
                var from = new IPEndPoint(IPAddress.Any, 0);
                string answer = System.Text.Encoding.ASCII.GetString(udp.Receive(ref from)).Substring(3);
                if (!answer.Contains(";tcp;" + Port + ";"))
                    throw new InvalidOperationException("UDP 1434 (.\\sqlexpress) is answered by another SQL Server stand-in: " + answer);
            }
        }

        public void Dispose()
        {
            try { if (!m_Server.HasExited) m_Server.Kill(); m_Server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(m_DataFolder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
