/*
 * Drives the service end to end through its download paths: registration imports, re-KYC change
 * requests and the licence-update form. Each test seeds or clears database rows and writes XML
 * into the shared fixture's vendor folder. It then sends a query through `service.Get` and waits
 * for the fixture to see the follow-up post or log line. Results are checked against the database,
 * the document folder and the static `DataMelrofen` bookkeeping. Several tests point a static
 * `DataMelrofen` endpoint at a loopback port that should refuse connections, and restore it in
 * `finally` so later tests see the real value.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MELROFEN;
using Xunit;

namespace MELROFEN.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection run one after another and share one `ServiceFixture`.
    /// That matters here because the tests overwrite static `DataMelrofen` fields such as `datareq`
    /// and `docreq`.
    /// </summary>
    [Collection("service")]
    public class DownloadTests
    {
        /// <summary>
        /// Fixture supplied by the collection; it gives the vendor folder, the `Get` request helper
        /// and the `Printed` check.
        /// </summary>
        private readonly ServiceFixture service;

        public DownloadTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// One registration record with app code KY001 and two rows each for bank-linked DP
        /// details, segments and nominees. It also has four brokerage rows: two equity-cash and two
        /// futures-and-options. The first test serves it as-is; other tests reuse it after
        /// `Replace` swaps the app code or the first nominee's fields.
        /// </summary>
        private const string DataFile =
            "<CLIENTDATA><FORM CODE=\"KY001\"><ROW>" +
            "<PRIMARYINFO><AC_TYPE>1</AC_TYPE><BRANCH>KOC</BRANCH></PRIMARYINFO>" +
            "<KYC><PAN>KYCPM1234M</PAN><CLIENT_FIRST_NAME>MEERA</CLIENT_FIRST_NAME><CLIENT_LAST_NAME>NAIR</CLIENT_LAST_NAME>" +
            "<CORR_ADDRESS_LINE1>4 LAKE VIEW ROAD</CORR_ADDRESS_LINE1><CORR_ADDRESS_CITY>KOCHI</CORR_ADDRESS_CITY><CORR_PIN>682001</CORR_PIN>" +
            "<CORR_ADDRESS_PROOF_DT>01/02/2020</CORR_ADDRESS_PROOF_DT><CORR_MOBILE_NO>9333300001</CORR_MOBILE_NO><EMAIL_ID>meera@example.com</EMAIL_ID>" +
            "<MOBILE_NO_RELATION>SELF</MOBILE_NO_RELATION><EMAIL_ID_RELATION>DEPENDENT CHILD</EMAIL_ID_RELATION></KYC>" +
            "<TRADING><MAIN><CLIENT_CODE></CLIENT_CODE></MAIN>" +
            "<BANK_DETAILS><ROW><BANK_AC_NO>778899</BANK_AC_NO><BANK_NAME>FEDERAL BANK</BANK_NAME><BANK_AC_TYPEnt>1</BANK_AC_TYPEnt><IFSC_CODE>FDRL0000001</IFSC_CODE></ROW></BANK_DETAILS>" +
            "<DP_DETAILS><ROW><DP_CODE>IN300123</DP_CODE><DEPOSITORY_NAME>NSDL</DEPOSITORY_NAME><BO_ID>10000001</BO_ID></ROW>" +
            "<ROW><DP_CODE>12033200</DP_CODE><DEPOSITORY_NAME>CDSL</DEPOSITORY_NAME><BO_ID>1203320000000022</BO_ID></ROW></DP_DETAILS>" +
            "<SEGMENT><ROW><SEGMENT_ACTIVATED>EQUITY CASH</SEGMENT_ACTIVATED></ROW><ROW><SEGMENT_ACTIVATED>EQUITY DERIVATIVE</SEGMENT_ACTIVATED></ROW></SEGMENT>" +
            "<BROK_DETAILS><ROW><EXCHCODE>Equity Cash</EXCHCODE><GROUPCODE>Intraday</GROUPCODE><BROKCODE>0.03</BROKCODE></ROW>" +
            "<ROW><EXCHCODE>Equity Cash</EXCHCODE><GROUPCODE>Delivery</GROUPCODE><BROKCODE>0.3</BROKCODE></ROW>" +
            "<ROW><EXCHCODE>Future and Option</EXCHCODE><GROUPCODE>Future</GROUPCODE><BROKCODE>0.02</BROKCODE></ROW>" +
            "<ROW><EXCHCODE>Future and Option</EXCHCODE><GROUPCODE>Option</GROUPCODE><BROKCODE>20</BROKCODE></ROW></BROK_DETAILS></TRADING>" +
            "<DPDETAILS><POA_FLAG>N</POA_FLAG></DPDETAILS>" +
            "<NOMINEE_GUARDIAN><ROW><NOM_GUAR_INDICATOR>N</NOM_GUAR_INDICATOR><NOM_GUAR_NAME>RAHUL NAIR</NOM_GUAR_NAME><NOM_GUAR_DOB>05/06/2010</NOM_GUAR_DOB>" +
            "<NOM_GUAR_RELATIONSHIP>son</NOM_GUAR_RELATIONSHIP><NOM_GUAR_PAN_AADHAAR>NOMPN1234N</NOM_GUAR_PAN_AADHAAR></ROW>" +
            "<ROW><NOM_GUAR_INDICATOR>N</NOM_GUAR_INDICATOR><NOM_GUAR_NAME>ANU NAIR</NOM_GUAR_NAME><NOM_GUAR_DOB>07/08/2012</NOM_GUAR_DOB>" +
            "<NOM_GUAR_RELATIONSHIP>daughter</NOM_GUAR_RELATIONSHIP><NOM_GUAR_PAN_AADHAAR>123456789012</NOM_GUAR_PAN_AADHAAR></ROW></NOMINEE_GUARDIAN>" +
            "<INDIVIDUAL><KYC><GENDER>F</GENDER><MARITAL_STATUS>01</MARITAL_STATUS><DOB>12/03/1985</DOB><MOTHER_NAME>LATHA</MOTHER_NAME></KYC></INDIVIDUAL>" +
            "</ROW></FORM></CLIENTDATA>";

        /// <summary>
        /// Fixed payloads sent base64-encoded in the document XML; the test expects the same bytes
        /// back from the database and from disk.
        /// </summary>
        private static readonly byte[] Card = Encoding.ASCII.GetBytes("pan card image");
        private static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4 form");

        /// <summary>
        /// A full registration download: data file, brokerage slabs, documents, then the status
        /// post. The method ends by importing a guardian variant directly.
        /// </summary>
        [Fact]
        public void RegIdImportsTheClientsRecordSlabsAndDocumentsThenPostsTheStatus()
        {
            // Clears earlier runs so each later `Row` lookup reads only this run's KY001 rows.
            DataMelrofen.ExecuteSql("delete from master_data where app_no='KY001'");
            DataMelrofen.ExecuteSql("delete from ckyc_docmaster where appno='KY001'");
            DataMelrofen.ExecuteSql("delete from slabmast where slb_clientcd='KY001'");
            // Seeds a stale NN/NN slab with fixed brokerage 9; the import must leave that row
            // holding 0.03 instead.
            DataMelrofen.ExecuteSql("insert into slabmast(slb_stn, slb_clientcd, slb_broktype, slb_fixedbrk) values('NN','KY001','NN','9')");
            // File names start with the registration id, which is how the request `RegId=1001`
            // finds both the data and the document XML.
            File.WriteAllText(Path.Combine(service.VendorFolder, "1001_data.xml"), DataFile);
            File.WriteAllText(Path.Combine(service.VendorFolder, "1001_doc.xml"),
                "<CLIENTDATA><FORM CODE=\"KY001\"><DOCUMENTS>" +
                "<Row><DOCUMENT>IMAGE</DOCUMENT><DOCUMENTTYPE>PAN CARD</DOCUMENTTYPE><DOCUMENTIMAGES>" + Convert.ToBase64String(Card) + "</DOCUMENTIMAGES></Row>" +
                "<Row><DOCUMENT>PDF</DOCUMENT><DOCUMENTTYPE>KYC FORM</DOCUMENTTYPE><DOCUMENTIMAGES>" + Convert.ToBase64String(Pdf) + "</DOCUMENTIMAGES></Row>" +
                "</DOCUMENTS></FORM></CLIENTDATA>");

            // The service answers OK at once and does the import in the background, so the checks
            // below wait for the status post first.
            Assert.Equal("OK", service.Get("RegId=1001"));
            // Waits until the fixture has seen a `/backstatus` post carrying registration 1001,
            // the PAN and status 2; only then are the rows read.
            ServiceFixture.WaitFor(() => service.Printed("/backstatus", "\"RegistrationID\":\"1001\"", "\"Panno\":\"KYCPM1234M\"", "\"Status\":\"2\""));

            DataRow row = ServiceFixture.Row("select * from master_data where app_no='KY001'");
            Assert.Equal("KYCPM1234M", row["panno"]);
            // The expected name has two spaces between first and last name, and the data carries
            // no middle-name element.
            Assert.Equal("MEERA  NAIR", row["name"]);
            // `01/02/2020` must come back as 1 February 2020, so dates in the data file are read
            // day first.
            Assert.Equal(new DateTime(2020, 2, 1), row["cadd_ref_date"]);
            Assert.Equal("KOC", row["branch"]);
            // The relation text SELF is stored as "1" and DEPENDENT CHILD as "3" on the next line.
            Assert.Equal("1", row["mobile_relation"]);
            Assert.Equal("3", row["email_relation"]);
            Assert.Equal("778899", row["bank_acno"]);
            Assert.Equal("10", row["bank_actype"]);
            // The NSDL row's DP code and BO id fill the `nsdl_` columns and the CDSL row fills the
            // `cdsl_` columns, not by row order alone.
            Assert.Equal("IN300123", row["nsdl_dpid"]);
            Assert.Equal("10000001", row["nsdl_clientid"]);
            Assert.Equal("12033200", row["cdsl_dpid"]);
            Assert.Equal("1203320000000022", row["cdsl_clientid"]);
            // The first nominee row goes to the `nom_` columns and the second to the `_2` columns.
            // The lower-case relationship text is stored upper-cased.
            Assert.Equal("RAHUL NAIR", row["nom_firstname"]);
            Assert.Equal("SON", row["nom_relation"]);
            Assert.Equal("NOMPN1234N", row["nom_panno"]);
            Assert.Equal("ANU NAIR", row["nname_2"]);
            Assert.Equal("DAUGHTER", row["relationship_2"]);
            Assert.Equal("123456789012", row["nmuidno_2"]);
            // `12/03/1985` is read day first as 12 March 1985, and marital status code 01 is
            // stored as "M".
            Assert.Equal(new DateTime(1985, 3, 12), row["dob"]);
            Assert.Equal("M", row["marid_status"]);
            // Expected 25-character flag string after EQUITY CASH and EQUITY DERIVATIVE are
            // activated; `back_off_trf` below is a nine-character flag string.
            Assert.Equal("YYYYNNNNNNNNNNNNNNNNNNNNN", row["segments"]);
            Assert.Equal("YNNNNNNNN", row["back_off_trf"]);

            // The four brokerage rows expand into 20 equity slab rows and, below, 8
            // futures-and-options slab rows for this client.
            Assert.Equal(20L, ServiceFixture.Row("select count(*) n from slabmast where slb_clientcd='KY001'")["n"]);
            DataRow nn = ServiceFixture.Row("select slb_fixedbrk, slb_minbrok from slabmast where slb_clientcd='KY001' and slb_stn='NN' and slb_broktype='NN'");
            // The intraday rate 0.03 fills both fixed and minimum brokerage on the NN/NN slab,
            // replacing the seeded 9.
            Assert.Equal("0.03", nn["slb_fixedbrk"]);
            Assert.Equal("0.03", nn["slb_minbrok"]);
            // The delivery rate 0.3 lands on the BA station slab.
            Assert.Equal("0.3", ServiceFixture.Row("select slb_fixedbrk from slabmast where slb_clientcd='KY001' and slb_stn='BA' and slb_broktype='NN'")["slb_fixedbrk"]);
            Assert.Equal(8L, ServiceFixture.Row("select count(*) n from fobrokslab where slb_clientcd='KY001'")["n"]);
            // Futures-and-options slabs are written per exchange; the index-future contract
            // checked here is BSE and the stock-option contract is NSE.
            Assert.Equal("BSE", ServiceFixture.Row("select exchange from fobrokslab where slb_clientcd='KY001' and slb_contract='INDFUTSENSEX'")["exchange"]);
            Assert.Equal("NSE", ServiceFixture.Row("select exchange from fobrokslab where slb_clientcd='KY001' and slb_contract='OPTSTK'")["exchange"]);
            // The option row's brokerage of 20 lands in `minlot` of the OPTSTK slab.
            Assert.Equal("20", ServiceFixture.Row("select minlot from fobrokslab where slb_clientcd='KY001' and slb_contract='OPTSTK'")["minlot"]);

            // PAN CARD is stored under document id 01 and KYC FORM under 06, each with the exact
            // decoded bytes.
            Assert.Equal(Card, (byte[])ServiceFixture.Row("select docdata from ckyc_docmaster where appno='KY001' and docid='01'")["docdata"]);
            Assert.Equal(Pdf, (byte[])ServiceFixture.Row("select docdata from ckyc_docmaster where appno='KY001' and docid='06'")["docdata"]);
            // Documents are also written under `_Pathdoc/<app code>`. The IMAGE type gets a
            // `.jpeg` suffix while the PDF type is saved with the bare document-type name.
            Assert.Equal(Card, File.ReadAllBytes(Path.Combine(DataMelrofen._Pathdoc, "KY001", "PAN CARD.jpeg")));
            Assert.Equal(Pdf, File.ReadAllBytes(Path.Combine(DataMelrofen._Pathdoc, "KY001", "KYC FORM")));
            // A successful registration stays recorded in `dwfile` under its id.
            Assert.True(DataMelrofen.dwfile.ContainsKey("1001"));

            DataMelrofen.ExecuteSql("delete from master_data where app_no='KY002'");
            // This part bypasses HTTP: the file is written straight into `DataMelrofen._Path` and
            // handed to `insertrecord`, which imports it before returning.
            string guardian = Path.Combine(DataMelrofen._Path, "KY002_data.xml");
            // Turns the first nominee into a guardian row (indicator G) whose name, country and
            // PIN use the `NOMINEE_GUARDIAN_` tags.
            File.WriteAllText(guardian, DataFile.Replace("KY001", "KY002").Replace("<NOM_GUAR_INDICATOR>N</NOM_GUAR_INDICATOR><NOM_GUAR_NAME>RAHUL NAIR</NOM_GUAR_NAME>",
                "<NOM_GUAR_INDICATOR>G</NOM_GUAR_INDICATOR><NOMINEE_GUARDIAN_NAME>VIJAY NAIR</NOMINEE_GUARDIAN_NAME><NOMINEE_GUARDIAN_COUNTRY>INDIA</NOMINEE_GUARDIAN_COUNTRY><NOMINEE_GUARDIAN_PIN>682002</NOMINEE_GUARDIAN_PIN>"));
            DataMelrofen.insertrecord(guardian);
            // Guardian fields land in the `ng_` columns; the country is stored in `ng_county`.
            row = ServiceFixture.Row("select ng_firstname, ng_county, ng_pincode from master_data where app_no='KY002'");
            Assert.Equal("VIJAY NAIR", row["ng_firstname"]);
            Assert.Equal("INDIA", row["ng_county"]);
            Assert.Equal("682002", row["ng_pincode"]);
        }

        /// <summary>
        /// True when any `.log` file in the service's log folder contains the text; it rereads
        /// every file on each call, so it can sit inside `WaitFor`.
        /// </summary>
        private static bool Logged(string text)
        {
            return Array.Exists(Directory.GetFiles(MELROFEN.Logs.LogWriter.GetLogPath(), "*.log"), log => File.ReadAllText(log).Contains(text));
        }

        /// <summary>
        /// A registration whose data file does not exist must be dropped without a status post.
        /// </summary>
        [Fact]
        public void RegIdWithoutADataFileImportsNothingAndPostsNoStatus()
        {
            // No `1009_data.xml` is written, so the fetch for this id finds nothing.
            Assert.Equal("OK", service.Get("RegId=1009"));
            // The document request is still posted.
            ServiceFixture.WaitFor(() => service.Printed("/docreq", "\"RegId\":\"1009\""));
            // The id is removed from `dwfile` once the failure is handled, unlike the successful
            // 1001 case.
            ServiceFixture.WaitFor(() => !DataMelrofen.dwfile.ContainsKey("1009"));
            Assert.False(service.Printed("/backstatus", "\"RegistrationID\":\"1009\""));
            Assert.True(Logged("KYC DATA File not found For regid = 1009"));

            string datareq = DataMelrofen.datareq;
            // A refused connection on the data request must end the same way as a missing file:
            // logged and removed from `dwfile`.
            DataMelrofen.datareq = "http://127.0.0.1:1/datareq";
            try
            {
                // The time of day down to milliseconds gives an id that matches no vendor file and
                // no entry left from an earlier run.
                string regid = DateTime.Now.ToString("HHmmssfff");
                Assert.Equal("OK", service.Get("RegId=" + regid));
                ServiceFixture.WaitFor(() => Logged("KYC DATA File not found For regid = " + regid));
                ServiceFixture.WaitFor(() => !DataMelrofen.dwfile.ContainsKey(regid));
            }
            finally
            {
                // Restores the static endpoint even on failure, since other tests in the
                // collection use the same field.
                DataMelrofen.datareq = datareq;
            }
        }

        /// <summary>
        /// A failing document request must not undo the data import, and no status is posted.
        /// </summary>
        [Fact]
        public void RegIdWhoseDocumentRequestFailsImportsTheDataAndPostsNoStatus()
        {
            DataMelrofen.ExecuteSql("delete from master_data where app_no='KY011'");
            // Same record as `DataFile` under app code KY011, served for registration 1011.
            File.WriteAllText(Path.Combine(service.VendorFolder, "1011_data.xml"), DataFile.Replace("KY001", "KY011"));
            string docreq = DataMelrofen.docreq;
            DataMelrofen.docreq = "http://127.0.0.1:1/docreq";
            try
            {
                Assert.Equal("OK", service.Get("RegId=1011"));
                // Waits until `dwfile` holds a non-null entry for 1011; a present but null entry
                // does not count as finished.
                ServiceFixture.WaitFor(() => DataMelrofen.dwfile.ContainsKey("1011") && DataMelrofen.dwfile["1011"] != null);
            }
            finally
            {
                DataMelrofen.docreq = docreq;
            }
            // The data row exists even though the document download failed.
            Assert.Equal("KYCPM1234M", ServiceFixture.Row("select panno from master_data where app_no='KY011'")["panno"]);
            Assert.False(service.Printed("/backstatus", "\"RegistrationID\":\"1011\""));
        }

        /// <summary>
        /// Covers re-KYC: change rows are written to `customer_modification`, each request id is
        /// kept apart, and an unreachable request endpoint is handled.
        /// </summary>
        [Fact]
        public void RekycImportsTheChangeAndPostsSuccess()
        {
            DataMelrofen.ExecuteSql("delete from partymst where par_code='RQ001'");
            DataMelrofen.ExecuteSql("delete from customer_modification where par_code='RQ001'");
            // The client must already exist in `partymst`; the change XML has no name, so
            // `par_name` below comes from this row.
            DataMelrofen.ExecuteSql("insert into partymst(par_code, par_name, itaxno) values('RQ001','SUNIL DAS','RQPAN1234S')");
            File.WriteAllText(Path.Combine(service.VendorFolder, "2001_rekyc.xml"),
                "<CLIENTDATA><FORM><ROW><PRIMARYINFO><CLIENT_CODE>RQ001</CLIENT_CODE><REQUEST_ID>2001</REQUEST_ID></PRIMARYINFO>" +
                "<KYC><PAN>RQPAN1234S</PAN><CORR_MOBILE_NO>9444400001</CORR_MOBILE_NO><EMAIL_ID>sunil@example.com</EMAIL_ID>" +
                "<CORR_ADDRESS_LINE1>7 HILL STREET</CORR_ADDRESS_LINE1><CORR_PIN>700001</CORR_PIN><ANNUAL_INCOME>3</ANNUAL_INCOME></KYC>" +
                "<BANK_DETAILS><ROW><BANK_AC_NO>445566</BANK_AC_NO><BANK_NAME>UCO BANK</BANK_NAME><IFSC_CODE>UCBA0000001</IFSC_CODE></ROW></BANK_DETAILS>" +
                "<DPDETAILS><ROW><DP_ID>12044400</DP_ID><DP_Name>CDSL</DP_Name><BO_ID>1204440000000033</BO_ID></ROW></DPDETAILS></ROW></FORM></CLIENTDATA>");

            // A Success status posted to `/rekycback` for request 2001 marks the import as done.
            Assert.Equal("OK", service.Get("Rekyc=2001"));
            ServiceFixture.WaitFor(() => service.Printed("/rekycback", "\"RequestID\":\"2001\"", "\"Status\":\"Success\""));

            DataRow row = ServiceFixture.Row("select * from customer_modification where par_code='RQ001'");
            Assert.Equal("SUNIL DAS", row["par_name"]);
            Assert.Equal("9444400001", row["mobileno"]);
            Assert.Equal("7 HILL STREET", row["par_add1"]);
            Assert.Equal("445566", row["bankacno1"]);
            Assert.Equal("1204440000000033", row["boid"]);
            // An annual income of 3 is stored zero-padded to two digits as "03".
            Assert.Equal("03", row["annual_income"]);
            Assert.Equal("MELROFEN", row["reqsource"]);

            // Same change under a new request id, to show a repeat does not overwrite the first
            // request's rows.
            File.WriteAllText(Path.Combine(service.VendorFolder, "2002_rekyc.xml"), File.ReadAllText(Path.Combine(service.VendorFolder, "2001_rekyc.xml")).Replace("2001", "2002"));
            Assert.Equal("OK", service.Get("Rekyc=2002"));
            ServiceFixture.WaitFor(() => service.Printed("/rekycback", "\"RequestID\":\"2002\"", "\"Status\":\"Success\""));
            // Two distinct request numbers for one client mean each request keeps its own rows.
            Assert.Equal(2L, ServiceFixture.Row("select count(distinct requestno) n from customer_modification where par_code='RQ001'")["n"]);

            string rekycrequ = DataMelrofen.rekycrequ;
            // A refused connection on the re-KYC request is logged and the id dropped from
            // `dwfile1`, the re-KYC counterpart of `dwfile`.
            DataMelrofen.rekycrequ = "http://127.0.0.1:1/rekycreq";
            try
            {
                string reqid = DateTime.Now.ToString("HHmmssfff");
                Assert.Equal("OK", service.Get("Rekyc=" + reqid));
                ServiceFixture.WaitFor(() => Logged("Re KYC DATA File not found For Reqid = " + reqid));
                ServiceFixture.WaitFor(() => !DataMelrofen.dwfile1.ContainsKey(reqid));
            }
            finally
            {
                DataMelrofen.rekycrequ = rekycrequ;
            }
        }

        /// <summary>
        /// A licence refused by the server must leave the form open and write no `Licence` setting.
        /// </summary>
        [Fact]
        public void UpdateLicenceRefusedByTheLicenceServerSavesNothingAndStaysOpen()
        {
            bool open = false;
            // WinForms needs an STA thread with its own message loop, so the form runs on a
            // separate thread that the test joins.
            Thread ui = new Thread(() =>
            {
                using (frmUpdateLic form = new frmUpdateLic("OLK000123"))
                {
                    // `Shown` fires after the loop starts. It fills the server address and clicks
                    // the update button, records whether the form is still visible, then closes it
                    // to end `Application.Run`.
                    form.Shown += (sender, e) =>
                    {
                        form.Controls["txtip"].Text = "127.0.0.1";
                        ((Button)form.Controls["button1"]).PerformClick();
                        open = form.Visible;
                        form.Close();
                    };
                    Application.Run(form);
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();

            // The fixture must have seen the licence request text and refused it.
            Assert.True(service.Printed("licence request refused", "GetPasswordAndValidDate$CAZCLOUDKYC$123"));
            Assert.True(open);
            // Rereads `appSettings` from the configuration file so a value written by the form
            // during the click would be visible.
            ConfigurationManager.RefreshSection("appSettings");
            Assert.Null(ConfigurationManager.AppSettings["Licence"]);
        }
    }
}
