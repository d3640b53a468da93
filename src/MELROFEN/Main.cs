/*
 * Fetches KYC and re-KYC records over HTTP, saves the returned files under configured folders,
 * hands them to DataMelrofen for import, then reports the outcome to a status endpoint.
 * Cazkycfiles and Rekycfiles do all their work in their constructors. Each one serializes a
 * request object to JSON, posts it, downloads the file named in the reply, checks that the file
 * exists, imports it, and only then posts a back-office status. brokinsert turns a dictionary of
 * Brok rows into SQL insert texts tagged by segment. frmUpdateLic is a dialog that checks a
 * licence number and IP and passes them to DataMelrofen.AddUpdateAppSettings. Endpoint URLs,
 * target folders and the dwfile/dwfile1 dictionaries are static members shared on DataMelrofen.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using MELROFEN.Logs;
using System.Configuration;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
namespace MELROFEN
{
    /// <summary>
    /// Read-only string codes: the three encryption properties return "0", "1" and "2", and encKey
    /// returns the same "2" as strWithoutEncryption.
    /// </summary>
    public static class Constants
    {
        public static string strAESEncryption
        {
            get
            {
                return "0";
            }
        }
        public static string strBase64Encryption
        {
            get
            {
                return "1";
            }
        }
        public static string strWithoutEncryption
        {
            get
            {
                return "2";
            }
        }
        public static string encKey
        {
            get
            {
                return "2";
            }

        }
    }
    /// <summary>
    /// Shape of the JSON reply from the data and document request endpoints. FileName starts as the
    /// server's file name and is overwritten with the local path once the file is saved.
    /// </summary>
    public class Downloadxml
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string FileName { get; set; }
    }
    /// <summary>
    /// Reply of the re-KYC request. response carries the server file name, which SendRequest later
    /// replaces with the local path.
    /// </summary>
    public class DownloadRekyc
    {
        public string response { get; set; }
    }
    /// <summary>
    /// Body posted to DataMelrofen.datareq. The constructor fixes NoOfRows, RequestType and Status
    /// to "0", "1" and "5", so only RegId varies.
    /// </summary>
    public class RequestRegId
    {
        public string Status { get; set; }
        public string NoOfRows { get; set; }
        public string RegId { get; set; }
        public string RequestType { get; set; }
        public RequestRegId(string regid)
        {
            NoOfRows = "0";
            RequestType = "1";
            Status = "5";
            RegId = regid;
        }
    }
    /// <summary>
    /// Body posted to DataMelrofen.rekycrequ. Newtonsoft writes it as an object with a single
    /// RequestID property.
    /// </summary>
    public class Rekycreq
    {
        public Rekycreq(string req)
        {
            RequestID = req;
        }
        public string RequestID { get; set; }
    }

    /// <summary>
    /// Status report sent after a successful import. The constructor copies the same registration
    /// ID into RegistrationID, UCCCode and TerminalCode.
    /// </summary>
    public class BackofficeStatus
    {
        public string RegistrationID { get; set; }
        public string TerminalCode { get; set; }
        public string Panno { get; set; }
        public string UCCCode { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }

        public BackofficeStatus(string _status, string _regid, string _msg, string _pan)
        {
            Status = _status;
            RegistrationID = _regid;
            UCCCode = _regid;
            Message = _msg;
            Panno = _pan;
            TerminalCode = _regid;

        }
    }

    /// <summary>
    /// Status report for the re-KYC back-office endpoint, carrying the request ID and a status
    /// text; Rekycfiles passes "Success".
    /// </summary>
    public class Rebackofficestatus
    {
        public string RequestID { get; set; }
        public string Status { get; set; }
        public Rebackofficestatus(string req, string status)
        {
            RequestID = req;
            Status = status;
        }

    }
    /// <summary>
    /// Body for the document request. It differs from RequestRegId by sending otherDetails "1~1" in
    /// place of RequestType.
    /// </summary>
    public class RequestRegIddoc
    {
        public string Status { get; set; }
        public string NoOfRows { get; set; }
        public string RegId { get; set; }
        public string otherDetails { get; set; }
        public RequestRegIddoc(string regid)
        {
            NoOfRows = "0";
            otherDetails = "1~1";
            Status = "5";
            RegId = regid;
        }
    }
    /// <summary>
    /// One KYC import per instance: creating it runs the whole exchange for one registration ID,
    /// and the public fields keep the requests, replies and outcome afterwards.
    /// </summary>
    public class Cazkycfiles
    {

        public string RegId { get; set; }
        public string panno { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// ReqXml and ReqDoc keep the request objects that were serialized, while KYCDATA and
        /// KYCDOC keep the parsed replies from the two endpoints.
        /// </summary>
        public RequestRegId ReqXml;

        public Downloadxml KYCDATA;
        public RequestRegIddoc ReqDoc;
        public Downloadxml KYCDOC;
        public BackofficeStatus bkoff;

        /// <summary>
        /// Set by either download method after writing its file. The constructor ignores it and
        /// decides by File.Exists instead.
        /// </summary>
        public bool xmldownloded;

        /// <summary>
        /// The joined path must resolve inside the folder, otherwise IOException is thrown and the
        /// caller's catch skips the download. Example: folder C:\kyc with name ..\x.xml resolves to
        /// C:\x.xml, which fails. The trailing separator on root stops C:\kycold from passing as a
        /// prefix of C:\kyc.
        /// </summary>
        private static string LocalPath(string folder, string name)
        {
            // Example: folder C:\kyc and name a.xml give C:\kyc/a.xml. GetFullPath turns the mixed
            // separators into C:\kyc\a.xml before the prefix test, while the returned string keeps
            // the forward slash.
            string path = folder + "/" + name;
            string root = Path.GetFullPath(folder + "/");
            if (!Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new IOException("File name is outside the download folder: " + name);
            return path;
        }

        /// <summary>
        /// Both requests run even if the first fails, because each method catches its own errors.
        /// The record counts as fully imported only when the data file and the document file both
        /// exist.
        /// </summary>
        public Cazkycfiles(string regid)
        {
            RegId = regid;
            ReqXml = new RequestRegId(RegId);
            ReqDoc = new RequestRegIddoc(RegId);
            // The data request must finish first: insertrecord below needs KYCDATA.FileName to
            // hold the local path that SendRequest stores.
            SendRequest(JsonConvert.SerializeObject(ReqXml));
            SendRequestdoc(JsonConvert.SerializeObject(ReqDoc));
            bool flgdowloaded = false;
            // FileName holds the local path only after SendRequest saved the file; KYCDATA is null if it failed first.
            if (KYCDATA == null || !File.Exists(KYCDATA.FileName))
            {
                LogWriter.WriteLog("\r\nKYC DATA File not found For regid = " + RegId);
                // Clears the ID from the shared DataMelrofen.dwfile dictionary when the data file
                // is missing; no import and no status post happen in that case.
                if (DataMelrofen.dwfile.ContainsKey(RegId))
                    DataMelrofen.dwfile.Remove(RegId);
                return;
            }
            else
            {
                // panno takes whatever insertrecord returns for the saved data file and is later
                // sent as Panno. The data import happens even when the document file turns out to
                // be missing, but then no status is posted.
                panno = DataMelrofen.insertrecord(KYCDATA.FileName);
                if (KYCDOC == null || !File.Exists(KYCDOC.FileName))
                {
                    LogWriter.WriteLog("\r\nKYC DOCUMENT File not found for Regid= " + RegId);
                }
                else
                {
                    DataMelrofen.savedocument(KYCDOC.FileName);
                    flgdowloaded = true;
                }
            }
            // flgdowloaded is true only when both files were handled, so a partial import sends no
            // status and Message stays null.
            if (flgdowloaded)
            {
                bkoff = new BackofficeStatus("2", RegId, "Record imported Succesfully.", panno);
                SendBackoffice(JsonConvert.SerializeObject(bkoff));
            }
        }

        /// <summary>
        /// Posts the JSON request, parses the reply as Downloadxml and, on a success code,
        /// downloads DataMelrofen.xmldnld plus the returned name into DataMelrofen._Path. Network,
        /// parse and path errors are logged and swallowed. KYCDATA is then left null, or still
        /// holds the server name, and the constructor's File.Exists check decides what happens
        /// next.
        /// </summary>
        public void SendRequest(string ReqString)
        {
            try
            {
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(DataMelrofen.datareq);
                httpRequest.Method = "POST";
                httpRequest.ContentType = "application/json";
                httpRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                // The body is encoded as ASCII, so any non-ASCII character in ReqString goes out
                // as a question mark.
                using (var writer = new StreamWriter(httpRequest.GetRequestStream(), Encoding.ASCII))
                {
                    writer.Write(ReqString);
                }
                // GetResponse throws WebException for HTTP error statuses, which lands in the
                // first catch block below.
                var httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                string resbody;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    resbody = streamReader.ReadToEnd();
                }

                KYCDATA = JsonConvert.DeserializeObject<Downloadxml>(resbody);
                // Both five-zero and six-zero codes count as success. Any other code, or a null
                // ErrorCode, is logged together with the request and the raw reply.
                if (KYCDATA.ErrorCode == "00000" || KYCDATA.ErrorCode == "000000")
                {
                    // The path is checked before the download starts, so a name that escapes the
                    // folder throws before any GET request is made.
                    string localFile = LocalPath(DataMelrofen._Path, KYCDATA.FileName);
                    var req = (HttpWebRequest)WebRequest.Create(DataMelrofen.xmldnld + KYCDATA.FileName);

                    req.Method = "GET";
                    req.ContentType = "application/json";
                    req.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                    var res = (HttpWebResponse)req.GetResponse();
                    string fileBody;
                    using (var streamReader = new StreamReader(res.GetResponseStream()))
                    {
                        fileBody = streamReader.ReadToEnd();

                    }

                    // Single quotes are stripped from the data file before saving, so a value such
                    // as it's is stored as its. SendRequestdoc saves the document body unchanged.
                    File.WriteAllText(localFile, fileBody.Replace("'",""));
                    // insertrecord in the constructor receives this local path, not the server
                    // name.
                    KYCDATA.FileName = localFile;
                    xmldownloded = true;

                }
                else
                {
                    LogWriter.WriteLog("\r\nError returned for request :" + ReqString + " is :" + resbody);
                }


            }
            catch (WebException xweb)
            {
                LogWriter.Log(xweb);
            }
            catch (Exception ex)
            {
                LogWriter.Log(ex);
            }
        }
        /// <summary>
        /// Same sequence as SendRequest, but posted to DataMelrofen.docreq and filling KYCDOC. It
        /// downloads from the same xmldnld base into the same _Path folder and writes the body
        /// without removing quotes.
        /// </summary>
        public void SendRequestdoc(string ReqString)
        {
            try
            {
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(DataMelrofen.docreq);
                httpRequest.Method = "POST";
                httpRequest.ContentType = "application/json";
                httpRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                using (var writer = new StreamWriter(httpRequest.GetRequestStream(), Encoding.ASCII))
                {
                    writer.Write(ReqString);
                }
                var httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                string resbody;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    resbody = streamReader.ReadToEnd();
                }

                KYCDOC = JsonConvert.DeserializeObject<Downloadxml>(resbody);
                if (KYCDOC.ErrorCode == "00000" || KYCDOC.ErrorCode == "000000")
                {
                    string localFile = LocalPath(DataMelrofen._Path, KYCDOC.FileName);
                    var req = (HttpWebRequest)WebRequest.Create(DataMelrofen.xmldnld + KYCDOC.FileName);

                    req.Method = "GET";
                    req.ContentType = "application/json";
                    req.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                    var res = (HttpWebResponse)req.GetResponse();
                    string fileBody;
                    using (var streamReader = new StreamReader(res.GetResponseStream()))
                    {
                        fileBody = streamReader.ReadToEnd();

                    }

                    File.WriteAllText(localFile, fileBody);
                    KYCDOC.FileName = localFile;
                    xmldownloded = true;

                }
                else
                {
                    LogWriter.WriteLog("\r\nError returned for request :" + ReqString + " is :" + resbody);
                }


            }
            catch (WebException xweb)
            {
                LogWriter.Log(xweb);
            }
            catch (Exception ex)
            {
                LogWriter.Log(ex);
            }
        }
        /// <summary>
        /// Posts the status JSON to DataMelrofen.backstatus and sets Message from the reply. Errors
        /// are only logged, leaving Message unset.
        /// </summary>
        public void SendBackoffice(string ReqString)
        {
            try
            {
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(DataMelrofen.backstatus);
                httpRequest.Method = "POST";
                httpRequest.ContentType = "application/json";
                httpRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                using (var writer = new StreamWriter(httpRequest.GetRequestStream(), Encoding.ASCII))
                {
                    writer.Write(ReqString);
                }
                var httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                string resbody;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    resbody = streamReader.ReadToEnd();
                }
                // The test is a substring match over the whole raw reply, not a parsed field: any
                // reply containing 00000 anywhere gives the success message, and everything else
                // gives "Rejected".
                if (resbody.Contains("00000"))
                {
                    LogWriter.WriteLog(resbody);
                    Message = "Record imported Succesfully.";
                }
                else
                {
                    Message = "Rejected";
                    LogWriter.WriteLog(resbody);
                }

            }
            catch (WebException xweb)
            {
                LogWriter.Log(xweb);
            }
            catch (Exception ex)
            {
                LogWriter.Log(ex);
            }
        }
    }


    /// <summary>
    /// Re-KYC counterpart of Cazkycfiles: one request and one downloaded file, imported by
    /// insertupdaterekyc and followed by a "Success" report. A failure clears the ID from
    /// DataMelrofen.dwfile1.
    /// </summary>
    public class Rekycfiles
    {

        public string RegId { get; set; }
        public string panno { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }
        public Rekycreq ReqXml;
        public DownloadRekyc KYCDATA;

        public Rebackofficestatus bkoff;

        public bool xmldownloded;

        /// <summary>
        /// Same containment check as in Cazkycfiles, used for files saved under
        /// DataMelrofen._RePath.
        /// </summary>
        private static string LocalPath(string folder, string name)
        {
            string path = folder + "/" + name;
            string root = Path.GetFullPath(folder + "/");
            if (!Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new IOException("File name is outside the download folder: " + name);
            return path;
        }

        public Rekycfiles(string regid)
        {
            RegId = regid;
            ReqXml = new Rekycreq(RegId);
            SendRequest(JsonConvert.SerializeObject(ReqXml));
            bool flgdowloaded = false;
            // response holds the local path only after SendRequest saved the file; KYCDATA is null if it failed first.
            if (KYCDATA == null || !File.Exists(KYCDATA.response))
            {
                LogWriter.WriteLog("\r\n Re KYC DATA File not found For Reqid = " + RegId);
                if (DataMelrofen.dwfile1.ContainsKey(RegId))
                    DataMelrofen.dwfile1.Remove(RegId);
                return;
            }
            else
            {
                // flgdowloaded is set right after the import, so every run that gets past the file
                // check and the import posts a status. panno is kept but not sent, as
                // Rebackofficestatus has no such field.
                panno = DataMelrofen.insertupdaterekyc(KYCDATA.response);
                flgdowloaded = true;

            }


            if (flgdowloaded)
            {
                bkoff = new Rebackofficestatus(RegId, "Success");
                SendBackoffice(JsonConvert.SerializeObject(bkoff));
            }
        }
        /// <summary>
        /// The reply arrives as a JSON string that holds escaped JSON, so it is unescaped by hand
        /// before parsing. errres holds the download URL once it is known, so both catch blocks can
        /// log which file failed; before that point they log an empty string.
        /// </summary>
        public void SendRequest(string ReqString)
        {
            string errres = string.Empty;

            try
            {
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(DataMelrofen.rekycrequ);
                httpRequest.Method = "POST";
                httpRequest.ContentType = "application/json";
                httpRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                using (var writer = new StreamWriter(httpRequest.GetRequestStream(), Encoding.ASCII))
                {
                    writer.Write(ReqString);
                }
                var httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                string resbody;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    resbody = streamReader.ReadToEnd();
                }
                // Example: a raw body "{\"response\":\"a.xml\"}" loses its backslashes and becomes
                // "{"response":"a.xml"}". The Substring then drops the first and last characters,
                // the outer quotes. A body shorter than two characters makes Substring throw,
                // which the general catch logs.
                resbody = resbody.Replace(@"\", "");
                resbody = resbody.Substring(1, resbody.Length - 2);
                KYCDATA = JsonConvert.DeserializeObject<DownloadRekyc>(resbody);
                // A null or empty response means there is nothing to fetch. The reply is logged,
                // and the constructor's File.Exists check then fails on the empty value.
                if (KYCDATA.response != null && KYCDATA.response != string.Empty)
                {
                    // errres is set before LocalPath and the GET, so a failure in either one logs
                    // the full download URL.
                    errres = DataMelrofen.rekycdownu + KYCDATA.response;
                    string localFile = LocalPath(DataMelrofen._RePath, KYCDATA.response);
                    var req = (HttpWebRequest)WebRequest.Create(DataMelrofen.rekycdownu + KYCDATA.response);

                    req.Method = "GET";
                    req.ContentType = "application/json";
                    req.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                    var res = (HttpWebResponse)req.GetResponse();
                    string fileBody;
                    using (var streamReader = new StreamReader(res.GetResponseStream()))
                    {
                        fileBody = streamReader.ReadToEnd();

                    }

                    File.WriteAllText(localFile, fileBody.Replace("'", ""));
                    // The constructor tests this local path with File.Exists and then passes it to
                    // insertupdaterekyc.
                    KYCDATA.response = localFile;
                    xmldownloded = true;

                }
                else
                {
                    LogWriter.WriteLog("\r\nError returned for request :" + ReqString + " is :" + resbody);
                }


            }
            catch (WebException xweb)
            {
                LogWriter.WriteLog(errres);
                LogWriter.Log(xweb);
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(errres);
                LogWriter.Log(ex);
            }
        }

        /// <summary>
        /// Same reply rule as Cazkycfiles.SendBackoffice, but posted to DataMelrofen.rekycbacku.
        /// </summary>
        public void SendBackoffice(string ReqString)
        {
            try
            {
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(DataMelrofen.rekycbacku);
                httpRequest.Method = "POST";
                httpRequest.ContentType = "application/json";
                httpRequest.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                using (var writer = new StreamWriter(httpRequest.GetRequestStream(), Encoding.ASCII))
                {
                    writer.Write(ReqString);
                }
                var httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                string resbody;
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    resbody = streamReader.ReadToEnd();
                }
                if (resbody.Contains("00000"))
                {
                    LogWriter.WriteLog(resbody);
                    Message = "Record imported Succesfully.";
                }
                else
                {
                    Message = "Rejected";
                    LogWriter.WriteLog(resbody);
                }

            }
            catch (WebException xweb)
            {
                LogWriter.Log(xweb);
            }
            catch (Exception ex)
            {
                LogWriter.Log(ex);
            }
        }
    }
    /// <summary>
    /// One client's values for one segment. brokinsert places the Job/jobmin and delv/delvmin pairs
    /// into different columns depending on the segment.
    /// </summary>
    public class Brok
    {
        public string segment { get; set; }
        public string Job { get; set; }
        public string jobmin { get; set; }
        public string delv { get; set; }
        public string delvmin { get; set; }
        public string code { get; set; }
        public string Date { get; set; }

    }

    /// <summary>
    /// Builds SQL insert texts, each tagged with its segment, from every Brok in the dictionary and
    /// collects them in stmt; nothing is executed here. client ends up as the code of the last Brok
    /// enumerated, and a segment matching no case adds nothing.
    /// </summary>
    public class brokinsert
    {
        public List<stmts> stmt { get; set; }
        public string Segment { get; set; }
        public string client { get; set; }
        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal, for example it's
        /// becomes it''s. Null passes through, and concatenating null produces an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public brokinsert(Dictionary<string, Brok> dic)
        {
            stmt = new List<stmts>();
            foreach (Brok dv in dic.Values)
            {
                client = dv.code;
                switch (dv.segment)
                {
                    case "Equity Cash":
                        // Equity Cash adds two rows per station, so ten stations give twenty
                        // statements. NN and BR get an NN row from Job/jobmin and a DL row from
                        // delv/delvmin; every other station takes both its NN and DL rows from
                        // delv/delvmin.
                        foreach (string stn in "BA,BH,BK,BO,BR,NA,NH,NK,NN,NW".Split(','))
                        {
                            if (stn == "NN" || stn == "BR")
                            {
                                stmts bsp_c = new stmts();
                                bsp_c.segment = dv.segment;
                                bsp_c.Statment = "insert into slabmast(slb_stn, slb_clientcd, slb_broktype, slb_fixedbrk,slb_minbrok,datefr,dateto, last_update_date) values('" + stn + "','" + SqlText(dv.code) + "','NN','" + SqlText(dv.Job) + "','" + SqlText(dv.jobmin) + "','01 - apr - 2000','31 - dec - 2050','" + SqlText(dv.Date) + "')";
                                stmt.Add(bsp_c);
                                stmts bsp_d = new stmts();
                                bsp_d.segment = dv.segment;
                                bsp_d.Statment = "insert into slabmast(slb_stn, slb_clientcd, slb_broktype, slb_fixedbrk,slb_minbrok,datefr,dateto, last_update_date) values('" + stn + "','" + SqlText(dv.code) + "','DL','" + SqlText(dv.delv) + "','" + SqlText(dv.delvmin) + "','01 - apr - 2000','31 - dec - 2050','" + SqlText(dv.Date) + "')";
                                stmt.Add(bsp_d);
                            }
                            else
                            {
                                stmts bsp_dn = new stmts();
                                bsp_dn.segment = dv.segment;
                                bsp_dn.Statment = "insert into slabmast(slb_stn, slb_clientcd, slb_broktype, slb_fixedbrk,slb_minbrok,datefr,dateto, last_update_date) values('" + stn + "','" + SqlText(dv.code) + "','NN','" + SqlText(dv.delv) + "','" + SqlText(dv.delvmin) + "','01 - apr - 2000','31 - dec - 2050','" + SqlText(dv.Date) + "')";
                                stmt.Add(bsp_dn);
                                stmts bsp_dd = new stmts();
                                bsp_dd.segment = dv.segment;
                                bsp_dd.Statment = "insert into slabmast(slb_stn, slb_clientcd, slb_broktype, slb_fixedbrk,slb_minbrok,datefr,dateto, last_update_date) values('" + stn + "','" + SqlText(dv.code) + "','DL','" + SqlText(dv.delv) + "','" + SqlText(dv.delvmin) + "','01 - apr - 2000','31 - dec - 2050','" + SqlText(dv.Date) + "')";
                                stmt.Add(bsp_dd);
                            }

                        }
                        break;
                    case "Future and Option":
                        // The exchange comes from the contract name: anything containing EQ or IND
                        // is BSE, the rest NSE. For example, INDFUTSENSEX and EQUOPT go to BSE,
                        // while OPTIDXNIFTY stays NSE. OPT contracts get delv as minlot and null
                        // buy/sell columns; the others get Job in all four buy/sell columns and
                        // delv as fixedbrok, one row each, eight in all.
                        foreach (string stn in "FUTIDXNIFTY,INDFUTSENSEX,EQUFUTSEN,INDOPTSENSEX,OPTIDXNIFTY,EQUOPT,OPTSTK,FUTSTKNIFTY".Split(','))
                        {
                            string exch = "NSE";
                            if (stn.Contains("EQ") || stn.Contains("IND"))
                                exch = "BSE";
                            if (stn.Contains("OPT"))
                            {
                                stmts fob_n = new stmts();
                                fob_n.segment = dv.segment;
                                fob_n.Statment = "INSERT INTO fobrokslab(slbfrom,slbto, slb_contract, slb_broktype, buyopen,sellopen, buyclose, sellclose, fixedbrok, optionexpiry,minlot,maxlot,exchange,last_update_date,SLB_CLIENTCD) values('01-apr-2000','31-dec-2050','" + stn + "','NN',null,null,null,null,0,0,'" + SqlText(dv.delv) + "',0,'" + exch + "','" + SqlText(dv.Date) + "','" + SqlText(dv.code) + "')";
                                stmt.Add(fob_n);
                            }
                            else
                            {
                                stmts fob_o = new stmts();
                                fob_o.segment = dv.segment;
                                fob_o.Statment = "INSERT INTO fobrokslab(slbfrom,slbto, slb_contract, slb_broktype, buyopen,sellopen, buyclose, sellclose, fixedbrok, optionexpiry,minlot,maxlot,exchange,last_update_date,SLB_CLIENTCD) values('01-apr-2000','31-dec-2050','" + stn + "','NN','" + SqlText(dv.Job) + "','" + SqlText(dv.Job) + "','" + SqlText(dv.Job) + "','" + SqlText(dv.Job) + "','" + SqlText(dv.delv) + "',0,0,0,'" + exch + "','" + SqlText(dv.Date) + "','" + SqlText(dv.code) + "')";
                                stmt.Add(fob_o);
                            }


                        }
                        break;
                    case "Commodity":
                        // Each exchange gets an AllTyp row with Job in fixedbrok, fixmin and
                        // optionexpiry, plus an OPTFUT row with delv as unitperlot, so two
                        // exchanges give four statements. Unlike the equity and F&O rows, these
                        // write no last_update_date.
                        foreach (string stn in "MCX,NCDEX".Split(','))
                        {
                            stmts com_n = new stmts();
                            com_n.segment = dv.segment;
                            com_n.Statment = "insert into cobrokslab(slbfrom,slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin,optionexpiry,exchange,slb_instrument, unitperlot, slb_percontract) values('01-apr-2000','31-dec-2050','" + SqlText(dv.code) + "','NN','" + SqlText(dv.Job) + "','" + SqlText(dv.Job) + "','" + SqlText(dv.Job) + "','" + stn + "','AllTyp',0,0)";
                            stmt.Add(com_n);
                            stmts com_o = new stmts();
                            com_o.segment = dv.segment;
                            com_o.Statment = "insert into cobrokslab(slbfrom, slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin, optionexpiry, exchange, slb_instrument, unitperlot, slb_percontract) values('01-apr-2000', '31-dec-2050', '" + SqlText(dv.code) + "', 'NN', 0, 0, 0, '" + stn + "', 'OPTFUT', '" + SqlText(dv.delv) + "', 0)";
                            stmt.Add(com_o);
                        }
                        break;
                    case "Currency":
                        // Same pattern as Commodity over three exchanges, giving six rows in
                        // fxbrokslab with OPTCUR as the second instrument.
                        foreach (string stn in "NSE,BSE,MCXSE".Split(','))
                        {
                            stmts cur_n = new stmts();
                            cur_n.segment = dv.segment;
                            cur_n.Statment = "insert into fxbrokslab(slbfrom,slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin,optionexpiry,exchange,slb_instrument, unitperlot, slb_percontract) values('01-apr-2000','31-dec-2050','" + SqlText(dv.code) + "','NN','" + SqlText(dv.Job) + "','" + SqlText(dv.Job) + "','" + SqlText(dv.Job) + "','" + stn + "','AllTyp',0,0)";
                            stmt.Add(cur_n);
                            stmts cur_o = new stmts();
                            cur_o.segment = dv.segment;
                            cur_o.Statment = "insert into fxbrokslab(slbfrom, slbto, slb_clientcd, slb_broktype, fixedbrok, fixmin, optionexpiry, exchange, slb_instrument, unitperlot, slb_percontract) values('01-apr-2000', '31-dec-2050', '" + SqlText(dv.code) + "', 'NN', 0, 0, 0, '" + stn + "', 'OPTCUR', '" + SqlText(dv.delv) + "', 0)";
                            stmt.Add(cur_o);
                        }
                        break;

                }
            }
        }
    }
    /// <summary>
    /// One SQL text paired with the Brok segment that produced it.
    /// </summary>
    public class stmts
    {
        public string segment { get; set; }
        public string Statment { get; set; }
    }
    public class segments
    {
        public segments(string backoff, string sseg)
        {
            baktrf = backoff; seg = sseg;
        }
        public string baktrf { get; set; }
        public string seg { get; set; }
    }
    /// <summary>
    /// Dialog that collects a licence number, database IP and encryption key, checks the licence
    /// through DataMelrofen.SendRequest and stores the values through AddUpdateAppSettings. dbip
    /// holds the IP text once the form closes, whether or not Update succeeded.
    /// </summary>
    public class frmUpdateLic : Form
    {
        public frmUpdateLic(string param)
        {
            InitializeComponent();
            Lic = param;
        }
        public string dbip { get; set; }
        /// <summary>
        /// Licence number passed to the constructor and shown in the text box when the form loads.
        /// </summary>
        private string Lic = string.Empty;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtlicno;
        private System.Windows.Forms.TextBox txtip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtenckey;

        /// <summary>
        /// Prefills the IP and key from ConfigurationManager.AppSettings, so the dialog opens
        /// showing the stored values.
        /// </summary>
        private void frmUpdateLic_Load(object sender, EventArgs e)
        {
            txtlicno.Text = Lic;
            txtip.Text = ConfigurationManager.AppSettings["dbip"];
            txtenckey.Text = ConfigurationManager.AppSettings["EncryptionKey"];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Regex RegPattern = new Regex(@"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}");
            if (!RegPattern.IsMatch(txtip.Text))
            {
                MessageBox.Show("Ip Address is not valid");
                return;
            }
            int lno;
            // The licence must be nine characters containing OLK, and the six after index 3 must
            // parse as an int. That keeps OLK at the start: example OLK001234 gives lno 1234, and
            // the request carries 1234 without the leading zeros.
            if (this.txtlicno.Text.Contains("OLK") && this.txtlicno.Text.Length == 9 && int.TryParse(this.txtlicno.Text.Substring(3, 6), out lno))
            {
                string returnMessage = DataMelrofen.SendRequest("4.05$$$GetPasswordAndValidDate$CAZCLOUDKYC$" + lno);
                // Only a reply that splits into exactly three $-separated parts is accepted;
                // anything else leaves the form open with no message. The $ signs become commas,
                // and the result is encrypted before being stored under Licence.
                if (returnMessage.Split('$').Length == 3)
                {
                    returnMessage = DataMelrofen.Encrypt(returnMessage.Replace('$', ','));
                    DataMelrofen.AddUpdateAppSettings("LICNO", this.txtlicno.Text);
                    DataMelrofen.AddUpdateAppSettings("Licence", returnMessage);
                    DataMelrofen.AddUpdateAppSettings("dbip", txtip.Text);
                    DataMelrofen.AddUpdateAppSettings("EncryptionKey", txtenckey.Text);
                    dbip = txtip.Text;
                    this.Close();
                }
            }
            else
            {
                MessageBox.Show("Invalid Licence no ");
                this.txtlicno.Focus();
            }
        }

        /// <summary>
        /// Copies the IP on every close, including the window's close button, so dbip reflects
        /// whatever was typed even when validation failed.
        /// </summary>
        private void frmUpdateLic_FormClosing(object sender, FormClosingEventArgs e)
        {
            dbip = txtip.Text;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the controls and wires the Load, FormClosing, Update click and label2 click
        /// handlers. The licence box forces upper case, so typed lower-case letters still meet the
        /// OLK test.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtlicno = new System.Windows.Forms.TextBox();
            this.txtip = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtenckey = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Please fill Licence No  OLK<XXXXXX>";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(88, 146);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Update";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Licence No";
            // 
            // txtlicno
            // 
            this.txtlicno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtlicno.Location = new System.Drawing.Point(88, 22);
            this.txtlicno.Name = "txtlicno";
            this.txtlicno.Size = new System.Drawing.Size(108, 20);
            this.txtlicno.TabIndex = 4;
            // 
            // txtip
            // 
            this.txtip.Location = new System.Drawing.Point(88, 50);
            this.txtip.Name = "txtip";
            this.txtip.Size = new System.Drawing.Size(106, 20);
            this.txtip.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "DataBase IP";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Encryption Key (provided by  Kyc Vanue)";
            // 
            // txtenckey
            // 
            this.txtenckey.Location = new System.Drawing.Point(20, 108);
            this.txtenckey.Name = "txtenckey";
            this.txtenckey.Size = new System.Drawing.Size(238, 20);
            this.txtenckey.TabIndex = 11;
            // 
            // frmUpdateLic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(268, 228);
            this.Controls.Add(this.txtenckey);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtip);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtlicno);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateLic";
            this.Text = "Update Licence";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUpdateLic_FormClosing);
            this.Load += new System.EventHandler(this.frmUpdateLic_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
