// Stand-in for SQL Server: not Microsoft's server. One client connection: TDS packets in and out
// (MS-TDS, the public protocol spec), each batch and RPC handed on to MariaDB through MySqlConnector.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    sealed class TdsSession
    {
        // Packet types (MS-TDS 2.2.3.1.1).
        const byte PT_BATCH = 0x01, PT_RPC = 0x03, PT_REPLY = 0x04, PT_ATTENTION = 0x06, PT_LOGIN7 = 0x10, PT_PRELOGIN = 0x12;
        const string ServerName = "SQLSTANDIN";

        readonly TcpClient client;
        readonly NetworkStream ns;
        readonly string mariaDb;
        readonly bool verbose;
        readonly int spid;
        int packetSize = 4096;
        MySqlConnection db;

        public TdsSession(TcpClient client, string mariaDb, bool verbose, int spid)
        {
            this.client = client; ns = client.GetStream(); this.mariaDb = mariaDb; this.verbose = verbose; this.spid = spid;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] msg = ReadMessage(out byte type);
                    if (msg == null) break;
                    if (type == PT_PRELOGIN) Prelogin();
                    else if (type == PT_LOGIN7) { if (!Login(msg)) break; }
                    else if (type == PT_BATCH) Batch(msg);
                    else if (type == PT_RPC) Rpc(msg);
                    else if (type == PT_ATTENTION)
                    {
                        // An attention is acknowledged with DONE_ATTN at once and nothing is
                        // cancelled, because each batch has already finished before the next
                        // message is read; SQL Server instead cancels the request that is still
                        // running.
                        var b = new TdsBuffer(); b.Done(TdsBuffer.DONE, TdsBuffer.DONE_ATTN, 0, 0); Send(b);
                    }
                    else
                    {
                        var b = new TdsBuffer();
                        b.Message(true, 40000, 16, "The SQL Server stand-in does not handle TDS message type 0x" + type.ToString("X2") + ".", ServerName);
                        b.Done(TdsBuffer.DONE, TdsBuffer.DONE_ERROR, 0, 0); Send(b);
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Log("closed after " + e); }
            finally
            {
                db?.Dispose();
                client.Close();
            }
        }

        void Log(string s) => Console.WriteLine("[" + spid + "] " + s);

        // ---------------------------------------------------------------- packets

        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var data = new MemoryStream();
            var head = new byte[8];
            while (true)
            {
                if (!ReadFull(head, 8)) return null;
                type = head[0];
                int len = head[2] << 8 | head[3];
                var body = new byte[Math.Max(0, len - 8)];
                if (!ReadFull(body, body.Length)) return null;
                data.Write(body, 0, body.Length);
                if ((head[1] & 0x01) != 0) return data.ToArray();
            }
        }

        bool ReadFull(byte[] b, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = ns.Read(b, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        /// <summary>Sends one reply message, cut into packets of the negotiated size.</summary>
        void Send(TdsBuffer b, byte type = PT_REPLY)
        {
            byte[] data = b.ToArray();
            int chunk = packetSize - 8, pos = 0;
            byte id = 1;
            var outp = new MemoryStream();
            do
            {
                int n = Math.Min(chunk, data.Length - pos);
                bool last = pos + n >= data.Length;
                outp.WriteByte(type); outp.WriteByte((byte)(last ? 1 : 0));
                outp.WriteByte((byte)((n + 8) >> 8)); outp.WriteByte((byte)(n + 8));
                outp.WriteByte((byte)(spid >> 8)); outp.WriteByte((byte)spid);
                outp.WriteByte(id++); outp.WriteByte(0);
                outp.Write(data, pos, n);
                pos += n;
            } while (pos < data.Length);
            ns.Write(outp.GetBuffer(), 0, (int)outp.Length);
            ns.Flush();
        }

        // ---------------------------------------------------------------- login

        /// <summary>PRELOGIN answer: version, no encryption, default instance, no MARS.</summary>
        void Prelogin()
        {
            // The PRELOGIN answer always reports encryption as not supported, so no TLS handshake
            // follows, whereas SQL Server itself can encrypt the connection.
            var opts = new List<(byte token, byte[] data)>
            {
                (0, new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }),  // VERSION
                (1, new byte[] { 2 }),                        // ENCRYPTION: ENCRYPT_NOT_SUP
                (2, new byte[] { 0 }),                        // INSTOPT: ok
                (3, new byte[0]),                             // THREADID
                (4, new byte[] { 0 }),                        // MARS off
            };
            var b = new TdsBuffer();
            int offset = opts.Count * 5 + 1;
            foreach (var o in opts) { b.Byte(o.token); b.UShortBE(offset); b.UShortBE(o.data.Length); offset += o.data.Length; }
            b.Byte(0xFF);
            foreach (var o in opts) b.Bytes(o.data);
            Send(b);
        }

        /// <summary>LOGIN7: the SQL login and database become a MariaDB connection with the same user, password and database.</summary>
        bool Login(byte[] msg)
        {
            var l = Login7.Parse(msg);
            var b = new TdsBuffer();
            try
            {
                // The stub checks no credentials itself: the SQL login's user, password and
                // database go to MariaDB, and the session is accepted exactly when that connection
                // opens, while SQL Server checks its own logins.
                var cs = new MySqlConnectionStringBuilder(mariaDb)
                {
                    UserID = l.User, Password = l.Password, Database = l.Database,
                    GuidFormat = MySqlGuidFormat.None, AllowUserVariables = true, ConvertZeroDateTime = true,
                    CharacterSet = "utf8mb4", DefaultCommandTimeout = 0, UseAffectedRows = false,
                };
                db = new MySqlConnection(cs.ConnectionString);
                db.Open();
            }
            catch (MySqlException e)
            {
                Log("login of '" + l.User + "' to '" + l.Database + "' refused: " + e.Message);
                if (e.ErrorCode == MySqlErrorCode.UnknownDatabase)
                    b.Message(true, 4060, 11, "Cannot open database \"" + l.Database + "\" requested by the login. The login failed.", ServerName);
                else
                    b.Message(true, 18456, 14, "Login failed for user '" + l.User + "'.", ServerName);
                b.Done(TdsBuffer.DONE, TdsBuffer.DONE_ERROR, 0, 0);
                Send(b);
                return false;
            }
            int requested = l.PacketSize;
            int size = requested >= 512 && requested <= 32767 ? requested : 4096;
            if (verbose) Log("login '" + l.User + "' database '" + l.Database + "' app '" + l.AppName + "'");
            b.EnvChange(1, l.Database, "master");
            b.EnvChangeCollation();
            // The language change always names us_english, whatever language the LOGIN7 record
            // asked for.
            b.EnvChange(2, "us_english", "");
            b.LoginAck(l.TdsVersion >= 0x74000004 ? 0x74000004 : l.TdsVersion);
            b.EnvChange(4, size.ToString(), packetSize.ToString());
            b.Done(TdsBuffer.DONE, TdsBuffer.DONE_FINAL, 0, 0);
            Send(b);
            packetSize = size;
            return true;
        }

        // ---------------------------------------------------------------- batch and RPC

        void Batch(byte[] msg)
        {
            var r = new TdsReader(msg);
            r.SkipAllHeaders();
            string text = Encoding.Unicode.GetString(msg, r.Pos, msg.Length - r.Pos);
            var b = new TdsBuffer();
            var res = ExecText(b, text, null, false);
            b.Done(TdsBuffer.DONE, Status(res), res.Cmd, res.Count);
            Send(b);
        }

        void Rpc(byte[] msg)
        {
            var b = new TdsBuffer();
            List<RpcCall> calls;
            try { calls = RpcCall.ParseAll(msg); }
            catch (Exception e)
            {
                b.Message(true, 8009, 16, "The RPC request could not be read: " + e.Message, ServerName);
                b.Done(TdsBuffer.DONE, TdsBuffer.DONE_ERROR, 0, 0);
                Send(b);
                return;
            }
            for (int i = 0; i < calls.Count; i++)
            {
                var call = calls[i];
                string name = CleanName(call.Name);
                Result res;
                // Of the system procedures SQL Server accepts by id, only id 10, sp_executesql, is
                // run here; its second parameter, the declaration of the parameter types, is
                // skipped unread, so values keep the types they arrived with.
                if (call.ProcId == 10 || string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    // sp_executesql: statement, declaration of its parameters, then the parameters themselves
                    string stmt = call.Params.Count > 0 ? call.Params[0].Value as string ?? "" : "";
                    res = ExecText(b, stmt, call.Params.Skip(2).ToList(), true);
                }
                else if (call.ProcId != 0)
                {
                    b.Message(true, 40000, 16, "The SQL Server stand-in does not handle system procedure id " + call.ProcId + ".", ServerName);
                    res = new Result { Error = true };
                }
                else res = ExecProc(b, name, call.Params);
                // The return status is only 0 or -6, depending on whether an error happened, not
                // the value a RETURN in the procedure sets as on SQL Server.
                b.ReturnStatus(res.Error ? -6 : 0);
                ushort st = Status(res);
                if (i < calls.Count - 1) st |= TdsBuffer.DONE_MORE;
                b.Done(TdsBuffer.DONEPROC, st, res.Cmd, res.Count);
            }
            Send(b);
        }

        sealed class Result
        {
            public bool Error;
            public long Count = -1;
            public ushort Cmd;
        }

        static ushort Status(Result r) =>
            (ushort)((r.Error ? TdsBuffer.DONE_ERROR : 0) | (r.Count >= 0 ? TdsBuffer.DONE_COUNT : 0));

        static string CleanName(string n)
        {
            if (n == null) return null;
            n = n.Trim();
            int dot = n.LastIndexOf('.');
            if (dot >= 0 && !n.EndsWith("]")) n = n.Substring(dot + 1);
            else if (n.EndsWith("]") && n.LastIndexOf(".[") >= 0) n = n.Substring(n.LastIndexOf(".[") + 1);
            return n.Trim('[', ']');
        }

        /// <summary>One T-SQL text: a bare `Proc arg,arg` call becomes CALL, anything else is rewritten and run.</summary>
        Result ExecText(TdsBuffer b, string tsql, List<RpcParam> prms, bool inProc)
        {
            string sql = tsql;
            var res = new Result { Cmd = CommandOf(tsql) };
            try
            {
                EnsureOpen();
                string proc = TsqlRewriter.BareProcName(tsql);
                List<string> pnames = proc != null ? ProcParams(proc) : null;
                if (pnames != null) { sql = TsqlRewriter.BareProcCall(tsql, pnames.Count); res.Cmd = TdsBuffer.CMD_EXECUTE; }
                else sql = TsqlRewriter.Rewrite(tsql);
                var mp = prms?.Select(p => new MySqlParameter(p.Name, p.Value)).ToList();
                res.Count = Run(b, sql, mp, res.Cmd, inProc);
            }
            catch (Exception e) when (e is MySqlException || e is InvalidOperationException || e is NotSupportedException || e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                Fail(b, e, tsql, sql, res);
            }
            return res;
        }

        /// <summary>RPC of a stored procedure: named parameters matched to the MariaDB procedure's parameters
        /// (`@ID` to `ID` or `p_ID`), else taken in order; missing ones are NULL.</summary>
        Result ExecProc(TdsBuffer b, string name, List<RpcParam> prms)
        {
            var res = new Result { Cmd = TdsBuffer.CMD_EXECUTE };
            string sql = "CALL " + name;
            try
            {
                EnsureOpen();
                List<string> pnames = ProcParams(name);
                if (pnames == null)
                {
                    b.Message(true, 2812, 16, "Could not find stored procedure '" + name + "'.", ServerName);
                    Log("no procedure '" + name + "'");
                    res.Error = true;
                    return res;
                }
                var args = new object[pnames.Count];
                // Parameters the call leaves out become NULL here, whereas SQL Server refuses a
                // call that omits a parameter without a default.
                for (int i = 0; i < args.Length; i++) args[i] = DBNull.Value;
                bool byName = prms.All(p => p.Name.TrimStart('@').Length > 0 && IndexOfParam(pnames, p.Name) >= 0);
                if (!byName && prms.Count > pnames.Count)
                {
                    b.Message(true, 8144, 16, "Procedure or function " + name + " has too many arguments specified.", ServerName);
                    res.Error = true;
                    return res;
                }
                for (int i = 0; i < prms.Count; i++) args[byName ? IndexOfParam(pnames, prms[i].Name) : i] = prms[i].Value;
                var mp = new List<MySqlParameter>();
                for (int i = 0; i < args.Length; i++) mp.Add(new MySqlParameter("@p" + i, args[i]));
                sql = "CALL " + TsqlRewriter.Quote(name) + "(" + string.Join(", ", mp.Select(p => p.ParameterName)) + ")";
                res.Count = Run(b, sql, mp, res.Cmd, true);
            }
            catch (Exception e) when (e is MySqlException || e is InvalidOperationException || e is NotSupportedException || e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                Fail(b, e, name, sql, res);
            }
            return res;
        }

        static int IndexOfParam(List<string> pnames, string rpcName)
        {
            string n = rpcName.TrimStart('@');
            for (int i = 0; i < pnames.Count; i++)
                if (string.Equals(pnames[i], n, StringComparison.OrdinalIgnoreCase) || string.Equals(pnames[i], "p_" + n, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        void Fail(TdsBuffer b, Exception e, string tsql, string sql, Result res)
        {
            // Errors carry MariaDB's own error number, or 50000 for other exceptions, and always
            // severity 16, not the numbers and severities SQL Server would give.
            int number = e is MySqlException me ? me.Number : 50000;
            b.Message(true, number, 16, e.Message, ServerName);
            Log("error " + number + ": " + e.Message + "\n    T-SQL:   " + OneLine(tsql) + "\n    MariaDB: " + OneLine(sql));
            res.Error = true;
        }

        static string OneLine(string s) => s == null ? "" : s.Replace("\r", " ").Replace("\n", " ");

        void EnsureOpen()
        {
            if (db.State != System.Data.ConnectionState.Open) { db.Close(); db.Open(); }
        }

        /// <summary>Parameter names of a stored procedure of the current database, or null when there is none.</summary>
        List<string> ProcParams(string name)
        {
            using var c = new MySqlCommand(
                "SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() AND ROUTINE_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE';" +
                "SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @n" +
                " AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", db);
            c.Parameters.AddWithValue("@n", name);
            using var r = c.ExecuteReader();
            r.Read();
            if (Convert.ToInt64(r.GetValue(0)) == 0) return null;
            r.NextResult();
            var list = new List<string>();
            while (r.Read()) list.Add(r.GetString(0));
            return list;
        }

        static ushort CommandOf(string tsql)
        {
            string w = new string(tsql.TrimStart().TakeWhile(char.IsLetter).ToArray()).ToLowerInvariant();
            return w switch
            {
                "select" => TdsBuffer.CMD_SELECT, "insert" => TdsBuffer.CMD_INSERT, "delete" => TdsBuffer.CMD_DELETE,
                "update" => TdsBuffer.CMD_UPDATE, _ => TdsBuffer.CMD_EXECUTE,
            };
        }

        /// <summary>Runs MariaDB SQL and writes every result set (COLMETADATA, ROWs, DONE with its row count).
        /// Returns the rows changed by statements that return no result set, or -1 when there were none.</summary>
        long Run(TdsBuffer b, string sql, List<MySqlParameter> prms, ushort cmd, bool inProc)
        {
            if (verbose) Log("run: " + OneLine(sql));
            byte done = inProc ? TdsBuffer.DONEINPROC : TdsBuffer.DONE;
            using var c = new MySqlCommand(sql, db) { CommandTimeout = 0 };
            if (prms != null) c.Parameters.AddRange(prms.ToArray());
            long seen = 0;
            bool anySet = false;
            ushort dmlCmd = cmd == TdsBuffer.CMD_SELECT ? TdsBuffer.CMD_EXECUTE : cmd;
            using (var r = c.ExecuteReader())
            {
                do
                {
                    if (r.FieldCount == 0) continue;
                    anySet = true;
                    long ra = r.RecordsAffected;
                    if (ra > seen) { b.Done(done, (ushort)(TdsBuffer.DONE_MORE | TdsBuffer.DONE_COUNT), dmlCmd, ra - seen); seen = ra; }
                    // BIT(1), SQL Server's bit, comes from MySqlConnector as ulong
                    var cols = r.GetColumnSchema().Select(col => TdsColumn.For(col.ColumnName,
                        col is MySqlDbColumn m && m.ProviderType == MySqlDbType.Bit && col.ColumnSize == 1 ? typeof(bool) : col.DataType ?? typeof(string),
                        col.NumericPrecision, col.NumericScale, col.ColumnSize)).ToList();
                    b.ColMetadata(cols);
                    var vals = new object[cols.Count];
                    long n = 0;
                    while (r.Read())
                    {
                        r.GetValues(vals);
                        b.Row(cols, vals);
                        n++;
                    }
                    b.Done(done, (ushort)(TdsBuffer.DONE_MORE | TdsBuffer.DONE_COUNT), TdsBuffer.CMD_SELECT, n);
                } while (r.NextResult());
                r.Close();
                long total = r.RecordsAffected;
                return total < 0 ? -1 : total > seen ? total - seen : anySet ? -1 : total;
            }
        }
    }
}
