// Part of the SQL Server stand-in (see Program.cs): the TDS conversation with one client
// connection: pre-login, login, SQL batches, RPC sp_executesql, transaction requests, attention.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    class Session
    {
        readonly string dataDir;
        Engine engine;
        int packetSize = 4096;

        public Session(string dataDir) { this.dataDir = dataDir; }

        public void Run(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    TdsReader req;
                    while ((req = TdsReader.Receive(stream)) != null)
                    {
                        var w = new TdsWriter { PacketSize = packetSize };
                        try
                        {
                            if ((req.Status & 0x08) != 0 && engine != null)
                            {
                                engine.Reset();   // a pooled connection is taken again
                                w.EnvChangeBytes(18, new byte[0], new byte[0]);
                            }
                            switch (req.Type)
                            {
                                case 0x12: PreLogin(w); break;
                                // Any login name and password are accepted here, whereas SQL
                                // Server rejects a login it cannot authenticate.
                                case 0x10: Login(req, w); w.PacketSize = packetSize; break;
                                case 0x01: Batch(req, w); break;
                                case 0x03: Rpc(req, w); break;
                                case 0x0E: Transaction(req, w); break;
                                // An attention packet is read only after the previous response has
                                // been sent, so it cancels nothing, unlike SQL Server, which stops
                                // the running request.
                                case 0x06: w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); break;
                                default: throw new SqlError(4002, "Unsupported TDS request type " + req.Type + ".");
                            }
                        }
                        catch (Exception e) when (!(e is System.IO.IOException))
                        {
                            w = new TdsWriter { PacketSize = packetSize };
                            w.Error(e is SqlError se ? se.Number : 50000, e.Message);
                            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                        }
                        w.Send(stream);
                    }
                }
                catch (System.IO.IOException) { }
                finally { engine?.Dispose(); }
            }
        }

        static void PreLogin(TdsWriter w)
        {
            // VERSION, ENCRYPTION (2: not supported, so nothing is encrypted), INSTOPT, MARS
            byte[][] data = { new byte[] { 16, 0, 0, 1, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            int offset = 4 * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                w.Byte(i == 3 ? 4 : i);
                w.Byte(offset >> 8); w.Byte(offset);
                w.Byte(0); w.Byte(data[i].Length);
                offset += data[i].Length;
            }
            w.Byte(0xFF);
            foreach (var d in data) w.Bytes(d);
        }

        void Login(TdsReader req, TdsWriter w)
        {
            byte[] d = req.Data;
            packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(d, 8)));
            int ib = BitConverter.ToUInt16(d, 68), cch = BitConverter.ToUInt16(d, 70);
            // With no database named in the login, this uses master, where SQL Server uses the
            // login's default database.
            string database = cch > 0 ? Encoding.Unicode.GetString(d, ib, cch * 2) : "master";
            try
            {
                engine = new Engine(dataDir, database);
            }
            catch (SqlError e)
            {
                w.Error(e.Number, e.Message, 11);
                w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                return;
            }
            w.EnvChange(1, database, "master");
            w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            w.Sized(0xAD, x =>
            {
                x.Byte(1);
                // This always answers TDS 7.4, whatever version the client asked for, where SQL
                // Server acknowledges the version it agrees on with the client.
                x.Byte(0x74); x.Byte(0x00); x.Byte(0x00); x.Byte(0x04);   // TDS 7.4
                x.BVarChar("Microsoft SQL Server");
                x.Byte(16); x.Byte(0); x.Byte(0); x.Byte(1);             // version 16.0
            });
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
        }

        void Batch(TdsReader req, TdsWriter w)
        {
            req.SkipAllHeaders();
            string sql = req.Unicode((req.Data.Length - req.Pos) / 2);
            Execute(w, sql, new Dictionary<string, object>(), 0xFD);
            w.Done(0xFD, 0, 0, 0);
        }

        void Rpc(TdsReader req, TdsWriter w)
        {
            req.SkipAllHeaders();
            while (!req.AtEnd)
            {
                int nameLen = req.UShort();
                string proc = nameLen == 0xFFFF ? (req.UShort() == 10 ? "sp_executesql" : "?") : req.Unicode(nameLen);
                req.UShort();   // option flags
                var args = new List<KeyValuePair<string, object>>();
                SqlError error = null;
                try
                {
                    while (!req.AtEnd && req.Data[req.Pos] != 0x80 && req.Data[req.Pos] != 0xFF)
                    {
                        string name = req.BVarChar();
                        req.Byte();   // status
                        args.Add(new KeyValuePair<string, object>(name, req.TypedValue()));
                    }
                }
                catch (SqlError e) { error = e; req.Pos = req.Data.Length; }
                if (!req.AtEnd) req.Byte();   // batch separator
                // Only sp_executesql runs; any other procedure, including those SQL Server has
                // built in, gives error 2812.
                if (error == null && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    error = new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
                if (error != null)
                {
                    w.Error(error.Number, error.Message);
                    w.Done(0xFE, TdsWriter.DoneError, 0, 0);
                    continue;
                }
                var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                // The declaration string in the second argument is skipped, so values keep the TDS
                // types they arrived with instead of being converted to the declared types as SQL
                // Server does.
                for (int i = 2; i < args.Count; i++) parameters[args[i].Key] = args[i].Value;
                bool ok = Execute(w, args.Count > 0 ? args[0].Value as string ?? "" : "", parameters, 0xFF);
                w.Byte(0x79); w.Int(ok ? 0 : -6);   // RETURNSTATUS
                w.Done(0xFE, ok ? 0 : TdsWriter.DoneError, 0, 0);
            }
        }

        void Transaction(TdsReader req, TdsWriter w)
        {
            req.SkipAllHeaders();
            int type = req.UShort();
            try
            {
                Write(w, engine.TransactionRequest(type), 0xFD, false);
                if (type == 7 && !req.AtEnd)
                {
                    req.BVarChar();
                    if (!req.AtEnd && (req.Byte() & 1) != 0) Write(w, engine.TransactionRequest(5), 0xFD, false);
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (SqlError e)
            {
                w.Error(e.Number, e.Message);
                w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            }
        }

        /// <summary>Runs a batch and writes its results; false after an error.</summary>
        bool Execute(TdsWriter w, string sql, Dictionary<string, object> parameters, int doneToken)
        {
            var results = new List<Result>();
            SqlError error = null;
            try
            {
                engine.Execute(sql, parameters, results);
            }
            catch (SqlError e) { error = e; }
            catch (Exception e) { error = new SqlError(50000, e.Message); }
            foreach (var r in results)
            {
                // each result is built apart first, so a value that does not convert sends an error instead
                var one = new TdsWriter();
                try { Write(one, r, doneToken, true); }
                catch (SqlError e) { error = e; break; }
                w.Append(one);
            }
            if (error == null) return true;
            w.Error(error.Number, error.Message);
            w.Done(doneToken, TdsWriter.DoneError | TdsWriter.DoneMore, 0, 0);
            return false;
        }

        static void Write(TdsWriter w, Result r, int doneToken, bool more)
        {
            if (r.EnvType == 8) w.EnvChangeBytes(8, BitConverter.GetBytes(r.Transaction), new byte[0]);
            else if (r.EnvType != 0) w.EnvChangeBytes(r.EnvType, new byte[0], BitConverter.GetBytes(r.Transaction));
            if (r.Names != null)
            {
                w.ColMetadata(r.Names, r.Types);
                foreach (var row in r.Rows)
                {
                    w.Byte(0xD1);
                    for (int i = 0; i < row.Length; i++) w.Value(r.Types[i], row[i]);
                }
            }
            if (r.EnvType != 0 && !more) return;
            w.Done(doneToken, (more ? TdsWriter.DoneMore : 0) | (r.Count >= 0 ? TdsWriter.DoneCount : 0), r.CurCmd, Math.Max(r.Count, 0));
        }
    }
}
