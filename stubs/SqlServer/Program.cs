// Stand-in for SQL Server: not Microsoft's server. A small TDS listener on 127.0.0.1 that Mono's
// System.Data.SqlClient logs in to; each SQL batch and RPC is handed on to a MariaDB database.
//   dotnet SqlServer.dll PORT "MARIADB-CONNECTION" [--verbose]
// MARIADB-CONNECTION names the MariaDB server only (e.g. "Server=/path/mysqld.sock;Protocol=Unix");
// the user, password and database come from each client's login.
using System;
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
                Console.Error.WriteLine("usage: SqlServer PORT \"MARIADB-CONNECTION\" [--verbose]");
                return 2;
            }
            bool verbose = Array.IndexOf(args, "--verbose") >= 0;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on " + listener.LocalEndpoint + ", MariaDB: " + args[1]);
            int spid = 51;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new TdsSession(client, args[1], verbose, Interlocked.Increment(ref spid) & 0x7FFF);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
