// Stand-in for SQL Server: listens on 127.0.0.1, speaks the TDS protocol of System.Data.SqlClient
// and runs the statements on one SQLite database file (see TdsSession and SqlRunner).
// Usage: SqlServerStub <port> <database file> [script.sql ...]; the scripts run first, split on GO lines.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStub
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string connectionString = new SqliteConnectionStringBuilder { DataSource = args[1] }.ToString();
            using (var connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                for (int i = 2; i < args.Length; i++)
                {
                    foreach (string batch in Regex.Split(File.ReadAllText(args[i]), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        if (batch.Trim().Length > 0) SqlRunner.Run(connection, null, batch, null, out _);
                    }
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new TdsSession(client, connectionString).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
