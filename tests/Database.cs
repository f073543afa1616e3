using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a fresh database file and points the program's
    /// connection string setting at it.
    /// </summary>
    public sealed class Database : IDisposable
    {
        private readonly Process server;

        public Database()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string file = Path.Combine(Path.GetTempPath(), "ajans-tests-" + Guid.NewGuid().ToString("N") + ".db");
            ProcessStartInfo start = new ProcessStartInfo("mono", "SqlServer.exe \"" + file + "\" " + port);
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            server = Process.Start(start);
            // The stand-in prints one line once it listens.
            server.StandardOutput.ReadLine();
            ajans_modiriyat.Properties.Settings.Default["db_ajansConnectionString"] =
                "Data Source=localhost," + port + ";Initial Catalog=db_ajans;User ID=sa;Password=ajans";
        }

        /// <summary>
        /// Runs one statement whose values are @p0, @p1, ... in order.
        /// </summary>
        public static void Execute(string sql, params object[] values)
        {
            using (SqlConnection connection = new SqlConnection(ajans_modiriyat.Properties.Settings.Default.db_ajansConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            server.Kill();
            // Mono can crash when it finalizes the windows' images while the test host shuts
            // down; finalizing them now, while the test host runs, avoids that.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<Database>
    {
    }
}
