using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using MELROFEN;
using Xunit;

namespace MELROFEN.Tests
{
    /// <summary>
    /// The service as its start serves it, behind the licence: DataMelrofen's settings set here, the stand-in
    /// database of stubs/start-db.sh, and Program.Serve on a loopback port.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        public const string Url = "http://127.0.0.1:18080/";
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "melrofen-tests-" + Guid.NewGuid().ToString("N"));
        private readonly HttpServer server;

        public ServiceFixture()
        {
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
            DataMelrofen.dwfile = new Dictionary<string, Cazkycfiles>();
            DataMelrofen.dwfile1 = new Dictionary<string, Rekycfiles>();
            DataMelrofen.SEG = "N";
            DataMelrofen.Encryption = Constants.strWithoutEncryption;
            server = Program.Serve("127.0.0.1", "18080");
        }

        public string Get(string query)
        {
            using (WebClient client = new WebClient())
            {
                return client.DownloadString(Url + "?" + query);
            }
        }

        public static DataRow Row(string sql)
        {
            DataTable table = DataMelrofen.getTable(sql);
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        public void Dispose()
        {
            server.Stop();
        }
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
