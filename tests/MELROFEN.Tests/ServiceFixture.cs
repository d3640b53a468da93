/*
 * Brings up one running service for a test collection. The constructor points DataMelrofen's
 * static settings at a local database, fresh temporary folders and local endpoints, starts
 * KycServer.exe under mono, waits for its ready line, and only then calls Program.Serve. Tests use
 * Get to query the service, Row to read the database, and Printed with WaitFor to check the
 * vendor's output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using MELROFEN;
using Xunit;

namespace MELROFEN.Tests
{
    /// <summary>
    /// The service as its start serves it, behind the licence: DataMelrofen's settings set here, the stand-in
    /// database of stubs/start-db.sh, the KYC vendor stand-in (stubs/KycServer) serving VendorFolder, and
    /// Program.Serve on a loopback port.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        public const string Url = "http://127.0.0.1:18080/";
        /// <summary>
        /// A new GUID per fixture instance gives each run its own folder under the temp path,
        /// holding every directory created below.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "melrofen-tests-" + Guid.NewGuid().ToString("N"));
        public readonly string VendorFolder;
        /// <summary>
        /// Written from the process output thread and read by Printed, so every access locks on
        /// this list.
        /// </summary>
        private readonly List<string> printed = new List<string>();
        private readonly Process vendor;
        private readonly HttpServer server;

        public ServiceFixture()
        {
            // The same password value feeds both SqlPassword and the connection string.
            string password = Environment.GetEnvironmentVariable("MELROFEN_DB_PASSWORD") ?? "sysadm";
            DataMelrofen.dbip = "127.0.0.1:3307";
            DataMelrofen.SqlDatabase = "kyc";
            DataMelrofen.SqlPassword = password;
            DataMelrofen.constr = "Data Source=127.0.0.1:3307/kyc;User Id=SYSADM;Password=" + password;
            DataMelrofen._Path = Directory.CreateDirectory(Path.Combine(Folder, "cazdata")).FullName;
            DataMelrofen._Pathdoc = Directory.CreateDirectory(Path.Combine(Folder, "kycdoc")).FullName;
            DataMelrofen._RePath = Directory.CreateDirectory(Path.Combine(Folder, "recazdata")).FullName;
            DataMelrofen._RePathdoc = Directory.CreateDirectory(Path.Combine(Folder, "rekycdoc")).FullName;
            DataMelrofen.DOCS = new Dictionary<string, string> { { "PAN CARD", "01" }, { "AADHAAR CARD", "02" }, { "PHOTOGRAPH", "03" }, { "-EQ-", "06" } };
            // Static maps are replaced with empty ones, so no entries from earlier use in the
            // process remain.
            DataMelrofen.dwfile = new Dictionary<string, Cazkycfiles>();
            DataMelrofen.dwfile1 = new Dictionary<string, Rekycfiles>();
            DataMelrofen.SEG = "N";
            DataMelrofen.Encryption = Constants.strWithoutEncryption;
            DataMelrofen.datareq = "http://127.0.0.1:8090/datareq";
            DataMelrofen.docreq = "http://127.0.0.1:8090/docreq";
            DataMelrofen.xmldnld = "http://127.0.0.1:8090/download/";
            DataMelrofen.backstatus = "http://127.0.0.1:8090/backstatus";
            DataMelrofen.rekycrequ = "http://127.0.0.1:8090/rekycreq";
            DataMelrofen.rekycdownu = "http://127.0.0.1:8090/rekycdownload/";
            DataMelrofen.rekycbacku = "http://127.0.0.1:8090/rekycback";

            VendorFolder = Directory.CreateDirectory(Path.Combine(Folder, "vendor")).FullName;
            // The executable is looked up beside the test assembly's own file on disk.
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ServiceFixture).Assembly.CodeBase).LocalPath), "KycServer.exe");
            vendor = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + VendorFolder + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            vendor.OutputDataReceived += (sender, e) =>
            {
                lock (printed)
                    printed.Add(e.Data ?? string.Empty);
            };
            vendor.BeginOutputReadLine();
            // If the ready line never appears, WaitFor fails the assertion and the service is not
            // started.
            WaitFor(() => Printed("stand-in on"));
            server = Program.Serve("127.0.0.1", "18080");
        }

        public string Get(string query)
        {
            using (WebClient client = new WebClient())
            {
                return client.DownloadString(Url + "?" + query);
            }
        }

        /// <summary>
        /// Whether the vendor stand-in has printed a line holding every one of the texts.
        /// </summary>
        public bool Printed(params string[] texts)
        {
            lock (printed)
                return printed.Exists(line => Array.TrueForAll(texts, line.Contains));
        }

        public static void WaitFor(Func<bool> condition)
        {
            // Polls up to 300 times at 100 ms, about 30 seconds, then checks once more, so a late
            // success still passes.
            for (int i = 0; i < 300 && !condition(); i++)
                System.Threading.Thread.Sleep(100);
            Assert.True(condition());
        }

        public static DataRow Row(string sql)
        {
            DataTable table = DataMelrofen.getTable(sql);
            // Null when the query returns no rows; rows after the first are ignored.
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        public void Dispose()
        {
            // The server is stopped before the vendor process is killed.
            server.Stop();
            vendor.Kill();
        }
    }

    /// <summary>
    /// Tests in the "service" collection share one fixture, created before the first test and
    /// disposed after the last.
    /// </summary>
    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
