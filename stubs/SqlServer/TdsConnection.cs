// Stands in for SQL Server's side of one client connection: the TDS 7.4 protocol (PRELOGIN, LOGIN7 with SQL
// login or the NTLM exchange of integrated security, SQL batches, RPC sp_executesql, transaction-manager
// requests, attention), handing the SQL to an Engine.Session and sending its results back as tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using SqlServerStandIn.Engine;

namespace SqlServerStandIn
{
    public sealed class TdsConnection
    {
        const byte PktBatch = 0x01, PktRpc = 0x03, PktReply = 0x04, PktAttention = 0x06, PktTm = 0x0E,
            PktLogin7 = 0x10, PktSspi = 0x11, PktPrelogin = 0x12;

        readonly TcpClient m_Client;
        readonly NetworkStream m_Stream;
        readonly string m_DataFolder;
        Session m_Session;
        int m_PacketSize = 4096;
        string m_LoginDatabase;
        string m_AnnouncedDatabase;
        bool m_AnnouncedTransaction;
        long m_TransactionId;
        byte[] m_Descriptor = new byte[8];
        byte m_Status; // status byte of the first packet of the last message read

        public TdsConnection(TcpClient client, string dataFolder)
        {
            m_Client = client;
            m_Client.NoDelay = true;
            m_Stream = client.GetStream();
            m_DataFolder = dataFolder;
        }

        public void Run()
        {
            try
            {
                m_Session = new Session(m_DataFolder);
                while (true)
                {
                    byte type;
                    byte[] msg = ReadMessage(out type);
                    if (msg == null) break;
                    switch (type)
                    {
                        case PktPrelogin: Prelogin(); break;
                        case PktLogin7: Login(msg); break;
                        case PktSspi: LoginDone(); break;
                        case PktBatch: ResetIfAsked(); Batch(msg); break;
                        case PktRpc: ResetIfAsked(); Rpc(msg); break;
                        case PktTm: ResetIfAsked(); TransactionManager(msg); break;
                        case PktAttention:
                            var w = new TokenWriter();
                            w.Done(0x0020, 0, 0);
                            Send(w);
                            break;
                        default:
                            Console.WriteLine("TDS: packet type 0x" + type.ToString("X2") + " not handled");
                            break;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.WriteLine("TDS: connection ended: " + ex); }
            finally
            {
                if (m_Session != null) m_Session.Dispose();
                m_Client.Close();
            }
        }

        // ---- packets ----

        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var body = new MemoryStream();
            byte[] header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExact(header, 8)) return null;
                type = header[0];
                if (first) m_Status = header[1];
                first = false;
                int length = (header[2] << 8) | header[3];
                byte[] data = new byte[length - 8];
                if (!ReadExact(data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool ReadExact(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = m_Stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        void Send(TokenWriter w)
        {
            byte[] data = w.ToArray();
            int max = m_PacketSize - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(max, data.Length - offset);
                byte[] packet = new byte[n + 8];
                packet[0] = PktReply;
                packet[1] = (byte)(offset + n >= data.Length ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // Every packet reports server process id 51 on every connection. SQL Server gives
                // each session its own id here.
                packet[4] = 0; packet[5] = 51;
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                m_Stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            m_Stream.Flush();
        }

        // ---- login ----

        void Prelogin()
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            byte[] version = { 15, 0, 0x07, 0xD0, 0, 0 };
            // The client's own PRELOGIN message is never read. Every client gets this same fixed
            // reply, whereas SQL Server looks at the client's options when it answers.
            var opts = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0x00, version),
                new KeyValuePair<byte, byte[]>(0x01, new byte[] { 0x02 }),
                new KeyValuePair<byte, byte[]>(0x02, new byte[] { 0x00 }),
                new KeyValuePair<byte, byte[]>(0x03, new byte[0]),
                new KeyValuePair<byte, byte[]>(0x04, new byte[] { 0x00 }),
            };
            var w = new TokenWriter();
            int offset = opts.Count * 5 + 1;
            foreach (var o in opts)
            {
                w.Byte(o.Key);
                w.UShortBE(offset);
                w.UShortBE(o.Value.Length);
                offset += o.Value.Length;
            }
            w.Byte(0xFF);
            foreach (var o in opts) w.Bytes(o.Value);
            Send(w);
        }

        void Login(byte[] msg)
        {
            int requested = BitConverter.ToInt32(msg, 8);
            byte flags2 = msg[25];
            m_LoginDatabase = LoginString(msg, 68);
            if (requested >= 512 && requested <= 32767) m_PacketSize = requested;
            if ((flags2 & 0x80) != 0)
            {
                // Integrated security: answer the client's SPNEGO/NTLM NEGOTIATE with a CHALLENGE;
                // its AUTHENTICATE (next packet, type SSPI) is accepted as it is.
                int ib = BitConverter.ToUInt16(msg, 78), cb = BitConverter.ToUInt16(msg, 80);
                byte[] token = new byte[cb];
                Buffer.BlockCopy(msg, ib, token, 0, cb);
                var w = new TokenWriter();
                w.Byte(0xED);
                byte[] answer = Ntlm.ChallengeFor(token);
                w.UShort(answer.Length);
                w.Bytes(answer);
                Send(w);
                return;
            }
            // A SQL login is accepted without looking at the user name or password. SQL Server
            // checks them and fails the login with an error when they are wrong.
            LoginDone();
        }

        static string LoginString(byte[] msg, int at)
        {
            int ib = BitConverter.ToUInt16(msg, at), cch = BitConverter.ToUInt16(msg, at + 2);
            return cch == 0 ? null : Encoding.Unicode.GetString(msg, ib, cch * 2);
        }

        void LoginDone()
        {
            var w = new TokenWriter();
            string error = null;
            if (!string.IsNullOrEmpty(m_LoginDatabase))
            {
                try { m_Session.UseDatabase(m_LoginDatabase); }
                catch (Exception ex) { error = ex.Message; }
            }
            if (error != null)
            {
                w.Error(4060, 1, 11, "Cannot open database \"" + m_LoginDatabase + "\" requested by the login. The login failed. " + error);
                w.Done(0x0002, 0, 0);
                Send(w);
                return;
            }
            m_AnnouncedDatabase = m_Session.Database;
            w.EnvChange(1, m_AnnouncedDatabase, "master");
            w.EnvChangeBytes(7, TokenWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            // LOGINACK: interface SQL, TDS 7.4, program name, server version 15.0.2000
            var ack = new TokenWriter();
            ack.Byte(1);
            ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            ack.BVarChar("Microsoft SQL Server");
            ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            byte[] ackBody = ack.ToArray();
            w.Byte(0xAD);
            w.UShort(ackBody.Length);
            w.Bytes(ackBody);
            w.EnvChange(4, m_PacketSize.ToString(), "4096");
            w.Done(0, 0, 0);
            Send(w);
        }

        // A request whose first packet carries RESETCONNECTION comes from a pooled connection being reused:
        // back to the login's database, no transaction, no session options.
        void ResetIfAsked()
        {
            if ((m_Status & 0x18) == 0) return;
            if ((m_Status & 0x10) == 0 && m_Session.InTransaction) m_Session.Rollback();
            m_Session.FmtOnly = false;
            m_Session.BrowseMode = false;
            m_Session.UseDatabase(string.IsNullOrEmpty(m_LoginDatabase) ? "master" : m_LoginDatabase);
            m_AnnouncedDatabase = m_Session.Database;
            m_AnnouncedTransaction = m_Session.InTransaction;
        }

        // ---- requests ----

        static int SkipAllHeaders(byte[] msg)
        {
            // This only jumps past ALL_HEADERS using its total length. The headers themselves,
            // including the transaction descriptor, are not read. SQL Server checks that
            // descriptor against the open transaction.
            return BitConverter.ToInt32(msg, 0);
        }

        void Batch(byte[] msg)
        {
            int at = SkipAllHeaders(msg);
            string sql = Encoding.Unicode.GetString(msg, at, msg.Length - at);
            var w = new TokenWriter();
            Execute(w, sql, new List<SqlParam>(), false);
            Send(w);
        }

        void Rpc(byte[] msg)
        {
            var r = new TdsReader(msg, SkipAllHeaders(msg));
            int nameLen = r.UShort();
            string proc;
            if (nameLen == 0xFFFF) proc = r.UShort() == 10 ? "sp_executesql" : "?";
            else proc = r.Unicode(nameLen);
            r.UShort(); // option flags
            var parameters = new List<SqlParam>();
            while (r.Position < msg.Length && msg[r.Position] != 0x80 && msg[r.Position] != 0xFF)
            {
                var p = r.Parameter();
                parameters.Add(p);
            }
            var w = new TokenWriter();
            // Only sp_executesql is run. Every other procedure, whether named or given by id (such
            // as sp_prepare or sp_execute), gets error 2812 here, even though SQL Server has it.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || parameters.Count == 0)
            {
                w.Error(2812, 62, 16, "Could not find stored procedure '" + proc + "'.");
                w.Done(0x0002, 0, 0);
                Send(w);
                return;
            }
            string sql = Convert.ToString(parameters[0].Value);
            var user = new List<SqlParam>();
            // The second parameter, the declaration string, is skipped unparsed, and types come
            // from each parameter's TYPE_INFO. Output parameters never get RETURNVALUE tokens
            // back.
            for (int i = 2; i < parameters.Count; i++) user.Add(parameters[i]);
            bool failed = Execute(w, sql, user, true);
            w.ReturnStatus(failed ? -6 : 0);
            w.Done(0, 0, 0, 0xFE);
            Send(w);
        }

        // Runs a batch and writes its results; inProc: DONEINPROC tokens (RPC) instead of DONE.
        bool Execute(TokenWriter w, string sql, IList<SqlParam> parameters, bool inProc)
        {
            List<StatementResult> results;
            try { results = m_Session.Execute(sql, parameters); }
            catch (Exception ex)
            {
                // Any exception from the engine is reported as error 50000 with its message. SQL
                // Server would send the specific error number.
                results = new List<StatementResult> { new StatementResult { Error = ex.Message, ErrorNumber = 50000 } };
            }
            bool failed = false;
            EnvChanges(w);
            for (int i = 0; i < results.Count; i++)
            {
                StatementResult res = results[i];
                bool last = i == results.Count - 1 && !inProc;
                int more = last ? 0 : 0x0001;
                byte token = inProc ? (byte)0xFF : (byte)0xFD;
                if (res.Error != null)
                {
                    failed = true;
                    w.Error(res.ErrorNumber == 0 ? 50000 : res.ErrorNumber, 1, 16, res.Error);
                    w.Done(0x0002 | more, 0, 0, token);
                    continue;
                }
                if (res.Rows != null)
                {
                    w.Results(res.Rows);
                    w.Done(0x0010 | more, 0xC1, res.Rows.Rows == null ? 0 : res.Rows.Rows.Count, token);
                }
                else if (res.RecordsAffected >= 0)
                    w.Done(0x0010 | more, 0xC5, res.RecordsAffected, token);
                else
                    w.Done(more, 0, 0, token);
            }
            if (results.Count == 0 && !inProc) w.Done(0, 0, 0);
            return failed;
        }

        // ENVCHANGE tokens for what the batch changed: database (USE), transaction (BEGIN TRAN/COMMIT text)
        void EnvChanges(TokenWriter w)
        {
            if (!string.Equals(m_Session.Database, m_AnnouncedDatabase, StringComparison.Ordinal))
            {
                w.EnvChange(1, m_Session.Database, m_AnnouncedDatabase ?? "master");
                m_AnnouncedDatabase = m_Session.Database;
            }
            if (m_Session.InTransaction != m_AnnouncedTransaction)
            {
                if (m_Session.InTransaction) BeginTran(w); else EndTran(w, 9);
            }
        }

        void BeginTran(TokenWriter w)
        {
            m_Descriptor = BitConverter.GetBytes(++m_TransactionId);
            w.EnvChangeBytes(8, m_Descriptor, new byte[0]);
            m_AnnouncedTransaction = true;
        }

        void EndTran(TokenWriter w, byte type)
        {
            w.EnvChangeBytes(type, new byte[0], m_Descriptor);
            m_AnnouncedTransaction = false;
        }

        void TransactionManager(byte[] msg)
        {
            var r = new TdsReader(msg, SkipAllHeaders(msg));
            int request = r.UShort();
            var w = new TokenWriter();
            try
            {
                switch (request)
                {
                    case 5: // TM_BEGIN_XACT
                        m_Session.BeginTransaction();
                        BeginTran(w);
                        break;
                    case 7: // TM_COMMIT_XACT
                    case 8: // TM_ROLLBACK_XACT
                        // The transaction name is read and ignored. A rollback therefore always
                        // ends the whole transaction and never goes back to a savepoint.
                        r.BVarChar();
                        bool beginAgain = r.Position < msg.Length && (r.Byte() & 0x01) != 0;
                        if (request == 7) m_Session.Commit(); else m_Session.Rollback();
                        EndTran(w, request == 7 ? (byte)9 : (byte)10);
                        if (beginAgain)
                        {
                            m_Session.BeginTransaction();
                            BeginTran(w);
                        }
                        break;
                    default:
                        // Savepoints and distributed-transaction requests, which SQL Server
                        // handles, end here as error 3902.
                        throw new NotSupportedException("transaction request " + request + " not supported");
                }
                w.Done(0, 0, 0);
            }
            catch (Exception ex)
            {
                w.Error(3902, 1, 16, ex.Message);
                w.Done(0x0002, 0, 0);
            }
            Send(w);
        }
    }
}
