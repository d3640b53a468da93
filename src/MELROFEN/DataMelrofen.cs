using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using System.Xml;
using System.Data;
using MELROFEN.Logs;
using Oracle.ManagedDataAccess.Client;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace MELROFEN
{
    /// <summary>
    /// Static settings, Oracle access helpers and importers for client onboarding data. All state
    /// is static and shared by every caller in the process. Every SQL statement is built as text
    /// and run on its own connection.
    /// </summary>
    public class DataMelrofen
    {
        /// <summary>
        /// Set by insertrecord for every row it processes; it holds that row's brokerage
        /// statements.
        /// </summary>
        public static brokinsert bi = null;
        public static string constr = string.Empty;
        /// <summary>
        /// Used both in constr and in GetConnection.
        /// </summary>
        public static string SqlUser = "SYSADM";
        /// <summary>
        /// Key for both Encrypt and both Decrypt overloads, including the decryption of the Licence
        /// setting in the constructor.
        /// </summary>
        public static string sSecKey = "YOUR_SECRET_KEY";
        public static Dictionary<string, string> DOCS;
        public static string _Path, _RePath;
        public static string _RePathdoc,_Pathdoc;
        public static string SqlDatabase;
        public static string dbip;
        public static string SqlPassword;
        public static string docreq = string.Empty;
        public static string datareq = string.Empty;
        public static string xmldnld = string.Empty;
        public static string backstatus = string.Empty;
        public static string cdsldpname = string.Empty;
        public static string cdsldpid = string.Empty;
        public static string nsdldpname = string.Empty;
        public static string nsdldpid = string.Empty;
        public static string Encryption = string.Empty;
        public static string EncryptionKey = string.Empty;
        public static string rekycrequ = string.Empty;
        public static string rekycdownu = string.Empty;
        public static string rekycbacku = string.Empty;
        public static Dictionary<string, Cazkycfiles> dwfile;
        public static Dictionary<string, Rekycfiles> dwfile1;
        public static DateTime Validity;
        public static Dictionary<string, string> ngrelation = new Dictionary<string, string>() { { "1", "SPOUSE" }, { "2", "SON" }, { "3", "DAUGHTER" }, { "4", "FATHER" }, { "5", "MOTHER" }, { "6", "BROTHER" }, { "7", "SISTER" }, { "8", "SON-IN-LAW" }, { "9", "DAUTHER IN LAW" }, { "10", "OTHERS" }, { "11", "OTHERS" } };
        /// <summary>
        /// Lookup for Getrelationship. Keys are matched exactly, including case and the
        /// underscores, and "11" is the only numeric key.
        /// </summary>
        public static Dictionary<string, string> ngrelation1 = new Dictionary<string, string>() { { "SPOUSE", "SPOUSE" }, { "SON", "SON" }, { "DAUGHTER", "DAUGHTER" }, { "FATHER", "FATHER" }, { "MOTHER", "MOTHER" }, { "BROTHER", "BROTHER" }, { "SISTER", "SISTER" }, { "SON-IN-LAW", "SON-IN-LAW" }, { "DAUTHER_IN_LAW", "DAUTHER_IN_LAW" }, { "OTHERS", "OTHERS" }, { "11", "OTHERS" } };
        public static string SEG;
        /// <summary>
        /// Fills the static settings that every other member reads, and must run once before any
        /// static method is used. Until then constr, DOCS and the folder paths are empty or null. A
        /// second construction re-reads everything and replaces DOCS, dwfile and dwfile1. It also
        /// writes missing defaults into the executable's config file.
        /// </summary>
        public DataMelrofen()
        {
            docreq = System.Configuration.ConfigurationManager.AppSettings["docreq"];
            datareq = System.Configuration.ConfigurationManager.AppSettings["datareq"];
            xmldnld = System.Configuration.ConfigurationManager.AppSettings["xmldnld"];
            dbip = System.Configuration.ConfigurationManager.AppSettings["dbip"];
            string databasedetails = System.Configuration.ConfigurationManager.AppSettings["Licence"];
            _Path = System.Configuration.ConfigurationManager.AppSettings["DATAPATH"];
            _Pathdoc = System.Configuration.ConfigurationManager.AppSettings["DOCPATH"];
            backstatus = System.Configuration.ConfigurationManager.AppSettings["backstatus"];
            cdsldpid = System.Configuration.ConfigurationManager.AppSettings["CDSL_DPID"];
            nsdldpid = System.Configuration.ConfigurationManager.AppSettings["NSDL_DPID"];
            cdsldpname = System.Configuration.ConfigurationManager.AppSettings["CDSL_DPNAME"];
            nsdldpname = System.Configuration.ConfigurationManager.AppSettings["NSDL_DPNAME"];
            Encryption = System.Configuration.ConfigurationManager.AppSettings["Encryption"];
            EncryptionKey = System.Configuration.ConfigurationManager.AppSettings["EncryptionKey"];
            rekycrequ = System.Configuration.ConfigurationManager.AppSettings["REKYCREQ"];
            rekycdownu = System.Configuration.ConfigurationManager.AppSettings["REKYCDOWN"];
            rekycbacku = System.Configuration.ConfigurationManager.AppSettings["REKYCBACK"];
            _RePath = System.Configuration.ConfigurationManager.AppSettings["REDATAPATH"];
            _RePathdoc = System.Configuration.ConfigurationManager.AppSettings["REDOCPATH"];
            // Each default is added only when the key is missing; an existing value is left alone.
            // SEGMENTS is read after these calls, and AddAppSettings refreshes the cached section.
            // A freshly added "N" is therefore already visible on the next line.
            AddAppSettings("DEBUG", "N");
            AddAppSettings("SEGMENTS", "N");
            AddAppSettings("PORTAL", "MELROFEN");
            SEG = System.Configuration.ConfigurationManager.AppSettings["SEGMENTS"];
            // The Licence setting decrypts to "database,password". For example, "DBNAME,PWD" gives
            // SqlDatabase "DBNAME" and SqlPassword "PWD". Anything after a second comma is
            // dropped, and a value with no comma throws here and aborts the constructor. Changing
            // sSecKey makes an existing Licence value undecryptable.
            SqlDatabase = Decrypt(databasedetails, true).Split(',')[0];
            SqlPassword = Decrypt(databasedetails, true).Split(',')[1];
            dwfile = new Dictionary<string, Cazkycfiles>();
            dwfile1 = new Dictionary<string, Rekycfiles>();
            if (_Path == string.Empty)
            {
                _Path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).Replace(@"file:\", "");
                _Path += @"\cazdata";
            }
            if (_Pathdoc == string.Empty)
            {
                _Pathdoc = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).Replace(@"file:\", "");
                _Pathdoc += @"\kycdoc";
            }
            // CreateDirectory also creates any missing parent folders and does nothing when the
            // folder already exists.
            if (!System.IO.Directory.Exists(_Path))
            {
                System.IO.Directory.CreateDirectory(_Path);
            }
            if (!System.IO.Directory.Exists(_Pathdoc))
            {
                System.IO.Directory.CreateDirectory(_Pathdoc);
            }
            // The re-KYC folders fall back to the same cazdata and kycdoc folders as the main
            // ones. With both settings empty, both flows share them.
            if (_RePath == string.Empty)
            {
                _RePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).Replace(@"file:\", "");
                _RePath += @"\cazdata";
            }
            if (_RePathdoc == string.Empty)
            {
                _RePathdoc = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).Replace(@"file:\", "");
                _RePathdoc += @"\kycdoc";
            }
            if (!System.IO.Directory.Exists(_RePathdoc))
            {
                System.IO.Directory.CreateDirectory(_RePathdoc);
            }
            if (!System.IO.Directory.Exists(_RePath))
            {
                System.IO.Directory.CreateDirectory(_RePath);
            }
            // The DOC setting holds '#'-separated entries of the form "id~type". The map goes from
            // the upper-cased type to the upper-cased id: "a1~Pan Card#b2~Photo" gives DOCS["PAN
            // CARD"]="A1" and DOCS["PHOTO"]="B2". A repeated type throws on Add, an entry without
            // '~' throws IndexOutOfRangeException, and a missing DOC key throws
            // NullReferenceException.
            DOCS = new Dictionary<string, string>();
            DOCS.Clear();
            foreach (string dc in System.Configuration.ConfigurationManager.AppSettings["DOC"].ToString().Split('#'))
            {
                DOCS.Add(dc.Split('~')[1].ToUpper(), dc.Split('~')[0].ToUpper());

            }
            // This is Oracle's "host/service" connect form. For example, dbip "dbhost" and
            // database "DBNAME" give "Data Source=dbhost/DBNAME;User Id=SYSADM;Password=…".
            // GetConnection rebuilds the same string from these fields at call time, so both agree
            // only while the fields stay unchanged.
            constr = "Data Source=" + dbip + "/" + SqlDatabase + ";User Id=" + SqlUser + ";Password=" + SqlPassword;

        }
        /// <summary>
        /// Normalises a relationship text through ngrelation1. Anything not listed, such as "NIECE"
        /// or a lower-case "son", becomes "OTHERS", which is why callers upper-case first. A null
        /// argument throws from ContainsKey.
        /// </summary>
        public static string Getrelationship(string rel)
        {
            string returnstr = "OTHERS";
            if (ngrelation1.ContainsKey(rel))
                returnstr = ngrelation1[rel].ToString();
            return returnstr;
        }

        /// <summary>
        /// TripleDES in ECB mode with PKCS7 padding, returned as Base64. With useHashing the key is
        /// the 16-byte MD5 of sSecKey's UTF-8 bytes. Without it the raw UTF-8 bytes are the key,
        /// and they must be exactly 16 or 24 bytes or the Key setter throws. Equal input always
        /// gives equal output. Sizes: 3 bytes become one 8-byte block and 12 Base64 characters; 8
        /// bytes gain a whole padding block, giving 16 bytes and 24 characters.
        /// </summary>
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] keyArray;
            byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(toEncrypt);

            string key = sSecKey;

            if (useHashing)
            {
                System.Security.Cryptography.MD5CryptoServiceProvider hashmd5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                keyArray = System.Text.Encoding.UTF8.GetBytes(key);

            System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = System.Security.Cryptography.CipherMode.ECB;
            tdes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            System.Security.Cryptography.ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// Reverses Encrypt with the same key choice, so useHashing must match the value used when
        /// encrypting. An empty string returns "" without decoding. Null throws from
        /// FromBase64String. Text that is not Base64 throws FormatException, and a wrong key
        /// usually fails the padding check with CryptographicException.
        /// </summary>
        public static string Decrypt(string cipherString, bool useHashing)
        {
            if (cipherString == "")
                return "";
            byte[] keyArray;
            byte[] toEncryptArray = System.Convert.FromBase64String(cipherString);
            string key = sSecKey;

            if (useHashing)
            {
                System.Security.Cryptography.MD5CryptoServiceProvider hashmd5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
                keyArray = System.Text.Encoding.UTF8.GetBytes(key);

            System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = System.Security.Cryptography.CipherMode.ECB;
            tdes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            System.Security.Cryptography.ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return System.Text.Encoding.UTF8.GetString(resultArray);
        }

        /// <summary>
        /// Adds or overwrites a key in the executable's own .config file, then refreshes the cached
        /// section so ConfigurationManager.AppSettings sees the new value at once. The process
        /// needs write access to that file. Only ConfigurationErrorsException is caught and
        /// reported on the console; other errors propagate.
        /// </summary>
        public static void AddUpdateAppSettings(string key, string value)
        {
            try
            {
                var configFile = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }
                configFile.Save(System.Configuration.ConfigurationSaveMode.Modified);
                System.Configuration.ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (System.Configuration.ConfigurationErrorsException)
            {
                Console.WriteLine("Error writing app settings");
            }
        }
        /// <summary>
        /// Like AddUpdateAppSettings but never overwrites an existing value. The file is saved even
        /// when nothing was added.
        /// </summary>
        public static void AddAppSettings(string key, string value)
        {
            try
            {
                var configFile = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                configFile.Save(System.Configuration.ConfigurationSaveMode.Modified);
                System.Configuration.ConfigurationManager.RefreshSection(configFile.AppSettings.SectionInformation.Name);
            }
            catch (System.Configuration.ConfigurationErrorsException)
            {
                Console.WriteLine("Error writing app settings");
            }
        }
        /// <summary>
        /// To get the Pan Validation
        /// </summary>
        /// <param name="Pan"></param>
        /// <returns></returns>

        public static string GetPanValidate(string Pan)
        {
            // Returns "Y" when the PAN is already in master_data or belongs to any account in
            // partymst_combineview not marked CLOSED; otherwise "N". Both sides are upper-cased,
            // so the comparison ignores case. A null ACSTATUS counts as open through NVL('X'). A
            // null Pan throws.
            string Validate = "N";
            // Doubling each apostrophe keeps it inside the Oracle literal, so O'K is sent as
            // 'O''K'.
            string pan = Pan.ToUpper().Replace("'", "''");
            if (Exists("select panno data from master_Data where UPPER(panno)='" + pan + "'"))
            {
                Validate = "Y";
            }
            else if (Exists("SELECT ITAXNO FROM partymst_combineview WHERE UPPER(NVL(ACSTATUS,'X'))!='CLOSED'  AND upper(ITAXNO)='" + pan + "'"))
            {
                Validate = "Y";
            }
            return Validate;
        }
        /// <summary>
        /// Matches by substring, so "98765" finds any stored number containing those digits. '%'
        /// and '_' in the input act as LIKE wildcards. An empty mobile becomes LIKE '%%' and
        /// matches every non-null stored value.
        /// </summary>
        public static string GetMobileValidate(string mobile)
        {
            string Validate = "N";
            string mob = mobile.ToUpper().Replace("'", "''");
            if (Exists("select mobile_no data from master_Data where UPPER(mobile_no) LIKE '%" + mob + "%'"))
            {
                Validate = "Y";
            }
            else if (Exists("SELECT mobilenos FROM partymst_combineview WHERE UPPER(NVL(ACSTATUS,'X'))!='CLOSED'  AND upper(mobilenos) LIKE '%" + mob + "%'"))
            {
                Validate = "Y";
            }
            return Validate;
        }
        public static string GetEmailValidate(string email)
        {
            string Validate = "N";
            string mail = email.ToUpper().Replace("'", "''");
            if (Exists("select email data from master_Data where UPPER(email) LIKE '%" + mail + "%'"))
            {
                Validate = "Y";
            }
            else if (Exists("SELECT emailno FROM partymst_combineview WHERE UPPER(NVL(ACSTATUS,'X'))!='CLOSED'  AND upper(emailno) LIKE '" + mail + "%'"))
            {
                Validate = "Y";
            }
            return Validate;
        }
        /// <summary>
        /// Builds the CLIENTDATA XML for one client code and PAN. Returns "" when nothing matches
        /// or the query fails. If several rows come back, each overwrites the same object, so the
        /// last row wins.
        /// </summary>
        public static string GetRekycdata(string rpan, string rclient)
        {
            string xmlout = string.Empty;
            // The (+) outer joins keep the client when bank, branch, master_data or DP rows are
            // missing; those fields just come back empty. Only the bank row with slno 1 is joined.
            DataTable dt = getTable("SELECT a.itaxno panno,  a.par_name name,  a.par_add1 add1,  a.par_add2 add2,  a.par_add3 add3,  a.par_add4 city,  a.pincode pincode,  a.gststatename,  'INDIA' country,  a.phnos phnos,  a.mobilenos mobileno,  TO_CHAR(a.dob,'dd/MM/yyyy') dob,  a.emailno emailno,  'Y' sameaddressflag,  NVL(nationality,'01') nationality,  TO_CHAR(a.introdate,'dd/MM/yyyy') client_activtion_dt,  a.bankname1 bankname,  NVL(b.ifccode,a.ifccode) ifccode,  NVL(b.micrcode,a.micrcode) micrcode,  a.bankacno1 bankacno,  '1' bankactype,  a.dptype,  e.dpname,  a.dpcode dpid,  a.dpaccountno dpaccountno,  a.branchind branch,  a.subbranchind subbranch,  a.rmtlcode rmtlcode,  a.gststatecode  ||'-'  ||a.gststatename state,  a.introby introby,  a.groupclient groupclient,  NVL(a.poaflag,'N') poaflag,  c.name branchname,  a.enabled_internet_trading enableinet,  a.soft_type softtype,  NVL(a.gstregno,'N/A') gstregno,  DECODE(nseactiveflag,'Y','NSE','')  ||','  ||DECODE(bseactiveflag,'Y','BSE','')  ||','  ||DECODE(foactiveflag,'Y','NSE-FO','')  ||','  ||DECODE(bsefoactiveflag,'Y','BSE-FO','') exchanges,  NVL(a.ckycregnno,'N/A') ckycregno,  NVL(a.upi_id,' ') upiid,  fathername,  kraupload,  NVL(a.fatca_decl,d.fatca_decl) fatca,  NVL(a.gender,d.gender) gender,  marid_status,  net_worth,  pol_expo_person,  occ_code,  app_mother_fullname,  city ,  NVL(acstatus,'Enabled') acstatus,  NVL(annualincomecode,'2') annualincome,  b.ifccode ifsc,  fun_GetActiveExchanges(a.par_code) activeexchange,  app_mother_fullname,  app_spouse_fullname,  NVL(a.uidno,d.uidno)  FROM partymst a,  bankdetails b,  branchmst c,  master_data d,  dpmaster e  WHERE a.par_code = '" + rclient.ToUpper().Replace("'", "''") + "'  and a.itaxno='" + rpan.ToUpper().Replace("'", "''") + "' AND a.par_code  = b.clientcode(+)  AND b.slno(+) = 1  AND a.branchind = c.code(+)  AND a.par_code  =back_off_code(+)  AND a.dpcode  = e.dpcode(+) ");

            if (dt != null && dt.Rows.Count > 0)
            {
                VALVANOR.CLIENTDATA cold = new VALVANOR.CLIENTDATA();
                cold.FORM = new VALVANOR.CLIENTDATAFORM();
                cold.FORM.ROW = new VALVANOR.CLIENTDATAFORMROW();
                cold.FORM.ROW.KYC = new VALVANOR.CLIENTDATAFORMROWKYC();
                cold.FORM.ROW.PRIMARYINFO = new VALVANOR.CLIENTDATAFORMROWPRIMARYINFO();
                cold.FORM.ROW.BANK_DETAILS = new VALVANOR.CLIENTDATAFORMROWBANK_DETAILS();
                cold.FORM.ROW.BANK_DETAILS.ROW = new VALVANOR.CLIENTDATAFORMROWBANK_DETAILSROW();
                cold.FORM.ROW.DPDETAILS = new VALVANOR.CLIENTDATAFORMROWDPDETAILS();
                // The code and PAN are echoed exactly as passed, not as stored.
                cold.FORM.ROW.PRIMARYINFO.CLIENT_CODE = rclient;
                cold.FORM.ROW.KYC.PAN = rpan;
                // DataRow name lookups ignore case when there is no exact match. That is why both
                // the lower-case aliases and names like "BANKNAME" resolve against Oracle's
                // upper-case column names.
                foreach (DataRow d in dt.Rows)
                {
                    // A failing field is logged, and the remaining fields of that row are left
                    // unset, but the XML is still produced.
                    try
                    {
                        cold.FORM.ROW.KYC.CLIENT_FULL_NAME = d["name"].ToString();
                        cold.FORM.ROW.KYC.CLIENT_FIRST_NAME = "";
                        cold.FORM.ROW.KYC.CLIENT_MIDDLE_NAME = "";
                        cold.FORM.ROW.KYC.CLIENT_LAST_NAME = "";
                        cold.FORM.ROW.KYC.CORR_ADDRESS_LINE1 = d["add1"].ToString();
                        cold.FORM.ROW.KYC.CORR_ADDRESS_LINE2 = d["add2"].ToString();
                        cold.FORM.ROW.KYC.CORR_ADDRESS_LINE3 = d["add3"].ToString();
                        cold.FORM.ROW.KYC.CORR_ADDRESS_CITY = d["city"].ToString();
                        cold.FORM.ROW.KYC.CORR_ADDRESS_CITY = d["city"].ToString();
                        cold.FORM.ROW.KYC.CORR_PIN = d["pincode"].ToString();
                        cold.FORM.ROW.KYC.CORR_STATE = d["gststatename"].ToString();
                        cold.FORM.ROW.KYC.CORR_COUNTRY = d["country"].ToString();
                        cold.FORM.ROW.KYC.CORR_STATE_OTHER = "";
                        cold.FORM.ROW.KYC.CORR_ADDRESS_PROOF = "";
                        cold.FORM.ROW.KYC.CORR_ADDRESS_PROOF_DT = "";
                        cold.FORM.ROW.KYC.CORR_ADDRESS_REF_ID = "";
                        cold.FORM.ROW.KYC.CORR_MOBILE_NO = d["mobileno"].ToString();
                        cold.FORM.ROW.KYC.CORR_TELEPHONE = d["phnos"].ToString();
                        cold.FORM.ROW.KYC.CORR_RESIDENCE_NO = "";
                        cold.FORM.ROW.KYC.DOB = d["dob"].ToString();
                        cold.FORM.ROW.KYC.CORR_FAX_NO = "";
                        cold.FORM.ROW.KYC.EMAIL_ID = d["emailno"].ToString();
                        cold.FORM.ROW.KYC.SAMEASCORRADDFLAG = d["sameaddressflag"].ToString();
                        cold.FORM.ROW.KYC.GENDERCODE = "";
                        cold.FORM.ROW.KYC.MARITALSTATUS = "";
                        cold.FORM.ROW.KYC.SPOUSE_NAME = "";
                        cold.FORM.ROW.KYC.NATIONALITY = d["nationality"].ToString();
                        cold.FORM.ROW.KYC.PFR_ADDRESS_LINE1 = "";
                        cold.FORM.ROW.KYC.PFR_ADDRESS_LINE2 = "";
                        cold.FORM.ROW.KYC.PFR_ADDRESS_LINE3 = "";
                        cold.FORM.ROW.KYC.PFR_ADDRESS_PROOF = "";
                        cold.FORM.ROW.KYC.PFR_ADDRESS_PROOF_DT = "";
                        cold.FORM.ROW.KYC.PFR_ADDRESS_REF_ID = "";
                        cold.FORM.ROW.KYC.PFR_COUNTRY = "";
                        cold.FORM.ROW.KYC.PFR_PIN = "";
                        cold.FORM.ROW.KYC.PFR_STATE = "";
                        cold.FORM.ROW.KYC.PFR_STATE_OTHER = "";
                        cold.FORM.ROW.KYC.PFRADDRESS_CITY = "";
                        cold.FORM.ROW.KYC.PER_ADDRESS_TYPE = "";
                        cold.FORM.ROW.KYC.CORR_ADDRESS_TYPE = "";
                        cold.FORM.ROW.KYC.REL_PERSON_IDPROOF = "";
                        cold.FORM.ROW.BANK_DETAILS.ROW.BANK_CODE = "";
                        cold.FORM.ROW.BANK_DETAILS.ROW.BANK_NAME = d["BANKNAME"].ToString();
                        cold.FORM.ROW.BANK_DETAILS.ROW.IFSC_CODE = d["IFCCODE"].ToString();
                        cold.FORM.ROW.BANK_DETAILS.ROW.MICR_CODE = d["MICRCODE"].ToString();
                        cold.FORM.ROW.BANK_DETAILS.ROW.BRANCH_CODE = "";
                        cold.FORM.ROW.BANK_DETAILS.ROW.BRANCH_NAME_ADDRESS = "";
                        cold.FORM.ROW.BANK_DETAILS.ROW.BANK_AC_NO = d["BANKACNO"].ToString();
                        cold.FORM.ROW.BANK_DETAILS.ROW.NAME_AS_PER_BANK = "";
                        cold.FORM.ROW.BANK_DETAILS.ROW.BANK_AC_TYPE = d["BANKACTYPE"].ToString();
                        cold.FORM.ROW.DPDETAILS.Depository_Name = d["DPTYPE"].ToString();
                        cold.FORM.ROW.DPDETAILS.BO_ID = d["DPACCOUNTNO"].ToString();
                        cold.FORM.ROW.DPDETAILS.DP_Name = d["DPNAME"].ToString();
                        cold.FORM.ROW.DPDETAILS.Name_as_per_Demat = "";
                        cold.FORM.ROW.DPDETAILS.DP_ID = d["DPID"].ToString();
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Log(ex);
                    }
                }
                // StringWriter reports UTF-16, so the XML declaration in the output says
                // encoding="utf-16".
                System.Xml.Serialization.XmlSerializer x = new XmlSerializer(cold.GetType());
                StringWriter sww = new StringWriter();
                x.Serialize(sww, cold);
                xmlout = sww.ToString();

            }
            return xmlout;
        }

        public static string insertxtream(string Data)
        {
            string returnvalue = "SUCCESS";
            // segments has one Y/N position per segment, and segmentsback one per group: 0 for the
            // equity cash and F&O segments, 1 for currency, 2 for commodity. The positions follow
            // the markers in insertrecord: 0 NSECASH, 1 NSEFO, 2 BSECASH, 3 BSEFO, 5 NSECD, 8
            // NCDEX, 9 MCX, 13 CDSL, 14 NSDL, 18 BSECD. Example: NSE cash plus MCX give
            // "YNNNNNNNNYNNNNNNNNNNNNNNN" and "YNYNNNNNN".
            char[] segments = "NNNNNNNNNNNNNNNNNNNNNNNNN".ToCharArray();
            char[] segmentsback = "NNNNNNNNN".ToCharArray();
            XmlSerializer x = new XmlSerializer(typeof(root));
            // Apostrophes are removed and every comma becomes a space before parsing, so no field
            // can carry either character. For example, an address "Flat 1, Main Rd" is stored as
            // "Flat 1  Main Rd". The untouched Data string is what gets archived below.
            string data = Data.Replace("'", "").Replace(",", " ");
            StringReader sr = new StringReader(data);
            try
            {
                
            // Removing apostrophes from the raw text does not catch those written as character
            // references such as &apos; or &#39;. The XmlSerializer decodes those back into real
            // apostrophes. StripQuotes then removes them from the deserialized values, before any
            // of them is pasted into a quoted SQL literal below.
            root cold = StripQuotes((root)x.Deserialize(sr));
            // The archive name is the application number, an underscore and a timestamp to the
            // second (ddMMyyyyHHmmss). Two submissions of the same number within one second write
            // the same file, and the later one replaces the earlier. The file is written before
            // any database work, so the raw request stays on disk even when a later step fails.
            File.WriteAllText(_Path + "/" + cold.clientdetail.dfappno + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xml", Data);

            if (data == null && cold == null)
            { returnvalue = "Fail"; }

            // Only the exact text "Y" switches a flag on; "y", "Yes" or an empty value leave the
            // position at 'N'. Several segments share one segmentsback slot, so that slot is 'Y'
            // as soon as any one of them is selected.
            if (cold.clientdetail.cmbnsecash == "Y")
            {
                segments[0] = 'Y';
                segmentsback[0] = 'Y';
            }
            if (cold.clientdetail.cmbnsefo == "Y")
            {
                segments[1] = 'Y';
                segmentsback[0] = 'Y';
            }
            if (cold.clientdetail.cmbbsecash == "Y")
            {
                segments[2] = 'Y';
                segmentsback[0] = 'Y';
            }
            if (cold.clientdetail.cmbbsefo == "Y")
            {
                segments[3] = 'Y';
                segmentsback[0] = 'Y';
            }
            if (cold.clientdetail.cmbnsecd == "Y")
            {
                segments[5] = 'Y';
                segmentsback[1] = 'Y';
            }
            if (cold.clientdetail.cmbbsecd == "Y")
            {
                segments[18] = 'Y';
                segmentsback[1] = 'Y';
            }
            if (cold.clientdetail.cmbmcx == "Y")
            {
                segments[9] = 'Y';
                segmentsback[2] = 'Y';
            }
            if (cold.clientdetail.cmbncdex == "Y")
            {
                segments[8] = 'Y';
                segmentsback[2] = 'Y';
            }
            // The depository flags have no group slot in segmentsback.
            if (cold.clientdetail.cmbnsdl == "Y")
            { segments[14] = 'Y'; }
            if (cold.clientdetail.cmbcdsl == "Y")
            { segments[13] = 'Y'; }
            string sql_app = @"insert into master_data ( app_no,kra_name,app_type,branch,name,father, gender,marid_status,dob,panno,uidno,status,nationality,nationality_other,proof_id,cadd_line1,cadd_line2,cadd_line3,cadd_city,cadd_pin_code,cadd_state_code,cadd_country,cadd_proof,cadd_ref_date,phone_off_isd,phone_off_std,phone_off,phone_res_isd,phone_res_std,phone_res,mobile_isd,mobile_no,email,add_flag,padd_line1,padd_line2,padd_line3,padd_city,padd_pin_code,padd_state_code,padd_country,padd_proof,padd_ref_date,annual_income,pol_expo_person,occ_code,entry_date,first_name,mid_name,last_name,cdsl_dpid,cdsl_dpname,cdsl_clientid,nsdl_dpid,nsdl_dpname,nsdl_clientid, bank_acno,bank_name,bank_actype,bank_add1,bank_add2,bank_add3,bank_add4,bank_pincode,bank_micrcode,bank_ifsccode,bank_short_code,nominee_req,ng_flag,nom_firstname,nom_middlename,nom_lastname,nom_fname,nom_relation,nom_panno,nom_dob,nom_add1,nom_add2,nom_add3,nom_city,nom_state,nom_county,nom_pincode,nom_phno,ng_firstname,ng_middlename,ng_lastname,ng_fname,ng_relation,ng_panno,ng_add1,ng_add2,ng_add3,ng_city,ng_state,ng_county,ng_pincode,ng_phno, sh_first_name,sh_mid_name,sh_last_name,sh_father,sh_panno,sh_email,sh_mobile,th_first_name,th_mid_name,th_last_name,th_father,th_panno,th_email,th_mobile,segments,uci_code,back_off_code,back_off_trf,source,app_state, onlineformflag)" + "values ('" + cold.clientdetail.dfappno + "'," + "'" + cold.clientdetail.cmbkraname + "'," + "'" + cold.clientdetail.cmbapptype + "'," + "'" + cold.clientdetail.dfbranch + "'," + "'" + cold.clientdetail.dffullname + "'," + "'" + cold.clientdetail.dffathername + "'," + "'" + cold.clientdetail.cmbgender + "'," + "'" + cold.clientdetail.cmbmaritalstatus + "', to_date('" + cold.clientdetail.dfdatedob + "','dd-MM-yyyy')," + "'" + cold.clientdetail.dfpanno + "'," + "'" + cold.clientdetail.dfuidno + "'," + "'" + cold.clientdetail.cmbstatus + "'," + "'" + cold.clientdetail.cmbnationality + "'," + "'" + cold.clientdetail.cmbnationalityother + "'," + "'" + cold.clientdetail.cmbidproof + "'," + "'" + cold.clientdetail.dfcadd1 + "'," + "'" + cold.clientdetail.dfcadd2 + "'," + "'" + cold.clientdetail.dfcadd3 + "'," + "'" + cold.clientdetail.dfccity + "'," + "'" + cold.clientdetail.dfcpincode + "'," + "'" + cold.clientdetail.cmbcstate + "'," + "'" + cold.clientdetail.cmbccountry + "'," + "'" + cold.clientdetail.cmbcproof + "'," + "to_date('" + cold.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy'),'" + cold.clientdetail.dfoffisd + "'," + "'" + cold.clientdetail.dfoffstd + "'," + "'" + cold.clientdetail.dfoffnumber + "'," + "'" + cold.clientdetail.dfresisd + "'," + "'" + cold.clientdetail.dfresstd + "'," + "'" + cold.clientdetail.dfresnumber + "'," + "'" + cold.clientdetail.dfmobisd + "'," + "'" + cold.clientdetail.dfmobnumber + "'," + "'" + cold.clientdetail.dfemail + "'," + "'" + cold.clientdetail.cmbaddsame + "'," + "'" + cold.clientdetail.dfpadd1 + "'," + "'" + cold.clientdetail.dfpadd2 + "'," + "'" + cold.clientdetail.dfpadd3 + "'," + "'" + cold.clientdetail.dfpcity + "'," + "'" + cold.clientdetail.dfppincode + "'," + "'" + cold.clientdetail.cmbpstate + "'," + "'" + cold.clientdetail.cmbpcountry + "'," + "'" + cold.clientdetail.cmbpproof + "'," + "to_date('" + cold.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')," + "'" + cold.clientdetail.cmbannualincome + "'," + "'" + cold.clientdetail.cmbpep + "'," + "'" + cold.clientdetail.cmbocc + "'," + "to_date('" + cold.clientdetail.dfdateentry + "','dd-MM-yyyy'),'" + cold.clientdetail.dffirstname + "'," + "'" + cold.clientdetail.dfmidname + "'," + "'" + cold.clientdetail.dflastname + "'," + "'" + cold.clientdetail.dfcdsldpid + "'," + "'" + cold.clientdetail.dfcdsldpname + "'," + "'" + cold.clientdetail.dfcdslclientid + "'," + "'" + cold.clientdetail.dfnsdldpid + "'," + "'" + cold.clientdetail.dfnsdldpname + "'," + "'" + cold.clientdetail.dfnsdlclientid + "'," + "'" + cold.clientdetail.dfbankacno + "'," + "'" + cold.clientdetail.dfbankname + "'," + "'" + cold.clientdetail.cmbbankactype + "'," + "'" + cold.clientdetail.dfbankadd1 + "'," + "'" + cold.clientdetail.dfbankadd2 + "'," + "'" + cold.clientdetail.dfbankadd3 + "'," + "'" + cold.clientdetail.dfbankcity + "'," + "'" + cold.clientdetail.dfbankpincode + "'," + "'" + cold.clientdetail.dfbankmicrcode + "'," + "'" + cold.clientdetail.dfbankifsccode + "'," + "'" + cold.clientdetail.dfbankshortcode + "'," + "'" + cold.clientdetail.cmbnomineereq + "'," + "'" + cold.clientdetail.cmbnomineetype + "'," + "'" + cold.clientdetail.dfnomineefirstname + "'," + "'" + cold.clientdetail.dfnomineemidname + "'," + "'" + cold.clientdetail.dfnomineelastname + "'," + "'" + cold.clientdetail.dfnomineefathername + "'," + "'" + cold.clientdetail.dfnomineerelation + "'," + "'" + cold.clientdetail.dfnomineepanno + "'," + "to_date('" + cold.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')," + "'" + cold.clientdetail.dfnomineeadd1 + "'," + "'" + cold.clientdetail.dfnomineeadd2 + "'," + "'" + cold.clientdetail.dfnomineeadd3 + "'," + "'" + cold.clientdetail.dfnomineecity + "'," + "'" + cold.clientdetail.dfnomineestate + "'," + "'" + cold.clientdetail.dfnomineecountry + "'," + "'" + cold.clientdetail.dfnomineepincode + "'," + "'" + cold.clientdetail.dfnomineephoneno + "'," + "'" + cold.clientdetail.dfguardianfirstname + "'," + "'" + cold.clientdetail.dfguardianmidname + "'," + "'" + cold.clientdetail.dfguardianlastname + "'," + "'" + cold.clientdetail.dfguardianfathername + "'," + "'" + cold.clientdetail.dfguardianrelation + "'," + "'" + cold.clientdetail.dfguardianpanno + "'," + "'" + cold.clientdetail.dfguardianadd1 + "'," + "'" + cold.clientdetail.dfguardianadd2 + "'," + "'" + cold.clientdetail.dfguardianadd3 + "'," + "'" + cold.clientdetail.dfguardiancity + "'," + "'" + cold.clientdetail.dfguardianstate + "'," + "'" + cold.clientdetail.dfguardiancountry + "'," + "'" + cold.clientdetail.dfguardianpincode + "'," + "'" + cold.clientdetail.dfguardianphone + "'," + "'" + cold.clientdetail.dfshfirstname + "'," + "'" + cold.clientdetail.dfshmidname + "'," + "'" + cold.clientdetail.dfshlastname + "'," + "'" + cold.clientdetail.dfshfirstname + "'," + "'" + cold.clientdetail.dfshpanno + "'," + "'" + cold.clientdetail.dfshemail + "'," + "'" + cold.clientdetail.dfshmobile + "'," + "'" + cold.clientdetail.dfthfirstname + "'," + "'" + cold.clientdetail.dfthsecondname + "'," + "'" + cold.clientdetail.dfthlastname + "'," + "'" + cold.clientdetail.dfthfirstname + "'," + "'" + cold.clientdetail.dfthpanno + "'," + "'" + cold.clientdetail.dfthemail + "'," + "'" + cold.clientdetail.dfthmobile + "'," + "'" + new string(segments) + "'," + "'" + cold.clientdetail.dfucccode + "'," + "'" + cold.clientdetail.dfbackoffcode + "'," + "'" + new string(segmentsback) + "'," + "'WEB', '01', 'Y')";

            // The application number is looked up first. A new number whose back-office code is
            // also unused gets inserted. A new number whose back-office code is already taken is
            // answered with "duplicate" and nothing is written. An existing number is updated
            // field by field. The possible results are "SUCCESS", "FAIL", "duplicate" and "Record
            // exist updated".
            if (!Exists("select app_no data from master_Data where app_no='" + cold.clientdetail.dfappno.Trim() + "'"))
            {
                // Oracle treats '' as NULL and "= NULL" matches nothing. A blank back-office code
                // therefore never counts as already taken.
                if (!Exists("select back_off_code data from master_data where back_off_code='" + cold.clientdetail.dfbackoffcode.Trim() + "'"))
                {
                    // A failed insert sets "FAIL", but the follow-up update still runs and simply
                    // affects no row.
                    if (!ExecuteSql(sql_app))
                        returnvalue = "FAIL";
                    // The insert covers the columns shared by all three web entry points. The
                    // columns here go in a second statement against the row just written.
                    // CKRA_IDTYPE comes from the first ckyc_codemaster row of type '155' whose
                    // des, cut to 150 characters, equals dfIdentityType. When nothing matches, the
                    // scalar subquery stores NULL.
                    sql_app = "update master_data set caddress_type='" + cold.clientdetail.cmbcAddresstype + "',paddress_type='" + cold.clientdetail.cmbpAddresstype +
                        "',appnameprefix='" + cold.clientdetail.cmbprefixName +
                            "',app_spouse_prefix='" + cold.clientdetail.cmbprefixfather +
                            "',app_spouse_father_flag='" + cold.clientdetail.cmbfatherspouse +
                            "',app_spouse_fname='" + cold.clientdetail.dffatherfirstname +
                            "',app_spouse_midname='" + cold.clientdetail.dffathermidname +
                            "',app_spouse_lastname='" + cold.clientdetail.dffatherlastname +
                            "',app_spouse_fullname='" + cold.clientdetail.dffathername +
                            "',app_mother_prefix='" + cold.clientdetail.cmbprefixMother +
                            "',app_mother_fname='" + cold.clientdetail.dfMotherfirstname +
                            "',app_mother_midname='" + cold.clientdetail.dfMothermidname +
                            "',app_mother_lastname='" + cold.clientdetail.dfMotherlastname +
                            "',app_mother_fullname='" + cold.clientdetail.dfmotherfullname +
                            "',app_maiden_prefix='" + cold.clientdetail.cmbprefixfirstMaiden +
                            "',app_maiden_fname='" + cold.clientdetail.dfMaidenfirstname +
                            "',app_maiden_midname='" + cold.clientdetail.dfMaidenmidname +
                            "',app_maiden_lastname='" + cold.clientdetail.dfMaidenlastname +
                            "',app_maiden_fullname='" + cold.clientdetail.dfMaidenfullname +
                            "',KYCMODE='" + cold.clientdetail.dfkycmode +
                            "',IPV='" + cold.clientdetail.dfipvverification +
                            "',IPV_NAME='" + cold.clientdetail.dfipvname +
                            "',IPV_DESIGNATION='" + cold.clientdetail.dfipvdesign +
                            "',IPV_ORGANIZATION='" + cold.clientdetail.dforgname +
                            "',ckyc_confirm='" + cold.clientdetail.dfckycconfirm +
                            "',kyc_org_code='" + cold.clientdetail.dforgcode +
                            "',kyc_verify_branch='" + cold.clientdetail.dfipvveribranch +
                            "',kyc_empcode='" + cold.clientdetail.dfipvcode +
                            "', kyc_place='" + cold.clientdetail.dfipvplace +
                            "', cadd_proof_other='" + cold.clientdetail.dfcproofrefno +
                            "', mobile_relation='" + cold.clientdetail.cmbrelationmobile +
                            "', email_relation='" + cold.clientdetail.cmbrelationemail +
                            "', padd_proof_other='" + cold.clientdetail.dfpproofrefno + "', no_of_doc='" + cold.clientdetail.dfnoofdoc +
                            "',ANNUAL_INCOME_DATE=sysdate" +
                            ",CKRA_IDTYPE=(select code " +
                            " from ckyc_codemaster where type='155' AND rownum=1 and substr(des,1,150)='" + cold.clientdetail.dfIdentityType + "') " +
                            "where app_no = '" + cold.clientdetail.dfappno.Trim() + "'";
                    ExecuteSql(sql_app);
                }
                else
                {
                    returnvalue = "duplicate";
                }
            }
            else
            {

                // In the existing-record branch, every Getstat call is one UPDATE on its own
                // connection, which adds up to well over a hundred round trips per request. The
                // calls do not depend on each other's order, since each touches one column.
                Getstat(cold.clientdetail.dfappno.Trim(), "kra_name", cold.clientdetail.cmbkraname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_type", cold.clientdetail.cmbapptype);
                Getstat(cold.clientdetail.dfappno.Trim(), "branch", cold.clientdetail.dfbranch);
                Getstat(cold.clientdetail.dfappno.Trim(), "name", cold.clientdetail.dffullname);
                Getstat(cold.clientdetail.dfappno.Trim(), "father", cold.clientdetail.dffathername);
                Getstat(cold.clientdetail.dfappno.Trim(), "gender", cold.clientdetail.cmbgender);
                Getstat(cold.clientdetail.dfappno.Trim(), "marid_status", cold.clientdetail.cmbmaritalstatus);
                Getstatdate(cold.clientdetail.dfappno.Trim(), "dob", "to_date('" + cold.clientdetail.dfdatedob + "','dd-MM-yyyy')");
                Getstat(cold.clientdetail.dfappno.Trim(), "panno", cold.clientdetail.dfpanno);
                Getstat(cold.clientdetail.dfappno.Trim(), "uidno", cold.clientdetail.dfuidno);
                Getstat(cold.clientdetail.dfappno.Trim(), "status", cold.clientdetail.cmbstatus);
                Getstat(cold.clientdetail.dfappno.Trim(), "nationality", cold.clientdetail.cmbnationality);
                Getstat(cold.clientdetail.dfappno.Trim(), "nationality_other", cold.clientdetail.cmbnationalityother);
                Getstat(cold.clientdetail.dfappno.Trim(), "proof_id", cold.clientdetail.cmbidproof);
                Getstat(cold.clientdetail.dfappno.Trim(), "cadd_line1", cold.clientdetail.dfcadd1);
                Getstat(cold.clientdetail.dfappno.Trim(), "cadd_line2", cold.clientdetail.dfcadd2);
                Getstat(cold.clientdetail.dfappno.Trim(), "cadd_line3", cold.clientdetail.dfcadd3);
                Getstat(cold.clientdetail.dfappno.Trim(), "cadd_city", cold.clientdetail.dfccity);
                Getstat(cold.clientdetail.dfappno.Trim(), "cadd_pin_code", cold.clientdetail.dfcpincode);
                Getstat(cold.clientdetail.dfappno.Trim(), "cadd_state_code", cold.clientdetail.cmbcstate);
                Getstat(cold.clientdetail.dfappno.Trim(), "cadd_country", cold.clientdetail.cmbccountry);
                Getstat(cold.clientdetail.dfappno.Trim(), "cadd_proof", cold.clientdetail.cmbcproof);
                Getstatdate(cold.clientdetail.dfappno.Trim(), "cadd_ref_date", "to_date('" + cold.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy')");
                Getstat(cold.clientdetail.dfappno.Trim(), "phone_off_isd", cold.clientdetail.dfoffisd);
                Getstat(cold.clientdetail.dfappno.Trim(), "phone_off_std", cold.clientdetail.dfoffstd);
                Getstat(cold.clientdetail.dfappno.Trim(), "phone_off", cold.clientdetail.dfoffnumber);
                Getstat(cold.clientdetail.dfappno.Trim(), "phone_res_isd", cold.clientdetail.dfresisd);
                Getstat(cold.clientdetail.dfappno.Trim(), "phone_res_std", cold.clientdetail.dfresstd);
                Getstat(cold.clientdetail.dfappno.Trim(), "phone_res", cold.clientdetail.dfresnumber);
                Getstat(cold.clientdetail.dfappno.Trim(), "mobile_isd", cold.clientdetail.dfmobisd);
                Getstat(cold.clientdetail.dfappno.Trim(), "mobile_no", cold.clientdetail.dfmobnumber);
                Getstat(cold.clientdetail.dfappno.Trim(), "email", cold.clientdetail.dfemail);
                Getstat(cold.clientdetail.dfappno.Trim(), "add_flag", cold.clientdetail.cmbaddsame);
                Getstat(cold.clientdetail.dfappno.Trim(), "padd_line1", cold.clientdetail.dfpadd1);
                Getstat(cold.clientdetail.dfappno.Trim(), "padd_line2", cold.clientdetail.dfpadd2);
                Getstat(cold.clientdetail.dfappno.Trim(), "padd_line3", cold.clientdetail.dfpadd3);
                Getstat(cold.clientdetail.dfappno.Trim(), "padd_city", cold.clientdetail.dfpcity);
                Getstat(cold.clientdetail.dfappno.Trim(), "padd_pin_code", cold.clientdetail.dfppincode);
                Getstat(cold.clientdetail.dfappno.Trim(), "padd_state_code", cold.clientdetail.cmbpstate);
                Getstat(cold.clientdetail.dfappno.Trim(), "padd_country", cold.clientdetail.cmbpcountry);
                Getstat(cold.clientdetail.dfappno.Trim(), "padd_proof", cold.clientdetail.cmbpproof);
                Getstatdate(cold.clientdetail.dfappno.Trim(), "padd_ref_date", "to_date('" + cold.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')");
                Getstat(cold.clientdetail.dfappno.Trim(), "annual_income", cold.clientdetail.cmbannualincome);
                Getstat(cold.clientdetail.dfappno.Trim(), "pol_expo_person", cold.clientdetail.cmbpep);
                Getstat(cold.clientdetail.dfappno.Trim(), "occ_code", cold.clientdetail.cmbocc);
                Getstatdate(cold.clientdetail.dfappno.Trim(), "entry_date", "to_date('" + cold.clientdetail.dfdateentry + "','dd-MM-yyyy')");
                Getstat(cold.clientdetail.dfappno.Trim(), "first_name", cold.clientdetail.dffirstname);
                Getstat(cold.clientdetail.dfappno.Trim(), "mid_name", cold.clientdetail.dfmidname);
                Getstat(cold.clientdetail.dfappno.Trim(), "last_name", cold.clientdetail.dflastname);
                Getstat(cold.clientdetail.dfappno.Trim(), "cdsl_dpid", cold.clientdetail.dfcdsldpid);
                Getstat(cold.clientdetail.dfappno.Trim(), "cdsl_dpname", cold.clientdetail.dfcdsldpname);
                Getstat(cold.clientdetail.dfappno.Trim(), "cdsl_clientid", cold.clientdetail.dfcdslclientid);
                Getstat(cold.clientdetail.dfappno.Trim(), "nsdl_dpid", cold.clientdetail.dfnsdldpid);
                Getstat(cold.clientdetail.dfappno.Trim(), "nsdl_dpname", cold.clientdetail.dfnsdldpname);
                Getstat(cold.clientdetail.dfappno.Trim(), "nsdl_clientid", cold.clientdetail.dfnsdlclientid);

                // The bank columns are written only when an account number is supplied. GetstatB
                // does not skip blanks, so in that case the whole bank block is replaced and empty
                // bank fields clear the stored ones.
                if (cold.clientdetail.dfbankacno != string.Empty)
                {
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_acno", cold.clientdetail.dfbankacno);
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_name", cold.clientdetail.dfbankname);
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_actype", cold.clientdetail.cmbbankactype);
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_add1", cold.clientdetail.dfbankadd1);
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_add2", cold.clientdetail.dfbankadd2);
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_add3", cold.clientdetail.dfbankadd3);
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_add4", cold.clientdetail.dfbankcity);
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_pincode", cold.clientdetail.dfbankpincode);
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_micrcode", cold.clientdetail.dfbankmicrcode);
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_ifsccode", cold.clientdetail.dfbankifsccode);
                    GetstatB(cold.clientdetail.dfappno.Trim(), "bank_short_code", cold.clientdetail.dfbankshortcode);
                }
                Getstat(cold.clientdetail.dfappno.Trim(), "nominee_req", cold.clientdetail.cmbnomineereq);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_flag", cold.clientdetail.cmbnomineetype);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_firstname", cold.clientdetail.dfnomineefirstname);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_middlename", cold.clientdetail.dfnomineemidname);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_lastname", cold.clientdetail.dfnomineelastname);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_fname", cold.clientdetail.dfnomineefathername);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_relation", cold.clientdetail.dfnomineerelation);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_panno", cold.clientdetail.dfnomineepanno);
                Getstatdate(cold.clientdetail.dfappno.Trim(), "nom_dob", "to_date('" + cold.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')");
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_add1", cold.clientdetail.dfnomineeadd1);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_add2", cold.clientdetail.dfnomineeadd2);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_add3", cold.clientdetail.dfnomineeadd3);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_city", cold.clientdetail.dfnomineecity);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_state", cold.clientdetail.dfnomineestate);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_county", cold.clientdetail.dfnomineecountry);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_pincode", cold.clientdetail.dfnomineepincode);
                Getstat(cold.clientdetail.dfappno.Trim(), "nom_phno", cold.clientdetail.dfnomineephoneno);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_firstname", cold.clientdetail.dfguardianfirstname);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_middlename", cold.clientdetail.dfguardianmidname);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_lastname", cold.clientdetail.dfguardianlastname);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_fname", cold.clientdetail.dfguardianfathername);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_relation", cold.clientdetail.dfguardianrelation);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_panno", cold.clientdetail.dfguardianpanno);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_add1", cold.clientdetail.dfguardianadd1);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_add2", cold.clientdetail.dfguardianadd2);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_add3", cold.clientdetail.dfguardianadd3);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_city", cold.clientdetail.dfguardiancity);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_state", cold.clientdetail.dfguardianstate);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_county", cold.clientdetail.dfguardiancountry);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_pincode", cold.clientdetail.dfguardianpincode);
                Getstat(cold.clientdetail.dfappno.Trim(), "ng_phno", cold.clientdetail.dfguardianphone);
                Getstat(cold.clientdetail.dfappno.Trim(), "sh_first_name", cold.clientdetail.dfshfirstname);
                Getstat(cold.clientdetail.dfappno.Trim(), "sh_mid_name", cold.clientdetail.dfshmidname);
                Getstat(cold.clientdetail.dfappno.Trim(), "sh_last_name", cold.clientdetail.dfshlastname);
                Getstat(cold.clientdetail.dfappno.Trim(), "sh_father", cold.clientdetail.dfshfirstname);
                Getstat(cold.clientdetail.dfappno.Trim(), "sh_panno", cold.clientdetail.dfshpanno);
                Getstat(cold.clientdetail.dfappno.Trim(), "sh_email", cold.clientdetail.dfshemail);
                Getstat(cold.clientdetail.dfappno.Trim(), "sh_mobile", cold.clientdetail.dfshmobile);
                Getstat(cold.clientdetail.dfappno.Trim(), "th_first_name", cold.clientdetail.dfthfirstname);
                Getstat(cold.clientdetail.dfappno.Trim(), "th_mid_name", cold.clientdetail.dfthsecondname);
                Getstat(cold.clientdetail.dfappno.Trim(), "th_last_name", cold.clientdetail.dfthlastname);
                Getstat(cold.clientdetail.dfappno.Trim(), "th_father", cold.clientdetail.dfthfirstname);
                Getstat(cold.clientdetail.dfappno.Trim(), "th_panno", cold.clientdetail.dfthpanno);
                Getstat(cold.clientdetail.dfappno.Trim(), "th_email", cold.clientdetail.dfthemail);
                Getstat(cold.clientdetail.dfappno.Trim(), "th_mobile", cold.clientdetail.dfthmobile);
                Getstat(cold.clientdetail.dfappno.Trim(), "caddress_type", cold.clientdetail.cmbcAddresstype);
                Getstat(cold.clientdetail.dfappno.Trim(), "paddress_type", cold.clientdetail.cmbpAddresstype);
                Getstat(cold.clientdetail.dfappno.Trim(), "appnameprefix", cold.clientdetail.cmbprefixName);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_prefix", cold.clientdetail.cmbprefixfather);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_father_flag", cold.clientdetail.cmbfatherspouse);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_fname", cold.clientdetail.dffatherfirstname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_midname", cold.clientdetail.dffathermidname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_lastname", cold.clientdetail.dffatherlastname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_fullname", cold.clientdetail.dffathername);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_mother_prefix", cold.clientdetail.cmbprefixMother);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_mother_fname", cold.clientdetail.dfMotherfirstname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_mother_midname", cold.clientdetail.dfMothermidname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_mother_lastname", cold.clientdetail.dfMotherlastname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_mother_fullname", cold.clientdetail.dfmotherfullname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_maiden_prefix", cold.clientdetail.cmbprefixfirstMaiden);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_maiden_fname", cold.clientdetail.dfMaidenfirstname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_maiden_midname", cold.clientdetail.dfMaidenmidname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_maiden_lastname", cold.clientdetail.dfMaidenlastname);
                Getstat(cold.clientdetail.dfappno.Trim(), "app_maiden_fullname", cold.clientdetail.dfMaidenfullname);
                Getstat(cold.clientdetail.dfappno.Trim(), "KYCMODE", cold.clientdetail.dfkycmode);
                Getstat(cold.clientdetail.dfappno.Trim(), "IPV", cold.clientdetail.dfipvverification);
                Getstat(cold.clientdetail.dfappno.Trim(), "IPV_NAME", cold.clientdetail.dfipvname);
                Getstat(cold.clientdetail.dfappno.Trim(), "IPV_DESIGNATION", cold.clientdetail.dfipvdesign);
                Getstat(cold.clientdetail.dfappno.Trim(), "IPV_ORGANIZATION", cold.clientdetail.dforgname);
                Getstat(cold.clientdetail.dfappno.Trim(), "ckyc_confirm", cold.clientdetail.dfckycconfirm);
                Getstat(cold.clientdetail.dfappno.Trim(), "kyc_org_code", cold.clientdetail.dforgcode);
                Getstat(cold.clientdetail.dfappno.Trim(), "kyc_verify_branch", cold.clientdetail.dfipvveribranch);
                Getstat(cold.clientdetail.dfappno.Trim(), "kyc_empcode", cold.clientdetail.dfipvcode);
                Getstat(cold.clientdetail.dfappno.Trim(), "kyc_place", cold.clientdetail.dfipvplace);
                // The leading blank in these column names ends up after "set " in the statement,
                // and Oracle accepts the extra space.
                Getstat(cold.clientdetail.dfappno.Trim(), " cadd_proof_other", cold.clientdetail.dfcproofrefno);
                Getstat(cold.clientdetail.dfappno.Trim(), " padd_proof_other", cold.clientdetail.dfpproofrefno);
                Getstat(cold.clientdetail.dfappno.Trim(), " no_of_doc", cold.clientdetail.dfnoofdoc);
                Getstat(cold.clientdetail.dfappno.Trim(), " mobile_relation", cold.clientdetail.cmbrelationmobile);
                Getstat(cold.clientdetail.dfappno.Trim(), " email_relation", cold.clientdetail.cmbrelationemail);
                returnvalue = "Record exist updated";
            }
            // This runs after every branch. It fills branch with 'HO' and entry_user with 'GUEST'
            // when null, net_worth with 0 when null, turns a pol_expo_person of '00' into 'NA',
            // and sets no_of_doc to 2 when it is null or 0. In the "duplicate" branch no row
            // carries this app_no, so nothing is affected.
            ExecuteSql("update master_data set branch=nvl(branch,'HO'),net_worth=nvl(net_worth,0),pol_expo_person=decode(pol_expo_person,'00','NA',pol_expo_person),no_of_doc=decode(nvl(no_of_doc,0),0,2,no_of_doc),entry_user=nvl(entry_user,'GUEST')" +
                       "where app_no = '" + cold.clientdetail.dfappno.Trim() + "'");

            
            }
            catch (Exception ex)
            {
                // Any exception ends the request with "FAIL", including a parse error or a missing
                // clientdetail. Statements that already ran stay applied, because each one
                // committed on its own connection.
                returnvalue = "FAIL";
                LogWriter.Log(ex);
            }
            return returnvalue;

        }

        /// <summary>
        /// Same flow as insertxtream, adding brokslabid_cap, CKYC_REGNNO and nom_uidno to the
        /// insert and the updates.
        /// </summary>
        public static string insertneonData(string Data)
        {
            string returnvalue = "SUCCESS";
            char[] segments = "NNNNNNNNNNNNNNNNNNNNNNNNN".ToCharArray();
            char[] segmentsback = "NNNNNNNNN".ToCharArray();
            XmlSerializer x = new XmlSerializer(typeof(root));
            string data = Data.Replace("'", "").Replace(",", " ");
            StringReader sr = new StringReader(data);
            try
            {

                root cold = StripQuotes((root)x.Deserialize(sr));
                
                File.WriteAllText(_Path + "/" + cold.clientdetail.dfappno + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xml", Data);

                if (data == null && cold == null)
                { returnvalue = "Fail"; }

                if (cold.clientdetail.cmbnsecash == "Y")
                {
                    segments[0] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (cold.clientdetail.cmbnsefo == "Y")
                {
                    segments[1] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (cold.clientdetail.cmbbsecash == "Y")
                {
                    segments[2] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (cold.clientdetail.cmbbsefo == "Y")
                {
                    segments[3] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (cold.clientdetail.cmbnsecd == "Y")
                {
                    segments[5] = 'Y';
                    segmentsback[1] = 'Y';
                }
                if (cold.clientdetail.cmbncdex == "Y")
                {
                    segments[8] = 'Y';
                    segmentsback[2] = 'Y';
                }
                if (cold.clientdetail.cmbmcx == "Y")
                {
                    segments[9] = 'Y';
                    segmentsback[2] = 'Y';
                }
                if (cold.clientdetail.cmbcdsl == "Y")
                { segments[13] = 'Y'; }
                if (cold.clientdetail.cmbnsdl == "Y")
                { segments[14] = 'Y'; }
                if (cold.clientdetail.cmbbsecd == "Y")
                {
                    segments[18] = 'Y';
                    segmentsback[1] = 'Y';
                }

                string sql_app = @"insert into master_data ( app_no,kra_name,app_type,branch,name,father, gender,marid_status,dob,panno,uidno,status,nationality,nationality_other,proof_id,cadd_line1,cadd_line2,cadd_line3,cadd_city,cadd_pin_code,cadd_state_code,cadd_country,cadd_proof,cadd_ref_date,phone_off_isd,phone_off_std,phone_off,phone_res_isd,phone_res_std,phone_res,mobile_isd,mobile_no,email,add_flag,padd_line1,padd_line2,padd_line3,padd_city,padd_pin_code,padd_state_code,padd_country,padd_proof,padd_ref_date,annual_income,pol_expo_person,occ_code,entry_date,first_name,mid_name,last_name,cdsl_dpid,cdsl_dpname,cdsl_clientid,nsdl_dpid,nsdl_dpname,nsdl_clientid, bank_acno,bank_name,bank_actype,bank_add1,bank_add2,bank_add3,bank_add4,bank_pincode,bank_micrcode,bank_ifsccode,bank_short_code,nominee_req,ng_flag,nom_firstname,nom_middlename,nom_lastname,nom_fname,nom_relation,nom_panno,nom_dob,nom_add1,nom_add2,nom_add3,nom_city,nom_state,nom_county,nom_pincode,nom_phno,ng_firstname,ng_middlename,ng_lastname,ng_fname,ng_relation,ng_panno,ng_add1,ng_add2,ng_add3,ng_city,ng_state,ng_county,ng_pincode,ng_phno, sh_first_name,sh_mid_name,sh_last_name,sh_father,sh_panno,sh_email,sh_mobile,th_first_name,th_mid_name,th_last_name,th_father,th_panno,th_email,th_mobile,brokslabid_cap,CKYC_REGNNO,segments,uci_code,back_off_code,nom_uidno,back_off_trf,source,app_state, onlineformflag)" + "values ('" + cold.clientdetail.dfappno + "'," + "'" + cold.clientdetail.cmbkraname + "'," + "'" + cold.clientdetail.cmbapptype + "'," + "'" + cold.clientdetail.dfbranch + "'," + "'" + cold.clientdetail.dffullname + "'," + "'" + cold.clientdetail.dffathername + "'," + "'" + cold.clientdetail.cmbgender + "'," + "'" + cold.clientdetail.cmbmaritalstatus + "', to_date('" + cold.clientdetail.dfdatedob + "','dd-MM-yyyy')," + "'" + cold.clientdetail.dfpanno + "'," + "'" + cold.clientdetail.dfuidno + "'," + "'" + cold.clientdetail.cmbstatus + "'," + "'" + cold.clientdetail.cmbnationality + "'," + "'" + cold.clientdetail.cmbnationalityother + "'," + "'" + cold.clientdetail.cmbidproof + "'," + "'" + cold.clientdetail.dfcadd1 + "'," + "'" + cold.clientdetail.dfcadd2 + "'," + "'" + cold.clientdetail.dfcadd3 + "'," + "'" + cold.clientdetail.dfccity + "'," + "'" + cold.clientdetail.dfcpincode + "'," + "'" + cold.clientdetail.cmbcstate + "'," + "'" + cold.clientdetail.cmbccountry + "'," + "'" + cold.clientdetail.cmbcproof + "'," + "to_date('" + cold.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy'),'" + cold.clientdetail.dfoffisd + "'," + "'" + cold.clientdetail.dfoffstd + "'," + "'" + cold.clientdetail.dfoffnumber + "'," + "'" + cold.clientdetail.dfresisd + "'," + "'" + cold.clientdetail.dfresstd + "'," + "'" + cold.clientdetail.dfresnumber + "'," + "'" + cold.clientdetail.dfmobisd + "'," + "'" + cold.clientdetail.dfmobnumber + "'," + "'" + cold.clientdetail.dfemail + "'," + "'" + cold.clientdetail.cmbaddsame + "'," + "'" + cold.clientdetail.dfpadd1 + "'," + "'" + cold.clientdetail.dfpadd2 + "'," + "'" + cold.clientdetail.dfpadd3 + "'," + "'" + cold.clientdetail.dfpcity + "'," + "'" + cold.clientdetail.dfppincode + "'," + "'" + cold.clientdetail.cmbpstate + "'," + "'" + cold.clientdetail.cmbpcountry + "'," + "'" + cold.clientdetail.cmbpproof + "'," + "to_date('" + cold.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')," + "'" + cold.clientdetail.cmbannualincome + "'," + "'" + cold.clientdetail.cmbpep + "'," + "'" + cold.clientdetail.cmbocc + "'," + "to_date('" + cold.clientdetail.dfdateentry + "','dd-MM-yyyy'),'" + cold.clientdetail.dffirstname + "'," + "'" + cold.clientdetail.dfmidname + "'," + "'" + cold.clientdetail.dflastname + "'," + "'" + cold.clientdetail.dfcdsldpid + "'," + "'" + cold.clientdetail.dfcdsldpname + "'," + "'" + cold.clientdetail.dfcdslclientid + "'," + "'" + cold.clientdetail.dfnsdldpid + "'," + "'" + cold.clientdetail.dfnsdldpname + "'," + "'" + cold.clientdetail.dfnsdlclientid + "'," + "'" + cold.clientdetail.dfbankacno + "'," + "'" + cold.clientdetail.dfbankname + "'," + "'" + cold.clientdetail.cmbbankactype + "'," + "'" + cold.clientdetail.dfbankadd1 + "'," + "'" + cold.clientdetail.dfbankadd2 + "'," + "'" + cold.clientdetail.dfbankadd3 + "'," + "'" + cold.clientdetail.dfbankcity + "'," + "'" + cold.clientdetail.dfbankpincode + "'," + "'" + cold.clientdetail.dfbankmicrcode + "'," + "'" + cold.clientdetail.dfbankifsccode + "'," + "'" + cold.clientdetail.dfbankshortcode + "'," + "'" + cold.clientdetail.cmbnomineereq + "'," + "'" + cold.clientdetail.cmbnomineetype + "'," + "'" + cold.clientdetail.dfnomineefirstname + "'," + "'" + cold.clientdetail.dfnomineemidname + "'," + "'" + cold.clientdetail.dfnomineelastname + "'," + "'" + cold.clientdetail.dfnomineefathername + "'," + "'" + cold.clientdetail.dfnomineerelation + "'," + "'" + cold.clientdetail.dfnomineepanno + "'," + "to_date('" + cold.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')," + "'" + cold.clientdetail.dfnomineeadd1 + "'," + "'" + cold.clientdetail.dfnomineeadd2 + "'," + "'" + cold.clientdetail.dfnomineeadd3 + "'," + "'" + cold.clientdetail.dfnomineecity + "'," + "'" + cold.clientdetail.dfnomineestate + "'," + "'" + cold.clientdetail.dfnomineecountry + "'," + "'" + cold.clientdetail.dfnomineepincode + "'," + "'" + cold.clientdetail.dfnomineephoneno + "'," + "'" + cold.clientdetail.dfguardianfirstname + "'," + "'" + cold.clientdetail.dfguardianmidname + "'," + "'" + cold.clientdetail.dfguardianlastname + "'," + "'" + cold.clientdetail.dfguardianfathername + "'," + "'" + cold.clientdetail.dfguardianrelation + "'," + "'" + cold.clientdetail.dfguardianpanno + "'," + "'" + cold.clientdetail.dfguardianadd1 + "'," + "'" + cold.clientdetail.dfguardianadd2 + "'," + "'" + cold.clientdetail.dfguardianadd3 + "'," + "'" + cold.clientdetail.dfguardiancity + "'," + "'" + cold.clientdetail.dfguardianstate + "'," + "'" + cold.clientdetail.dfguardiancountry + "'," + "'" + cold.clientdetail.dfguardianpincode + "'," + "'" + cold.clientdetail.dfguardianphone + "'," + "'" + cold.clientdetail.dfshfirstname + "'," + "'" + cold.clientdetail.dfshmidname + "'," + "'" + cold.clientdetail.dfshlastname + "'," + "'" + cold.clientdetail.dfshfirstname + "'," + "'" + cold.clientdetail.dfshpanno + "'," + "'" + cold.clientdetail.dfshemail + "'," + "'" + cold.clientdetail.dfshmobile + "'," + "'" + cold.clientdetail.dfthfirstname + "'," + "'" + cold.clientdetail.dfthsecondname + "'," + "'" + cold.clientdetail.dfthlastname + "'," + "'" + cold.clientdetail.dfthfirstname + "'," + "'" + cold.clientdetail.dfthpanno + "'," + "'" + cold.clientdetail.dfthemail + "'," + "'" + cold.clientdetail.dfthmobile + "'," + "'" + cold.clientdetail.cmbtariffplan + "'," + "'" + cold.clientdetail.CKYCno + "'," + "'" + new string(segments) + "'," + "'" + cold.clientdetail.dfucccode + "'," + "'" + cold.clientdetail.dfbackoffcode + "'," + "'" + cold.clientdetail.dffirstnomineeidentificationno + "'," + "'" + new string(segmentsback) + "'," + "'WEB', '01', 'Y')";

                // Here the existence check, the follow-up update, every per-field update and the
                // closing update match on app_no equal to the trimmed dfpanno. The insert stores
                // dfappno in app_no.
                if (!Exists("select app_no data from master_Data where app_no='" + cold.clientdetail.dfpanno.Trim() + "'"))
                {
                    if (!Exists("select back_off_code data from master_data where back_off_code='" + cold.clientdetail.dfbackoffcode.Trim() + "'"))
                    {

                        if (!ExecuteSql(sql_app))
                            returnvalue = "FAIL";
                        sql_app = "update master_data set caddress_type='" + cold.clientdetail.cmbcAddresstype + "',paddress_type='" + cold.clientdetail.cmbpAddresstype +
                            "',appnameprefix='" + cold.clientdetail.cmbprefixName +
                                "',app_spouse_prefix='" + cold.clientdetail.cmbprefixfather +
                                "',app_spouse_father_flag='" + cold.clientdetail.cmbfatherspouse +
                                "',app_spouse_fname='" + cold.clientdetail.dffatherfirstname +
                                "',app_spouse_midname='" + cold.clientdetail.dffathermidname +
                                "',app_spouse_lastname='" + cold.clientdetail.dffatherlastname +
                                "',app_spouse_fullname='" + cold.clientdetail.dffathername +
                                "',app_mother_prefix='" + cold.clientdetail.cmbprefixMother +
                                "',app_mother_fname='" + cold.clientdetail.dfMotherfirstname +
                                "',app_mother_midname='" + cold.clientdetail.dfMothermidname +
                                "',app_mother_lastname='" + cold.clientdetail.dfMotherlastname +
                                "',app_mother_fullname='" + cold.clientdetail.dfmotherfullname +
                                "',app_maiden_prefix='" + cold.clientdetail.cmbprefixfirstMaiden +
                                "',app_maiden_fname='" + cold.clientdetail.dfMaidenfirstname +
                                "',app_maiden_midname='" + cold.clientdetail.dfMaidenmidname +
                                "',app_maiden_lastname='" + cold.clientdetail.dfMaidenlastname +
                                "',app_maiden_fullname='" + cold.clientdetail.dfMaidenfullname +
                                "',KYCMODE='" + cold.clientdetail.dfkycmode +
                                "',IPV='" + cold.clientdetail.dfipvverification +
                                "',IPV_NAME='" + cold.clientdetail.dfipvname +
                                "',IPV_DESIGNATION='" + cold.clientdetail.dfipvdesign +
                                "',IPV_ORGANIZATION='" + cold.clientdetail.dforgname +
                                "',ckyc_confirm='" + cold.clientdetail.dfckycconfirm +
                                "',kyc_org_code='" + cold.clientdetail.dforgcode +
                                "',kyc_verify_branch='" + cold.clientdetail.dfipvveribranch +
                                "',kyc_empcode='" + cold.clientdetail.dfipvcode +
                                "', kyc_place='" + cold.clientdetail.dfipvplace +
                                "', cadd_proof_other='" + cold.clientdetail.dfcproofrefno +
                                "', padd_proof_other='" + cold.clientdetail.dfpproofrefno +
                                "', mobile_relation='" + cold.clientdetail.cmbrelationmobile +
                                "', email_relation='" + cold.clientdetail.cmbrelationemail +
                                 "', no_of_doc='" + cold.clientdetail.dfnoofdoc +
                                "', brokslabid_cap='" + cold.clientdetail.cmbtariffplan +
                                "', CKYC_REGNNO='" + cold.clientdetail.CKYCno +
                                "',ANNUAL_INCOME_DATE=sysdate" +
                       ",CKRA_IDTYPE=(select code " +
                       " from ckyc_codemaster where type='155' AND rownum=1 and substr(des,1,150)='" + cold.clientdetail.dfIdentityType + "') " +
                                "where app_no = '" + cold.clientdetail.dfpanno.Trim() + "'";
                        ExecuteSql(sql_app);
                    }
                    else
                    {
                        returnvalue = "duplicate";
                    }
                }
                else
                {

                    Getstat(cold.clientdetail.dfpanno.Trim(), "kra_name", cold.clientdetail.cmbkraname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_type", cold.clientdetail.cmbapptype);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "branch", cold.clientdetail.dfbranch);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "name", cold.clientdetail.dffullname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "father", cold.clientdetail.dffathername);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "gender", cold.clientdetail.cmbgender);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "marid_status", cold.clientdetail.cmbmaritalstatus);
                    Getstatdate(cold.clientdetail.dfpanno.Trim(), "dob", "to_date('" + cold.clientdetail.dfdatedob + "','dd-MM-yyyy')");
                    Getstat(cold.clientdetail.dfpanno.Trim(), "panno", cold.clientdetail.dfpanno);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "uidno", cold.clientdetail.dfuidno);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "status", cold.clientdetail.cmbstatus);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nationality", cold.clientdetail.cmbnationality);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nationality_other", cold.clientdetail.cmbnationalityother);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "proof_id", cold.clientdetail.cmbidproof);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cadd_line1", cold.clientdetail.dfcadd1);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cadd_line2", cold.clientdetail.dfcadd2);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cadd_line3", cold.clientdetail.dfcadd3);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cadd_city", cold.clientdetail.dfccity);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cadd_pin_code", cold.clientdetail.dfcpincode);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cadd_state_code", cold.clientdetail.cmbcstate);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cadd_country", cold.clientdetail.cmbccountry);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cadd_proof", cold.clientdetail.cmbcproof);
                    Getstatdate(cold.clientdetail.dfpanno.Trim(), "cadd_ref_date", "to_date('" + cold.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy')");
                    Getstat(cold.clientdetail.dfpanno.Trim(), "phone_off_isd", cold.clientdetail.dfoffisd);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "phone_off_std", cold.clientdetail.dfoffstd);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "phone_off", cold.clientdetail.dfoffnumber);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "phone_res_isd", cold.clientdetail.dfresisd);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "phone_res_std", cold.clientdetail.dfresstd);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "phone_res", cold.clientdetail.dfresnumber);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "mobile_isd", cold.clientdetail.dfmobisd);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "mobile_no", cold.clientdetail.dfmobnumber);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "email", cold.clientdetail.dfemail);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "add_flag", cold.clientdetail.cmbaddsame);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "padd_line1", cold.clientdetail.dfpadd1);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "padd_line2", cold.clientdetail.dfpadd2);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "padd_line3", cold.clientdetail.dfpadd3);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "padd_city", cold.clientdetail.dfpcity);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "padd_pin_code", cold.clientdetail.dfppincode);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "padd_state_code", cold.clientdetail.cmbpstate);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "padd_country", cold.clientdetail.cmbpcountry);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "padd_proof", cold.clientdetail.cmbpproof);
                    Getstatdate(cold.clientdetail.dfpanno.Trim(), "padd_ref_date", "to_date('" + cold.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')");
                    Getstat(cold.clientdetail.dfpanno.Trim(), "annual_income", cold.clientdetail.cmbannualincome);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "pol_expo_person", cold.clientdetail.cmbpep);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "occ_code", cold.clientdetail.cmbocc);
                    Getstatdate(cold.clientdetail.dfpanno.Trim(), "entry_date", "to_date('" + cold.clientdetail.dfdateentry + "','dd-MM-yyyy')");
                    // In the update branch, ANNUAL_INCOME_DATE is set from the entry date of the
                    // request. A newly inserted record gets sysdate through the follow-up update
                    // instead.
                    Getstatdate(cold.clientdetail.dfpanno.Trim(), "ANNUAL_INCOME_DATE", "to_date('" + cold.clientdetail.dfdateentry + "','dd-MM-yyyy')");
                    Getstat(cold.clientdetail.dfpanno.Trim(), "first_name", cold.clientdetail.dffirstname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "mid_name", cold.clientdetail.dfmidname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "last_name", cold.clientdetail.dflastname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cdsl_dpid", cold.clientdetail.dfcdsldpid);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cdsl_dpname", cold.clientdetail.dfcdsldpname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "cdsl_clientid", cold.clientdetail.dfcdslclientid);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nsdl_dpid", cold.clientdetail.dfnsdldpid);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nsdl_dpname", cold.clientdetail.dfnsdldpname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nsdl_clientid", cold.clientdetail.dfnsdlclientid);

                    if (cold.clientdetail.dfbankacno != string.Empty)
                    {
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_acno", cold.clientdetail.dfbankacno);
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_name", cold.clientdetail.dfbankname);
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_actype", cold.clientdetail.cmbbankactype);
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_add1", cold.clientdetail.dfbankadd1);
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_add2", cold.clientdetail.dfbankadd2);
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_add3", cold.clientdetail.dfbankadd3);
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_add4", cold.clientdetail.dfbankcity);
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_pincode", cold.clientdetail.dfbankpincode);
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_micrcode", cold.clientdetail.dfbankmicrcode);
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_ifsccode", cold.clientdetail.dfbankifsccode);
                        GetstatB(cold.clientdetail.dfpanno.Trim(), "bank_short_code", cold.clientdetail.dfbankshortcode);
                    }
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nominee_req", cold.clientdetail.cmbnomineereq);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_flag", cold.clientdetail.cmbnomineetype);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_firstname", cold.clientdetail.dfnomineefirstname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_middlename", cold.clientdetail.dfnomineemidname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_lastname", cold.clientdetail.dfnomineelastname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_fname", cold.clientdetail.dfnomineefathername);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_relation", cold.clientdetail.dfnomineerelation);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_panno", cold.clientdetail.dfnomineepanno);
                    Getstatdate(cold.clientdetail.dfpanno.Trim(), "nom_dob", "to_date('" + cold.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')");
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_add1", cold.clientdetail.dfnomineeadd1);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_add2", cold.clientdetail.dfnomineeadd2);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_add3", cold.clientdetail.dfnomineeadd3);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_city", cold.clientdetail.dfnomineecity);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_state", cold.clientdetail.dfnomineestate);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_county", cold.clientdetail.dfnomineecountry);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_pincode", cold.clientdetail.dfnomineepincode);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "nom_phno", cold.clientdetail.dfnomineephoneno);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_firstname", cold.clientdetail.dfguardianfirstname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_middlename", cold.clientdetail.dfguardianmidname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_lastname", cold.clientdetail.dfguardianlastname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_fname", cold.clientdetail.dfguardianfathername);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_relation", cold.clientdetail.dfguardianrelation);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_panno", cold.clientdetail.dfguardianpanno);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_add1", cold.clientdetail.dfguardianadd1);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_add2", cold.clientdetail.dfguardianadd2);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_add3", cold.clientdetail.dfguardianadd3);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_city", cold.clientdetail.dfguardiancity);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_state", cold.clientdetail.dfguardianstate);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_county", cold.clientdetail.dfguardiancountry);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_pincode", cold.clientdetail.dfguardianpincode);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ng_phno", cold.clientdetail.dfguardianphone);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "sh_first_name", cold.clientdetail.dfshfirstname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "sh_mid_name", cold.clientdetail.dfshmidname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "sh_last_name", cold.clientdetail.dfshlastname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "sh_father", cold.clientdetail.dfshfirstname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "sh_panno", cold.clientdetail.dfshpanno);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "sh_email", cold.clientdetail.dfshemail);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "sh_mobile", cold.clientdetail.dfshmobile);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "th_first_name", cold.clientdetail.dfthfirstname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "th_mid_name", cold.clientdetail.dfthsecondname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "th_last_name", cold.clientdetail.dfthlastname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "th_father", cold.clientdetail.dfthfirstname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "th_panno", cold.clientdetail.dfthpanno);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "th_email", cold.clientdetail.dfthemail);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "th_mobile", cold.clientdetail.dfthmobile);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "caddress_type", cold.clientdetail.cmbcAddresstype);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "paddress_type", cold.clientdetail.cmbpAddresstype);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "appnameprefix", cold.clientdetail.cmbprefixName);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_spouse_prefix", cold.clientdetail.cmbprefixfather);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_spouse_father_flag", cold.clientdetail.cmbfatherspouse);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_spouse_fname", cold.clientdetail.dffatherfirstname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_spouse_midname", cold.clientdetail.dffathermidname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_spouse_lastname", cold.clientdetail.dffatherlastname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_spouse_fullname", cold.clientdetail.dffathername);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_mother_prefix", cold.clientdetail.cmbprefixMother);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_mother_fname", cold.clientdetail.dfMotherfirstname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_mother_midname", cold.clientdetail.dfMothermidname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_mother_lastname", cold.clientdetail.dfMotherlastname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_mother_fullname", cold.clientdetail.dfmotherfullname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_maiden_prefix", cold.clientdetail.cmbprefixfirstMaiden);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_maiden_fname", cold.clientdetail.dfMaidenfirstname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_maiden_midname", cold.clientdetail.dfMaidenmidname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_maiden_lastname", cold.clientdetail.dfMaidenlastname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "app_maiden_fullname", cold.clientdetail.dfMaidenfullname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "KYCMODE", cold.clientdetail.dfkycmode);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "IPV", cold.clientdetail.dfipvverification);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "IPV_NAME", cold.clientdetail.dfipvname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "IPV_DESIGNATION", cold.clientdetail.dfipvdesign);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "IPV_ORGANIZATION", cold.clientdetail.dforgname);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "ckyc_confirm", cold.clientdetail.dfckycconfirm);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "kyc_org_code", cold.clientdetail.dforgcode);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "kyc_verify_branch", cold.clientdetail.dfipvveribranch);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "kyc_empcode", cold.clientdetail.dfipvcode);
                    Getstat(cold.clientdetail.dfpanno.Trim(), "kyc_place", cold.clientdetail.dfipvplace);
                    Getstat(cold.clientdetail.dfpanno.Trim(), " cadd_proof_other", cold.clientdetail.dfcproofrefno);
                    Getstat(cold.clientdetail.dfpanno.Trim(), " padd_proof_other", cold.clientdetail.dfpproofrefno);
                    Getstat(cold.clientdetail.dfpanno.Trim(), " no_of_doc", cold.clientdetail.dfnoofdoc);
                    Getstat(cold.clientdetail.dfpanno.Trim(), " mobile_relation", cold.clientdetail.cmbrelationmobile);
                    Getstat(cold.clientdetail.dfpanno.Trim(), " email_relation", cold.clientdetail.cmbrelationemail);
                    Getstat(cold.clientdetail.dfpanno.Trim(), " brokslabid_cap", cold.clientdetail.cmbtariffplan);
                    Getstat(cold.clientdetail.dfpanno.Trim(), " CKYC_REGNNO", cold.clientdetail.CKYCno);
                    Getstat(cold.clientdetail.dfpanno.Trim(), " nom_uidno", cold.clientdetail.dffirstnomineeidentificationno);
                    returnvalue = "Record exist updated";
                }
                // Unlike the closing update in insertxtream, this one always sets no_of_doc to '2'
                // and rewrites segments from this request's flags. An update therefore replaces
                // the stored segment string too.
                ExecuteSql("update master_data set branch=nvl(branch,'HO'),net_worth=nvl(net_worth,0),pol_expo_person=decode(pol_expo_person,'00','NA',pol_expo_person),no_of_doc='2',segments='" + new string(segments) + "',entry_user=nvl(entry_user,'GUEST')" +
                           "where app_no = '" + cold.clientdetail.dfpanno.Trim() + "'");

            
            }
            catch (Exception ex)
            {
                returnvalue = "FAIL";
                LogWriter.Log(ex);
            }
            return returnvalue;

        }
        /// <summary>
        /// Same as insertneonData, except that records are found and updated by application number,
        /// as in insertxtream.
        /// </summary>
        public static string insertneonDataAPP(string Data)
        {
            string returnvalue = "SUCCESS";
            char[] segments = "NNNNNNNNNNNNNNNNNNNNNNNNN".ToCharArray();
            char[] segmentsback = "NNNNNNNNN".ToCharArray();
            XmlSerializer x = new XmlSerializer(typeof(root));
            string data = Data.Replace("'", "").Replace(",", " ");
            StringReader sr = new StringReader(data);
            try
            {

                root cold = StripQuotes((root)x.Deserialize(sr));
                
                File.WriteAllText(_Path + "/" + cold.clientdetail.dfappno + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xml", Data);

                if (data == null && cold == null)
                { returnvalue = "Fail"; }

                if (cold.clientdetail.cmbnsecash == "Y")
                {
                    segments[0] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (cold.clientdetail.cmbnsefo == "Y")
                {
                    segments[1] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (cold.clientdetail.cmbbsecash == "Y")
                {
                    segments[2] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (cold.clientdetail.cmbbsefo == "Y")
                {
                    segments[3] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (cold.clientdetail.cmbnsecd == "Y")
                {
                    segments[5] = 'Y';
                    segmentsback[1] = 'Y';
                }
                if (cold.clientdetail.cmbncdex == "Y")
                {
                    segments[8] = 'Y';
                    segmentsback[2] = 'Y';
                }
                if (cold.clientdetail.cmbmcx == "Y")
                {
                    segments[9] = 'Y';
                    segmentsback[2] = 'Y';
                }
                if (cold.clientdetail.cmbcdsl == "Y")
                { segments[13] = 'Y'; }
                if (cold.clientdetail.cmbnsdl == "Y")
                { segments[14] = 'Y'; }
                if (cold.clientdetail.cmbbsecd == "Y")
                {
                    segments[18] = 'Y';
                    segmentsback[1] = 'Y';
                }

                string sql_app = @"insert into master_data ( app_no,kra_name,app_type,branch,name,father, gender,marid_status,dob,panno,uidno,status,nationality,nationality_other,proof_id,cadd_line1,cadd_line2,cadd_line3,cadd_city,cadd_pin_code,cadd_state_code,cadd_country,cadd_proof,cadd_ref_date,phone_off_isd,phone_off_std,phone_off,phone_res_isd,phone_res_std,phone_res,mobile_isd,mobile_no,email,add_flag,padd_line1,padd_line2,padd_line3,padd_city,padd_pin_code,padd_state_code,padd_country,padd_proof,padd_ref_date,annual_income,pol_expo_person,occ_code,entry_date,first_name,mid_name,last_name,cdsl_dpid,cdsl_dpname,cdsl_clientid,nsdl_dpid,nsdl_dpname,nsdl_clientid, bank_acno,bank_name,bank_actype,bank_add1,bank_add2,bank_add3,bank_add4,bank_pincode,bank_micrcode,bank_ifsccode,bank_short_code,nominee_req,ng_flag,nom_firstname,nom_middlename,nom_lastname,nom_fname,nom_relation,nom_panno,nom_dob,nom_add1,nom_add2,nom_add3,nom_city,nom_state,nom_county,nom_pincode,nom_phno,ng_firstname,ng_middlename,ng_lastname,ng_fname,ng_relation,ng_panno,ng_add1,ng_add2,ng_add3,ng_city,ng_state,ng_county,ng_pincode,ng_phno, sh_first_name,sh_mid_name,sh_last_name,sh_father,sh_panno,sh_email,sh_mobile,th_first_name,th_mid_name,th_last_name,th_father,th_panno,th_email,th_mobile,brokslabid_cap,CKYC_REGNNO,segments,uci_code,back_off_code,nom_uidno,back_off_trf,source,app_state, onlineformflag)" + "values ('" + cold.clientdetail.dfappno + "'," + "'" + cold.clientdetail.cmbkraname + "'," + "'" + cold.clientdetail.cmbapptype + "'," + "'" + cold.clientdetail.dfbranch + "'," + "'" + cold.clientdetail.dffullname + "'," + "'" + cold.clientdetail.dffathername + "'," + "'" + cold.clientdetail.cmbgender + "'," + "'" + cold.clientdetail.cmbmaritalstatus + "', to_date('" + cold.clientdetail.dfdatedob + "','dd-MM-yyyy')," + "'" + cold.clientdetail.dfpanno + "'," + "'" + cold.clientdetail.dfuidno + "'," + "'" + cold.clientdetail.cmbstatus + "'," + "'" + cold.clientdetail.cmbnationality + "'," + "'" + cold.clientdetail.cmbnationalityother + "'," + "'" + cold.clientdetail.cmbidproof + "'," + "'" + cold.clientdetail.dfcadd1 + "'," + "'" + cold.clientdetail.dfcadd2 + "'," + "'" + cold.clientdetail.dfcadd3 + "'," + "'" + cold.clientdetail.dfccity + "'," + "'" + cold.clientdetail.dfcpincode + "'," + "'" + cold.clientdetail.cmbcstate + "'," + "'" + cold.clientdetail.cmbccountry + "'," + "'" + cold.clientdetail.cmbcproof + "'," + "to_date('" + cold.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy'),'" + cold.clientdetail.dfoffisd + "'," + "'" + cold.clientdetail.dfoffstd + "'," + "'" + cold.clientdetail.dfoffnumber + "'," + "'" + cold.clientdetail.dfresisd + "'," + "'" + cold.clientdetail.dfresstd + "'," + "'" + cold.clientdetail.dfresnumber + "'," + "'" + cold.clientdetail.dfmobisd + "'," + "'" + cold.clientdetail.dfmobnumber + "'," + "'" + cold.clientdetail.dfemail + "'," + "'" + cold.clientdetail.cmbaddsame + "'," + "'" + cold.clientdetail.dfpadd1 + "'," + "'" + cold.clientdetail.dfpadd2 + "'," + "'" + cold.clientdetail.dfpadd3 + "'," + "'" + cold.clientdetail.dfpcity + "'," + "'" + cold.clientdetail.dfppincode + "'," + "'" + cold.clientdetail.cmbpstate + "'," + "'" + cold.clientdetail.cmbpcountry + "'," + "'" + cold.clientdetail.cmbpproof + "'," + "to_date('" + cold.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')," + "'" + cold.clientdetail.cmbannualincome + "'," + "'" + cold.clientdetail.cmbpep + "'," + "'" + cold.clientdetail.cmbocc + "'," + "to_date('" + cold.clientdetail.dfdateentry + "','dd-MM-yyyy'),'" + cold.clientdetail.dffirstname + "'," + "'" + cold.clientdetail.dfmidname + "'," + "'" + cold.clientdetail.dflastname + "'," + "'" + cold.clientdetail.dfcdsldpid + "'," + "'" + cold.clientdetail.dfcdsldpname + "'," + "'" + cold.clientdetail.dfcdslclientid + "'," + "'" + cold.clientdetail.dfnsdldpid + "'," + "'" + cold.clientdetail.dfnsdldpname + "'," + "'" + cold.clientdetail.dfnsdlclientid + "'," + "'" + cold.clientdetail.dfbankacno + "'," + "'" + cold.clientdetail.dfbankname + "'," + "'" + cold.clientdetail.cmbbankactype + "'," + "'" + cold.clientdetail.dfbankadd1 + "'," + "'" + cold.clientdetail.dfbankadd2 + "'," + "'" + cold.clientdetail.dfbankadd3 + "'," + "'" + cold.clientdetail.dfbankcity + "'," + "'" + cold.clientdetail.dfbankpincode + "'," + "'" + cold.clientdetail.dfbankmicrcode + "'," + "'" + cold.clientdetail.dfbankifsccode + "'," + "'" + cold.clientdetail.dfbankshortcode + "'," + "'" + cold.clientdetail.cmbnomineereq + "'," + "'" + cold.clientdetail.cmbnomineetype + "'," + "'" + cold.clientdetail.dfnomineefirstname + "'," + "'" + cold.clientdetail.dfnomineemidname + "'," + "'" + cold.clientdetail.dfnomineelastname + "'," + "'" + cold.clientdetail.dfnomineefathername + "'," + "'" + cold.clientdetail.dfnomineerelation + "'," + "'" + cold.clientdetail.dfnomineepanno + "'," + "to_date('" + cold.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')," + "'" + cold.clientdetail.dfnomineeadd1 + "'," + "'" + cold.clientdetail.dfnomineeadd2 + "'," + "'" + cold.clientdetail.dfnomineeadd3 + "'," + "'" + cold.clientdetail.dfnomineecity + "'," + "'" + cold.clientdetail.dfnomineestate + "'," + "'" + cold.clientdetail.dfnomineecountry + "'," + "'" + cold.clientdetail.dfnomineepincode + "'," + "'" + cold.clientdetail.dfnomineephoneno + "'," + "'" + cold.clientdetail.dfguardianfirstname + "'," + "'" + cold.clientdetail.dfguardianmidname + "'," + "'" + cold.clientdetail.dfguardianlastname + "'," + "'" + cold.clientdetail.dfguardianfathername + "'," + "'" + cold.clientdetail.dfguardianrelation + "'," + "'" + cold.clientdetail.dfguardianpanno + "'," + "'" + cold.clientdetail.dfguardianadd1 + "'," + "'" + cold.clientdetail.dfguardianadd2 + "'," + "'" + cold.clientdetail.dfguardianadd3 + "'," + "'" + cold.clientdetail.dfguardiancity + "'," + "'" + cold.clientdetail.dfguardianstate + "'," + "'" + cold.clientdetail.dfguardiancountry + "'," + "'" + cold.clientdetail.dfguardianpincode + "'," + "'" + cold.clientdetail.dfguardianphone + "'," + "'" + cold.clientdetail.dfshfirstname + "'," + "'" + cold.clientdetail.dfshmidname + "'," + "'" + cold.clientdetail.dfshlastname + "'," + "'" + cold.clientdetail.dfshfirstname + "'," + "'" + cold.clientdetail.dfshpanno + "'," + "'" + cold.clientdetail.dfshemail + "'," + "'" + cold.clientdetail.dfshmobile + "'," + "'" + cold.clientdetail.dfthfirstname + "'," + "'" + cold.clientdetail.dfthsecondname + "'," + "'" + cold.clientdetail.dfthlastname + "'," + "'" + cold.clientdetail.dfthfirstname + "'," + "'" + cold.clientdetail.dfthpanno + "'," + "'" + cold.clientdetail.dfthemail + "'," + "'" + cold.clientdetail.dfthmobile + "'," + "'" + cold.clientdetail.cmbtariffplan + "'," + "'" + cold.clientdetail.CKYCno + "'," + "'" + new string(segments) + "'," + "'" + cold.clientdetail.dfucccode + "'," + "'" + cold.clientdetail.dfbackoffcode + "'," + "'" + cold.clientdetail.dffirstnomineeidentificationno + "'," + "'" + new string(segmentsback) + "'," + "'WEB', '01', 'Y')";

                if (!Exists("select app_no data from master_Data where app_no='" + cold.clientdetail.dfappno.Trim() + "'"))
                {
                    if (!Exists("select back_off_code data from master_data where back_off_code='" + cold.clientdetail.dfbackoffcode.Trim() + "'"))
                    {

                        if (!ExecuteSql(sql_app))
                            returnvalue = "FAIL";
                        sql_app = "update master_data set caddress_type='" + cold.clientdetail.cmbcAddresstype + "',paddress_type='" + cold.clientdetail.cmbpAddresstype +
                            "',appnameprefix='" + cold.clientdetail.cmbprefixName +
                                "',app_spouse_prefix='" + cold.clientdetail.cmbprefixfather +
                                "',app_spouse_father_flag='" + cold.clientdetail.cmbfatherspouse +
                                "',app_spouse_fname='" + cold.clientdetail.dffatherfirstname +
                                "',app_spouse_midname='" + cold.clientdetail.dffathermidname +
                                "',app_spouse_lastname='" + cold.clientdetail.dffatherlastname +
                                "',app_spouse_fullname='" + cold.clientdetail.dffathername +
                                "',app_mother_prefix='" + cold.clientdetail.cmbprefixMother +
                                "',app_mother_fname='" + cold.clientdetail.dfMotherfirstname +
                                "',app_mother_midname='" + cold.clientdetail.dfMothermidname +
                                "',app_mother_lastname='" + cold.clientdetail.dfMotherlastname +
                                "',app_mother_fullname='" + cold.clientdetail.dfmotherfullname +
                                "',app_maiden_prefix='" + cold.clientdetail.cmbprefixfirstMaiden +
                                "',app_maiden_fname='" + cold.clientdetail.dfMaidenfirstname +
                                "',app_maiden_midname='" + cold.clientdetail.dfMaidenmidname +
                                "',app_maiden_lastname='" + cold.clientdetail.dfMaidenlastname +
                                "',app_maiden_fullname='" + cold.clientdetail.dfMaidenfullname +
                                "',KYCMODE='" + cold.clientdetail.dfkycmode +
                                "',IPV='" + cold.clientdetail.dfipvverification +
                                "',IPV_NAME='" + cold.clientdetail.dfipvname +
                                "',IPV_DESIGNATION='" + cold.clientdetail.dfipvdesign +
                                "',IPV_ORGANIZATION='" + cold.clientdetail.dforgname +
                                "',ckyc_confirm='" + cold.clientdetail.dfckycconfirm +
                                "',kyc_org_code='" + cold.clientdetail.dforgcode +
                                "',kyc_verify_branch='" + cold.clientdetail.dfipvveribranch +
                                "',kyc_empcode='" + cold.clientdetail.dfipvcode +
                                "', kyc_place='" + cold.clientdetail.dfipvplace +
                                "', cadd_proof_other='" + cold.clientdetail.dfcproofrefno +
                                "', padd_proof_other='" + cold.clientdetail.dfpproofrefno +
                                "', mobile_relation='" + cold.clientdetail.cmbrelationmobile +
                                "', email_relation='" + cold.clientdetail.cmbrelationemail +
                                 "', no_of_doc='" + cold.clientdetail.dfnoofdoc +
                                "', brokslabid_cap='" + cold.clientdetail.cmbtariffplan +
                                "', CKYC_REGNNO='" + cold.clientdetail.CKYCno +
                                "',ANNUAL_INCOME_DATE=sysdate" +
                       ",CKRA_IDTYPE=(select code " +
                       " from ckyc_codemaster where type='155' AND rownum=1 and substr(des,1,150)='" + cold.clientdetail.dfIdentityType + "') " +
                                "where app_no = '" + cold.clientdetail.dfappno.Trim() + "'";
                        ExecuteSql(sql_app);
                    }
                    else
                    {
                        returnvalue = "duplicate";
                    }
                }
                else
                {

                    Getstat(cold.clientdetail.dfappno.Trim(), "kra_name", cold.clientdetail.cmbkraname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_type", cold.clientdetail.cmbapptype);
                    Getstat(cold.clientdetail.dfappno.Trim(), "branch", cold.clientdetail.dfbranch);
                    Getstat(cold.clientdetail.dfappno.Trim(), "name", cold.clientdetail.dffullname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "father", cold.clientdetail.dffathername);
                    Getstat(cold.clientdetail.dfappno.Trim(), "gender", cold.clientdetail.cmbgender);
                    Getstat(cold.clientdetail.dfappno.Trim(), "marid_status", cold.clientdetail.cmbmaritalstatus);
                    Getstatdate(cold.clientdetail.dfappno.Trim(), "dob", "to_date('" + cold.clientdetail.dfdatedob + "','dd-MM-yyyy')");
                    Getstat(cold.clientdetail.dfappno.Trim(), "panno", cold.clientdetail.dfpanno);
                    Getstat(cold.clientdetail.dfappno.Trim(), "uidno", cold.clientdetail.dfuidno);
                    Getstat(cold.clientdetail.dfappno.Trim(), "status", cold.clientdetail.cmbstatus);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nationality", cold.clientdetail.cmbnationality);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nationality_other", cold.clientdetail.cmbnationalityother);
                    Getstat(cold.clientdetail.dfappno.Trim(), "proof_id", cold.clientdetail.cmbidproof);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cadd_line1", cold.clientdetail.dfcadd1);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cadd_line2", cold.clientdetail.dfcadd2);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cadd_line3", cold.clientdetail.dfcadd3);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cadd_city", cold.clientdetail.dfccity);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cadd_pin_code", cold.clientdetail.dfcpincode);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cadd_state_code", cold.clientdetail.cmbcstate);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cadd_country", cold.clientdetail.cmbccountry);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cadd_proof", cold.clientdetail.cmbcproof);
                    Getstatdate(cold.clientdetail.dfappno.Trim(), "cadd_ref_date", "to_date('" + cold.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy')");
                    Getstat(cold.clientdetail.dfappno.Trim(), "phone_off_isd", cold.clientdetail.dfoffisd);
                    Getstat(cold.clientdetail.dfappno.Trim(), "phone_off_std", cold.clientdetail.dfoffstd);
                    Getstat(cold.clientdetail.dfappno.Trim(), "phone_off", cold.clientdetail.dfoffnumber);
                    Getstat(cold.clientdetail.dfappno.Trim(), "phone_res_isd", cold.clientdetail.dfresisd);
                    Getstat(cold.clientdetail.dfappno.Trim(), "phone_res_std", cold.clientdetail.dfresstd);
                    Getstat(cold.clientdetail.dfappno.Trim(), "phone_res", cold.clientdetail.dfresnumber);
                    Getstat(cold.clientdetail.dfappno.Trim(), "mobile_isd", cold.clientdetail.dfmobisd);
                    Getstat(cold.clientdetail.dfappno.Trim(), "mobile_no", cold.clientdetail.dfmobnumber);
                    Getstat(cold.clientdetail.dfappno.Trim(), "email", cold.clientdetail.dfemail);
                    Getstat(cold.clientdetail.dfappno.Trim(), "add_flag", cold.clientdetail.cmbaddsame);
                    Getstat(cold.clientdetail.dfappno.Trim(), "padd_line1", cold.clientdetail.dfpadd1);
                    Getstat(cold.clientdetail.dfappno.Trim(), "padd_line2", cold.clientdetail.dfpadd2);
                    Getstat(cold.clientdetail.dfappno.Trim(), "padd_line3", cold.clientdetail.dfpadd3);
                    Getstat(cold.clientdetail.dfappno.Trim(), "padd_city", cold.clientdetail.dfpcity);
                    Getstat(cold.clientdetail.dfappno.Trim(), "padd_pin_code", cold.clientdetail.dfppincode);
                    Getstat(cold.clientdetail.dfappno.Trim(), "padd_state_code", cold.clientdetail.cmbpstate);
                    Getstat(cold.clientdetail.dfappno.Trim(), "padd_country", cold.clientdetail.cmbpcountry);
                    Getstat(cold.clientdetail.dfappno.Trim(), "padd_proof", cold.clientdetail.cmbpproof);
                    Getstatdate(cold.clientdetail.dfappno.Trim(), "padd_ref_date", "to_date('" + cold.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')");
                    Getstat(cold.clientdetail.dfappno.Trim(), "annual_income", cold.clientdetail.cmbannualincome);
                    Getstat(cold.clientdetail.dfappno.Trim(), "pol_expo_person", cold.clientdetail.cmbpep);
                    Getstat(cold.clientdetail.dfappno.Trim(), "occ_code", cold.clientdetail.cmbocc);
                    Getstatdate(cold.clientdetail.dfappno.Trim(), "entry_date", "to_date('" + cold.clientdetail.dfdateentry + "','dd-MM-yyyy')");
                    Getstatdate(cold.clientdetail.dfappno.Trim(), "ANNUAL_INCOME_DATE", "to_date('" + cold.clientdetail.dfdateentry + "','dd-MM-yyyy')");
                    Getstat(cold.clientdetail.dfappno.Trim(), "first_name", cold.clientdetail.dffirstname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "mid_name", cold.clientdetail.dfmidname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "last_name", cold.clientdetail.dflastname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cdsl_dpid", cold.clientdetail.dfcdsldpid);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cdsl_dpname", cold.clientdetail.dfcdsldpname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "cdsl_clientid", cold.clientdetail.dfcdslclientid);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nsdl_dpid", cold.clientdetail.dfnsdldpid);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nsdl_dpname", cold.clientdetail.dfnsdldpname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nsdl_clientid", cold.clientdetail.dfnsdlclientid);

                    if (cold.clientdetail.dfbankacno != string.Empty)
                    {
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_acno", cold.clientdetail.dfbankacno);
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_name", cold.clientdetail.dfbankname);
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_actype", cold.clientdetail.cmbbankactype);
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_add1", cold.clientdetail.dfbankadd1);
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_add2", cold.clientdetail.dfbankadd2);
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_add3", cold.clientdetail.dfbankadd3);
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_add4", cold.clientdetail.dfbankcity);
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_pincode", cold.clientdetail.dfbankpincode);
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_micrcode", cold.clientdetail.dfbankmicrcode);
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_ifsccode", cold.clientdetail.dfbankifsccode);
                        GetstatB(cold.clientdetail.dfappno.Trim(), "bank_short_code", cold.clientdetail.dfbankshortcode);
                    }
                    Getstat(cold.clientdetail.dfappno.Trim(), "nominee_req", cold.clientdetail.cmbnomineereq);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_flag", cold.clientdetail.cmbnomineetype);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_firstname", cold.clientdetail.dfnomineefirstname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_middlename", cold.clientdetail.dfnomineemidname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_lastname", cold.clientdetail.dfnomineelastname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_fname", cold.clientdetail.dfnomineefathername);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_relation", cold.clientdetail.dfnomineerelation);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_panno", cold.clientdetail.dfnomineepanno);
                    Getstatdate(cold.clientdetail.dfappno.Trim(), "nom_dob", "to_date('" + cold.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')");
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_add1", cold.clientdetail.dfnomineeadd1);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_add2", cold.clientdetail.dfnomineeadd2);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_add3", cold.clientdetail.dfnomineeadd3);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_city", cold.clientdetail.dfnomineecity);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_state", cold.clientdetail.dfnomineestate);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_county", cold.clientdetail.dfnomineecountry);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_pincode", cold.clientdetail.dfnomineepincode);
                    Getstat(cold.clientdetail.dfappno.Trim(), "nom_phno", cold.clientdetail.dfnomineephoneno);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_firstname", cold.clientdetail.dfguardianfirstname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_middlename", cold.clientdetail.dfguardianmidname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_lastname", cold.clientdetail.dfguardianlastname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_fname", cold.clientdetail.dfguardianfathername);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_relation", cold.clientdetail.dfguardianrelation);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_panno", cold.clientdetail.dfguardianpanno);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_add1", cold.clientdetail.dfguardianadd1);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_add2", cold.clientdetail.dfguardianadd2);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_add3", cold.clientdetail.dfguardianadd3);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_city", cold.clientdetail.dfguardiancity);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_state", cold.clientdetail.dfguardianstate);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_county", cold.clientdetail.dfguardiancountry);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_pincode", cold.clientdetail.dfguardianpincode);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ng_phno", cold.clientdetail.dfguardianphone);
                    Getstat(cold.clientdetail.dfappno.Trim(), "sh_first_name", cold.clientdetail.dfshfirstname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "sh_mid_name", cold.clientdetail.dfshmidname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "sh_last_name", cold.clientdetail.dfshlastname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "sh_father", cold.clientdetail.dfshfirstname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "sh_panno", cold.clientdetail.dfshpanno);
                    Getstat(cold.clientdetail.dfappno.Trim(), "sh_email", cold.clientdetail.dfshemail);
                    Getstat(cold.clientdetail.dfappno.Trim(), "sh_mobile", cold.clientdetail.dfshmobile);
                    Getstat(cold.clientdetail.dfappno.Trim(), "th_first_name", cold.clientdetail.dfthfirstname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "th_mid_name", cold.clientdetail.dfthsecondname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "th_last_name", cold.clientdetail.dfthlastname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "th_father", cold.clientdetail.dfthfirstname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "th_panno", cold.clientdetail.dfthpanno);
                    Getstat(cold.clientdetail.dfappno.Trim(), "th_email", cold.clientdetail.dfthemail);
                    Getstat(cold.clientdetail.dfappno.Trim(), "th_mobile", cold.clientdetail.dfthmobile);
                    Getstat(cold.clientdetail.dfappno.Trim(), "caddress_type", cold.clientdetail.cmbcAddresstype);
                    Getstat(cold.clientdetail.dfappno.Trim(), "paddress_type", cold.clientdetail.cmbpAddresstype);
                    Getstat(cold.clientdetail.dfappno.Trim(), "appnameprefix", cold.clientdetail.cmbprefixName);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_prefix", cold.clientdetail.cmbprefixfather);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_father_flag", cold.clientdetail.cmbfatherspouse);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_fname", cold.clientdetail.dffatherfirstname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_midname", cold.clientdetail.dffathermidname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_lastname", cold.clientdetail.dffatherlastname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_spouse_fullname", cold.clientdetail.dffathername);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_mother_prefix", cold.clientdetail.cmbprefixMother);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_mother_fname", cold.clientdetail.dfMotherfirstname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_mother_midname", cold.clientdetail.dfMothermidname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_mother_lastname", cold.clientdetail.dfMotherlastname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_mother_fullname", cold.clientdetail.dfmotherfullname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_maiden_prefix", cold.clientdetail.cmbprefixfirstMaiden);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_maiden_fname", cold.clientdetail.dfMaidenfirstname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_maiden_midname", cold.clientdetail.dfMaidenmidname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_maiden_lastname", cold.clientdetail.dfMaidenlastname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "app_maiden_fullname", cold.clientdetail.dfMaidenfullname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "KYCMODE", cold.clientdetail.dfkycmode);
                    Getstat(cold.clientdetail.dfappno.Trim(), "IPV", cold.clientdetail.dfipvverification);
                    Getstat(cold.clientdetail.dfappno.Trim(), "IPV_NAME", cold.clientdetail.dfipvname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "IPV_DESIGNATION", cold.clientdetail.dfipvdesign);
                    Getstat(cold.clientdetail.dfappno.Trim(), "IPV_ORGANIZATION", cold.clientdetail.dforgname);
                    Getstat(cold.clientdetail.dfappno.Trim(), "ckyc_confirm", cold.clientdetail.dfckycconfirm);
                    Getstat(cold.clientdetail.dfappno.Trim(), "kyc_org_code", cold.clientdetail.dforgcode);
                    Getstat(cold.clientdetail.dfappno.Trim(), "kyc_verify_branch", cold.clientdetail.dfipvveribranch);
                    Getstat(cold.clientdetail.dfappno.Trim(), "kyc_empcode", cold.clientdetail.dfipvcode);
                    Getstat(cold.clientdetail.dfappno.Trim(), "kyc_place", cold.clientdetail.dfipvplace);
                    Getstat(cold.clientdetail.dfappno.Trim(), " cadd_proof_other", cold.clientdetail.dfcproofrefno);
                    Getstat(cold.clientdetail.dfappno.Trim(), " padd_proof_other", cold.clientdetail.dfpproofrefno);
                    Getstat(cold.clientdetail.dfappno.Trim(), " no_of_doc", cold.clientdetail.dfnoofdoc);
                    Getstat(cold.clientdetail.dfappno.Trim(), " mobile_relation", cold.clientdetail.cmbrelationmobile);
                    Getstat(cold.clientdetail.dfappno.Trim(), " email_relation", cold.clientdetail.cmbrelationemail);
                    Getstat(cold.clientdetail.dfappno.Trim(), " brokslabid_cap", cold.clientdetail.cmbtariffplan);
                    Getstat(cold.clientdetail.dfappno.Trim(), " CKYC_REGNNO", cold.clientdetail.CKYCno);
                    Getstat(cold.clientdetail.dfappno.Trim(), " nom_uidno", cold.clientdetail.dffirstnomineeidentificationno);
                    returnvalue = "Record exist updated";
                }
                ExecuteSql("update master_data set branch=nvl(branch,'HO'),net_worth=nvl(net_worth,0),pol_expo_person=decode(pol_expo_person,'00','NA',pol_expo_person),no_of_doc='2',segments='" + new string(segments) + "',entry_user=nvl(entry_user,'GUEST')" +
                           "where app_no = '" + cold.clientdetail.dfappno.Trim() + "'");

            
            }
            catch (Exception ex)
            {
                returnvalue = "FAIL";
                LogWriter.Log(ex); 
            }
            return returnvalue;

        }
        /// <summary>
        /// Sets one master_data column on the row whose app_no equals the first argument; the
        /// parameter name does not limit it to PANs. fields is pasted in as the column name and
        /// fvalue inside quotes. An empty value is skipped, so blank fields in a resubmission keep
        /// what is stored. A null value passes the test and concatenates as '', which Oracle stores
        /// as NULL.
        /// </summary>
        public static void Getstat(string pan, string fields, string fvalue)
        {
            if (fvalue != string.Empty)
            {
                ExecuteSql("update master_data set " + fields + "='" + fvalue + "' where app_no = '" + pan + "'");
            }
        }
        /// <summary>
        /// Writes unconditionally. An empty value becomes '' in SQL, which Oracle stores as NULL,
        /// so the column is cleared.
        /// </summary>
        public static void GetstatB(string pan, string fields, string fvalue)
        {
            ExecuteSql("update master_data set " + fields + "='" + fvalue + "' where app_no = '" + pan + "'");
        }
        /// <summary>
        /// fvalue is pasted unquoted, so it must be a complete SQL expression such as
        /// "to_date('dd-MM-yyyy text','dd-MM-yyyy')". Every caller passes a to_date(...) wrapper,
        /// which is never empty, so this always writes. With a blank date to_date('') yields NULL,
        /// which means a blank date in a resubmission clears the stored one, unlike Getstat.
        /// </summary>
        public static void Getstatdate(string pan, string fields, string fvalue)
        {
            if (fvalue != string.Empty)
            {
                ExecuteSql("update master_data set " + fields + "=" + fvalue + " where app_no = '" + pan + "'");
            }
        }
        /// <summary>
        /// Cleans the object in place and returns the same reference, so it can wrap a Deserialize
        /// call directly.
        /// </summary>
        private static T StripQuotes<T>(T item)
        {
            StripQuotesFrom(item);
            return item;
        }
        /// <summary>
        /// Walks an object graph by reflection and removes every apostrophe from the strings it can
        /// write back: items of lists, public instance fields and writable public properties. The
        /// graph must not contain reference cycles. Nothing records visited objects, so a cycle
        /// would recurse until the stack overflows.
        /// </summary>
        private static void StripQuotesFrom(object item)
        {
            // Strings return here because string is itself IEnumerable of char and would otherwise
            // fall into the enumerable branch below. A string reached at this level cannot be
            // replaced anyway, because only its owner can store the cleaned copy. Value types are
            // skipped for the same reason: a boxed copy changed here would never reach the parent,
            // so strings inside structs keep their apostrophes.
            if (item == null || item is string || item.GetType().IsValueType)
                return;
            // IList is tried before IEnumerable because only an indexer lets a cleaned string be
            // stored back in its slot. Arrays implement IList, so a string[] is cleaned in place.
            // A read-only or fixed-size list throws on the assignment.
            System.Collections.IList list = item as System.Collections.IList;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    string s = list[i] as string;
                    if (s != null)
                        list[i] = s.Replace("'", "");
                    else
                        StripQuotesFrom(list[i]);
                }
                return;
            }
            // Other enumerables, such as dictionaries or sets, are only descended into. Strings
            // held directly in them keep their apostrophes, because there is no slot to write to.
            System.Collections.IEnumerable items = item as System.Collections.IEnumerable;
            if (items != null)
            {
                foreach (object child in items)
                    StripQuotesFrom(child);
                return;
            }
            // Only public fields are listed. An auto-property's private backing field is reached
            // through the property loop below instead.
            foreach (System.Reflection.FieldInfo f in item.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            {
                object v = f.GetValue(item);
                if (v is string)
                    f.SetValue(item, ((string)v).Replace("'", ""));
                else
                    StripQuotesFrom(v);
            }
            foreach (System.Reflection.PropertyInfo p in item.GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            {
                // Indexers are skipped because GetValue would need index arguments. Write-only
                // properties cannot be read at all.
                if (!p.CanRead || p.GetIndexParameters().Length > 0)
                    continue;
                object v = p.GetValue(item, null);
                if (v is string)
                {
                    // A string property without a setter keeps its apostrophes.
                    if (p.CanWrite)
                        p.SetValue(item, ((string)v).Replace("'", ""), null);
                }
                else
                    StripQuotesFrom(v);
            }
        }
        #region Encryption and Decryption function
        /// <summary>
        /// Encrypt the given string using the default key.
        /// </summary>
        /// <param name="toEncrypt">String to be encrypted</param>
        /// <returns>Encrypted string</returns>
        public static string Encrypt(string toEncrypt)
        {
            byte[] keyArray;
            byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(toEncrypt);

            string key = sSecKey;
            // Same key derivation and cipher settings as Encrypt(toEncrypt, true), so the outputs
            // of the two overloads are interchangeable.
            System.Security.Cryptography.MD5CryptoServiceProvider hashmd5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            keyArray = hashmd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));
            hashmd5.Clear();
            System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = System.Security.Cryptography.CipherMode.ECB;
            tdes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            System.Security.Cryptography.ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
        /// <summary>
        /// Decrypt the given string using the default key
        /// </summary>
        /// <param name="cipherString">String to be decrypted</param>
        /// <returns>Decrypted string</returns>
        public static string Decrypt(string cipherString)
        {
            // Equivalent to Decrypt(cipherString, true) and reads text produced by either Encrypt
            // overload.
            if (cipherString == "")
                return "";
            byte[] keyArray;
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);
            string key = sSecKey;
            System.Security.Cryptography.MD5CryptoServiceProvider hashmd5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            keyArray = hashmd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(key));
            hashmd5.Clear();
            System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = System.Security.Cryptography.CipherMode.ECB;
            tdes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            System.Security.Cryptography.ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return System.Text.Encoding.UTF8.GetString(resultArray);
        }
        #endregion
        #region Hosting_Decrypt

        /// <summary>
        /// Pass-through hooks: request and reply text travel unchanged.
        /// </summary>
        public static string GetEncrypt(string instr)
        {
            return instr;
        }

        public static string GetDecrypt(string instr)
        {
            return instr;
        }

        /// <summary>
        /// Posts ReqString to the server named by the LICSERVER setting, or a built-in address when
        /// the key is missing. The answer is read from the HTTP status description, not the body:
        /// it is split on "&amp;&amp;&amp;" and the second piece is taken. For example,
        /// "OK&amp;&amp;&amp;payload&amp;&amp;&amp;x" yields "payload".
        /// </summary>
        public static string SendRequest(string ReqString)
        {
            string returnString = string.Empty;
            try
            {

                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["LICSERVER"] ?? "http://licence-server.example:8089");
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                // The body is written as ASCII, so any non-ASCII character goes out as '?'. The
                // text is sent as is, without URL encoding.
                using (StreamWriter stOut = new StreamWriter(req.GetRequestStream(), System.Text.Encoding.ASCII))
                {
                    stOut.Write(GetEncrypt(ReqString));
                }

                // A status description without "&&&" throws IndexOutOfRangeException here. Like
                // any network error, that sends the request on to the LICSERVERIP fallback.
                returnString = ((System.Net.HttpWebResponse)req.GetResponse()).StatusDescription.Split(new string[] { "&&&" }, StringSplitOptions.None)[1];
            }
            catch (Exception ex)
            {
                // The fallback runs before logging. Its result, which is empty when the fallback
                // also fails, is what gets returned.
                returnString = SendRequestip(ReqString);
                LogWriter.WriteLog(ex);
            }
            return GetDecrypt(returnString);
        }
        /// <summary>
        /// Same exchange against the LICSERVERIP setting. Any failure is logged and returns an
        /// empty string; nothing further is tried.
        /// </summary>
        public static string SendRequestip(string ReqString)
        {
            string returnString = string.Empty;
            try
            {

                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["LICSERVERIP"] ?? "http://203.0.113.10:8089");
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                using (StreamWriter stOut = new StreamWriter(req.GetRequestStream(), System.Text.Encoding.ASCII))
                {
                    stOut.Write(GetEncrypt(ReqString));
                }

                returnString = ((System.Net.HttpWebResponse)req.GetResponse()).StatusDescription.Split(new string[] { "&&&" }, StringSplitOptions.None)[1];
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(ex);
            }
            return returnString;
        }
        #endregion
        /// <summary>
        /// Opens a connection built from the current static fields; the caller owns it and must
        /// close it. On an OracleException it logs and returns false. conn has then already been
        /// assigned a closed connection, which is why callers test conn.State rather than the
        /// result. Other exception types propagate.
        /// </summary>
        public static bool GetConnection(ref OracleConnection conn)
        {
            string connString = "Data Source=" + dbip + "/" + SqlDatabase + ";User Id=" + SqlUser + ";Password=" + SqlPassword;
            try
            {
                conn = new OracleConnection(connString);
                conn.Open();
                return true;
            }
            catch (OracleException ex)
            {
                LogWriter.Log(ex);
                return false;
            }
        }

        #region SQL Caller
        /// <summary>
        /// Procedure to check whether the query return a row
        /// </summary>
        /// <param name="cm">Query to run</param>
        /// <returns>True=Not null, False=null</returns>
        public static bool Exists(string cm)
        {
            // Reports whether the query returns at least one row. A query that fails is logged and
            // reported as false, so callers treat a broken lookup as "not found" and go on to
            // insert. The connection is opened outside the try, so a connection failure throws to
            // the caller instead.
            bool ret = true;
            using (OracleConnection con = new OracleConnection(constr))
            {
                con.Open();
                using (OracleCommand command = con.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.CommandText = cm;
                    try
                    {
                        // Only the first Read matters. The reader is released when the connection
                        // is disposed at the end of the using block.
                        if (command.ExecuteReader().Read() == false)
                        { ret = false; }

                    }
                    catch (Exception ex)
                    {
                        ret = false;
                        LogWriter.Log(ex);
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Procedure to run any type of commands other than select
        /// </summary>
        /// <param name="stmt">Query to run</param>
        /// <returns>True = Success False =fail</returns>
        public static bool ExecuteSql(string stmt)
        {
            // Runs one statement on a fresh connection with no transaction around it. Returns true
            // only when the reported row count is above zero. An UPDATE or DELETE matching no row
            // therefore returns false, exactly like a failing statement. Statement errors are
            // logged together with the statement text and not rethrown. Only a failure to open the
            // connection reaches the caller.
            using (OracleConnection conn = new OracleConnection(constr))
            {
                conn.Open();
                using (OracleCommand command = conn.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.CommandText = stmt;
                    int ret = 0;
                    try
                    {
                        ret = command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(stmt);
                        LogWriter.Log(ex);
                    }
                    // The using block would also close the connection; closing an already closed
                    // OracleConnection is allowed.
                    conn.Close();
                    if (ret > 0)
                        return true;
                    else
                        return false;
                }
            }
        }
        /// <summary>
        /// Procedure to a dataset 
        /// </summary>
        /// <param name="cm">Query to run</param>
        /// <returns>Dataset</returns>
        public static DataTable getTable(string cm)
        {
            cm.Replace(";", "");
            OracleConnection conn = null;
            GetConnection(ref conn);
            // A connection that did not open is replaced by null. Fill then throws inside the try
            // below, and the method returns null.
            if(conn.State!=ConnectionState.Open)
            {
                conn = null;
            }
            DataSet ds = new DataSet();
            OracleDataAdapter da = new OracleDataAdapter(cm, conn);
            try
            {
                da.Fill(ds, "table");
            }
            catch (Exception ex)
            {
                LogWriter.WriteLog(ex);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            // Returns null when the query failed, because the table named "table" only exists
            // after a successful Fill. A query with no matching rows still returns a table with
            // zero rows.
            return ds.Tables["table"];
        }

        #endregion
        #region file or xml functions
        /// <summary>
        /// Imports a CLIENTDATA file. Every ROW is stored under app_no = FORM.CODE, so several rows
        /// write to the same record in turn. Returns the trimmed PAN of the last row processed.
        /// </summary>
        public static string insertrecord(string vFile)
        {
            XmlSerializer x = new XmlSerializer(typeof(CLIENTDATA));
            CLIENTDATA cold;
            // The flag arrays and bd are created once per file, so flags and brokerage entries
            // accumulate across rows. A later row's update also carries the earlier rows' segments
            // and slabs.
            char[] segments = "NNNNNNNNNNNNNNNNNNNNNNNNN".ToCharArray();
            char[] segmentsback = "NNNNNNNNN".ToCharArray();
            string panno=string.Empty;
            string primcode = string.Empty;
            Stream reader = null;
            Dictionary<string, Brok> bd = new Dictionary<string, Brok>();
            // The source file is rewritten in place without apostrophes before parsing, so it
            // stays changed on disk even when the import fails.
            File.WriteAllText(vFile, File.ReadAllText(vFile).Replace("'", ""));
            try
            {
                reader = new FileStream(vFile, FileMode.Open);
                if (reader.CanRead)
                {
                    cold = StripQuotes((CLIENTDATA)x.Deserialize(reader));
                    foreach (CLIENTDATAFORMROW custOld in cold.FORM.ROW)
                    {
                        CLIENTDATAFORMROWKYC kycnew = custOld.KYC;
                        CLIENTDATAFORMROWTRADINGMAIN tradingold = custOld.TRADING.MAIN;
                        string branchcode = string.Empty;
                        // A record is inserted only when FORM.CODE is used neither as an app_no
                        // nor as a back_off_code. All updates below run either way, so an existing
                        // record is overwritten with this file's values.
                        if (!Exists("select app_no data from master_Data where app_no='" + cold.FORM.CODE.Trim() + "'") && !Exists("select back_off_code data from master_data where back_off_code='" + cold.FORM.CODE.Trim() + "'"))
                        {
                            // The three name parts are joined with single spaces, so a missing
                            // middle name leaves two spaces in the full name.
                            string fullname = kycnew.CLIENT_FIRST_NAME + ' ' + kycnew.CLIENT_MIDDLE_NAME + ' ' + kycnew.CLIENT_LAST_NAME;
                            // substr cuts names to 20 characters and address lines and city to 36.
                            // Dates in these files are dd/MM/yyyy, not the dd-MM-yyyy of the web
                            // requests.
                            ExecuteSql(@"insert into master_data(LEADREFNO,ENTRY_USER,KRA_NAME,app_no, panno,NAME, first_name, mid_name, last_name,CADD_LINE1,CADD_LINE2,CADD_LINE3,CADD_CITY,CADD_PIN_CODE,CADD_STATE_OTHER,CADD_REF_DATE,CADD_PROOF,CADDRESS_TYPE,back_off_code) " +
            "values ('" + cold.FORM.CODE.Trim() + "','ONLINE'" + ",'CVL','" + cold.FORM.CODE.Trim() + "','" + kycnew.PAN + "'" +
            ",'" + fullname + "'" + ",substr('" + kycnew.CLIENT_FIRST_NAME + "'" +
            ",1,20),substr('" + kycnew.CLIENT_MIDDLE_NAME + "',1,20),substr('" + kycnew.CLIENT_LAST_NAME +
            "',1,20),substr('" + kycnew.CORR_ADDRESS_LINE1 +
            "',1,36),substr('" + kycnew.CORR_ADDRESS_LINE2 +
            "',1,36),substr('" + kycnew.CORR_ADDRESS_LINE3 + "',1,36),substr('" + kycnew.CORR_ADDRESS_CITY + "',1,36),'" + kycnew.CORR_PIN +
            "','" + kycnew.CORR_STATE_OTHER + "',to_date('" + kycnew.CORR_ADDRESS_PROOF_DT + "','dd/MM/yyyy'),'" + kycnew.CORR_ADDRESS_PROOF + "','" + kycnew.CORR_ADDRESS_TYPE + "','" + cold.FORM.CODE.Trim() + "')");

                        }
                        #region proddetails
                        // Each code is found by a case-insensitive description match. No match
                        // stores NULL. More than one matching row makes Oracle reject the whole
                        // update, and ExecuteSql only logs that.
                        ExecuteSql("update master_data set CADD_STATE_CODE=(select code from codemaster where type  = '75' and upper(des)=upper('" + kycnew.CORR_STATE + "')),source='WEB' where app_no='" + cold.FORM.CODE.Trim() + "'");
                        ExecuteSql("update master_data set CADD_COUNTRY=(select code from codemaster where type  = '76' and upper(des)=upper('" + kycnew.CORR_COUNTRY + "')),source='WEB' where app_no='" + cold.FORM.CODE.Trim() + "'");
                        ExecuteSql("update master_data set pADD_STATE_CODE=(select code from codemaster where type  = '75' and upper(des)=upper('" + kycnew.PFR_STATE + "')),source='WEB' where app_no='" + cold.FORM.CODE.Trim() + "'");
                        ExecuteSql("update master_data set PADD_COUNTRY=(select code from codemaster where type  = '76' and upper(des)=upper('" + kycnew.PFR_COUNTRY + "')),source='WEB' where app_no='" + cold.FORM.CODE.Trim() + "'");
                        // statecode comes from a separate lookup in statemst by the
                        // permanent-address state name.
                        ExecuteSql("update master_data set statecode=(select CODE from statemst where UPPER(STATEname)=upper('" + kycnew.PFR_STATE + "')) ,source='WEB' where app_no='" + cold.FORM.CODE.Trim() + "'");
                        ExecuteSql("commit");
                        #endregion
                        ExecuteSql(@"update master_data set EMAIL='" + kycnew.EMAIL_ID + "', add_flag='" + kycnew.SAMEASCORRADDFLAG + "', " +
   "PADD_LINE1=substr('" + kycnew.PFR_ADDRESS_LINE1 + "',1,36), " +
   "PADD_LINE2=substr('" + kycnew.PFR_ADDRESS_LINE2 + "',1,36), " +
    "PADD_LINE3=substr('" + kycnew.PFR_ADDRESS_LINE3 + "',1,36), " +
 "PADD_CITY=substr('" + kycnew.PFRADDRESS_CITY + "',1,36), " +
    "PADD_PIN_CODE='" + kycnew.PFR_PIN + "', " +
      "PADD_STATE_OTHER='" + kycnew.PFR_STATE_OTHER + "', " +
        "PADD_PROOF='" + kycnew.PFR_ADDRESS_PROOF + "', " +
        "BRANCH='" + custOld.PRIMARYINFO.BRANCH + "', " +
           "PADD_REF_DATE=to_date('" + kycnew.PFR_ADDRESS_PROOF_DT + "','dd/MM/yyyy'), " +
        "PADDRESS_TYPE='" + kycnew.PER_ADDRESS_TYPE + "' " +
   "where app_no='" + cold.FORM.CODE.Trim() + "'");
                        ExecuteSql("commit");
                        ExecuteSql(@"update master_data set FAX_NO='" + kycnew.CORR_FAX_NO + "', MOBILE_NO='" + kycnew.CORR_MOBILE_NO + "', PHONE_OFF='" + kycnew.CORR_TELEPHONE + "', PHONE_RES='" + kycnew.CORR_RESIDENCE_NO + "', " +
   "ANNUAL_INCOME='" + kycnew.ANNUAL_INCOME + "', NET_WORTH='" + kycnew.NETWORTH + "', NET_WORTH_ASONDATE=to_date('" + kycnew.NETWORTH_DT + "','dd/MM/yyyy'), POL_EXPO_PERSON='" + kycnew.POLITICAL_CONN + "', IPV='" + kycnew.IPV_FLAG + "', " +
   "IPV_NAME='" + kycnew.NAME_OF_PERSON_DOING_IPV + "', IPV_DESIGNATION='" + kycnew.DESIGNATION_OF_PERSON_DOING_IPV + "', IPV_ORGANIZATION='" + kycnew.ORGANIZATION_OF_PERSON_DOING_IPV + "', IPV_DATE=to_date('" + kycnew.IPV_DATE + "','dd/MM/yyyy'), " +
"PAN_EXEMPTION='" + kycnew.PAN_EXMT_CAT + "',PAN_EXEMPT_EVIDENCE='" + kycnew.PAN_EXMT_ID_PROOF + "', ACTIVE_DATE=to_date('" + kycnew.CLIENT_ACTIVATION_DT + "','dd/MM/yyyy') where app_no='" + cold.FORM.CODE.Trim() + "'"); ExecuteSql("commit");
                        // Enum.Parse looks up a relation such as "A B" as the Relation_to member
                        // A_B, and numeric text as the underlying value; that is how the null
                        // default "1" is read. Parsing is case-sensitive. An unknown name throws
                        // ArgumentException, which ends the whole import through the outer catch.
                        ExecuteSql(@"update master_data set " +
                             "KYC_EMPCODE='" + kycnew.IPV_EMPCODE +
                             "',KYC_ORG_CODE='" + kycnew.IPV_BRANCH +
                             "',DOD=to_date('" + kycnew.DECLARATION_DATE +
                             "','dd/MM/yyyy'),entry_date=to_date('" + kycnew.CLIENT_ACTIVATION_DT +
                             "','dd/MM/yyyy'),KYC_PLACE='" + kycnew.DECLARATION_PLACE +
                             "',MOBILE_RELATION='" + ((int)Enum.Parse(typeof(Relation_to), kycnew.MOBILE_NO_RELATION == null ? "1"
                                 : kycnew.MOBILE_NO_RELATION.Replace(' ', '_'))) +
                             "',EMAIL_RELATION='" + ((int)Enum.Parse(typeof(Relation_to), kycnew.EMAIL_ID_RELATION == null ? "1"
                                 : kycnew.EMAIL_ID_RELATION.Replace(' ', '_'))) +
                             "',PHONE_OFF_STD='" + kycnew.STD_CODE +
                             "',PHONE_RES_STD='" + kycnew.STD_CODE +
                             "',FAX_STD='" + kycnew.STD_CODE +
                             "',RISKCATG='" + kycnew.RISK_CATEGORY +
                             "',UCI_CODE='" + tradingold.CLIENT_CODE.Trim() +
                             "',back_off_code= '" + cold.FORM.CODE.Trim() +
                           "',CONTRACT='" + tradingold.CONTRACT_NOTE +
                         "',I_TRADING='" + tradingold.INTERNET_TRD_CLIENT +
                         "',RM_CODE='" + tradingold.RMCODE +
                             "',SMS_FLAG='" + custOld.DPDETAILS.SMS_FLAG_I_HOLDER +
                             "',POA_FLAG='" + custOld.DPDETAILS.POA_FLAG +
                             "',SH_SMS='" + custOld.DPDETAILS.SMS_FLAG_II_HOLDER +
                             "',TH_SMS='" + custOld.DPDETAILS.SMS_FLAG_III_HOLDER +
                             "' " +
                          "where app_no='" + cold.FORM.CODE.Trim() + "'");
                        ExecuteSql("commit");
                        // Becomes true once the first bank has been written to master_data.
                        bool singleBank = false;
                        if (custOld.TRADING.BANK_DETAILS.Count() > 0)
                        {
                            // The account type is translated: '1' becomes '10', '2' becomes '11',
                            // and anything else '12'. Only the first bank reaches master_data.
                            ExecuteSql(@"update master_data set " +
                      " BANK_ACNO='" + custOld.TRADING.BANK_DETAILS[0].BANK_AC_NO +
                       "', BANK_NAME='" + custOld.TRADING.BANK_DETAILS[0].BANK_NAME +
                       "', BANK_ACTYPE=decode('" + custOld.TRADING.BANK_DETAILS[0].BANK_AC_TYPEnt + "','1','10','2','11','12')" +
                       ", BANK_ADD1='" + custOld.TRADING.BANK_DETAILS[0].BRANCH_NAME +
                       "', BANK_ADD2='" + custOld.TRADING.BANK_DETAILS[0].BANK_BRANCH_ADDRESS +
                       "', BANK_IFSCCODE='" + custOld.TRADING.BANK_DETAILS[0].IFSC_CODE +
                       "', BANK_MICRCODE='" + custOld.TRADING.BANK_DETAILS[0].BANK_MICR +
                      "' where app_no='" + cold.FORM.CODE.Trim() + "'");
                            ExecuteSql("commit"); singleBank = true;
                        }
                        // With two or more banks, singleBank is already true when the loop starts.
                        // The first account therefore only updates an existing kra_bankdetails row
                        // and clears the flag. Every later account is inserted when that app_no
                        // and account pair is not there yet.
                        if (custOld.TRADING.BANK_DETAILS.Count() > 1)
                        {
                            foreach (CLIENTDATAFORMROWTRADINGROWBANKDETAIL bank in custOld.TRADING.BANK_DETAILS)
                            {
                                if (!singleBank)
                                {
                                    if (!Exists("select app_no data from kra_bankdetails where app_no='" + cold.FORM.CODE.Trim() + "' and bank_acno='" +
                                        bank.BANK_AC_NO + "'"))
                                    {
                                        ExecuteSql("insert into kra_bankdetails(app_no, BANK_ACNO, BANK_NAME, BANK_ACTYPE, BANK_ADD1, BANK_MICRCODE, bank_ifsccode) values('" +
                                            cold.FORM.CODE + "','" + bank.BANK_AC_NO + "','" + bank.BANK_NAME + "',decode('" + bank.BANK_AC_TYPEnt + "','1','10','2','11','12'),'" + bank.BRANCH_CODE + "','" + bank.BANK_MICR + "','" + bank.IFSC_CODE + "')");
                                    }
                                }
                                else
                                {
                                    ExecuteSql("update kra_bankdetails set " +
                                         " BANK_ACNO='" + bank.BANK_AC_NO +
                                         "', BANK_NAME='" + bank.BANK_NAME +
                                         "', BANK_ACTYPE='" + bank.BANK_AC_TYPEnt +
                                         "', BANK_ADD1='" + bank.BRANCH_CODE +
                                         "', bank_ifsccode='" + bank.IFSC_CODE +
                                         "', BANK_MICRCODE='" + bank.BANK_MICR +
                                        "' where app_no='" + cold.FORM.CODE.Trim() + "' and BANK_ACNO='" +
                                        bank.BANK_AC_NO + "'");
                                    singleBank = false;
                                }
                            }
                            ExecuteSql("commit");
                        }
                        if (custOld.TRADING.DP_DETAILS.Count() > 0)
                        {
                            // A DP code starting with "IN" goes to the NSDL columns, anything else
                            // to the CDSL ones, including an empty code. A code of one character
                            // throws from Substring and aborts the import.
                            if (custOld.TRADING.DP_DETAILS[0].DP_CODE != string.Empty && custOld.TRADING.DP_DETAILS[0].DP_CODE.Substring(0, 2) == "IN")
                            {
                                ExecuteSql(@"update master_data set " +
                           " NSDL_DPID = '" + custOld.TRADING.DP_DETAILS[0].DP_CODE +
                            "', NSDL_DPNAME = '" + custOld.TRADING.DP_DETAILS[0].DEPOSITORY_NAME +
                            "', NSDL_CLIENTID = '" + custOld.TRADING.DP_DETAILS[0].BO_ID +
                           "' where app_no='" + cold.FORM.CODE.Trim() + "'");
                            }
                            else
                            {
                                ExecuteSql(@"update master_data set " +
                           " CDSL_DPID = '" + custOld.TRADING.DP_DETAILS[0].DP_CODE +
                            "', CDSL_DPNAME = '" + custOld.TRADING.DP_DETAILS[0].DEPOSITORY_NAME +
                            "', CDSL_CLIENTID = '" + custOld.TRADING.DP_DETAILS[0].BO_ID +
                           "' where app_no='" + cold.FORM.CODE.Trim() + "'");
                            }
                            ExecuteSql("commit");
                        }
                        else if (custOld.PRIMARYINFO.AC_TYPE == "3")
                        {
                            // Without DP details, account type "3" gets the configured CDSL DP id
                            // and name and type "5" the NSDL ones. The matching depository flag is
                            // set as well.
                            string sqt = @"update master_data set " +
                           " CDSL_DPID = '" + cdsldpid +
                            "', CDSL_DPNAME = '" + cdsldpname +
                           "' where app_no='" + cold.FORM.CODE.Trim() + "'";
                            segments[13] = 'Y';//CDSL
                            ExecuteSql(sqt);
                            
                        }
                        else if (custOld.PRIMARYINFO.AC_TYPE == "5")
                        {
                            string sqt = @"update master_data set " +
                           " NSDL_DPID = '" + nsdldpid +
                            "', NSDL_DPNAME = '" + nsdldpname +
                           "' where app_no='" + cold.FORM.CODE.Trim() + "'";
                            segments[14] = 'Y';//NSDL
                            ExecuteSql(sqt);
                           
                        }
                        // A second DP entry goes through the same test. Two entries for the same
                        // depository leave the second one's values.
                        if (custOld.TRADING.DP_DETAILS.Count() > 1)
                        {
                            if (custOld.TRADING.DP_DETAILS[1].DP_CODE != string.Empty && custOld.TRADING.DP_DETAILS[1].DP_CODE.Substring(0,2) == "IN")
                            {
                                ExecuteSql(@"update master_data set " +
                           " NSDL_DPID = '" + custOld.TRADING.DP_DETAILS[1].DP_CODE +
                            "', NSDL_DPNAME = '" + custOld.TRADING.DP_DETAILS[1].DEPOSITORY_NAME +
                            "', NSDL_CLIENTID = '" + custOld.TRADING.DP_DETAILS[1].BO_ID +
                           "' where app_no='" + cold.FORM.CODE.Trim() + "'");
                            }
                            else
                            {
                                ExecuteSql(@"update master_data set " +
                           " CDSL_DPID = '" + custOld.TRADING.DP_DETAILS[1].DP_CODE +
                            "', CDSL_DPNAME = '" + custOld.TRADING.DP_DETAILS[1].DEPOSITORY_NAME +
                            "', CDSL_CLIENTID = '" + custOld.TRADING.DP_DETAILS[1].BO_ID +
                           "' where app_no='" + cold.FORM.CODE.Trim() + "'");
                            }
                            ExecuteSql("commit");
                        }
                        if (custOld.NOMINEE_GUARDIAN.Count() > 0)
                        {
                            // The combined PAN/Aadhaar field picks its column by length. Up to 10
                            // characters, such as "ABCDE1234F", is stored as a PAN; anything
                            // longer goes to NOM_UIDNO. A null value also takes the UID branch and
                            // stores ''. panno holds a SQL fragment with its trailing comma here;
                            // it is reused for the later nominees and only becomes the PAN at the
                            // end of the row.
                            if (custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR != null && custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR.Length <= 10)
                            {
                                panno = " NOM_PANNO = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR + "',";
                            }
                            else
                            {
                                panno = " NOM_UIDNO = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR + "',";
                            }
                            // Indicator "N" fills the nominee columns and "G" the guardian
                            // columns, each from its own set of fields. Any other indicator writes
                            // neither.
                            if (custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_INDICATOR == "N")
                            {
                                ExecuteSql(@"update master_data set " +
                            " NG_FLAG = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_INDICATOR +
                            "', NOM_DOB = TO_DATE('" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_DOB +
                            "','dd/MM/yyyy'), NOM_FIRSTNAME = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_NAME.Trim() +
                            "', NOM_ADD1 = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_ADDR1.Trim() +
                            "', NOM_ADD2 = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_ADDR2.Trim() +
                            "', NOM_ADD3 = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_ADDR3.Trim() +
                            "', NOM_CITY = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_CITY.Trim() +
                            "', NOM_STATE = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_STATE +
                            "', NOM_COUNTY = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_COUNTRY +
                            "', NOM_PINCODE = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_PIN +
                            "', NOM_PHNO = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_RES_NO +
                            "', NOM_MOBILENO = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_MOBILE_NO +
                            "', NOM_EMAILID = '" + custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_EMAIL_ID +
                            "'," +
                            panno +
                            " nominee_req = 'Y', NOM_RELATION = '" + Getrelationship(custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_RELATIONSHIP.ToUpper()) +
                            "' where app_no='" + cold.FORM.CODE.Trim() + "'");
                                ExecuteSql("commit");
                            }
                            else if (custOld.NOMINEE_GUARDIAN[0].NOM_GUAR_INDICATOR == "G")
                            {
                                ExecuteSql(@"update master_data set " +
                            " NG_FIRSTNAME = '" + custOld.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_NAME +
                             "', NG_ADD1 = '" + custOld.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_ADD1 +
                             "', NG_ADD2 = '" + custOld.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_ADD2 +
                             "', NG_ADD3 = '" + custOld.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_ADD3 +
                             "', NG_CITY = '" + custOld.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_CITY +
                             "', NG_STATE = '" + custOld.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_STATE +
                             "', NG_COUNTY = '" + custOld.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_COUNTRY +
                             "', NG_PINCODE = '" + custOld.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_PIN +
                             "', NG_PHNO = '" + custOld.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_RES_NO +
                             "', NG_PANNO = '" + custOld.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_PAN +
                             "' where app_no='" + cold.FORM.CODE.Trim() + "'");
                                ExecuteSql("commit");
                            }
                            // The second and third entries are stored only as additional nominees,
                            // and only when their indicator is "N".
                            if (custOld.NOMINEE_GUARDIAN.Count() > 1 && custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_INDICATOR == "N")
                            {
                                if (custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR != null && custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR.Length <= 10)
                                {
                                    panno = " NOMPANNO_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR + "',";
                                }
                                else
                                {
                                    panno = " nmuidno_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR + "',";
                                }
                                ExecuteSql(@"update master_data set " +
                            " NDOB_2 = TO_DATE('" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_DOB +
                            "','dd/MM/yyyy'), NNAME_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_NAME +
                            "', NADD1_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_ADDR1 +
                            "', NADD2_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_ADDR2 +
                            "', NADD3_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_ADDR3 +
                            "', NADD4_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_CITY +
                            "', NSTATE_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_STATE +
                            "', NCOUNTRY_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_COUNTRY +
                            "', NPINCODE_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_PIN +
                            "', NOMPHNO_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_RES_NO +
                            "', NOMMOBNO_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_MOBILE_NO +
                            "', NOMEMAILID_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_EMAIL_ID +
                            "', SHAREPERCENT_2 = '" + custOld.NOMINEE_GUARDIAN[1].NOMINEE_SHARE +
                            "'," +
                            panno +
                            " RELATIONSHIP_2 = '" + Getrelationship(custOld.NOMINEE_GUARDIAN[1].NOM_GUAR_RELATIONSHIP.ToUpper()) +
                            "' where app_no='" + cold.FORM.CODE.Trim() + "'");
                                ExecuteSql("commit");
                            }
                            if (custOld.NOMINEE_GUARDIAN.Count() > 2 && custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_INDICATOR == "N")
                            {
                                if (custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR != null && custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR.Length <= 10)
                                {
                                    panno = " NOMPANNO_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR + "',";
                                }
                                else
                                {
                                    panno = " nmuidno_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR + "',";
                                }
                                ExecuteSql(@"update master_data set " +
                            " NDOB_3 = TO_DATE('" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_DOB +
                            "','dd/MM/yyyy'), NNAME_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_NAME +
                            "', NADD1_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_ADDR1 +
                            "', NADD2_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_ADDR2 +
                            "', NADD3_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_ADDR3 +
                            "', NADD4_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_CITY +
                            "', NSTATE_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_STATE +
                            "', NCOUNTRY_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_COUNTRY +
                            "', NPINCODE_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_PIN +
                            "', NOMPHNO_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_RES_NO +
                            "', NOMMOBNO_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_MOBILE_NO +
                            "', NOMEMAILID_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_EMAIL_ID +
                            "', SHAREPERCENT_3 = '" + custOld.NOMINEE_GUARDIAN[2].NOMINEE_SHARE +
                            "'," +
                            panno +
                            " RELATIONSHIP_3 = '" + Getrelationship(custOld.NOMINEE_GUARDIAN[2].NOM_GUAR_RELATIONSHIP.ToUpper()) +
                            "' where app_no='" + cold.FORM.CODE.Trim() + "'");
                                ExecuteSql("commit");
                            }
                        }
                        // FATHER_SPOUSE_FLAG '01' stores 'Father' and anything else 'Spouse'.
                        // MARITAL_STATUS '01' stores 'M' and anything else 'S'. The mother prefix
                        // is always 'MRS'. The Trim calls throw if any of these names is missing
                        // from the file.
                        CLIENTDATAFORMROWINDIVIDUALKYC indivi = custOld.INDIVIDUAL.KYC;
                        ExecuteSql(@"update master_data set " +
                              " APP_SPOUSE_FATHER_FLAG = decode('" + indivi.FATHER_SPOUSE_FLAG + "','01','Father','Spouse')" +
                                ", GENDER = '" + indivi.GENDER + "', MARID_STATUS = decode('" + indivi.MARITAL_STATUS +
                                "','01','M','S')" +
                                ", DOB = TO_DATE('" + indivi.DOB + "','dd/MM/yyyy'), NATIONALITY = '" + indivi.NATIONALITY +
                                "', NATIONALITY_OTHER = '" + indivi.NATIONALITY_OTHER + "', RESI_STATUS = '" + indivi.Residential_Status +
                                "', UIDNO = '" + indivi.ADHAR_NO + "', PROOF_ID = '" + indivi.ID_PROOF + "'" +
                                ", PROOF_ID_OTHER = '" + indivi.ID_PROOF_OTHER + "', OCC_CODE = '" + indivi.OCCUPATION +
                               "', NRI_ID = '" + indivi.NRI_PROOF_CODE + "', APP_MOTHER_FNAME = '" + indivi.MOTHER_NAME.Trim() +
                               "', FATHER = '" + indivi.FATHER_OR_HUSBAND_NAME.Trim() +
                               "', app_spouse_prefix = '" + indivi.FATHER_SPOUSE_PREFIX.Trim() +
                               "', APP_MAIDEN_FNAME = '" + indivi.MAIDEN_NAME_NAME.Trim() +
                               "', APP_MAIDEN_PREFIX = '" + indivi.MAIDEN_NAME_PREFIX.Trim() +
                               "', APPNAMEPREFIX = '" + indivi.APPLICANT_NAME_PREFIX.Trim() +
                               "', APP_MOTHER_PREFIX = 'MRS'" +
                              " where app_no='" + cold.FORM.CODE.Trim() + "'");

                        ExecuteSql("commit");
                        // With SEGMENTS "N", every exchange of an activated category is switched
                        // on. Otherwise only the exchanges named in SEGMENTS are set. The group
                        // flags in segmentsback are set in both cases. The activation text must
                        // match exactly after trimming, for example "EQUITY CASH".
                        if (SEG == "N")
                        {
                            if (custOld.PRIMARYINFO.AC_TYPE == "3")
                            {
                                segments[13] = 'Y';
                            }
                            else if (custOld.PRIMARYINFO.AC_TYPE == "5")
                            {
                                segments[14] = 'Y';

                            }
                            foreach (CLIENTDATAFORMROWTRADINGROWSEGMENT seg in custOld.TRADING.SEGMENT)
                            {
                                if (seg.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "EQUITY CASH")
                                {
                                    segments[0] = 'Y';//NSECASH
                                    segments[2] = 'Y';//BSECASH
                                    segmentsback[0] = 'Y';
                                }
                                if (seg.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "EQUITY DERIVATIVE")
                                {
                                    segments[1] = 'Y';//NSEFO
                                    segments[3] = 'Y';//BSEFO
                                    segmentsback[0] = 'Y';
                                }
                                if (seg.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "CURRENCY")
                                {
                                    segments[5] = 'Y';//NSECD
                                    segments[6] = 'Y';/*MCXSX*/; segments[18] = 'Y';//BSECD
                                    segmentsback[1] = 'Y';

                                }
                                if (seg.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "COMMODITY")
                                {
                                    segments[8] = 'Y';//NCDEX
                                    segments[9] = 'Y';//MCX
                                    segmentsback[2] = 'Y';
                                }

                            }
                        }
                        else
                        {
                            if (custOld.PRIMARYINFO.AC_TYPE == "3")
                            {
                                if (SEG.Contains("CDSL"))
                                {
                                    segments[13] = 'Y';
                                }
                            }
                            else if (custOld.PRIMARYINFO.AC_TYPE == "5")
                            {
                                if (SEG.Contains("NSDL"))
                                {
                                    segments[14] = 'Y';
                                }
                            }
                            foreach (CLIENTDATAFORMROWTRADINGROWSEGMENT seg in custOld.TRADING.SEGMENT)
                            {
                                if (seg.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "EQUITY CASH")
                                {
                                    if (SEG.Contains("NSEEQ"))
                                    {
                                        segments[0] = 'Y';//NSECASH
                                    }
                                    if (SEG.Contains("BSEEQ"))
                                    {
                                        segments[2] = 'Y';//BSECASH
                                    }
                                    if (SEG.Contains("MCXEQ"))
                                    {
                                        segments[4] = 'Y';//MCXSX
                                    }
                                    segmentsback[0] = 'Y';
                                }
                                if (seg.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "EQUITY DERIVATIVE")
                                {
                                    if (SEG.Contains("NSEFO"))
                                    {
                                        segments[1] = 'Y';//NSEFO
                                    }
                                    if (SEG.Contains("BSEFO"))
                                    {
                                        segments[3] = 'Y';//BSEFO
                                    }
                                    if (SEG.Contains("MCXFO"))
                                    {
                                        segments[17] = 'Y';//MCXFO
                                    }
                                    segmentsback[0] = 'Y';
                                }
                                if (seg.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "CURRENCY")
                                {
                                    if (SEG.Contains("NSECD"))
                                    {
                                        segments[5] = 'Y';//NSECD
                                    }
                                    if (SEG.Contains("MCXCD"))
                                    {
                                        segments[6] = 'Y';/*MCXSX*/;
                                    }
                                    if (SEG.Contains("USECD"))
                                    {
                                        segments[7] = 'Y';
                                    }
                                    if (SEG.Contains("BSECD"))
                                    {
                                        segments[18] = 'Y';//BSECD
                                    }
                                    segmentsback[1] = 'Y';

                                }
                                if (seg.SEGMENT_ACTIVATED.TrimStart().TrimEnd() == "COMMODITY")
                                {
                                    if (SEG.Contains("NCDEX"))
                                    {
                                        segments[8] = 'Y';//NCDEX
                                    }
                                    // This is a substring test on the SEGMENTS value, so "MCX" is
                                    // also found inside "MCXEQ", "MCXFO" or "MCXCD". With SEGMENTS
                                    // "NSEEQ,MCXFO", a COMMODITY activation sets position 9
                                    // although MCX itself is not listed.
                                    if (SEG.Contains("MCX"))
                                    {
                                        segments[9] = 'Y';//MCX
                                    }
                                    if (SEG.Contains("NMCE"))
                                    {
                                        segments[10] = 'Y';//NMCE
                                    }
                                    if (SEG.Contains("ICEX"))
                                    {
                                        segments[11] = 'Y';//ICEX
                                    }
                                    if (SEG.Contains("ACE"))
                                    {
                                        segments[12] = 'Y';//ACE
                                    }
                                    segmentsback[2] = 'Y';
                                }
                            }
                        }
                        // Replaces segments and back_off_trf wholesale with the flags built so
                        // far. Also marks the record as CKYC confirmed and online, with two
                        // documents.
                        ExecuteSql(@"update master_data set ckyc_confirm='Y' ,no_of_doc='2', onlineformflag='Y', segments='" + new string(segments) + "', back_off_trf='" +
                            new string(segmentsback) + "'" + " where app_no='" + cold.FORM.CODE.Trim() + "'");
                        ExecuteSql("commit");
                        // Brokerage codes are grouped per exchange code. "Delivery" and "Option"
                        // fill delv and delvmin; "Intraday" and "Future" fill Job and jobmin;
                        // other group names are ignored. A repeated exchange and group keeps the
                        // last code.
                        foreach (CLIENTDATAFORMROWTRADINGROWBROKDETAIL brok in custOld.TRADING.BROK_DETAILS)
                        {
                            if (bd.ContainsKey(brok.EXCHCODE))
                            {
                                if (brok.GROUPCODE.TrimStart().TrimEnd() == "Delivery" || brok.GROUPCODE.TrimStart().TrimEnd() == "Option")
                                {
                                    bd[brok.EXCHCODE].delv = brok.BROKCODE;
                                    bd[brok.EXCHCODE].delvmin = brok.BROKCODE;

                                }
                                else if (brok.GROUPCODE.TrimStart().TrimEnd() == "Intraday" || brok.GROUPCODE.TrimStart().TrimEnd() == "Future")
                                {
                                    bd[brok.EXCHCODE].Job = brok.BROKCODE;
                                    bd[brok.EXCHCODE].jobmin = brok.BROKCODE;

                                }
                            }
                            else
                            {
                                Brok bk = new Brok();
                                // The slab code is the trading client code followed directly by
                                // the form code, so "C1" and "F9" give "C1F9".
                                bk.code = tradingold.CLIENT_CODE.Trim() + cold.FORM.CODE.Trim();
                                bk.segment = brok.EXCHCODE;
                                bk.Date = DateTime.Now.ToString("dd-MMM-yyyy");
                                if (brok.GROUPCODE.TrimStart().TrimEnd() == "Delivery" || brok.GROUPCODE.TrimStart().TrimEnd() == "Option")
                                {
                                    bk.delv = brok.BROKCODE;
                                    bk.delvmin = brok.BROKCODE;

                                }
                                else if (brok.GROUPCODE.TrimStart().TrimEnd() == "Intraday" || brok.GROUPCODE.TrimStart().TrimEnd() == "Future")
                                {
                                    bk.Job = brok.BROKCODE;
                                    bk.jobmin = brok.BROKCODE;
                                }
                                bd.Add(brok.EXCHCODE, bk);
                            }
                        }
                        // bi is replaced for every row and is built from all entries collected in
                        // bd so far.
                        bi = new brokinsert(bd);
                        // Existing rows for the client are first deleted from the slab table of
                        // each segment present, so a re-import replaces the slabs instead of
                        // adding to them. Segment names are compared exactly: "Equity Cash",
                        // "Future and Option", "Commodity", "Currency".
                        foreach (string s in bi.stmt.Select(x => x.segment).Distinct())
                        {
                            if (s == "Equity Cash")
                            {
                                ExecuteSql("delete from slabmast where slb_clientcd='" + bi.client + "'");
                            }
                            else if (s == "Future and Option")
                            {
                                ExecuteSql("delete from fobrokslab where slb_clientcd='" + bi.client + "'");
                            }
                            else if (s == "Commodity")
                            {
                                ExecuteSql("delete from cobrokslab where slb_clientcd='" + bi.client + "'");
                            }
                            else if (s == "Currency")
                            {
                                ExecuteSql("delete from fxbrokslab where slb_clientcd='" + bi.client + "'");
                            }
                        }
                        foreach (stmts s in bi.stmt)
                        {
                            ExecuteSql(s.Statment);
                            ExecuteSql("commit");
                        }
                        ExecuteSql("commit");
                        panno = kycnew.PAN.TrimStart().TrimEnd();
                    }
                }
                // Closing a FileStream more than once is allowed; the extra calls do nothing.
                reader.Close();
            }
            catch (Exception ex)
            {
                reader.Close();
                LogWriter.Log(ex);
            }
            reader.Close();
            return panno;
        }
        /// <summary>
        /// Builds an UPDATE keyed on panno, so every row with that PAN is updated. st is the SET
        /// list without the keyword: ("EMAIL='X'", "P1") gives "update master_data set EMAIL='X'
        /// where panno='P1'".
        /// </summary>
        public static string Getstatment(string st, string para)
        {
            string statment;
            statment = "update master_data set " + st + "  where panno='" + para + "'";
            return statment;
        }
        /// <summary>
        /// Applies a re-KYC file straight to master_data. It first makes sure a row exists with
        /// app_no and panno both equal to the PAN and back_off_code set to the client code. It then
        /// writes only the fields that are non-empty. The source file is rewritten without
        /// apostrophes first. The method always returns "".
        /// </summary>
        public static string insertupdaterekyc_old(string vFile)
        {
            string returnValue = string.Empty;
            ZALROLIX.CLIENTDATA datanew;
            #region Variables
            XmlSerializer x = new XmlSerializer(typeof(ZALROLIX.CLIENTDATA));
            Stream reader = null;
            #endregion
            File.WriteAllText(vFile, File.ReadAllText(vFile).Replace("'", ""));
            #region Begintry
            try
            {
                reader = new FileStream(vFile, FileMode.Open);
                if (reader.CanRead)
                {
                    datanew = StripQuotes((ZALROLIX.CLIENTDATA)x.Deserialize(reader));
                    #region rekydown veriables
                    ZALROLIX.CLIENTDATAFORMROWKYC kycold = datanew.FORM.ROW.KYC;
                    ZALROLIX.CLIENTDATAFORMROWDPDETAILSROW DpNew = datanew.FORM.ROW.DPDETAILS.ROW;
                    ZALROLIX.CLIENTDATAFORMROWBANK_DETAILSROW bankold = datanew.FORM.ROW.BANK_DETAILS.ROW;
                    #endregion
                    string address = string.Empty;
                    // Nothing is written when the PAN is empty.
                    if (datanew.FORM.ROW.KYC.PAN != string.Empty)
                    {
                        if (!Exists("select panno data from master_Data where panno='" + datanew.FORM.ROW.KYC.PAN.Trim() + "'"))
                        {
                            ExecuteSql(@"insert into master_data(app_no,panno,back_off_code) values('" + datanew.FORM.ROW.KYC.PAN.Trim() + "','" + datanew.FORM.ROW.KYC.PAN.Trim() + "','" + datanew.FORM.ROW.PRIMARYINFO.CLIENT_CODE.Trim() + "')");
                        }
                        if (kycold.ANNUAL_INCOME != string.Empty)
                        {
                            // The income code gets a leading zero, so "2" is stored as "02".
                            ExecuteSql(Getstatment("ANNUAL_INCOME='0" + kycold.ANNUAL_INCOME + "'", datanew.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kycold.CLIENT_FIRST_NAME != string.Empty)
                        {
                            ExecuteSql(Getstatment("first_name='" + kycold.CLIENT_FIRST_NAME + "'", datanew.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kycold.CLIENT_MIDDLE_NAME != string.Empty)
                        {
                            ExecuteSql(Getstatment("mid_name='" + kycold.CLIENT_MIDDLE_NAME + "'", datanew.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kycold.CLIENT_LAST_NAME != string.Empty)
                        {
                            ExecuteSql(Getstatment("last_name='" + kycold.CLIENT_LAST_NAME + "'", datanew.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kycold.CLIENT_FULL_NAME != string.Empty)
                        {
                            ExecuteSql(Getstatment("name='" + kycold.CLIENT_FULL_NAME + "'", datanew.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kycold.CORR_ADDRESS_LINE1 != string.Empty)
                        {
                            ExecuteSql(Getstatment("CADD_LINE1=substr('" + kycold.CORR_ADDRESS_LINE1 +
                              "',1,36),CADD_LINE2=substr('" + kycold.CORR_ADDRESS_LINE2 +
                              "',1,36),CADD_LINE3=substr('" + kycold.CORR_ADDRESS_LINE3 +
                              "',1,36),CADD_CITY='" + kycold.CORR_ADDRESS_CITY.Trim().Replace(",", "") +
                              "',CADD_PIN_CODE='" + kycold.CORR_PIN.Trim().Replace(",", "") +
                              "',CADD_STATE_OTHER='" + kycold.CORR_STATE_OTHER.Trim().Replace(",", "") + "'"
                               , datanew.FORM.ROW.KYC.PAN.Trim()));

                            // These lookups match app_no = PAN while the surrounding updates match
                            // panno. They reach a record only when its app_no equals its PAN, as
                            // for rows inserted above.
                            ExecuteSql("update master_data set CADD_STATE_CODE=(select code from codemaster where type  = '75' and upper(des)=upper('" + kycold.CORR_STATE + "')),source='WEB' where app_no='" + kycold.PAN.Trim() + "'");
                            ExecuteSql("update master_data set CADD_COUNTRY=(select code from codemaster where type  = '76' and upper(des)=upper('" + kycold.CORR_COUNTRY + "')),source='WEB' where app_no='" + kycold.PAN.Trim() + "'");
                            ExecuteSql("commit");
                        }

                        if (kycold.EMAIL_ID != string.Empty)
                        {
                            ExecuteSql(Getstatment("EMAIL='" + kycold.EMAIL_ID + "'", datanew.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kycold.PFR_ADDRESS_LINE1 != string.Empty)
                        {
                            ExecuteSql(Getstatment(" PADD_LINE1=substr('" + kycold.PFR_ADDRESS_LINE1 +
                             "',1,36), PADD_LINE2=substr('" + kycold.PFR_ADDRESS_LINE2 +
                             "',1,36), PADD_LINE3=substr('" + kycold.PFR_ADDRESS_LINE3 +
                             "',1,36), PADD_CITY=substr('" + kycold.PFRADDRESS_CITY +
                             "',1,36), PADD_PIN_CODE='" + kycold.PFR_PIN + "', PADD_STATE_OTHER='" + kycold.PFR_STATE_OTHER + "'" + ""
                         , datanew.FORM.ROW.KYC.PAN.Trim()));

                            ExecuteSql("update master_data set pADD_STATE_CODE=(select code from codemaster where type  = '75' and upper(des)=upper('" + kycold.PFR_STATE + "')),source='WEB' where app_no='" + kycold.PAN.Trim() + "'");
                            ExecuteSql("update master_data set PADD_COUNTRY=(select code from codemaster where type  = '76' and upper(des)=upper('" + kycold.PFR_COUNTRY + "')),source='WEB' where app_no='" + kycold.PAN.Trim() + "'");
                            ExecuteSql("update master_data set statecode=(select CODE from statemst where UPPER(STATEname)=upper('" + kycold.PFR_STATE + "')) ,source='WEB' where app_no='" + kycold.PAN.Trim() + "'");

                            ExecuteSql("commit");
                        }
                        if (kycold.CORR_MOBILE_NO != string.Empty)
                        {
                            ExecuteSql(Getstatment(" MOBILE_NO = '" + kycold.CORR_MOBILE_NO + "'", datanew.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kycold.NETWORTH != string.Empty)
                        {
                            ExecuteSql(Getstatment(" NET_WORTH = '" + kycold.NETWORTH + "'", datanew.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kycold.NATIONALITY != string.Empty)
                        { ExecuteSql(Getstatment(" NATIONALITY = '" + kycold.NATIONALITY + "'", datanew.FORM.ROW.KYC.PAN.Trim())); }
                        if (bankold != null && bankold.BANK_AC_NO != string.Empty)
                        {
                            // The type text is matched exactly and case-sensitively: "Saving"
                            // gives '10', "Curent" gives '11', and any other text '12'.
                            ExecuteSql(Getstatment(" BANK_ACNO='" + bankold.BANK_AC_NO +
                               "', BANK_NAME='" + bankold.BANK_NAME +
                               "', BANK_ACTYPE=decode('" + bankold.BANK_AC_TYPE + "','Saving','10','Curent','11','12')" +
                               ", BANK_IFSCCODE='" + bankold.IFSC_CODE +
                               "', BANK_MICRCODE='" + bankold.MICR_CODE +
                            "'", datanew.FORM.ROW.KYC.PAN.Trim()
                           ));
                            ExecuteSql("commit");
                        }
                        if (DpNew != null && DpNew.BO_ID != string.Empty)
                        {
                            // A DP id starting "IN" is treated as NSDL. The NSDL client id is
                            // characters 8 to 15 of BO_ID, since Oracle substr counts from 1:
                            // "ABCDEFGHIJKLMNOP" gives "HIJKLMNO". The CDSL client id keeps the
                            // whole BO_ID. A one-character DP id throws from Substring.
                            if (DpNew.DP_ID != string.Empty && DpNew.DP_ID.Substring(0, 2) == "IN")
                            {
                                ExecuteSql(Getstatment(" NSDL_DPID = '" + DpNew.DP_ID +
                                 "', NSDL_DPNAME = '" + DpNew.DP_Name +
                                 "', NSDL_CLIENTID = substr('" + DpNew.BO_ID + "',8,8)"
                               , datanew.FORM.ROW.KYC.PAN.Trim()));
                            }
                            else
                            {
                                ExecuteSql(Getstatment(" CDSL_DPID = '" + DpNew.DP_ID +
                                 "', CDSL_DPNAME = '" + DpNew.DP_Name +
                                 "', CDSL_CLIENTID = '" + DpNew.BO_ID +
                                "'", datanew.FORM.ROW.KYC.PAN.Trim()));
                            }

                            ExecuteSql("commit");
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                reader.Close();
                LogWriter.Log(ex);
            }
            reader.Close();

            #endregion
            return returnValue;
        }
        /// <summary>
        /// Records the re-KYC data as a change request in CUSTOMER_MODIFICATION for the client
        /// code; master_data is not touched. The source file is rewritten without apostrophes
        /// first. Always returns "".
        /// </summary>
        public static string insertupdaterekyc(string vFile)
        {
            string returnValue = string.Empty;
            ZALROLIX.CLIENTDATA datanew;
            #region Variables
            XmlSerializer x = new XmlSerializer(typeof(ZALROLIX.CLIENTDATA));
            Stream reader = null;
            #endregion
            File.WriteAllText(vFile, File.ReadAllText(vFile).Replace("'", ""));
            #region Begintry
            try
            {
                reader = new FileStream(vFile, FileMode.Open);
                if (reader.CanRead)
                {
                    datanew = StripQuotes((ZALROLIX.CLIENTDATA)x.Deserialize(reader));
                    #region rekydown veriables
                    ZALROLIX.CLIENTDATAFORMROWKYC kycold = datanew.FORM.ROW.KYC;
                    ZALROLIX.CLIENTDATAFORMROWDPDETAILSROW DpNew = datanew.FORM.ROW.DPDETAILS.ROW;
                    ZALROLIX.CLIENTDATAFORMROWBANK_DETAILSROW bankold = datanew.FORM.ROW.BANK_DETAILS.ROW;
                    #endregion
                    string address = string.Empty;
                    if (datanew.FORM.ROW.KYC.PAN != string.Empty)
                    {
                        // The insert text is assembled in pieces, and each piece ends by opening
                        // the quote of the next value. Both branches of each optional block must
                        // add the same number of values so the 22 columns stay aligned. The bank
                        // block adds five values plus entry_datetime; the DP block adds three plus
                        // process_datetime and REQSOURCE.
                        address = "insert into CUSTOMER_MODIFICATION(PAR_CODE, mobileno, emailno,"+
                            "par_add1, par_add2, par_add3, par_add4, pin_code, state,"+
                            "bankacno1, bankname, bank_ac_type, ifccode, micrcode, entry_datetime,"+
                            "ANNUAL_INCOME,networth,dptype,dpid,boid,process_datetime,REQSOURCE) values('"+datanew.FORM.ROW.PRIMARYINFO.CLIENT_CODE.Trim()+"','" + kycold.CORR_MOBILE_NO + "','" +kycold.EMAIL_ID+
                                 "','"+ kycold.CORR_ADDRESS_LINE1 + "','" + kycold.CORR_ADDRESS_LINE2+ "','" + kycold.CORR_ADDRESS_LINE3 + "','" + kycold.CORR_ADDRESS_CITY + "','" + kycold.CORR_PIN + "','"+ kycold.CORR_STATE + "','";
                                 
                        if (bankold != null && bankold.BANK_AC_NO != string.Empty)
                        {
                            address = address + bankold.BANK_AC_NO+ "','" + bankold.BANK_NAME + "','" + bankold.BANK_AC_TYPE + "','" + bankold.IFSC_CODE + "','" + bankold.MICR_CODE+ "',sysdate,'";
                            
                        }
                        else
                        {
                            address += "','','','','',sysdate,'";
                        }
                        // The income gets a leading zero, so an empty income is stored as "0".
                        address = address +"0"+ kycold.ANNUAL_INCOME + "','"+kycold.NETWORTH +"','";
                        if (DpNew != null && DpNew.BO_ID != string.Empty)
                        {
                            address = address + DpNew.DP_Name  + "','"+DpNew.DP_ID+"','"+DpNew.BO_ID + "',sysdate,'MELROFEN')";
                        }
                        else
                        {
                            address += "','','',sysdate,'MELROFEN')";
                        }
                        ExecuteSql(address);
                        // The client name is copied from partymst. requestno is the table's total
                        // row count plus one, counted after the insert above: with 40 rows before,
                        // it is 42. Every row of this client still without a request number gets
                        // that same value.
                        address = "UPDATE CUSTOMER_MODIFICATION M SET M.PAR_NAME=(SELECT PAR_NAME FROM PARTYMST P WHERE P.PAR_CODE=M.PAR_CODE),requestno=(SELECT COUNT(*)+1 FROM CUSTOMER_MODIFICATION) WHERE M.PAR_CODE='"+datanew.FORM.ROW.PRIMARYINFO.CLIENT_CODE.Trim()+"' AND M.REQUESTNO IS NULL";
                        ExecuteSql(address);

                    }
                }
            }
            catch (Exception ex)
            {
                reader.Close();
                LogWriter.Log(ex);
            }
            reader.Close();

            #endregion
            return returnValue;
        }
        
        /// <summary>
        /// vFile holds XML text, not a path. The text is converted to JSON and parsed back, nothing
        /// is stored, and the result is always "". Malformed XML throws XmlException to the caller.
        /// </summary>
        public static string insertjson(string vFile)
        {
            string returnValue = string.Empty;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(vFile);
            string json = Newtonsoft.Json.JsonConvert.SerializeXmlNode(doc);
            Newtonsoft.Json.JsonConvert.DeserializeObject(json);
            
            return returnValue;
        }
        /// <summary>
        /// To save the document in the table
        /// </summary>
        /// <param name="stmt"></param>
        /// <param name="bt"></param>
        public static void upimage(string stmt, byte[] bt)
        {
            try
            {
                OracleConnection conn = null;
                GetConnection(ref conn);
                if (conn.State != ConnectionState.Open)
                {
                    conn = null;
                    throw new Exception("connection issue");
                }
                // ODP.NET binds by position unless BindByName is set, so stmt must contain exactly
                // one placeholder, written :BlobParameter by every caller.
                OracleParameter param = new OracleParameter();
                param.DbType = DbType.Binary;
                param.ParameterName = "BlobParameter";
                param.Value = bt;
                OracleCommand save = new OracleCommand(stmt, conn);
                save.Parameters.Add(param);
                save.ExecuteNonQuery();
                save.Connection.Close();
            }
            catch (Exception)
            {
                // Any failure here, including a connection problem, is rethrown as a new exception
                // with this fixed message. The original exception is not attached.
                throw new Exception("Your file is Not in tiff");
            }
        }
        /// <summary>
        /// Saves each document of a TELRIRO file under _Pathdoc/&lt;FORM.CODE&gt;/ and in
        /// ckyc_docmaster. A new app and docid pair is inserted; an existing one only has its
        /// docdata replaced. A failure stops the remaining documents and is only logged. The source
        /// file is not rewritten.
        /// </summary>
        public static void savedocument(string vFile)
        {
            XmlSerializer x = new XmlSerializer(typeof(TELRIRO.CLIENTDATA));
            TELRIRO.CLIENTDATA datanew;
            // Counts the Aadhaar images seen so far in this file.
            int pancopy=0;
            Stream reader = null;
            try
            {

                reader = new FileStream(vFile, FileMode.Open);
                if (reader.CanRead)
                {
                    datanew = StripQuotes((TELRIRO.CLIENTDATA)x.Deserialize(reader));

                    foreach (TELRIRO.CLIENTDATAFORMRow row in datanew.FORM.DOCUMENTS)
                    {
                        if (!Directory.Exists(_Pathdoc + "/" + datanew.FORM.CODE.ToString()))
                        {
                            Directory.CreateDirectory(_Pathdoc + "/" + datanew.FORM.CODE.ToString());
                        }
                        // DOCUMENTIMAGES carries the file content in Base64; invalid Base64 throws
                        // and ends the loop.
                        byte[] Imagename = Convert.FromBase64String(row.DOCUMENTIMAGES);
                        // A PDF is saved under its DOCUMENTTYPE with no extension. It reaches the
                        // database only when DOCS has the key "-EQ-", and every PDF uses that one
                        // id, so a later PDF replaces an earlier one's data.
                        if (row.DOCUMENT == "PDF")
                        {
                            File.WriteAllBytes(_Pathdoc + "/" + datanew.FORM.CODE.ToString() + "/" + row.DOCUMENTTYPE, Imagename);
                            if (DOCS.ContainsKey("-EQ-"))
                            {
                                string docid = DOCS["-EQ-"].ToString();
                                if (!Exists("select appno data from ckyc_docmaster where appno='" + datanew.FORM.CODE + "' and docid='" + docid + "'"))
                                {
                                    upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,CKYC_UPLOAD,docdata) values('" +
                                    datanew.FORM.CODE + "','" + docid + "','" + DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + row.DOCUMENTTYPE + ".pdf','" + row.DOCUMENTTYPE + ".pdf','N',:BlobParameter)", Imagename);
                                }
                                else
                                {
                                    upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + datanew.FORM.CODE + "' and docid='" + docid + "'", Imagename);
                                }
                            }
                        }
                        else
                        {
                            // The first "AADHAAR CARD" image is the front and is stored under its
                            // DOCS id. The second is the back, saved as "_back.jpeg" under docid
                            // '98'. Any further copies are ignored. Nothing is counted or saved
                            // when DOCS has no "AADHAAR CARD" entry.
                            if (row.DOCUMENTTYPE.ToUpper() == "AADHAAR CARD")
                            {
                                if (DOCS.ContainsKey(row.DOCUMENTTYPE.ToUpper()))
                                {

                                    pancopy++;
                                    if (pancopy == 2)
                                    {
                                        File.WriteAllBytes(_Pathdoc + "/" + datanew.FORM.CODE.ToString() + "/" + row.DOCUMENTTYPE + "_back.jpeg", Imagename);
                                        if (!Exists("select appno data from ckyc_docmaster where appno='" + datanew.FORM.CODE + "' and docid='98'"))
                                        {
                                            upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,CKYC_UPLOAD,docdata) values('" +
                                            datanew.FORM.CODE + "','98','" + DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + row.DOCUMENTTYPE + "_back.jpeg','" + row.DOCUMENTTYPE + "_back.jpeg','N',:BlobParameter)", Imagename);
                                        }
                                        else
                                        {
                                            upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + datanew.FORM.CODE + "' and docid='98'", Imagename);
                                        }
                                    }
                                    else if (pancopy == 1)
                                    {
                                        string docid = DOCS[row.DOCUMENTTYPE.ToUpper()].ToString();
                                        File.WriteAllBytes(_Pathdoc + "/" + datanew.FORM.CODE.ToString() + "/" + row.DOCUMENTTYPE + ".jpeg", Imagename);

                                        if (!Exists("select appno data from ckyc_docmaster where appno='" + datanew.FORM.CODE + "' and docid='" + docid + "'"))
                                        {
                                            upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,docdata) values('" +
                                            datanew.FORM.CODE + "','" + docid + "','" + DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + row.DOCUMENTTYPE + ".jpeg','" + row.DOCUMENTTYPE + ".jpeg',:BlobParameter)", Imagename);
                                        }
                                        else
                                        {
                                            upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + datanew.FORM.CODE + "' and docid='" + docid + "'", Imagename);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Other images are always written to disk, but stored in the
                                // database only when DOCS knows their type.
                                File.WriteAllBytes(_Pathdoc + "/" + datanew.FORM.CODE.ToString() + "/" + row.DOCUMENTTYPE + ".jpeg", Imagename);

                                if (DOCS.ContainsKey(row.DOCUMENTTYPE.ToUpper()))
                                {
                                    string docid = DOCS[row.DOCUMENTTYPE.ToUpper()].ToString();
                                    if (!Exists("select appno data from ckyc_docmaster where appno='" + datanew.FORM.CODE + "' and docid='" + docid + "'"))
                                    {
                                        upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,docdata) values('" +
                                        datanew.FORM.CODE + "','" + docid + "','" + DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + row.DOCUMENTTYPE + ".jpeg','" + row.DOCUMENTTYPE + ".jpeg',:BlobParameter)", Imagename);
                                    }
                                    else
                                    {
                                        upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + datanew.FORM.CODE + "' and docid='" + docid + "'", Imagename);
                                    }
                                }
                            }
                        }
                    }
                }
                reader.Close();

            }
            catch (Exception ex)
            {
                if (reader != null)
                    reader.Close();
                LogWriter.Log(ex);
            }
        }
        #endregion
        /// <summary>
        /// Picks one of three modes by comparing with the Constants values. A null option uses the
        /// configured Encryption setting, and if that is null too, Equals throws. A null buffer
        /// returns null. An option matching no mode returns "".
        /// </summary>
        public static string Decrypt(string aBuffer, string encryptionoption)
        {
            string strCipherString = "";
            if (encryptionoption == null)
            {
                encryptionoption = DataMelrofen.Encryption;
            }
            if (aBuffer == null)
            {
                return null;
            }

            // AES in ECB mode with PKCS7 padding. EncryptionKey must be Base64 that decodes to 16,
            // 24 or 32 bytes. Any failure here, including a bad key or bad padding, is logged and
            // returns null.
            if (encryptionoption.Equals(Constants.strAESEncryption))
            {
                try
                {
                    byte[] toEncryptArray = Convert.FromBase64String(aBuffer);
                    System.Security.Cryptography.AesManaged tdes = new System.Security.Cryptography.AesManaged();
                    tdes.Key = Convert.FromBase64String(DataMelrofen.EncryptionKey);
                    tdes.Mode = System.Security.Cryptography.CipherMode.ECB;
                    tdes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                    System.Security.Cryptography.ICryptoTransform cTransform = tdes.CreateDecryptor();
                    byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                    strCipherString = System.Text.Encoding.UTF8.GetString(resultArray);
                }
                catch (Exception ex)
                {
                    LogWriter.Log(ex);
                    return null;
                }
            }
            else if (encryptionoption.Equals(Constants.strBase64Encryption))
            {
                // The decoded bytes are read as ASCII, so any byte above 127 becomes '?'. Invalid
                // Base64 throws FormatException to the caller; it is not caught in this branch.
                byte[] bytes = Convert.FromBase64String(aBuffer);
                strCipherString = new System.Text.ASCIIEncoding().GetString(bytes, 0, bytes.Length);
            }
            else if (encryptionoption.Equals(Constants.strWithoutEncryption))
            {
                strCipherString = aBuffer;
            }
            return strCipherString;
        }
    }
}
