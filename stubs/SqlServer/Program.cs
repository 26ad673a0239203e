// Stand-in for Microsoft SQL Server, which can't be had here: a small TDS server on 127.0.0.1 that
// stores each database as a SQLite file (<data folder>/<database>.db) and serves the T-SQL that the
// programs send through System.Data.SqlClient (and through LINQ to SQL and the OleDb stand-in):
// pre-login without encryption, SQL login (any login is accepted), batches, sp_executesql with
// typed parameters, transactions, and results with SQL Server's column types.
//
//   SqlServer <port> <data folder> [<database>=<script.sql> ...]
//
// Each <database>=<script.sql> creates the database if it is missing and runs the script into it
// (batches separated by GO lines) before the server listens.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServer <port> <data folder> [<database>=<script.sql> ...]");
                return 2;
            }
            string dataDir = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(dataDir);
            for (int i = 2; i < args.Length; i++)
            {
                int eq = args[i].IndexOf('=');
                string db = args[i].Substring(0, eq), script = args[i].Substring(eq + 1);
                try
                {
                    if (!File.Exists(Path.Combine(dataDir, db + ".db"))) Engine.Create(dataDir, db);
                    using var engine = new Engine(dataDir, db);
                    engine.RunScript(File.ReadAllText(script));
                }
                catch (SqlError e)
                {
                    Console.Error.WriteLine(script + ": " + e.Message);
                    return 1;
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + port + ", data in " + dataDir);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new Session(dataDir).Run(client)) { IsBackground = true }.Start();
            }
        }
    }
}
