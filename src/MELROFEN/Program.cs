using System;
using System.Configuration;
using System.Windows.Forms;
using MELROFEN.Logs;

namespace MELROFEN
{
    public static class Program
    {
        /// <summary>
        /// Starts the service behind the licence: without a valid Licence setting the Update Licence form
        /// runs, and the program ends while the setting is still not valid.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (!LicenceValid())
            {
                Application.Run(new frmUpdateLic(ConfigurationManager.AppSettings["LICNO"]));
                ConfigurationManager.RefreshSection("appSettings");
                if (!LicenceValid())
                    return;
            }
            new DataMelrofen();
            Serve(ConfigurationManager.AppSettings["HOST"], ConfigurationManager.AppSettings["PORT"]);
            Application.Run();
        }

        /// <summary>
        /// The Licence setting is the licence server's "database,password,valid-until", encrypted; it is
        /// valid while its date can be read and has not passed.
        /// </summary>
        static bool LicenceValid()
        {
            try
            {
                string[] licence = DataMelrofen.Decrypt(ConfigurationManager.AppSettings["Licence"], true).Split(',');
                return DateTime.TryParse(licence[2], out DataMelrofen.Validity) && DataMelrofen.Validity >= DateTime.Today;
            }
            catch (Exception ex)
            {
                LogWriter.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// Serves the requests on host and port; a RegId goes to Cazkycfiles and a Rekyc to Rekycfiles, each
        /// kept in dwfile or dwfile1 unless its cycle dropped it there.
        /// </summary>
        public static HttpServer Serve(string host, string port)
        {
            HttpServer server = new HttpServer();
            server.Requestrecv += (sender, e) =>
            {
                DataMelrofen.dwfile[e.RegId] = null;
                Cazkycfiles files = new Cazkycfiles(e.RegId);
                if (DataMelrofen.dwfile.ContainsKey(e.RegId))
                    DataMelrofen.dwfile[e.RegId] = files;
            };
            server.RequestRekycback += (sender, e) =>
            {
                DataMelrofen.dwfile1[e.RegId] = null;
                Rekycfiles files = new Rekycfiles(e.RegId);
                if (DataMelrofen.dwfile1.ContainsKey(e.RegId))
                    DataMelrofen.dwfile1[e.RegId] = files;
            };
            server.Start(host, port);
            return server;
        }
    }
}
