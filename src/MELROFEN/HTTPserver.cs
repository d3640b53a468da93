/*
 * Runs a small HTTP endpoint that answers single-key GET queries with a plain-text result and then
 * notifies subscribers about what was asked. Start binds an HttpListener to every short local
 * address and one configured host on a given port, then keeps exactly one asynchronous receive
 * pending. WebRequestCallback re-arms that receive before handing each context to ProcessRequest.
 * ProcessRequest picks one query key, gets the reply text from DataMelrofen, writes and closes the
 * response, and only then raises the matching typed event with the caller's address. Failures at
 * every stage go to LogWriter.Log rather than up to the caller.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Configuration;
using System.IO;
using MELROFEN.Logs;
namespace MELROFEN
{
    /// <summary>
    /// Raised for both the RegId and the Rekyc query keys; in either case RegId holds that key's
    /// value and Host holds the caller's UserHostAddress.
    /// </summary>
    public class evRequest : EventArgs
    {
        public string RegId
        {
            get;
            set;
        }
        public string Host
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Shared by the PAN, MOBILE and EMAIL events, so PAN carries whichever of those three values
    /// was queried, not only a PAN.
    /// </summary>
    public class evPANRequest : EventArgs
    {
        public string PAN
        {
            get;
            set;
        }
        public string Host
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Built only when RPAN and RCLIENTID are both present and non-empty; PAN comes from RPAN and
    /// Clientcd from RCLIENTID.
    /// </summary>
    public class evRekycRequest : EventArgs
    {
        public string PAN
        {
            get;
            set;
        }
        public string Clientcd
        {
            get;
            set;
        }
        public string Host
        {
            get;
            set;
        }
    }

    /// <summary>
    /// data is the raw NEON query value, passed on exactly as received.
    /// </summary>
    public class evNeonRequest : EventArgs
    {
        public string data
        {
            get;
            set;
        }
        public string Host
        {
            get;
            set;
        }
    }

    /// <summary>
    /// data is the raw XTREAM query value, passed on exactly as received.
    /// </summary>
    public class evXtremeRequest : EventArgs
    {
        public string data
        {
            get;
            set;
        }
        public string Host
        {
            get;
            set;
        }
    }
    public delegate void RequestEventHandler(object sender, evRequest e);
    public delegate void RequestEventHandlerRekyc(object sender, evRekycRequest e);
    public delegate void RequestEventHandlerRekycback(object sender, evRequest e);
    public delegate void RequestEventHandlerXtreme(object sender, evXtremeRequest e);
    public delegate void RequestEventHandleremail(object sender, evPANRequest e);
    public delegate void RequestEventHandlermobile(object sender, evPANRequest e);
    public delegate void RequestEventHandlerneon(object sender, evNeonRequest e);
    public delegate void RequestEventHandlerpan(object sender, evPANRequest e);
    public delegate void delReceiveWebRequest(HttpListenerContext Context);


    public class HttpServer
    {
        /// <summary>
        /// Raised for every accepted context before ProcessRequest runs, whatever the query holds,
        /// and on the listener's callback thread.
        /// </summary>
        public event delReceiveWebRequest ReceiveWebRequest;
        public event RequestEventHandler Requestrecv;
        public event RequestEventHandlerpan Requestrecvpan;
        public event RequestEventHandlermobile Requestrecvmobile;
        public event RequestEventHandleremail Requestrecvemail;
        public event RequestEventHandlerneon Requestrecvneon;
        public event RequestEventHandlerRekyc RequestRekyc;
        public event RequestEventHandlerRekycback RequestRekycback;
        public event RequestEventHandlerXtreme RequestXtreme;
        /// <summary>
        /// Null until Start and set back to null by Stop; WebRequestCallback treats null as
        /// "stopped" and drops the late callback.
        /// </summary>
        protected System.Net.HttpListener Listener;
        public bool IsStarted = false;

        /// <summary>
        /// Each On* method invokes its event only when at least one handler is subscribed. Handlers
        /// run synchronously on the callback thread after the response is closed, so they cannot
        /// change the reply, and an exception in one lands in ProcessRequest's catch.
        /// </summary>
        protected virtual void OnevRequestRekycback(evRequest e)
        {
            if (RequestRekycback != null)
            {
                RequestRekycback(this, e);
            }
        }

        protected virtual void OnevRequest(evRequest e)
        {
            if (Requestrecv != null)
            {
                Requestrecv(this, e);
            }
        }


        protected virtual void OnevRequestRekyc(evRekycRequest e)
        {
            if (RequestRekyc != null)
            {
                RequestRekyc(this, e);
            }
        }

        protected virtual void OnevRequestXtreme(evXtremeRequest e)
        {
            if (RequestXtreme != null)
            {
                RequestXtreme(this, e);
            }
        }

        protected virtual void OnevRequestpan(evPANRequest e)
        {
            if (Requestrecvpan != null)
            {
                Requestrecvpan(this, e);
            }
        }
        protected virtual void OnevRequestMobile(evPANRequest e)
        {
            if (Requestrecvmobile != null)
            {
                Requestrecvmobile(this, e);
            }
        }
        protected virtual void OnevRequestEmail(evPANRequest e)
        {
            if (Requestrecvemail != null)
            {
                Requestrecvemail(this, e);
            }
        }
        protected virtual void OnevRequestneon(evNeonRequest e)
        {
            if (Requestrecvneon != null)
            {
                Requestrecvneon(this, e);
            }
        }
        public HttpServer()
        {
        }
        /// <summary>
        /// Does nothing when already started. Listener prefixes are added only here, so a restart
        /// after Stop builds a fresh listener and registers them again.
        /// </summary>
        public void Start(string UrlBase, string port)
        {
            if (IsStarted)
                return;
            if (Listener == null)
                Listener = new System.Net.HttpListener();

            // Every address the local host name resolves to is tried as a prefix, so the server
            // answers on each of them and not only on UrlBase.
            IPAddress[] localIPs = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            for (int i = 0; i < localIPs.Length; i++)
            {
                if (localIPs[i].ToString().Length < 16)
                {
                    if (IsValidUri("http://" + localIPs[i].ToString() + ":" + port + "/"))
                    {
                        Listener.Prefixes.Add("http://" + localIPs[i].ToString() + ":" + port + "/");
                    }
                }
            }

            // UrlBase is added after the address loop. A malformed host is skipped silently rather
            // than stopping Start.
            if (IsValidUri("http://" + UrlBase + ":" + port + "/"))
            {
                Listener.Prefixes.Add("http://" + UrlBase + ":" + port + "/");
            }
            Listener.Start();
            IsStarted = true;
            // Only one receive is ever pending; WebRequestCallback issues the next one, so the
            // chain has to be started here.
            Listener.BeginGetContext(new AsyncCallback(WebRequestCallback), Listener);
        }
        /// <summary>
        /// Returns false when the Uri constructor throws on a malformed string, so callers can skip
        /// the prefix without an exception.
        /// </summary>
        private bool IsValidUri(String uri)
        {
            try
            {
                new Uri(uri);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Closing the listener completes the pending receive. Its callback then finds Listener
        /// null and returns, or EndGetContext throws and the exception is logged.
        /// </summary>
        public void Stop()
        {
            if (Listener != null)
            {
                Listener.Close();
                Listener = null;
                IsStarted = false;
            }
        }
        protected void WebRequestCallback(IAsyncResult result)
        {
            try
            {
                if (Listener == null)
                    return;
                var context = Listener.EndGetContext(result);
                // The next receive is queued before this request is processed, so a slow
                // ProcessRequest does not block the next client; callbacks can therefore overlap
                // on different threads.
                Listener.BeginGetContext(new AsyncCallback(WebRequestCallback), Listener);
                if (this.ReceiveWebRequest != null)
                {
                    this.ReceiveWebRequest(context);
                }
                this.ProcessRequest(context);
            }
            catch(Exception ex)
            {
                LogWriter.Log(ex);
            }
        }
        /// <summary>
        /// Overridable hook for each request. Any exception is logged and answered with status 500.
        /// </summary>
        protected virtual void ProcessRequest(HttpListenerContext Context)
        {
          try
            {
                HttpListenerRequest request = Context.Request;
                HttpListenerResponse response = Context.Response;
                // Kept as the reply when no recognised key is present or its value is empty, e.g.
                // "?PAN=" leaves it unchanged.
                string responseString = "ERROR-10000";

                string remoteip = request.UserHostAddress;
                string RegId = String.Empty;
                string pan = String.Empty;
                string formdata = String.Empty;
                string rpan = String.Empty;
                string rclientid = String.Empty;
                string rekyc = String.Empty;
                string mobile = String.Empty;
                string email = String.Empty;
                string xtream = String.Empty;
                
                // RegId is checked apart from the chain below. With "?RegId=7&PAN=X" both set
                // values; the PAN result replaces "OK" as the reply, and both the RegId and PAN
                // events are raised.
                if (request.QueryString.AllKeys.Contains("RegId"))
                {
                    RegId = request.QueryString["RegId"];
                    if (RegId != string.Empty)
                    {
                        responseString = "OK";
                    }
                }
                // The rest is an else-if chain in priority order Rekyc, PAN, MOBILE, EMAIL, NEON,
                // XTREAM, RPAN/RCLIENTID. Only the first key found is read, so later keys in the
                // same query are ignored and raise no event.
                if (request.QueryString.AllKeys.Contains("Rekyc"))
                {
                    rekyc = request.QueryString["Rekyc"];
                    if (rekyc != string.Empty)
                    {
                        responseString = "OK";
                    }
                }
                else if (request.QueryString.AllKeys.Contains("PAN"))
                {

                    pan = request.QueryString["PAN"];
                    if (pan != string.Empty)
                    {
                        responseString = DataMelrofen.GetPanValidate(pan);
                    }
                }
                else if (request.QueryString.AllKeys.Contains("MOBILE"))
                {

                    mobile = request.QueryString["MOBILE"];
                    if (mobile != string.Empty)
                    {
                        responseString = DataMelrofen.GetMobileValidate(mobile);
                    }
                }
                else if (request.QueryString.AllKeys.Contains("EMAIL"))
                {

                    email = request.QueryString["EMAIL"];
                    if (email != string.Empty)
                    {
                        responseString = DataMelrofen.GetEmailValidate(email);
                    }
                }
                else if (request.QueryString.AllKeys.Contains("NEON"))
                {
                    formdata = request.QueryString["NEON"];
                    if (formdata != string.Empty)
                    {
                        // The app setting NEONAPPNO decides which insert is used; only the exact
                        // value "Y" selects insertneonDataAPP, and any other value or a missing
                        // key uses insertneonData.
                        if (ConfigurationManager.AppSettings["NEONAPPNO"] == "Y")
                        {
                            responseString = DataMelrofen.insertneonDataAPP(formdata);
                        }
                        else
                        {
                            responseString = DataMelrofen.insertneonData(formdata);
                        }
                    }
                }
                else if (request.QueryString.AllKeys.Contains("XTREAM"))
                {
                    xtream = request.QueryString["XTREAM"];
                    if (xtream != string.Empty)
                    {
                        responseString = DataMelrofen.insertxtream(xtream);
                    }
                }
                else if (request.QueryString.AllKeys.Contains("RPAN") && request.QueryString.AllKeys.Contains("RCLIENTID"))
                {
                    rpan = request.QueryString["RPAN"];
                    rclientid = request.QueryString["RCLIENTID"];
                    if (rpan != string.Empty && rclientid != string.Empty)
                    {
                        responseString = DataMelrofen.GetRekycdata(rpan, rclientid);
                    }
                }



                // The status is 200 even when the body is "ERROR-10000", so clients must read the
                // body to learn the outcome.
                response.StatusCode = (int)HttpStatusCode.OK;
                response.StatusDescription = "OK";
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(responseString);
                response.ContentType = "text/html";
                // The length is the UTF-8 byte count, not the character count, so non-ASCII
                // replies are sent with the right length.
                response.ContentLength64 = buffer.Length;
                System.IO.Stream output = response.OutputStream;
                output.Write(buffer, 0, buffer.Length);
                // Closing the output stream sends the response to the client.
                output.Close();

                // Events are raised only for values that were read and non-empty. Because of the
                // else-if chain, at most one of the chained events fires, plus the RegId event.
                if (RegId != string.Empty)
                {

                    evRequest evr = new evRequest();
                    evr.Host = remoteip;
                    evr.RegId = RegId;
                    this.OnevRequest(evr);
                }

                if (rekyc != string.Empty)
                {

                    evRequest evr = new evRequest();
                    evr.Host = remoteip;
                    evr.RegId = rekyc;
                    this.OnevRequestRekycback(evr);
                }
                if (pan != string.Empty)
                {
                    evPANRequest evr = new evPANRequest();
                    evr.Host = remoteip;
                    evr.PAN = pan;
                    this.OnevRequestpan(evr);
                }

                if (mobile != string.Empty)
                {
                    evPANRequest evr = new evPANRequest();
                    evr.Host = remoteip;
                    evr.PAN = mobile;
                    this.OnevRequestMobile(evr);
                }

                if (email != string.Empty)
                {
                    evPANRequest evr = new evPANRequest();
                    evr.Host = remoteip;
                    evr.PAN = email;
                    this.OnevRequestEmail(evr);
                }

                if (formdata != string.Empty)
                {
                    evNeonRequest evr = new evNeonRequest();
                    evr.Host = remoteip;
                    evr.data = formdata;
                    this.OnevRequestneon(evr);
                }

                if (xtream != string.Empty)
                {
                    evXtremeRequest evr = new evXtremeRequest();
                    evr.Host = remoteip;
                    evr.data = xtream;
                    this.OnevRequestXtreme(evr);
                }
                if (rpan != string.Empty && rclientid != string.Empty)
                {
                    evRekycRequest evr = new evRekycRequest();
                    evr.Host = remoteip;
                    evr.PAN = rpan;
                    evr.Clientcd = rclientid;
                    this.OnevRequestRekyc(evr);
                }


            }
            catch(Exception ex)
            {
                // Logging comes first; LogWriter.Log catches its own failures, so the 500 status
                // is still set after it.
                LogWriter.Log(ex);
                Context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                Context.Response.Close();
            }
           
        }
    }
}
