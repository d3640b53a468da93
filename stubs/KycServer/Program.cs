// Stand-in for the outside KYC vendor's web service and for the licence server, not the real services. It is
// written from MELROFEN's callers (Cazkycfiles, Rekycfiles, DataMelrofen.SendRequest), so that the download
// cycles and the Update Licence form can run here.
// Usage: mono KycServer.exe FOLDER [PORT]. The vendor answers on 127.0.0.1:PORT (8090 by default), and the
// licence server on 127.0.0.1:8089. From FOLDER it serves <RegId>_data.xml and <RegId>_doc.xml for a RegId,
// and <RequestID>_rekyc.xml for a re-KYC request. It prints each request it receives, the statuses among
// them. The licence server always refuses.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KycServer
{
    static class Program
    {
        static string folder;

        static void Main(string[] args)
        {
            folder = Path.GetFullPath(args[0]);
            string port = args.Length > 1 ? args[1] : "8090";
            HttpListener vendor = new HttpListener();
            vendor.Prefixes.Add("http://127.0.0.1:" + port + "/");
            HttpListener licence = new HttpListener();
            licence.Prefixes.Add("http://127.0.0.1:8089/");
            vendor.Start();
            licence.Start();
            Console.WriteLine("KYC vendor stand-in on 127.0.0.1:" + port + " serving " + folder + "; licence server stand-in on 127.0.0.1:8089");
            new Thread(() => Serve(licence, Licence)) { IsBackground = true }.Start();
            Serve(vendor, Vendor);
        }

        static void Serve(HttpListener listener, Action<HttpListenerContext, string> handle)
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    {
                        handle(context, reader.ReadToEnd());
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("error: " + ex.Message);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        static void Vendor(HttpListenerContext context, string body)
        {
            string path = context.Request.Url.AbsolutePath;
            if (body.Length > 0)
                Console.WriteLine(path + " " + body);
            if (path == "/datareq" || path == "/docreq")
            {
                string name = JObject.Parse(body)["RegId"] + (path == "/datareq" ? "_data.xml" : "_doc.xml");
                bool held = File.Exists(Path.Combine(folder, name));
                Write(context, JsonConvert.SerializeObject(new
                {
                    ErrorCode = held ? "00000" : "10001",
                    ErrorMessage = held ? string.Empty : "No file " + name,
                    FileName = held ? name : null,
                }));
            }
            else if (path == "/rekycreq")
            {
                string name = JObject.Parse(body)["RequestID"] + "_rekyc.xml";
                // A JSON object sent as a quoted JSON string.
                Write(context, JsonConvert.SerializeObject(JsonConvert.SerializeObject(new { response = File.Exists(Path.Combine(folder, name)) ? name : string.Empty })));
            }
            else if (path == "/backstatus" || path == "/rekycback")
            {
                Write(context, "{\"ErrorCode\":\"00000\",\"ErrorMessage\":\"Status received\"}");
            }
            else if ((path.StartsWith("/download/") || path.StartsWith("/rekycdownload/")) && File.Exists(Path.Combine(folder, Path.GetFileName(path))))
            {
                Write(context, File.ReadAllText(Path.Combine(folder, Path.GetFileName(path))));
            }
            else
            {
                context.Response.StatusCode = 404;
            }
        }

        /// <summary>
        /// The licence server's answer stands in the status description after "&&&"; a licence would be
        /// "database$password$valid-until", and this one refuses.
        /// </summary>
        static void Licence(HttpListenerContext context, string body)
        {
            Console.WriteLine("licence request refused: " + body);
            context.Response.StatusDescription = "OK&&&Licence refused";
        }

        static void Write(HttpListenerContext context, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
