/*
 * Checks the service's query answers and the form imports reached through `service.Get`. PAN,
 * mobile and email lookups answer Y or N. Three form routes insert or update `master_data` and
 * refuse a reused back-office code. A re-KYC data query returns XML. Other tests cover the error
 * replies, the separate `HttpServer` events and `DataMelrofen.Decrypt`. Each test deletes its own
 * keys before seeding, so reruns start from the same rows.
 */
using System;
using System.Data;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using MELROFEN;
using Xunit;

namespace MELROFEN.Tests
{
    /// <summary>
    /// Shares the collection's fixture and runs one test at a time, since `constr` and
    /// `EncryptionKey` are static fields changed here.
    /// </summary>
    [Collection("service")]
    public class QueryTests
    {
        private readonly ServiceFixture service;

        public QueryTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Builds a minimal client form; only the application number, PAN, back-office code and
        /// mobile vary. The NSE cash and CDSL flags are both Y.
        /// </summary>
        private static string Form(string appno, string pan, string backoffcode, string mobile)
        {
            return "<root><clientdetail><dfappno>" + appno + "</dfappno><dfpanno>" + pan + "</dfpanno><dffullname>ASHA RAO</dffullname>" +
                "<dfdatedob>15-08-1990</dfdatedob><dfmobnumber>" + mobile + "</dfmobnumber><dfemail>asha@example.com</dfemail>" +
                "<dfbackoffcode>" + backoffcode + "</dfbackoffcode><dfbankacno>001122</dfbankacno><dfbankname>STATE BANK</dfbankname>" +
                "<dfcdsldpid>12033200</dfcdsldpid><dfcdslclientid>1203320000000044</dfcdslclientid>" +
                "<cmbnsecash>Y</cmbnsecash><cmbcdsl>Y</cmbcdsl></clientdetail></root>";
        }

        /// <summary>
        /// Values in `master_data` always match. `partymst` values match only when `acstatus` is
        /// not Closed.
        /// </summary>
        [Fact]
        public void PanMobileAndEmailAnswerYOnlyForValuesOnFile()
        {
            DataMelrofen.ExecuteSql("delete from master_data where app_no='LOOK01'");
            DataMelrofen.ExecuteSql("delete from partymst where par_code in ('LK01','LK02')");
            DataMelrofen.ExecuteSql("insert into master_data(app_no, panno, mobile_no, email) values('LOOK01','LOOKP1111A','9000011111','look@example.com')");
            DataMelrofen.ExecuteSql("insert into partymst(par_code, itaxno, mobilenos, emailno, acstatus) values('LK01','LOOKP2222B','9000022222','open@example.com',null)");
            DataMelrofen.ExecuteSql("insert into partymst(par_code, itaxno, mobilenos, emailno, acstatus) values('LK02','LOOKP3333C','9000033333','shut@example.com','Closed')");

            // The lower-case PAN still finds the upper-case value on file.
            Assert.Equal("Y", service.Get("PAN=lookp1111a"));
            Assert.Equal("Y", service.Get("PAN=LOOKP2222B"));
            // A PAN on a Closed account answers N, just like the unknown PAN after it.
            Assert.Equal("N", service.Get("PAN=LOOKP3333C"));
            Assert.Equal("N", service.Get("PAN=LOOKP9999Z"));
            Assert.Equal("Y", service.Get("MOBILE=9000011111"));
            Assert.Equal("Y", service.Get("MOBILE=9000022222"));
            Assert.Equal("N", service.Get("MOBILE=9000033333"));
            // The address is URL-encoded (`%40` for @); the upper-case query two lines down shows
            // email matching ignores case.
            Assert.Equal("Y", service.Get("EMAIL=look%40example.com"));
            Assert.Equal("Y", service.Get("EMAIL=OPEN%40example.com"));
            Assert.Equal("N", service.Get("EMAIL=shut%40example.com"));
            // A PAN sent as an email query answers N, so each query type checks only its own
            // column.
            Assert.Equal("N", service.Get("EMAIL=lookp1111a"));
        }

        /// <summary>
        /// The Neon route inserts on first sight, updates on a repeat of the same application, and
        /// refuses a new application reusing a back-office code.
        /// </summary>
        [Fact]
        public void NeonFormIsImportedThenUpdatedAndADuplicateCodeRefused()
        {
            // Also deletes by back-office code so a leftover NE001 row under another app number
            // cannot make the first post a duplicate.
            DataMelrofen.ExecuteSql("delete from master_data where app_no in ('NEONP1234A','NEONP5678B') or back_off_code='NE001'");

            Assert.Equal("SUCCESS", service.Get("NEON=" + Uri.EscapeDataString(Form("NEONP1234A", "NEONP1234A", "NE001", "9111100001"))));
            DataRow row = ServiceFixture.Row("select name, panno, mobile_no, bank_name, back_off_code, segments, dob, branch, source from master_data where app_no='NEONP1234A'");
            Assert.Equal("ASHA RAO", row["name"]);
            Assert.Equal("9111100001", row["mobile_no"]);
            Assert.Equal("STATE BANK", row["bank_name"]);
            Assert.Equal("NE001", row["back_off_code"]);
            // Expected 25-character flag string for a form with the NSE cash and CDSL flags set.
            Assert.Equal("YNNNNNNNNNNNNYNNNNNNNNNNN", row["segments"]);
            // `15-08-1990` is read day first; missing branch and source default to HO and WEB.
            Assert.Equal(new DateTime(1990, 8, 15), row["dob"]);
            Assert.Equal("HO", row["branch"]);
            Assert.Equal("WEB", row["source"]);

            // Same application, new mobile: the row is updated in place and the CDSL client id is
            // kept.
            Assert.Equal("Record exist updated", service.Get("NEON=" + Uri.EscapeDataString(Form("NEONP1234A", "NEONP1234A", "NE001", "9111100002"))));
            row = ServiceFixture.Row("select mobile_no, cdsl_clientid from master_data where app_no='NEONP1234A'");
            Assert.Equal("9111100002", row["mobile_no"]);
            Assert.Equal("1203320000000044", row["cdsl_clientid"]);

            // A different application with back-office code NE001 answers "duplicate" and inserts
            // nothing.
            Assert.Equal("duplicate", service.Get("NEON=" + Uri.EscapeDataString(Form("NEONP5678B", "NEONP5678B", "NE001", "9111100003"))));
            Assert.Null(ServiceFixture.Row("select app_no from master_data where app_no='NEONP5678B'"));

            // A truncated XML form answers FAIL instead of throwing.
            Assert.Equal("FAIL", service.Get("NEON=" + Uri.EscapeDataString("<root><clientdetail>")));
        }

        /// <summary>
        /// Calls `insertneonDataAPP` directly with a PAN that differs from the application number,
        /// so the row is found under `dfappno`.
        /// </summary>
        [Fact]
        public void NeonFormUnderNeonAppNoIsKeyedByItsApplicationNumber()
        {
            DataMelrofen.ExecuteSql("delete from master_data where app_no='APP0001'");

            Assert.Equal("SUCCESS", DataMelrofen.insertneonDataAPP(Form("APP0001", "APPPN1234A", "AP001", "9333300001")));
            Assert.Equal("APPPN1234A", ServiceFixture.Row("select panno from master_data where app_no='APP0001'")["panno"]);
            Assert.Equal("Record exist updated", DataMelrofen.insertneonDataAPP(Form("APP0001", "APPPN1234A", "AP001", "9333300002")));
            DataRow row = ServiceFixture.Row("select mobile_no, segments, cdsl_clientid from master_data where app_no='APP0001'");
            Assert.Equal("9333300002", row["mobile_no"]);
            Assert.Equal("1203320000000044", row["cdsl_clientid"]);
            Assert.Equal("YNNNNNNNNNNNNYNNNNNNNNNNN", row["segments"]);
        }

        /// <summary>
        /// The Xtream route with two extra fields, `cmbmcx` and a mobile relation.
        /// </summary>
        [Fact]
        public void XtreamFormIsImportedThenUpdatedUnderItsApplicationNumber()
        {
            DataMelrofen.ExecuteSql("delete from master_data where app_no='XT000123' or back_off_code='XT001'");
            string form = Form("XT000123", "XTRMP1234C", "XT001", "9222200001").Replace("</clientdetail>", "<cmbmcx>Y</cmbmcx><cmbrelationmobile>1</cmbrelationmobile></clientdetail>");

            Assert.Equal("SUCCESS", service.Get("XTREAM=" + Uri.EscapeDataString(form)));
            DataRow row = ServiceFixture.Row("select name, panno, mobile_no, back_off_code, segments, back_off_trf, mobile_relation, branch from master_data where app_no='XT000123'");
            Assert.Equal("XTRMP1234C", row["panno"]);
            Assert.Equal("9222200001", row["mobile_no"]);
            Assert.Equal("XT001", row["back_off_code"]);
            // With `cmbmcx` set, one more Y appears in `segments` than in the Neon case, and
            // `back_off_trf` gains a second Y.
            Assert.Equal("YNNNNNNNNYNNNYNNNNNNNNNNN", row["segments"]);
            Assert.Equal("YNYNNNNNN", row["back_off_trf"]);
            Assert.Equal("1", row["mobile_relation"]);
            Assert.Equal("HO", row["branch"]);

            Assert.Equal("Record exist updated", service.Get("XTREAM=" + Uri.EscapeDataString(form.Replace("9222200001", "9222200002"))));
            row = ServiceFixture.Row("select mobile_no, cdsl_clientid from master_data where app_no='XT000123'");
            Assert.Equal("9222200002", row["mobile_no"]);
            Assert.Equal("1203320000000044", row["cdsl_clientid"]);
        }

        /// <summary>
        /// The re-KYC data query returns a client's details as XML, returns an empty answer for an
        /// unknown client, and does not build up open database sessions.
        /// </summary>
        [Fact]
        public void RekycDataGivesTheClientsXmlAndNothingForAnUnknownClient()
        {
            DataMelrofen.ExecuteSql("delete from partymst where par_code='RK001'");
            DataMelrofen.ExecuteSql("delete from bankdetails where clientcode='RK001'");
            DataMelrofen.ExecuteSql("insert into partymst(par_code, par_name, itaxno, par_add1, bankname1, bankacno1, ifccode, dptype, dpcode, dpaccountno, branchind) " +
                "values('RK001','RAVI KUMAR','RKPAN1234R','12 MG ROAD','CANARA BANK','556677','OLD0000001','CDSL','12033200','1203320000000011','HO')");
            // The IFSC in the reply must come from `bankdetails`, not from the older value in
            // `partymst`.
            DataMelrofen.ExecuteSql("insert into bankdetails(clientcode, slno, ifccode, micrcode) values('RK001', 1, 'CNRB0000123', '560015002')");
            // The DP name in the reply is looked up in `dpmaster` by the client's DP code.
            DataMelrofen.ExecuteSql("insert into dpmaster(dpcode, dpname) values('12033200','RK DEPOSITORY')");

            // Lower-case PAN and client code still match the stored upper-case values.
            string xml = service.Get("RPAN=rkpan1234r&RCLIENTID=rk001");
            Assert.Contains("<CLIENT_FULL_NAME>RAVI KUMAR</CLIENT_FULL_NAME>", xml);
            Assert.Contains("<BANK_NAME>CANARA BANK</BANK_NAME>", xml);
            Assert.Contains("<IFSC_CODE>CNRB0000123</IFSC_CODE>", xml);
            Assert.Contains("<BANK_AC_NO>556677</BANK_AC_NO>", xml);
            Assert.Contains("<DP_Name>RK DEPOSITORY</DP_Name>", xml);
            Assert.Contains("<BO_ID>1203320000000011</BO_ID>", xml);

            Assert.Equal(string.Empty, service.Get("RPAN=RKPAN1234R&RCLIENTID=RK999"));

            // Counts the sessions open for the service's database user before and after ten direct
            // calls. A rise under 5 means calls are not each leaving a connection open.
            string sessions = "select count(*) n from information_schema.processlist where user='SYSADM'";
            long before = (long)ServiceFixture.Row(sessions)["n"];
            for (int i = 0; i < 10; i++)
                DataMelrofen.GetRekycdata("RKPAN1234R", "RK001");
            Assert.True((long)ServiceFixture.Row(sessions)["n"] - before < 5);
        }

        /// <summary>
        /// An unknown query gets a fixed error text, and a request that fails while running ends
        /// with HTTP 500 instead of hanging.
        /// </summary>
        [Fact]
        public void UnknownRequestAnswersErrorAndAFailedOneIsClosed()
        {
            Assert.Equal("ERROR-10000", service.Get("x=1"));

            string constr = DataMelrofen.constr;
            // A data source on a loopback port that refuses connections makes the PAN lookup fail.
            DataMelrofen.constr = "Data Source=127.0.0.1:1/kyc;User Id=SYSADM;Password=sysadm";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ServiceFixture.Url + "?PAN=LOOKP1111A");
                // Bounds the wait at 10 seconds in case the failed request is never answered.
                request.Timeout = 10000;
                // `HttpWebRequest` throws on a 500 reply; the status is read from the response
                // carried by the exception.
                WebException failed = Assert.Throws<WebException>(() => request.GetResponse());
                Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)failed.Response).StatusCode);
            }
            finally
            {
                DataMelrofen.constr = constr;
            }
        }

        /// <summary>
        /// A separate `HttpServer` on port 18081 shows that mobile and email queries raise only
        /// their own events.
        /// </summary>
        [Fact]
        public void PanMobileAndEmailRequestsRaiseTheirOwnEvents()
        {
            HttpServer server = new HttpServer();
            string pan = null, mobile = null, email = null;
            // All three events carry the value in `PAN`; the email value arrives URL-decoded.
            server.Requestrecvpan += (sender, e) => pan = e.PAN;
            server.Requestrecvmobile += (sender, e) => mobile = e.PAN;
            server.Requestrecvemail += (sender, e) => email = e.PAN;
            server.Start("127.0.0.1", "18081");
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadString("http://127.0.0.1:18081/?MOBILE=9000011111");
                    client.DownloadString("http://127.0.0.1:18081/?EMAIL=look%40example.com");
                }
                // Handlers may run after `DownloadString` returns, so the test waits until both
                // values are set.
                ServiceFixture.WaitFor(() => mobile != null && email != null);
                Assert.Equal("9000011111", mobile);
                Assert.Equal("look@example.com", email);
                Assert.Null(pan);
            }
            finally
            {
                // Stops the listener even on failure so port 18081 is free for the next run.
                server.Stop();
            }
        }

        /// <summary>
        /// `Decrypt` treats its input according to the option: AES, base64, or passed through
        /// unchanged.
        /// </summary>
        [Fact]
        public void DecryptFollowsTheOption()
        {
            byte[] key = new byte[16];
            // A seeded `Random` gives the same 16-byte key, an AES-128 key, on every run.
            new Random(7).NextBytes(key);
            string cipher;
            // Builds the AES cipher text the service must undo, using the same key, ECB mode and
            // PKCS7 padding.
            using (AesManaged aes = new AesManaged { Key = key, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 })
            {
                byte[] plain = Encoding.UTF8.GetBytes("KYC DATA");
                cipher = Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }
            // `Decrypt` reads the key from this static field as base64.
            DataMelrofen.EncryptionKey = Convert.ToBase64String(key);
            string base64 = Convert.ToBase64String(Encoding.ASCII.GetBytes("KYC DATA"));

            Assert.Equal("KYC DATA", DataMelrofen.Decrypt(cipher, Constants.strAESEncryption));
            Assert.Equal("KYC DATA", DataMelrofen.Decrypt(base64, Constants.strBase64Encryption));
            // Without encryption, and with a null option, the input comes back unchanged and is
            // not base64-decoded.
            Assert.Equal(base64, DataMelrofen.Decrypt(base64, Constants.strWithoutEncryption));
            Assert.Equal(base64, DataMelrofen.Decrypt(base64, null));
        }
    }
}
