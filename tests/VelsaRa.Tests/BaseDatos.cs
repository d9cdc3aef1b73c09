/*
 * Starts the SQL Server stub as a child process on a free loopback port with a fresh data file. It
 * waits for the stub to report ready, then points Program.Variables.WBaseMG at it by rewriting
 * only the data source of the configured "VelsaRa" connection string. Ejecutar and Valor open a
 * new connection on that string for each call. xUnit builds one instance for the "Base" collection
 * and disposes it at the end, which kills the process and deletes the data file with its -wal and
 * -shm companions.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace VelsaRa.Tests
{
    // Levanta el sustituto de SQL Server (stubs/SqlServer) con una base nueva para la corrida y
    // apunta Program.Variables.WBaseMG a él, como lo hace Main desde App.config.
    public sealed class BaseDatos : IDisposable
    {
        private readonly Process servidor;
        private readonly string archivo;

        public BaseDatos()
        {
            // Climbs parent directories from the test output folder until one holds
            // db/VelsaRa.sql; that folder is the root used for both the schema and the stub's
            // build output.
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "db", "VelsaRa.sql"))) raiz = Path.GetDirectoryName(raiz);
            // Binding port 0 lets the OS pick a free port; the listener is stopped at once so the
            // stub can bind the same number.
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            archivo = Path.Combine(Path.GetTempPath(), "velsara-" + Guid.NewGuid().ToString("N") + ".db");
            servidor = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{Path.Combine(raiz, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll")}\" --port {puerto} " +
                $"--schema \"{Path.Combine(raiz, "db", "VelsaRa.sql")}\" --data \"{archivo}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            string linea;
            // Blocks until a stdout line contains "ready"; if the process exits first, ReadLine
            // returns null and the next line throws.
            while ((linea = servidor.StandardOutput.ReadLine()) != null && !linea.Contains("ready")) { }
            if (linea == null) throw new InvalidOperationException("El sustituto de SQL Server no arrancó");
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(VelsaRa.Program.Variables).Assembly.Location);
            SqlConnectionStringBuilder cadena = new SqlConnectionStringBuilder(config.ConnectionStrings.ConnectionStrings["VelsaRa"].ConnectionString);
            cadena.DataSource = "localhost," + puerto;
            VelsaRa.Program.Variables.WBaseMG = cadena.ConnectionString;
            VelsaRa.Program.Variables.WC_Usuario = 1;
            VelsaRa.Program.Variables.WMaquinas = 1;
            // When the test host leaves no entry assembly, running this assembly's empty Main
            // through ExecuteAssembly gives the code under test an entry assembly to find.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(BaseDatos).Assembly.Location);
        }

        public static void Main() { }

        public static void Cultura()
        {
            // es-AR makes "3,5" parse as 3.5 and dates format as dd/MM/yyyy, which the tests
            // assert on.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-AR");
        }

        public static int Ejecutar(string sql)
        {
            using (SqlConnection conexion = new SqlConnection(VelsaRa.Program.Variables.WBaseMG))
            {
                conexion.Open();
                return new SqlCommand(sql, conexion).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows.
        /// </summary>
        public static object Valor(string sql)
        {
            using (SqlConnection conexion = new SqlConnection(VelsaRa.Program.Variables.WBaseMG))
            {
                conexion.Open();
                return new SqlCommand(sql, conexion).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException if the process has already exited; that case
            // is ignored so the files are still deleted.
            try { servidor.Kill(); servidor.WaitForExit(); } catch (InvalidOperationException) { }
            foreach (string f in new[] { archivo, archivo + "-wal", archivo + "-shm" })
                if (File.Exists(f)) File.Delete(f);
        }
    }

    /// <summary>
    /// Every test class marked [Collection("Base")] shares the single BaseDatos instance, and xUnit
    /// does not run those classes in parallel.
    /// </summary>
    [CollectionDefinition("Base")]
    public class BaseColeccion : ICollectionFixture<BaseDatos> { }
}
