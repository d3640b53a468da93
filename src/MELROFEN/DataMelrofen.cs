/*
 * Loads configuration and credentials into shared static state, then moves client onboarding data
 * between XML inputs and an Oracle database. Constructing DataMelrofen once fills the settings,
 * decrypts the database name and password from the Licence setting, creates the data and document
 * folders, and builds the connection string. Every other static method depends on that step,
 * because Exists, ExecuteSql and getTable open a fresh connection from it for each statement.
 * Web-form posts and downloaded client, re-KYC and document files are deserialized and stripped of
 * apostrophes. Their values are then spliced into INSERT and UPDATE statements on master_data and
 * related tables, one statement and one connection at a time, with no transaction spanning them.
 * Triple DES and AES helpers, a licence-server POST with a fallback address, and Base64 document
 * storage into files and BLOB rows complete the class.
 */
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
    /// Every member is static and the instance constructor only loads configuration into those
    /// statics, so each new instance reloads the settings, re-creates the file dictionaries and
    /// rebuilds DOCS and the connection string for all callers at once.
    /// </summary>
    public class DataMelrofen
    {
        /// <summary>
        /// Assigned by insertrecord from the brokerage entries gathered while reading a file; its
        /// stmt list and client value drive the slab deletes and inserts that follow. Because it is
        /// static, it holds whatever the most recent insertrecord call left in it.
        /// </summary>
        public static brokinsert brokerage = null;
        /// <summary>
        /// Oracle connection string, assembled at the end of the constructor from dbip,
        /// SqlDatabase, SqlUser and SqlPassword. Exists and ExecuteSql open a new connection from
        /// it on every call, so they cannot reach the database until an instance has been
        /// constructed.
        /// </summary>
        public static string constr = string.Empty;
        /// <summary>
        /// Database user name. It is fixed in code rather than read from settings, and both the
        /// constructor and GetConnection put it into the connection string.
        /// </summary>
        public static string SqlUser = "SYSADM";
        /// <summary>
        /// Passphrase for the Triple DES helpers. With hashing, its UTF-8 bytes are MD5-hashed into
        /// a 16-byte key; without hashing, the raw bytes are the key and must have a valid Triple
        /// DES length. Changing it makes every stored Licence value undecryptable, and the
        /// constructor then fails.
        /// </summary>
        public static string sSecKey = "YOUR_SECRET_KEY";
        /// <summary>
        /// Document-type lookup built from the DOC setting. The key is the upper-cased document
        /// name and the value is the upper-cased document id that savedocument writes as docid in
        /// ckyc_docmaster.
        /// </summary>
        public static Dictionary<string, string> DOCS;
        /// <summary>
        /// Folders for incoming data. Every XML posted to the three web-form insert methods is also
        /// saved under _Path. Both fields fall back to a cazdata folder beside the assembly when
        /// their setting is present but empty.
        /// </summary>
        public static string _Path, _RePath;
        /// <summary>
        /// Document folders. savedocument writes files under _Pathdoc in one sub-folder per form
        /// code. Both fall back to a kycdoc folder beside the assembly.
        /// </summary>
        public static string _RePathdoc,_Pathdoc;
        /// <summary>
        /// Database name placed after the slash in Data Source. It is the first comma-separated
        /// part of the decrypted Licence setting.
        /// </summary>
        public static string SqlDatabase;
        /// <summary>
        /// Host part of Data Source, read from the dbip setting; the resulting source is
        /// host/SqlDatabase.
        /// </summary>
        public static string dbip;
        /// <summary>
        /// Second comma-separated part of the decrypted Licence setting. A decrypted value with no
        /// comma makes the constructor throw IndexOutOfRangeException when it reads index 1.
        /// </summary>
        public static string SqlPassword;
        public static string docreq = string.Empty;
        public static string datareq = string.Empty;
        public static string xmldnld = string.Empty;
        public static string backstatus = string.Empty;
        /// <summary>
        /// Depository name and id used by insertrecord when a form row has no DP details. Account
        /// type 3 takes the CDSL pair and account type 5 takes the NSDL pair below.
        /// </summary>
        public static string cdsldpname = string.Empty;
        public static string cdsldpid = string.Empty;
        public static string nsdldpname = string.Empty;
        public static string nsdldpid = string.Empty;
        /// <summary>
        /// Default option for Decrypt(aBuffer, encryptionoption) when the caller passes null. The
        /// value is compared against the Constants encryption names.
        /// </summary>
        public static string Encryption = string.Empty;
        /// <summary>
        /// Base64 text of the AES key used by Decrypt(aBuffer, encryptionoption). It must decode to
        /// a length AES accepts, 16, 24 or 32 bytes, or that method logs the error and returns
        /// null.
        /// </summary>
        public static string EncryptionKey = string.Empty;
        public static string rekycrequ = string.Empty;
        public static string rekycdownu = string.Empty;
        public static string rekycbacku = string.Empty;
        /// <summary>
        /// Both dictionaries are created empty in the constructor and keyed by string, so
        /// constructing another instance discards any entries added through the earlier ones.
        /// </summary>
        public static Dictionary<string, Cazkycfiles> dwfile;
        public static Dictionary<string, Rekycfiles> dwfile1;
        public static DateTime Validity;
        /// <summary>
        /// Maps numeric relationship codes to names. Codes 10 and 11 both give OTHERS.
        /// </summary>
        public static Dictionary<string, string> ngrelation = new Dictionary<string, string>() { { "1", "SPOUSE" }, { "2", "SON" }, { "3", "DAUGHTER" }, { "4", "FATHER" }, { "5", "MOTHER" }, { "6", "BROTHER" }, { "7", "SISTER" }, { "8", "SON-IN-LAW" }, { "9", "DAUTHER IN LAW" }, { "10", "OTHERS" }, { "11", "OTHERS" } };
        /// <summary>
        /// Lookup used by Getrelationship, where each name maps to itself, so only exact upper-case
        /// spellings pass. The in-law key is written with underscores, so an input of 'DAUTHER IN
        /// LAW' with spaces is not found and comes back as OTHERS.
        /// </summary>
        public static Dictionary<string, string> ngrelationByName = new Dictionary<string, string>() { { "SPOUSE", "SPOUSE" }, { "SON", "SON" }, { "DAUGHTER", "DAUGHTER" }, { "FATHER", "FATHER" }, { "MOTHER", "MOTHER" }, { "BROTHER", "BROTHER" }, { "SISTER", "SISTER" }, { "SON-IN-LAW", "SON-IN-LAW" }, { "DAUTHER_IN_LAW", "DAUTHER_IN_LAW" }, { "OTHERS", "OTHERS" }, { "11", "OTHERS" } };
        /// <summary>
        /// Value of the SEGMENTS setting, defaulted to N by the constructor. insertrecord reads N
        /// as "turn on every exchange position of each activated segment" and treats any other
        /// value as a list of tokens searched with Contains.
        /// </summary>
        public static string SEG;
        /// <summary>
        /// Order matters here. Defaults are written into the config before SEGMENTS is read, so SEG
        /// is N on a fresh installation. The connection string is built last because it needs the
        /// decrypted credentials. Failures reading Licence or DOC throw straight out of the
        /// constructor.
        /// </summary>
        public DataMelrofen()
        {
            docreq = System.Configuration.ConfigurationManager.AppSettings["docreq"];
            datareq = System.Configuration.ConfigurationManager.AppSettings["datareq"];
            xmldnld = System.Configuration.ConfigurationManager.AppSettings["xmldnld"];
            dbip = System.Configuration.ConfigurationManager.AppSettings["dbip"];
            // Encrypted Licence value. Decrypt with hashing turns it into 'database,password'. A
            // missing key gives null, which Decrypt hands to Convert.FromBase64String, and that
            // throws, so the setting is required.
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
            // AddAppSettings adds a key only when it is absent, so values an administrator already
            // set for DEBUG, SEGMENTS or PORTAL are kept. Each call still opens, saves and
            // refreshes the executable's config file.
            AddAppSettings("DEBUG", "N");
            AddAppSettings("SEGMENTS", "N");
            AddAppSettings("PORTAL", "MELROFEN");
            SEG = System.Configuration.ConfigurationManager.AppSettings["SEGMENTS"];
            // Decrypt runs twice on the same input, once for each part. For example, a decrypted
            // 'DB1,XYZ' gives SqlDatabase DB1 and SqlPassword XYZ. Any text after a second comma
            // is ignored.
            SqlDatabase = Decrypt(databasedetails, true).Split(',')[0];
            SqlPassword = Decrypt(databasedetails, true).Split(',')[1];
            dwfile = new Dictionary<string, Cazkycfiles>();
            dwfile1 = new Dictionary<string, Rekycfiles>();
            // The fallback applies only when the setting exists but is empty. A missing DATAPATH
            // key leaves _Path null, and CreateDirectory below then throws. CodeBase is a file
            // URI, so GetDirectoryName returns a string starting with 'file:\', and the Replace
            // strips that prefix to leave a local directory path.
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
            // Creating the folders here lets File.WriteAllText in the insert methods and the
            // per-code CreateDirectory in savedocument assume the parent folder exists.
            if (!System.IO.Directory.Exists(_Path))
            {
                System.IO.Directory.CreateDirectory(_Path);
            }
            if (!System.IO.Directory.Exists(_Pathdoc))
            {
                System.IO.Directory.CreateDirectory(_Pathdoc);
            }
            // Same fallback for the re-KYC folders. With empty settings they share the cazdata and
            // kycdoc folders with the primary paths, so files from both flows end up side by side.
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
            // DOC holds '#'-separated 'id~name' pairs, and each pair becomes DOCS[NAME] = ID in
            // upper case. For example, 'a1~Photo#b2~Pan Card' gives DOCS['PHOTO'] = 'A1' and
            // DOCS['PAN CARD'] = 'B2'. A pair without '~' throws IndexOutOfRangeException, a
            // repeated name throws ArgumentException from Add, and a missing DOC key throws on
            // Split.
            DOCS = new Dictionary<string, string>();
            foreach (string dc in System.Configuration.ConfigurationManager.AppSettings["DOC"].Split('#'))
            {
                DOCS.Add(dc.Split('~')[1].ToUpper(), dc.Split('~')[0].ToUpper());

            }
            // GetConnection later assembles an identical string itself instead of reading this
            // field, so both must change together if the format changes.
            constr = "Data Source=" + dbip + "/" + SqlDatabase + ";User Id=" + SqlUser + ";Password=" + SqlPassword;

        }
        /// <summary>
        /// Returns the stored name for an exact key match and OTHERS otherwise; callers upper-case
        /// the input first. For example, 'MOTHER' returns MOTHER, and both 'GRANDSON' and an
        /// un-upper-cased 'Mother' return OTHERS. A null argument makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public static string Getrelationship(string rel)
        {
            string returnstr = "OTHERS";
            if (ngrelationByName.ContainsKey(rel))
                returnstr = ngrelationByName[rel];
            return returnstr;
        }

        /// <summary>
        /// Encrypts with Triple DES in ECB mode and PKCS7 padding over the UTF-8 bytes, and returns
        /// Base64. With useHashing, the key is the 16-byte MD5 of sSecKey, which means two-key
        /// Triple DES. Without it, the raw UTF-8 bytes of sSecKey must be 16 or 24 bytes long or
        /// setting Key throws. ECB uses no IV, so the same input always yields the same output, and
        /// Decrypt needs only the key to reverse it.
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
        /// Reverses Encrypt(string, bool), and the same useHashing choice must be passed; otherwise
        /// the key differs and TransformFinalBlock fails on padding or yields meaningless bytes. An
        /// empty string returns empty without decrypting. Null is not treated that way: it reaches
        /// FromBase64String and throws, as any non-Base64 text does.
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
        /// Opens the running executable's config file, then adds the key or overwrites its value.
        /// It saves only modified sections and refreshes appSettings so that later
        /// ConfigurationManager.AppSettings reads see the new value without a restart. Only
        /// ConfigurationErrorsException is caught, and it is reported on the console; other
        /// exception types propagate.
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
        /// Like AddUpdateAppSettings but it never overwrites: an existing key keeps its value. The
        /// file is saved and the section refreshed even when nothing was added.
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
            // Returns Y when the upper-cased PAN already exists in master_Data or belongs to an
            // account in partymst_combineview whose status is not CLOSED, and N otherwise.
            // Doubling single quotes keeps a quote in the input inside the SQL literal. A null Pan
            // throws at ToUpper.
            string Validate = "N";
            string pan = Pan.ToUpper().Replace("'", "''");
            // master_Data is checked first, and the combined view is queried only when no
            // application row matches. Exists returns false when a query fails, so an error reads
            // the same as "not found" and gives N.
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
        /// Uses the same two-step check with LIKE '%value%' on both tables, so any stored number
        /// that contains the input matches. For example, input 98765 matches a stored 919876543210.
        /// An empty input becomes '%%' and matches every row with a non-null number, which returns
        /// Y.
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
        /// Reads one client by client code and PAN and returns it serialized as a
        /// VALVANOR.CLIENTDATA XML string. Returns an empty string when getTable fails and gives
        /// null, or when no row matches both values.
        /// </summary>
        public static string GetRekycdata(string rpan, string rclient)
        {
            string xmlout = string.Empty;
            // The (+) markers are Oracle outer joins, so a client with no bank, branch,
            // master_data or depository row still returns one row with nulls there. b.slno(+) = 1
            // limits the bank join to the row numbered 1. Some columns the query builds, such as
            // exchanges, activeexchange and state, are not read by the mapping below.
            DataTable dt = getTable("SELECT a.itaxno panno,  a.par_name name,  a.par_add1 add1,  a.par_add2 add2,  a.par_add3 add3,  a.par_add4 city,  a.pincode pincode,  a.gststatename,  'INDIA' country,  a.phnos phnos,  a.mobilenos mobileno,  TO_CHAR(a.dob,'dd/MM/yyyy') dob,  a.emailno emailno,  'Y' sameaddressflag,  NVL(nationality,'01') nationality,  TO_CHAR(a.introdate,'dd/MM/yyyy') client_activtion_dt,  a.bankname1 bankname,  NVL(b.ifccode,a.ifccode) ifccode,  NVL(b.micrcode,a.micrcode) micrcode,  a.bankacno1 bankacno,  '1' bankactype,  a.dptype,  e.dpname,  a.dpcode dpid,  a.dpaccountno dpaccountno,  a.branchind branch,  a.subbranchind subbranch,  a.rmtlcode rmtlcode,  a.gststatecode  ||'-'  ||a.gststatename state,  a.introby introby,  a.groupclient groupclient,  NVL(a.poaflag,'N') poaflag,  c.name branchname,  a.enabled_internet_trading enableinet,  a.soft_type softtype,  NVL(a.gstregno,'N/A') gstregno,  DECODE(nseactiveflag,'Y','NSE','')  ||','  ||DECODE(bseactiveflag,'Y','BSE','')  ||','  ||DECODE(foactiveflag,'Y','NSE-FO','')  ||','  ||DECODE(bsefoactiveflag,'Y','BSE-FO','') exchanges,  NVL(a.ckycregnno,'N/A') ckycregno,  NVL(a.upi_id,' ') upiid,  fathername,  kraupload,  NVL(a.fatca_decl,d.fatca_decl) fatca,  NVL(a.gender,d.gender) gender,  marid_status,  net_worth,  pol_expo_person,  occ_code,  app_mother_fullname,  city ,  NVL(acstatus,'Enabled') acstatus,  NVL(annualincomecode,'2') annualincome,  b.ifccode ifsc,  fun_GetActiveExchanges(a.par_code) activeexchange,  app_mother_fullname,  app_spouse_fullname,  NVL(a.uidno,d.uidno)  FROM partymst a,  bankdetails b,  branchmst c,  master_data d,  dpmaster e  WHERE a.par_code = '" + rclient.ToUpper().Replace("'", "''") + "'  and a.itaxno='" + rpan.ToUpper().Replace("'", "''") + "' AND a.par_code  = b.clientcode(+)  AND b.slno(+) = 1  AND a.branchind = c.code(+)  AND a.par_code  =back_off_code(+)  AND a.dpcode  = e.dpcode(+) ");

            if (dt != null && dt.Rows.Count > 0)
            {
                VALVANOR.CLIENTDATA clientData = new VALVANOR.CLIENTDATA();
                clientData.FORM = new VALVANOR.CLIENTDATAFORM();
                clientData.FORM.ROW = new VALVANOR.CLIENTDATAFORMROW();
                clientData.FORM.ROW.KYC = new VALVANOR.CLIENTDATAFORMROWKYC();
                clientData.FORM.ROW.PRIMARYINFO = new VALVANOR.CLIENTDATAFORMROWPRIMARYINFO();
                clientData.FORM.ROW.BANK_DETAILS = new VALVANOR.CLIENTDATAFORMROWBANK_DETAILS();
                clientData.FORM.ROW.BANK_DETAILS.ROW = new VALVANOR.CLIENTDATAFORMROWBANK_DETAILSROW();
                clientData.FORM.ROW.DPDETAILS = new VALVANOR.CLIENTDATAFORMROWDPDETAILS();
                // Client code and PAN come from the arguments rather than the query, so they are
                // present even when mapping a row fails part-way.
                clientData.FORM.ROW.PRIMARYINFO.CLIENT_CODE = rclient;
                clientData.FORM.ROW.KYC.PAN = rpan;
                // Every row writes into the same objects, so if several rows come back only the
                // last row's values remain. A row missing an expected column throws at that field;
                // the error is logged and the fields already set keep their values.
                foreach (DataRow d in dt.Rows)
                {
                    try
                    {
                        // Only the full name, correspondence address, contacts, date of birth,
                        // nationality, bank and DP fields come from the query. Name parts, proofs,
                        // permanent address, gender and marital fields are sent as empty strings.
                        clientData.FORM.ROW.KYC.CLIENT_FULL_NAME = d["name"].ToString();
                        clientData.FORM.ROW.KYC.CLIENT_FIRST_NAME = "";
                        clientData.FORM.ROW.KYC.CLIENT_MIDDLE_NAME = "";
                        clientData.FORM.ROW.KYC.CLIENT_LAST_NAME = "";
                        clientData.FORM.ROW.KYC.CORR_ADDRESS_LINE1 = d["add1"].ToString();
                        clientData.FORM.ROW.KYC.CORR_ADDRESS_LINE2 = d["add2"].ToString();
                        clientData.FORM.ROW.KYC.CORR_ADDRESS_LINE3 = d["add3"].ToString();
                        clientData.FORM.ROW.KYC.CORR_ADDRESS_CITY = d["city"].ToString();
                        clientData.FORM.ROW.KYC.CORR_PIN = d["pincode"].ToString();
                        // CORR_STATE takes the gststatename column, not the combined 'code-name'
                        // state column the query also builds.
                        clientData.FORM.ROW.KYC.CORR_STATE = d["gststatename"].ToString();
                        clientData.FORM.ROW.KYC.CORR_COUNTRY = d["country"].ToString();
                        clientData.FORM.ROW.KYC.CORR_STATE_OTHER = "";
                        clientData.FORM.ROW.KYC.CORR_ADDRESS_PROOF = "";
                        clientData.FORM.ROW.KYC.CORR_ADDRESS_PROOF_DT = "";
                        clientData.FORM.ROW.KYC.CORR_ADDRESS_REF_ID = "";
                        clientData.FORM.ROW.KYC.CORR_MOBILE_NO = d["mobileno"].ToString();
                        clientData.FORM.ROW.KYC.CORR_TELEPHONE = d["phnos"].ToString();
                        clientData.FORM.ROW.KYC.CORR_RESIDENCE_NO = "";
                        // DOB is already text in dd/MM/yyyy form because the query applies
                        // TO_CHAR, so no date formatting happens here. A null date of birth gives
                        // an empty string.
                        clientData.FORM.ROW.KYC.DOB = d["dob"].ToString();
                        clientData.FORM.ROW.KYC.CORR_FAX_NO = "";
                        clientData.FORM.ROW.KYC.EMAIL_ID = d["emailno"].ToString();
                        clientData.FORM.ROW.KYC.SAMEASCORRADDFLAG = d["sameaddressflag"].ToString();
                        clientData.FORM.ROW.KYC.GENDERCODE = "";
                        clientData.FORM.ROW.KYC.MARITALSTATUS = "";
                        clientData.FORM.ROW.KYC.SPOUSE_NAME = "";
                        clientData.FORM.ROW.KYC.NATIONALITY = d["nationality"].ToString();
                        clientData.FORM.ROW.KYC.PFR_ADDRESS_LINE1 = "";
                        clientData.FORM.ROW.KYC.PFR_ADDRESS_LINE2 = "";
                        clientData.FORM.ROW.KYC.PFR_ADDRESS_LINE3 = "";
                        clientData.FORM.ROW.KYC.PFR_ADDRESS_PROOF = "";
                        clientData.FORM.ROW.KYC.PFR_ADDRESS_PROOF_DT = "";
                        clientData.FORM.ROW.KYC.PFR_ADDRESS_REF_ID = "";
                        clientData.FORM.ROW.KYC.PFR_COUNTRY = "";
                        clientData.FORM.ROW.KYC.PFR_PIN = "";
                        clientData.FORM.ROW.KYC.PFR_STATE = "";
                        clientData.FORM.ROW.KYC.PFR_STATE_OTHER = "";
                        clientData.FORM.ROW.KYC.PFRADDRESS_CITY = "";
                        clientData.FORM.ROW.KYC.PER_ADDRESS_TYPE = "";
                        clientData.FORM.ROW.KYC.CORR_ADDRESS_TYPE = "";
                        clientData.FORM.ROW.KYC.REL_PERSON_IDPROOF = "";
                        clientData.FORM.ROW.BANK_DETAILS.ROW.BANK_CODE = "";
                        // Bank columns are looked up in upper case. Oracle returns unquoted
                        // aliases in upper case, and DataTable name lookup also falls back to a
                        // case-insensitive match, so bankname is found as BANKNAME.
                        clientData.FORM.ROW.BANK_DETAILS.ROW.BANK_NAME = d["BANKNAME"].ToString();
                        clientData.FORM.ROW.BANK_DETAILS.ROW.IFSC_CODE = d["IFCCODE"].ToString();
                        clientData.FORM.ROW.BANK_DETAILS.ROW.MICR_CODE = d["MICRCODE"].ToString();
                        clientData.FORM.ROW.BANK_DETAILS.ROW.BRANCH_CODE = "";
                        clientData.FORM.ROW.BANK_DETAILS.ROW.BRANCH_NAME_ADDRESS = "";
                        clientData.FORM.ROW.BANK_DETAILS.ROW.BANK_AC_NO = d["BANKACNO"].ToString();
                        clientData.FORM.ROW.BANK_DETAILS.ROW.NAME_AS_PER_BANK = "";
                        // BANKACTYPE is the literal '1' selected in the query, so every client
                        // gets the same account type here.
                        clientData.FORM.ROW.BANK_DETAILS.ROW.BANK_AC_TYPE = d["BANKACTYPE"].ToString();
                        // Depository_Name is filled from dptype, DP_Name from the dpmaster join,
                        // and DP_ID from the partymst dpcode.
                        clientData.FORM.ROW.DPDETAILS.Depository_Name = d["DPTYPE"].ToString();
                        clientData.FORM.ROW.DPDETAILS.BO_ID = d["DPACCOUNTNO"].ToString();
                        clientData.FORM.ROW.DPDETAILS.DP_Name = d["DPNAME"].ToString();
                        clientData.FORM.ROW.DPDETAILS.Name_as_per_Demat = "";
                        clientData.FORM.ROW.DPDETAILS.DP_ID = d["DPID"].ToString();
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Log(ex);
                    }
                }
                // Serializes with default settings into a StringWriter, so the XML declaration
                // names UTF-16 as its encoding whatever encoding the caller later uses to send the
                // text.
                System.Xml.Serialization.XmlSerializer serializer = new XmlSerializer(clientData.GetType());
                StringWriter writer = new StringWriter();
                serializer.Serialize(writer, clientData);
                xmlout = writer.ToString();

            }
            return xmlout;
        }

        /// <summary>
        /// Imports one web-form XML whose root holds clientdetail into master_data. Returns
        /// SUCCESS, FAIL, duplicate or 'Record exist updated'. It saves the raw post, builds the
        /// segment flag strings, and then takes one of three paths: insert a new row plus an
        /// extended update, refuse when the back-office code is already taken, or update an
        /// existing application column by column. A normalization update runs after every path, and
        /// any exception gives FAIL.
        /// </summary>
        public static string insertxtream(string Data)
        {
            string returnvalue = "SUCCESS";
            // segments has 25 Y/N positions and segmentsback has 9. Each checked exchange flag
            // turns on its position, and related exchanges share one segmentsback slot. For
            // example, cmbnsecash = Y and cmbmcx = Y give segments 'YNNNNNNNNY' followed by
            // fifteen N, and segmentsback 'YNYNNNNNN'.
            char[] segments = "NNNNNNNNNNNNNNNNNNNNNNNNN".ToCharArray();
            char[] segmentsback = "NNNNNNNNN".ToCharArray();
            XmlSerializer serializer = new XmlSerializer(typeof(root));
            // Apostrophes are removed and commas turned into spaces before parsing, so every
            // stored value arrives without either character. StripQuotes then repeats the
            // apostrophe removal on the deserialized object. The unaltered Data is what gets
            // written to disk.
            string data = Data.Replace("'", "").Replace(",", " ");
            StringReader sr = new StringReader(data);
            try
            {
                
            // Deserialize throws InvalidOperationException when the XML does not match root. The
            // catch at the end turns that into FAIL.
            root onlineForm = StripQuotes((root)serializer.Deserialize(sr));
            // Writes the original post to _Path/<dfappno>_<ddMMyyyyHHmmss>.xml before any database
            // work, so the request is kept even when the insert fails. Two posts for the same
            // application within one second overwrite the same file.
            File.WriteAllText(_Path + "/" + onlineForm.clientdetail.dfappno + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xml", Data);

            if (data == null && onlineForm == null)
            { returnvalue = "Fail"; }

            // Cash and derivative flags on either exchange share segmentsback slot 0, the currency
            // flags share slot 1, and the commodity flags share slot 2.
            if (onlineForm.clientdetail.cmbnsecash == "Y")
            {
                segments[0] = 'Y';
                segmentsback[0] = 'Y';
            }
            if (onlineForm.clientdetail.cmbnsefo == "Y")
            {
                segments[1] = 'Y';
                segmentsback[0] = 'Y';
            }
            if (onlineForm.clientdetail.cmbbsecash == "Y")
            {
                segments[2] = 'Y';
                segmentsback[0] = 'Y';
            }
            if (onlineForm.clientdetail.cmbbsefo == "Y")
            {
                segments[3] = 'Y';
                segmentsback[0] = 'Y';
            }
            if (onlineForm.clientdetail.cmbnsecd == "Y")
            {
                segments[5] = 'Y';
                segmentsback[1] = 'Y';
            }
            if (onlineForm.clientdetail.cmbbsecd == "Y")
            {
                segments[18] = 'Y';
                segmentsback[1] = 'Y';
            }
            if (onlineForm.clientdetail.cmbmcx == "Y")
            {
                segments[9] = 'Y';
                segmentsback[2] = 'Y';
            }
            if (onlineForm.clientdetail.cmbncdex == "Y")
            {
                segments[8] = 'Y';
                segmentsback[2] = 'Y';
            }
            // The depository flags mark positions 14 and 13 in segments only and leave
            // segmentsback unchanged.
            if (onlineForm.clientdetail.cmbnsdl == "Y")
            { segments[14] = 'Y'; }
            if (onlineForm.clientdetail.cmbcdsl == "Y")
            { segments[13] = 'Y'; }
            // A single INSERT carries every form field, with dates converted by to_date in
            // dd-MM-yyyy form. An empty date string becomes NULL, since Oracle treats '' as NULL.
            // The last three values are fixed: source WEB, app_state 01 and onlineformflag Y. The
            // statement is built before the existence checks but runs only on the new-application
            // path.
            string sql_app = @"insert into master_data ( app_no,kra_name,app_type,branch,name,father, gender,marid_status,dob,panno,uidno,status,nationality,nationality_other,proof_id,cadd_line1,cadd_line2,cadd_line3,cadd_city,cadd_pin_code,cadd_state_code,cadd_country,cadd_proof,cadd_ref_date,phone_off_isd,phone_off_std,phone_off,phone_res_isd,phone_res_std,phone_res,mobile_isd,mobile_no,email,add_flag,padd_line1,padd_line2,padd_line3,padd_city,padd_pin_code,padd_state_code,padd_country,padd_proof,padd_ref_date,annual_income,pol_expo_person,occ_code,entry_date,first_name,mid_name,last_name,cdsl_dpid,cdsl_dpname,cdsl_clientid,nsdl_dpid,nsdl_dpname,nsdl_clientid, bank_acno,bank_name,bank_actype,bank_add1,bank_add2,bank_add3,bank_add4,bank_pincode,bank_micrcode,bank_ifsccode,bank_short_code,nominee_req,ng_flag,nom_firstname,nom_middlename,nom_lastname,nom_fname,nom_relation,nom_panno,nom_dob,nom_add1,nom_add2,nom_add3,nom_city,nom_state,nom_county,nom_pincode,nom_phno,ng_firstname,ng_middlename,ng_lastname,ng_fname,ng_relation,ng_panno,ng_add1,ng_add2,ng_add3,ng_city,ng_state,ng_county,ng_pincode,ng_phno, sh_first_name,sh_mid_name,sh_last_name,sh_father,sh_panno,sh_email,sh_mobile,th_first_name,th_mid_name,th_last_name,th_father,th_panno,th_email,th_mobile,segments,uci_code,back_off_code,back_off_trf,source,app_state, onlineformflag)" + "values ('" + onlineForm.clientdetail.dfappno + "'," + "'" + onlineForm.clientdetail.cmbkraname + "'," + "'" + onlineForm.clientdetail.cmbapptype + "'," + "'" + onlineForm.clientdetail.dfbranch + "'," + "'" + onlineForm.clientdetail.dffullname + "'," + "'" + onlineForm.clientdetail.dffathername + "'," + "'" + onlineForm.clientdetail.cmbgender + "'," + "'" + onlineForm.clientdetail.cmbmaritalstatus + "', to_date('" + onlineForm.clientdetail.dfdatedob + "','dd-MM-yyyy')," + "'" + onlineForm.clientdetail.dfpanno + "'," + "'" + onlineForm.clientdetail.dfuidno + "'," + "'" + onlineForm.clientdetail.cmbstatus + "'," + "'" + onlineForm.clientdetail.cmbnationality + "'," + "'" + onlineForm.clientdetail.cmbnationalityother + "'," + "'" + onlineForm.clientdetail.cmbidproof + "'," + "'" + onlineForm.clientdetail.dfcadd1 + "'," + "'" + onlineForm.clientdetail.dfcadd2 + "'," + "'" + onlineForm.clientdetail.dfcadd3 + "'," + "'" + onlineForm.clientdetail.dfccity + "'," + "'" + onlineForm.clientdetail.dfcpincode + "'," + "'" + onlineForm.clientdetail.cmbcstate + "'," + "'" + onlineForm.clientdetail.cmbccountry + "'," + "'" + onlineForm.clientdetail.cmbcproof + "'," + "to_date('" + onlineForm.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy'),'" + onlineForm.clientdetail.dfoffisd + "'," + "'" + onlineForm.clientdetail.dfoffstd + "'," + "'" + onlineForm.clientdetail.dfoffnumber + "'," + "'" + onlineForm.clientdetail.dfresisd + "'," + "'" + onlineForm.clientdetail.dfresstd + "'," + "'" + onlineForm.clientdetail.dfresnumber + "'," + "'" + onlineForm.clientdetail.dfmobisd + "'," + "'" + onlineForm.clientdetail.dfmobnumber + "'," + "'" + onlineForm.clientdetail.dfemail + "'," + "'" + onlineForm.clientdetail.cmbaddsame + "'," + "'" + onlineForm.clientdetail.dfpadd1 + "'," + "'" + onlineForm.clientdetail.dfpadd2 + "'," + "'" + onlineForm.clientdetail.dfpadd3 + "'," + "'" + onlineForm.clientdetail.dfpcity + "'," + "'" + onlineForm.clientdetail.dfppincode + "'," + "'" + onlineForm.clientdetail.cmbpstate + "'," + "'" + onlineForm.clientdetail.cmbpcountry + "'," + "'" + onlineForm.clientdetail.cmbpproof + "'," + "to_date('" + onlineForm.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')," + "'" + onlineForm.clientdetail.cmbannualincome + "'," + "'" + onlineForm.clientdetail.cmbpep + "'," + "'" + onlineForm.clientdetail.cmbocc + "'," + "to_date('" + onlineForm.clientdetail.dfdateentry + "','dd-MM-yyyy'),'" + onlineForm.clientdetail.dffirstname + "'," + "'" + onlineForm.clientdetail.dfmidname + "'," + "'" + onlineForm.clientdetail.dflastname + "'," + "'" + onlineForm.clientdetail.dfcdsldpid + "'," + "'" + onlineForm.clientdetail.dfcdsldpname + "'," + "'" + onlineForm.clientdetail.dfcdslclientid + "'," + "'" + onlineForm.clientdetail.dfnsdldpid + "'," + "'" + onlineForm.clientdetail.dfnsdldpname + "'," + "'" + onlineForm.clientdetail.dfnsdlclientid + "'," + "'" + onlineForm.clientdetail.dfbankacno + "'," + "'" + onlineForm.clientdetail.dfbankname + "'," + "'" + onlineForm.clientdetail.cmbbankactype + "'," + "'" + onlineForm.clientdetail.dfbankadd1 + "'," + "'" + onlineForm.clientdetail.dfbankadd2 + "'," + "'" + onlineForm.clientdetail.dfbankadd3 + "'," + "'" + onlineForm.clientdetail.dfbankcity + "'," + "'" + onlineForm.clientdetail.dfbankpincode + "'," + "'" + onlineForm.clientdetail.dfbankmicrcode + "'," + "'" + onlineForm.clientdetail.dfbankifsccode + "'," + "'" + onlineForm.clientdetail.dfbankshortcode + "'," + "'" + onlineForm.clientdetail.cmbnomineereq + "'," + "'" + onlineForm.clientdetail.cmbnomineetype + "'," + "'" + onlineForm.clientdetail.dfnomineefirstname + "'," + "'" + onlineForm.clientdetail.dfnomineemidname + "'," + "'" + onlineForm.clientdetail.dfnomineelastname + "'," + "'" + onlineForm.clientdetail.dfnomineefathername + "'," + "'" + onlineForm.clientdetail.dfnomineerelation + "'," + "'" + onlineForm.clientdetail.dfnomineepanno + "'," + "to_date('" + onlineForm.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')," + "'" + onlineForm.clientdetail.dfnomineeadd1 + "'," + "'" + onlineForm.clientdetail.dfnomineeadd2 + "'," + "'" + onlineForm.clientdetail.dfnomineeadd3 + "'," + "'" + onlineForm.clientdetail.dfnomineecity + "'," + "'" + onlineForm.clientdetail.dfnomineestate + "'," + "'" + onlineForm.clientdetail.dfnomineecountry + "'," + "'" + onlineForm.clientdetail.dfnomineepincode + "'," + "'" + onlineForm.clientdetail.dfnomineephoneno + "'," + "'" + onlineForm.clientdetail.dfguardianfirstname + "'," + "'" + onlineForm.clientdetail.dfguardianmidname + "'," + "'" + onlineForm.clientdetail.dfguardianlastname + "'," + "'" + onlineForm.clientdetail.dfguardianfathername + "'," + "'" + onlineForm.clientdetail.dfguardianrelation + "'," + "'" + onlineForm.clientdetail.dfguardianpanno + "'," + "'" + onlineForm.clientdetail.dfguardianadd1 + "'," + "'" + onlineForm.clientdetail.dfguardianadd2 + "'," + "'" + onlineForm.clientdetail.dfguardianadd3 + "'," + "'" + onlineForm.clientdetail.dfguardiancity + "'," + "'" + onlineForm.clientdetail.dfguardianstate + "'," + "'" + onlineForm.clientdetail.dfguardiancountry + "'," + "'" + onlineForm.clientdetail.dfguardianpincode + "'," + "'" + onlineForm.clientdetail.dfguardianphone + "'," + "'" + onlineForm.clientdetail.dfshfirstname + "'," + "'" + onlineForm.clientdetail.dfshmidname + "'," + "'" + onlineForm.clientdetail.dfshlastname + "'," + "'" + onlineForm.clientdetail.dfshfirstname + "'," + "'" + onlineForm.clientdetail.dfshpanno + "'," + "'" + onlineForm.clientdetail.dfshemail + "'," + "'" + onlineForm.clientdetail.dfshmobile + "'," + "'" + onlineForm.clientdetail.dfthfirstname + "'," + "'" + onlineForm.clientdetail.dfthsecondname + "'," + "'" + onlineForm.clientdetail.dfthlastname + "'," + "'" + onlineForm.clientdetail.dfthfirstname + "'," + "'" + onlineForm.clientdetail.dfthpanno + "'," + "'" + onlineForm.clientdetail.dfthemail + "'," + "'" + onlineForm.clientdetail.dfthmobile + "'," + "'" + new string(segments) + "'," + "'" + onlineForm.clientdetail.dfucccode + "'," + "'" + onlineForm.clientdetail.dfbackoffcode + "'," + "'" + new string(segmentsback) + "'," + "'WEB', '01', 'Y')";

            // An application that already exists under dfappno goes to the column-by-column update
            // branch. Otherwise, an existing row with the same back-office code blocks the insert
            // and the result is duplicate.
            if (!Exists("select app_no data from master_Data where app_no='" + onlineForm.clientdetail.dfappno.Trim() + "'"))
            {
                if (!Exists("select back_off_code data from master_data where back_off_code='" + onlineForm.clientdetail.dfbackoffcode.Trim() + "'"))
                {
                    // ExecuteSql returns false when the insert raises an error or affects no row.
                    // The extended update still runs, but the method then reports FAIL.
                    if (!ExecuteSql(sql_app))
                        returnvalue = "FAIL";
                    // Columns not covered by the insert are set by a second statement on the new
                    // row. CKRA_IDTYPE is looked up in ckyc_codemaster type 155 by comparing the
                    // first 150 characters of des with dfIdentityType and taking one row; with no
                    // match it is set to NULL.
                    sql_app = "update master_data set caddress_type='" + onlineForm.clientdetail.cmbcAddresstype + "',paddress_type='" + onlineForm.clientdetail.cmbpAddresstype +
                        "',appnameprefix='" + onlineForm.clientdetail.cmbprefixName +
                            "',app_spouse_prefix='" + onlineForm.clientdetail.cmbprefixfather +
                            "',app_spouse_father_flag='" + onlineForm.clientdetail.cmbfatherspouse +
                            "',app_spouse_fname='" + onlineForm.clientdetail.dffatherfirstname +
                            "',app_spouse_midname='" + onlineForm.clientdetail.dffathermidname +
                            "',app_spouse_lastname='" + onlineForm.clientdetail.dffatherlastname +
                            "',app_spouse_fullname='" + onlineForm.clientdetail.dffathername +
                            "',app_mother_prefix='" + onlineForm.clientdetail.cmbprefixMother +
                            "',app_mother_fname='" + onlineForm.clientdetail.dfMotherfirstname +
                            "',app_mother_midname='" + onlineForm.clientdetail.dfMothermidname +
                            "',app_mother_lastname='" + onlineForm.clientdetail.dfMotherlastname +
                            "',app_mother_fullname='" + onlineForm.clientdetail.dfmotherfullname +
                            "',app_maiden_prefix='" + onlineForm.clientdetail.cmbprefixfirstMaiden +
                            "',app_maiden_fname='" + onlineForm.clientdetail.dfMaidenfirstname +
                            "',app_maiden_midname='" + onlineForm.clientdetail.dfMaidenmidname +
                            "',app_maiden_lastname='" + onlineForm.clientdetail.dfMaidenlastname +
                            "',app_maiden_fullname='" + onlineForm.clientdetail.dfMaidenfullname +
                            "',KYCMODE='" + onlineForm.clientdetail.dfkycmode +
                            "',IPV='" + onlineForm.clientdetail.dfipvverification +
                            "',IPV_NAME='" + onlineForm.clientdetail.dfipvname +
                            "',IPV_DESIGNATION='" + onlineForm.clientdetail.dfipvdesign +
                            "',IPV_ORGANIZATION='" + onlineForm.clientdetail.dforgname +
                            "',ckyc_confirm='" + onlineForm.clientdetail.dfckycconfirm +
                            "',kyc_org_code='" + onlineForm.clientdetail.dforgcode +
                            "',kyc_verify_branch='" + onlineForm.clientdetail.dfipvveribranch +
                            "',kyc_empcode='" + onlineForm.clientdetail.dfipvcode +
                            "', kyc_place='" + onlineForm.clientdetail.dfipvplace +
                            "', cadd_proof_other='" + onlineForm.clientdetail.dfcproofrefno +
                            "', mobile_relation='" + onlineForm.clientdetail.cmbrelationmobile +
                            "', email_relation='" + onlineForm.clientdetail.cmbrelationemail +
                            "', padd_proof_other='" + onlineForm.clientdetail.dfpproofrefno + "', no_of_doc='" + onlineForm.clientdetail.dfnoofdoc +
                            "',ANNUAL_INCOME_DATE=sysdate" +
                            ",CKRA_IDTYPE=(select code " +
                            " from ckyc_codemaster where type='155' AND rownum=1 and substr(des,1,150)='" + onlineForm.clientdetail.dfIdentityType + "') " +
                            "where app_no = '" + onlineForm.clientdetail.dfappno.Trim() + "'";
                    // Its result is ignored, so a failed extended update leaves returnvalue as the
                    // insert set it.
                    ExecuteSql(sql_app);
                }
                else
                {
                    // No row is written in this case. The normalization update below then matches
                    // nothing, because no row carries this app_no.
                    returnvalue = "duplicate";
                }
            }
            else
            {

                // For an existing application each column is updated separately, and Getstat skips
                // empty values, so a blank form field does not clear stored data. Dates go through
                // Getstatdate because their value is an SQL expression that must not be quoted.
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "kra_name", onlineForm.clientdetail.cmbkraname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_type", onlineForm.clientdetail.cmbapptype);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "branch", onlineForm.clientdetail.dfbranch);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "name", onlineForm.clientdetail.dffullname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "father", onlineForm.clientdetail.dffathername);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "gender", onlineForm.clientdetail.cmbgender);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "marid_status", onlineForm.clientdetail.cmbmaritalstatus);
                // The guard in Getstatdate sees the whole to_date(...) text, which is never empty.
                // A blank date from the form therefore still runs and sets the stored date to
                // NULL.
                Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "dob", "to_date('" + onlineForm.clientdetail.dfdatedob + "','dd-MM-yyyy')");
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "panno", onlineForm.clientdetail.dfpanno);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "uidno", onlineForm.clientdetail.dfuidno);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "status", onlineForm.clientdetail.cmbstatus);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nationality", onlineForm.clientdetail.cmbnationality);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nationality_other", onlineForm.clientdetail.cmbnationalityother);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "proof_id", onlineForm.clientdetail.cmbidproof);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_line1", onlineForm.clientdetail.dfcadd1);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_line2", onlineForm.clientdetail.dfcadd2);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_line3", onlineForm.clientdetail.dfcadd3);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_city", onlineForm.clientdetail.dfccity);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_pin_code", onlineForm.clientdetail.dfcpincode);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_state_code", onlineForm.clientdetail.cmbcstate);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_country", onlineForm.clientdetail.cmbccountry);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_proof", onlineForm.clientdetail.cmbcproof);
                Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "cadd_ref_date", "to_date('" + onlineForm.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy')");
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_off_isd", onlineForm.clientdetail.dfoffisd);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_off_std", onlineForm.clientdetail.dfoffstd);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_off", onlineForm.clientdetail.dfoffnumber);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_res_isd", onlineForm.clientdetail.dfresisd);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_res_std", onlineForm.clientdetail.dfresstd);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_res", onlineForm.clientdetail.dfresnumber);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "mobile_isd", onlineForm.clientdetail.dfmobisd);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "mobile_no", onlineForm.clientdetail.dfmobnumber);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "email", onlineForm.clientdetail.dfemail);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "add_flag", onlineForm.clientdetail.cmbaddsame);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_line1", onlineForm.clientdetail.dfpadd1);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_line2", onlineForm.clientdetail.dfpadd2);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_line3", onlineForm.clientdetail.dfpadd3);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_city", onlineForm.clientdetail.dfpcity);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_pin_code", onlineForm.clientdetail.dfppincode);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_state_code", onlineForm.clientdetail.cmbpstate);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_country", onlineForm.clientdetail.cmbpcountry);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_proof", onlineForm.clientdetail.cmbpproof);
                Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "padd_ref_date", "to_date('" + onlineForm.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')");
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "annual_income", onlineForm.clientdetail.cmbannualincome);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "pol_expo_person", onlineForm.clientdetail.cmbpep);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "occ_code", onlineForm.clientdetail.cmbocc);
                Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "entry_date", "to_date('" + onlineForm.clientdetail.dfdateentry + "','dd-MM-yyyy')");
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "first_name", onlineForm.clientdetail.dffirstname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "mid_name", onlineForm.clientdetail.dfmidname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "last_name", onlineForm.clientdetail.dflastname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cdsl_dpid", onlineForm.clientdetail.dfcdsldpid);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cdsl_dpname", onlineForm.clientdetail.dfcdsldpname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "cdsl_clientid", onlineForm.clientdetail.dfcdslclientid);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nsdl_dpid", onlineForm.clientdetail.dfnsdldpid);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nsdl_dpname", onlineForm.clientdetail.dfnsdldpname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nsdl_clientid", onlineForm.clientdetail.dfnsdlclientid);

                // When an account number is given, all bank columns are rewritten together through
                // GetstatB, blanks included. A new account therefore clears any branch address or
                // code the form left empty.
                if (onlineForm.clientdetail.dfbankacno != string.Empty)
                {
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_acno", onlineForm.clientdetail.dfbankacno);
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_name", onlineForm.clientdetail.dfbankname);
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_actype", onlineForm.clientdetail.cmbbankactype);
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_add1", onlineForm.clientdetail.dfbankadd1);
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_add2", onlineForm.clientdetail.dfbankadd2);
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_add3", onlineForm.clientdetail.dfbankadd3);
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_add4", onlineForm.clientdetail.dfbankcity);
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_pincode", onlineForm.clientdetail.dfbankpincode);
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_micrcode", onlineForm.clientdetail.dfbankmicrcode);
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_ifsccode", onlineForm.clientdetail.dfbankifsccode);
                    GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_short_code", onlineForm.clientdetail.dfbankshortcode);
                }
                // Nominee and guardian fields follow the skip-if-empty rule, so this path cannot
                // remove a stored nominee by sending blanks.
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nominee_req", onlineForm.clientdetail.cmbnomineereq);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_flag", onlineForm.clientdetail.cmbnomineetype);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_firstname", onlineForm.clientdetail.dfnomineefirstname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_middlename", onlineForm.clientdetail.dfnomineemidname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_lastname", onlineForm.clientdetail.dfnomineelastname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_fname", onlineForm.clientdetail.dfnomineefathername);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_relation", onlineForm.clientdetail.dfnomineerelation);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_panno", onlineForm.clientdetail.dfnomineepanno);
                Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "nom_dob", "to_date('" + onlineForm.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')");
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_add1", onlineForm.clientdetail.dfnomineeadd1);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_add2", onlineForm.clientdetail.dfnomineeadd2);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_add3", onlineForm.clientdetail.dfnomineeadd3);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_city", onlineForm.clientdetail.dfnomineecity);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_state", onlineForm.clientdetail.dfnomineestate);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_county", onlineForm.clientdetail.dfnomineecountry);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_pincode", onlineForm.clientdetail.dfnomineepincode);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_phno", onlineForm.clientdetail.dfnomineephoneno);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_firstname", onlineForm.clientdetail.dfguardianfirstname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_middlename", onlineForm.clientdetail.dfguardianmidname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_lastname", onlineForm.clientdetail.dfguardianlastname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_fname", onlineForm.clientdetail.dfguardianfathername);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_relation", onlineForm.clientdetail.dfguardianrelation);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_panno", onlineForm.clientdetail.dfguardianpanno);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_add1", onlineForm.clientdetail.dfguardianadd1);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_add2", onlineForm.clientdetail.dfguardianadd2);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_add3", onlineForm.clientdetail.dfguardianadd3);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_city", onlineForm.clientdetail.dfguardiancity);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_state", onlineForm.clientdetail.dfguardianstate);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_county", onlineForm.clientdetail.dfguardiancountry);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_pincode", onlineForm.clientdetail.dfguardianpincode);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_phno", onlineForm.clientdetail.dfguardianphone);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_first_name", onlineForm.clientdetail.dfshfirstname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_mid_name", onlineForm.clientdetail.dfshmidname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_last_name", onlineForm.clientdetail.dfshlastname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_father", onlineForm.clientdetail.dfshfirstname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_panno", onlineForm.clientdetail.dfshpanno);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_email", onlineForm.clientdetail.dfshemail);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_mobile", onlineForm.clientdetail.dfshmobile);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_first_name", onlineForm.clientdetail.dfthfirstname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_mid_name", onlineForm.clientdetail.dfthsecondname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_last_name", onlineForm.clientdetail.dfthlastname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_father", onlineForm.clientdetail.dfthfirstname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_panno", onlineForm.clientdetail.dfthpanno);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_email", onlineForm.clientdetail.dfthemail);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_mobile", onlineForm.clientdetail.dfthmobile);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "caddress_type", onlineForm.clientdetail.cmbcAddresstype);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "paddress_type", onlineForm.clientdetail.cmbpAddresstype);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "appnameprefix", onlineForm.clientdetail.cmbprefixName);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_prefix", onlineForm.clientdetail.cmbprefixfather);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_father_flag", onlineForm.clientdetail.cmbfatherspouse);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_fname", onlineForm.clientdetail.dffatherfirstname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_midname", onlineForm.clientdetail.dffathermidname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_lastname", onlineForm.clientdetail.dffatherlastname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_fullname", onlineForm.clientdetail.dffathername);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_mother_prefix", onlineForm.clientdetail.cmbprefixMother);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_mother_fname", onlineForm.clientdetail.dfMotherfirstname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_mother_midname", onlineForm.clientdetail.dfMothermidname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_mother_lastname", onlineForm.clientdetail.dfMotherlastname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_mother_fullname", onlineForm.clientdetail.dfmotherfullname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_maiden_prefix", onlineForm.clientdetail.cmbprefixfirstMaiden);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_maiden_fname", onlineForm.clientdetail.dfMaidenfirstname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_maiden_midname", onlineForm.clientdetail.dfMaidenmidname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_maiden_lastname", onlineForm.clientdetail.dfMaidenlastname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_maiden_fullname", onlineForm.clientdetail.dfMaidenfullname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "KYCMODE", onlineForm.clientdetail.dfkycmode);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "IPV", onlineForm.clientdetail.dfipvverification);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "IPV_NAME", onlineForm.clientdetail.dfipvname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "IPV_DESIGNATION", onlineForm.clientdetail.dfipvdesign);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "IPV_ORGANIZATION", onlineForm.clientdetail.dforgname);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "ckyc_confirm", onlineForm.clientdetail.dfckycconfirm);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "kyc_org_code", onlineForm.clientdetail.dforgcode);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "kyc_verify_branch", onlineForm.clientdetail.dfipvveribranch);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "kyc_empcode", onlineForm.clientdetail.dfipvcode);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), "kyc_place", onlineForm.clientdetail.dfipvplace);
                // The leading space in these column names does no harm, because Getstat places
                // them after 'set '.
                Getstat(onlineForm.clientdetail.dfappno.Trim(), " cadd_proof_other", onlineForm.clientdetail.dfcproofrefno);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), " padd_proof_other", onlineForm.clientdetail.dfpproofrefno);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), " no_of_doc", onlineForm.clientdetail.dfnoofdoc);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), " mobile_relation", onlineForm.clientdetail.cmbrelationmobile);
                Getstat(onlineForm.clientdetail.dfappno.Trim(), " email_relation", onlineForm.clientdetail.cmbrelationemail);
                // This result is reported even if some of the individual updates failed, because
                // Getstat ignores ExecuteSql's result.
                returnvalue = "Record exist updated";
            }
            // Runs after every path to fill defaults on the row: branch HO when null, net_worth 0
            // when null, pol_expo_person '00' rewritten to NA, and entry_user GUEST when null.
            // no_of_doc goes through nvl and decode: NULL becomes 0 and then 2, an existing 0
            // becomes 2, and 3 stays 3.
            ExecuteSql("update master_data set branch=nvl(branch,'HO'),net_worth=nvl(net_worth,0),pol_expo_person=decode(pol_expo_person,'00','NA',pol_expo_person),no_of_doc=decode(nvl(no_of_doc,0),0,2,no_of_doc),entry_user=nvl(entry_user,'GUEST')" +
                       "where app_no = '" + onlineForm.clientdetail.dfappno.Trim() + "'");

            
            }
            catch (Exception ex)
            {
                // Reached for any exception, including a missing clientdetail or a null dfappno at
                // Trim. Statements already executed stay applied, since each ran on its own
                // connection.
                returnvalue = "FAIL";
                LogWriter.Log(ex);
            }
            return returnvalue;

        }

        /// <summary>
        /// Same import as insertxtream, plus three more columns: brokslabid_cap from cmbtariffplan,
        /// CKYC_REGNNO from CKYCno, and nom_uidno from the first nominee's identification number.
        /// The existence check and every follow-up update here are keyed on the trimmed dfpanno,
        /// while the insert stores dfappno as app_no. The follow-up statements therefore reach rows
        /// whose app_no equals the PAN.
        /// </summary>
        public static string insertneonData(string Data)
        {
            string returnvalue = "SUCCESS";
            char[] segments = "NNNNNNNNNNNNNNNNNNNNNNNNN".ToCharArray();
            char[] segmentsback = "NNNNNNNNN".ToCharArray();
            XmlSerializer serializer = new XmlSerializer(typeof(root));
            string data = Data.Replace("'", "").Replace(",", " ");
            StringReader sr = new StringReader(data);
            try
            {

                root onlineForm = StripQuotes((root)serializer.Deserialize(sr));
                
                // As in insertxtream, the unaltered post is saved under dfappno with a timestamp
                // before the database is touched.
                File.WriteAllText(_Path + "/" + onlineForm.clientdetail.dfappno + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xml", Data);

                if (data == null && onlineForm == null)
                { returnvalue = "Fail"; }

                // Same flag-to-position mapping as insertxtream, checked in a different order, so
                // the same input gives identical strings.
                if (onlineForm.clientdetail.cmbnsecash == "Y")
                {
                    segments[0] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (onlineForm.clientdetail.cmbnsefo == "Y")
                {
                    segments[1] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (onlineForm.clientdetail.cmbbsecash == "Y")
                {
                    segments[2] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (onlineForm.clientdetail.cmbbsefo == "Y")
                {
                    segments[3] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (onlineForm.clientdetail.cmbnsecd == "Y")
                {
                    segments[5] = 'Y';
                    segmentsback[1] = 'Y';
                }
                if (onlineForm.clientdetail.cmbncdex == "Y")
                {
                    segments[8] = 'Y';
                    segmentsback[2] = 'Y';
                }
                if (onlineForm.clientdetail.cmbmcx == "Y")
                {
                    segments[9] = 'Y';
                    segmentsback[2] = 'Y';
                }
                if (onlineForm.clientdetail.cmbcdsl == "Y")
                { segments[13] = 'Y'; }
                if (onlineForm.clientdetail.cmbnsdl == "Y")
                { segments[14] = 'Y'; }
                if (onlineForm.clientdetail.cmbbsecd == "Y")
                {
                    segments[18] = 'Y';
                    segmentsback[1] = 'Y';
                }

                // Matches insertxtream's INSERT plus brokslabid_cap and CKYC_REGNNO before
                // segments, and nom_uidno between back_off_code and back_off_trf. The fixed WEB,
                // 01 and Y values still close the list.
                string sql_app = @"insert into master_data ( app_no,kra_name,app_type,branch,name,father, gender,marid_status,dob,panno,uidno,status,nationality,nationality_other,proof_id,cadd_line1,cadd_line2,cadd_line3,cadd_city,cadd_pin_code,cadd_state_code,cadd_country,cadd_proof,cadd_ref_date,phone_off_isd,phone_off_std,phone_off,phone_res_isd,phone_res_std,phone_res,mobile_isd,mobile_no,email,add_flag,padd_line1,padd_line2,padd_line3,padd_city,padd_pin_code,padd_state_code,padd_country,padd_proof,padd_ref_date,annual_income,pol_expo_person,occ_code,entry_date,first_name,mid_name,last_name,cdsl_dpid,cdsl_dpname,cdsl_clientid,nsdl_dpid,nsdl_dpname,nsdl_clientid, bank_acno,bank_name,bank_actype,bank_add1,bank_add2,bank_add3,bank_add4,bank_pincode,bank_micrcode,bank_ifsccode,bank_short_code,nominee_req,ng_flag,nom_firstname,nom_middlename,nom_lastname,nom_fname,nom_relation,nom_panno,nom_dob,nom_add1,nom_add2,nom_add3,nom_city,nom_state,nom_county,nom_pincode,nom_phno,ng_firstname,ng_middlename,ng_lastname,ng_fname,ng_relation,ng_panno,ng_add1,ng_add2,ng_add3,ng_city,ng_state,ng_county,ng_pincode,ng_phno, sh_first_name,sh_mid_name,sh_last_name,sh_father,sh_panno,sh_email,sh_mobile,th_first_name,th_mid_name,th_last_name,th_father,th_panno,th_email,th_mobile,brokslabid_cap,CKYC_REGNNO,segments,uci_code,back_off_code,nom_uidno,back_off_trf,source,app_state, onlineformflag)" + "values ('" + onlineForm.clientdetail.dfappno + "'," + "'" + onlineForm.clientdetail.cmbkraname + "'," + "'" + onlineForm.clientdetail.cmbapptype + "'," + "'" + onlineForm.clientdetail.dfbranch + "'," + "'" + onlineForm.clientdetail.dffullname + "'," + "'" + onlineForm.clientdetail.dffathername + "'," + "'" + onlineForm.clientdetail.cmbgender + "'," + "'" + onlineForm.clientdetail.cmbmaritalstatus + "', to_date('" + onlineForm.clientdetail.dfdatedob + "','dd-MM-yyyy')," + "'" + onlineForm.clientdetail.dfpanno + "'," + "'" + onlineForm.clientdetail.dfuidno + "'," + "'" + onlineForm.clientdetail.cmbstatus + "'," + "'" + onlineForm.clientdetail.cmbnationality + "'," + "'" + onlineForm.clientdetail.cmbnationalityother + "'," + "'" + onlineForm.clientdetail.cmbidproof + "'," + "'" + onlineForm.clientdetail.dfcadd1 + "'," + "'" + onlineForm.clientdetail.dfcadd2 + "'," + "'" + onlineForm.clientdetail.dfcadd3 + "'," + "'" + onlineForm.clientdetail.dfccity + "'," + "'" + onlineForm.clientdetail.dfcpincode + "'," + "'" + onlineForm.clientdetail.cmbcstate + "'," + "'" + onlineForm.clientdetail.cmbccountry + "'," + "'" + onlineForm.clientdetail.cmbcproof + "'," + "to_date('" + onlineForm.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy'),'" + onlineForm.clientdetail.dfoffisd + "'," + "'" + onlineForm.clientdetail.dfoffstd + "'," + "'" + onlineForm.clientdetail.dfoffnumber + "'," + "'" + onlineForm.clientdetail.dfresisd + "'," + "'" + onlineForm.clientdetail.dfresstd + "'," + "'" + onlineForm.clientdetail.dfresnumber + "'," + "'" + onlineForm.clientdetail.dfmobisd + "'," + "'" + onlineForm.clientdetail.dfmobnumber + "'," + "'" + onlineForm.clientdetail.dfemail + "'," + "'" + onlineForm.clientdetail.cmbaddsame + "'," + "'" + onlineForm.clientdetail.dfpadd1 + "'," + "'" + onlineForm.clientdetail.dfpadd2 + "'," + "'" + onlineForm.clientdetail.dfpadd3 + "'," + "'" + onlineForm.clientdetail.dfpcity + "'," + "'" + onlineForm.clientdetail.dfppincode + "'," + "'" + onlineForm.clientdetail.cmbpstate + "'," + "'" + onlineForm.clientdetail.cmbpcountry + "'," + "'" + onlineForm.clientdetail.cmbpproof + "'," + "to_date('" + onlineForm.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')," + "'" + onlineForm.clientdetail.cmbannualincome + "'," + "'" + onlineForm.clientdetail.cmbpep + "'," + "'" + onlineForm.clientdetail.cmbocc + "'," + "to_date('" + onlineForm.clientdetail.dfdateentry + "','dd-MM-yyyy'),'" + onlineForm.clientdetail.dffirstname + "'," + "'" + onlineForm.clientdetail.dfmidname + "'," + "'" + onlineForm.clientdetail.dflastname + "'," + "'" + onlineForm.clientdetail.dfcdsldpid + "'," + "'" + onlineForm.clientdetail.dfcdsldpname + "'," + "'" + onlineForm.clientdetail.dfcdslclientid + "'," + "'" + onlineForm.clientdetail.dfnsdldpid + "'," + "'" + onlineForm.clientdetail.dfnsdldpname + "'," + "'" + onlineForm.clientdetail.dfnsdlclientid + "'," + "'" + onlineForm.clientdetail.dfbankacno + "'," + "'" + onlineForm.clientdetail.dfbankname + "'," + "'" + onlineForm.clientdetail.cmbbankactype + "'," + "'" + onlineForm.clientdetail.dfbankadd1 + "'," + "'" + onlineForm.clientdetail.dfbankadd2 + "'," + "'" + onlineForm.clientdetail.dfbankadd3 + "'," + "'" + onlineForm.clientdetail.dfbankcity + "'," + "'" + onlineForm.clientdetail.dfbankpincode + "'," + "'" + onlineForm.clientdetail.dfbankmicrcode + "'," + "'" + onlineForm.clientdetail.dfbankifsccode + "'," + "'" + onlineForm.clientdetail.dfbankshortcode + "'," + "'" + onlineForm.clientdetail.cmbnomineereq + "'," + "'" + onlineForm.clientdetail.cmbnomineetype + "'," + "'" + onlineForm.clientdetail.dfnomineefirstname + "'," + "'" + onlineForm.clientdetail.dfnomineemidname + "'," + "'" + onlineForm.clientdetail.dfnomineelastname + "'," + "'" + onlineForm.clientdetail.dfnomineefathername + "'," + "'" + onlineForm.clientdetail.dfnomineerelation + "'," + "'" + onlineForm.clientdetail.dfnomineepanno + "'," + "to_date('" + onlineForm.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')," + "'" + onlineForm.clientdetail.dfnomineeadd1 + "'," + "'" + onlineForm.clientdetail.dfnomineeadd2 + "'," + "'" + onlineForm.clientdetail.dfnomineeadd3 + "'," + "'" + onlineForm.clientdetail.dfnomineecity + "'," + "'" + onlineForm.clientdetail.dfnomineestate + "'," + "'" + onlineForm.clientdetail.dfnomineecountry + "'," + "'" + onlineForm.clientdetail.dfnomineepincode + "'," + "'" + onlineForm.clientdetail.dfnomineephoneno + "'," + "'" + onlineForm.clientdetail.dfguardianfirstname + "'," + "'" + onlineForm.clientdetail.dfguardianmidname + "'," + "'" + onlineForm.clientdetail.dfguardianlastname + "'," + "'" + onlineForm.clientdetail.dfguardianfathername + "'," + "'" + onlineForm.clientdetail.dfguardianrelation + "'," + "'" + onlineForm.clientdetail.dfguardianpanno + "'," + "'" + onlineForm.clientdetail.dfguardianadd1 + "'," + "'" + onlineForm.clientdetail.dfguardianadd2 + "'," + "'" + onlineForm.clientdetail.dfguardianadd3 + "'," + "'" + onlineForm.clientdetail.dfguardiancity + "'," + "'" + onlineForm.clientdetail.dfguardianstate + "'," + "'" + onlineForm.clientdetail.dfguardiancountry + "'," + "'" + onlineForm.clientdetail.dfguardianpincode + "'," + "'" + onlineForm.clientdetail.dfguardianphone + "'," + "'" + onlineForm.clientdetail.dfshfirstname + "'," + "'" + onlineForm.clientdetail.dfshmidname + "'," + "'" + onlineForm.clientdetail.dfshlastname + "'," + "'" + onlineForm.clientdetail.dfshfirstname + "'," + "'" + onlineForm.clientdetail.dfshpanno + "'," + "'" + onlineForm.clientdetail.dfshemail + "'," + "'" + onlineForm.clientdetail.dfshmobile + "'," + "'" + onlineForm.clientdetail.dfthfirstname + "'," + "'" + onlineForm.clientdetail.dfthsecondname + "'," + "'" + onlineForm.clientdetail.dfthlastname + "'," + "'" + onlineForm.clientdetail.dfthfirstname + "'," + "'" + onlineForm.clientdetail.dfthpanno + "'," + "'" + onlineForm.clientdetail.dfthemail + "'," + "'" + onlineForm.clientdetail.dfthmobile + "'," + "'" + onlineForm.clientdetail.cmbtariffplan + "'," + "'" + onlineForm.clientdetail.CKYCno + "'," + "'" + new string(segments) + "'," + "'" + onlineForm.clientdetail.dfucccode + "'," + "'" + onlineForm.clientdetail.dfbackoffcode + "'," + "'" + onlineForm.clientdetail.dffirstnomineeidentificationno + "'," + "'" + new string(segmentsback) + "'," + "'WEB', '01', 'Y')";

                // The row is looked up by app_no equal to the trimmed PAN, not by the application
                // number the insert writes.
                if (!Exists("select app_no data from master_Data where app_no='" + onlineForm.clientdetail.dfpanno.Trim() + "'"))
                {
                    if (!Exists("select back_off_code data from master_data where back_off_code='" + onlineForm.clientdetail.dfbackoffcode.Trim() + "'"))
                    {

                        if (!ExecuteSql(sql_app))
                            returnvalue = "FAIL";
                        // The extended update here also writes brokslabid_cap and CKYC_REGNNO
                        // again, and targets the row whose app_no equals the trimmed PAN.
                        sql_app = "update master_data set caddress_type='" + onlineForm.clientdetail.cmbcAddresstype + "',paddress_type='" + onlineForm.clientdetail.cmbpAddresstype +
                            "',appnameprefix='" + onlineForm.clientdetail.cmbprefixName +
                                "',app_spouse_prefix='" + onlineForm.clientdetail.cmbprefixfather +
                                "',app_spouse_father_flag='" + onlineForm.clientdetail.cmbfatherspouse +
                                "',app_spouse_fname='" + onlineForm.clientdetail.dffatherfirstname +
                                "',app_spouse_midname='" + onlineForm.clientdetail.dffathermidname +
                                "',app_spouse_lastname='" + onlineForm.clientdetail.dffatherlastname +
                                "',app_spouse_fullname='" + onlineForm.clientdetail.dffathername +
                                "',app_mother_prefix='" + onlineForm.clientdetail.cmbprefixMother +
                                "',app_mother_fname='" + onlineForm.clientdetail.dfMotherfirstname +
                                "',app_mother_midname='" + onlineForm.clientdetail.dfMothermidname +
                                "',app_mother_lastname='" + onlineForm.clientdetail.dfMotherlastname +
                                "',app_mother_fullname='" + onlineForm.clientdetail.dfmotherfullname +
                                "',app_maiden_prefix='" + onlineForm.clientdetail.cmbprefixfirstMaiden +
                                "',app_maiden_fname='" + onlineForm.clientdetail.dfMaidenfirstname +
                                "',app_maiden_midname='" + onlineForm.clientdetail.dfMaidenmidname +
                                "',app_maiden_lastname='" + onlineForm.clientdetail.dfMaidenlastname +
                                "',app_maiden_fullname='" + onlineForm.clientdetail.dfMaidenfullname +
                                "',KYCMODE='" + onlineForm.clientdetail.dfkycmode +
                                "',IPV='" + onlineForm.clientdetail.dfipvverification +
                                "',IPV_NAME='" + onlineForm.clientdetail.dfipvname +
                                "',IPV_DESIGNATION='" + onlineForm.clientdetail.dfipvdesign +
                                "',IPV_ORGANIZATION='" + onlineForm.clientdetail.dforgname +
                                "',ckyc_confirm='" + onlineForm.clientdetail.dfckycconfirm +
                                "',kyc_org_code='" + onlineForm.clientdetail.dforgcode +
                                "',kyc_verify_branch='" + onlineForm.clientdetail.dfipvveribranch +
                                "',kyc_empcode='" + onlineForm.clientdetail.dfipvcode +
                                "', kyc_place='" + onlineForm.clientdetail.dfipvplace +
                                "', cadd_proof_other='" + onlineForm.clientdetail.dfcproofrefno +
                                "', padd_proof_other='" + onlineForm.clientdetail.dfpproofrefno +
                                "', mobile_relation='" + onlineForm.clientdetail.cmbrelationmobile +
                                "', email_relation='" + onlineForm.clientdetail.cmbrelationemail +
                                 "', no_of_doc='" + onlineForm.clientdetail.dfnoofdoc +
                                "', brokslabid_cap='" + onlineForm.clientdetail.cmbtariffplan +
                                "', CKYC_REGNNO='" + onlineForm.clientdetail.CKYCno +
                                "',ANNUAL_INCOME_DATE=sysdate" +
                       ",CKRA_IDTYPE=(select code " +
                       " from ckyc_codemaster where type='155' AND rownum=1 and substr(des,1,150)='" + onlineForm.clientdetail.dfIdentityType + "') " +
                                "where app_no = '" + onlineForm.clientdetail.dfpanno.Trim() + "'";
                        ExecuteSql(sql_app);
                    }
                    else
                    {
                        returnvalue = "duplicate";
                    }
                }
                else
                {

                    // The update branch addresses the row by PAN as app_no. Unlike insertxtream,
                    // it also rewrites ANNUAL_INCOME_DATE from the form's entry date.
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "kra_name", onlineForm.clientdetail.cmbkraname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_type", onlineForm.clientdetail.cmbapptype);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "branch", onlineForm.clientdetail.dfbranch);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "name", onlineForm.clientdetail.dffullname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "father", onlineForm.clientdetail.dffathername);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "gender", onlineForm.clientdetail.cmbgender);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "marid_status", onlineForm.clientdetail.cmbmaritalstatus);
                    Getstatdate(onlineForm.clientdetail.dfpanno.Trim(), "dob", "to_date('" + onlineForm.clientdetail.dfdatedob + "','dd-MM-yyyy')");
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "panno", onlineForm.clientdetail.dfpanno);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "uidno", onlineForm.clientdetail.dfuidno);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "status", onlineForm.clientdetail.cmbstatus);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nationality", onlineForm.clientdetail.cmbnationality);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nationality_other", onlineForm.clientdetail.cmbnationalityother);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "proof_id", onlineForm.clientdetail.cmbidproof);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cadd_line1", onlineForm.clientdetail.dfcadd1);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cadd_line2", onlineForm.clientdetail.dfcadd2);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cadd_line3", onlineForm.clientdetail.dfcadd3);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cadd_city", onlineForm.clientdetail.dfccity);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cadd_pin_code", onlineForm.clientdetail.dfcpincode);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cadd_state_code", onlineForm.clientdetail.cmbcstate);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cadd_country", onlineForm.clientdetail.cmbccountry);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cadd_proof", onlineForm.clientdetail.cmbcproof);
                    Getstatdate(onlineForm.clientdetail.dfpanno.Trim(), "cadd_ref_date", "to_date('" + onlineForm.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy')");
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "phone_off_isd", onlineForm.clientdetail.dfoffisd);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "phone_off_std", onlineForm.clientdetail.dfoffstd);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "phone_off", onlineForm.clientdetail.dfoffnumber);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "phone_res_isd", onlineForm.clientdetail.dfresisd);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "phone_res_std", onlineForm.clientdetail.dfresstd);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "phone_res", onlineForm.clientdetail.dfresnumber);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "mobile_isd", onlineForm.clientdetail.dfmobisd);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "mobile_no", onlineForm.clientdetail.dfmobnumber);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "email", onlineForm.clientdetail.dfemail);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "add_flag", onlineForm.clientdetail.cmbaddsame);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "padd_line1", onlineForm.clientdetail.dfpadd1);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "padd_line2", onlineForm.clientdetail.dfpadd2);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "padd_line3", onlineForm.clientdetail.dfpadd3);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "padd_city", onlineForm.clientdetail.dfpcity);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "padd_pin_code", onlineForm.clientdetail.dfppincode);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "padd_state_code", onlineForm.clientdetail.cmbpstate);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "padd_country", onlineForm.clientdetail.cmbpcountry);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "padd_proof", onlineForm.clientdetail.cmbpproof);
                    Getstatdate(onlineForm.clientdetail.dfpanno.Trim(), "padd_ref_date", "to_date('" + onlineForm.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')");
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "annual_income", onlineForm.clientdetail.cmbannualincome);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "pol_expo_person", onlineForm.clientdetail.cmbpep);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "occ_code", onlineForm.clientdetail.cmbocc);
                    Getstatdate(onlineForm.clientdetail.dfpanno.Trim(), "entry_date", "to_date('" + onlineForm.clientdetail.dfdateentry + "','dd-MM-yyyy')");
                    // Existing rows take ANNUAL_INCOME_DATE from the entry date sent in the form,
                    // whereas new rows get sysdate from the extended update.
                    Getstatdate(onlineForm.clientdetail.dfpanno.Trim(), "ANNUAL_INCOME_DATE", "to_date('" + onlineForm.clientdetail.dfdateentry + "','dd-MM-yyyy')");
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "first_name", onlineForm.clientdetail.dffirstname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "mid_name", onlineForm.clientdetail.dfmidname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "last_name", onlineForm.clientdetail.dflastname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cdsl_dpid", onlineForm.clientdetail.dfcdsldpid);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cdsl_dpname", onlineForm.clientdetail.dfcdsldpname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "cdsl_clientid", onlineForm.clientdetail.dfcdslclientid);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nsdl_dpid", onlineForm.clientdetail.dfnsdldpid);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nsdl_dpname", onlineForm.clientdetail.dfnsdldpname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nsdl_clientid", onlineForm.clientdetail.dfnsdlclientid);

                    // The bank block is again all-or-nothing: a non-empty account number rewrites
                    // every bank column, including blanks.
                    if (onlineForm.clientdetail.dfbankacno != string.Empty)
                    {
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_acno", onlineForm.clientdetail.dfbankacno);
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_name", onlineForm.clientdetail.dfbankname);
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_actype", onlineForm.clientdetail.cmbbankactype);
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_add1", onlineForm.clientdetail.dfbankadd1);
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_add2", onlineForm.clientdetail.dfbankadd2);
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_add3", onlineForm.clientdetail.dfbankadd3);
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_add4", onlineForm.clientdetail.dfbankcity);
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_pincode", onlineForm.clientdetail.dfbankpincode);
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_micrcode", onlineForm.clientdetail.dfbankmicrcode);
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_ifsccode", onlineForm.clientdetail.dfbankifsccode);
                        GetstatB(onlineForm.clientdetail.dfpanno.Trim(), "bank_short_code", onlineForm.clientdetail.dfbankshortcode);
                    }
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nominee_req", onlineForm.clientdetail.cmbnomineereq);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_flag", onlineForm.clientdetail.cmbnomineetype);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_firstname", onlineForm.clientdetail.dfnomineefirstname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_middlename", onlineForm.clientdetail.dfnomineemidname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_lastname", onlineForm.clientdetail.dfnomineelastname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_fname", onlineForm.clientdetail.dfnomineefathername);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_relation", onlineForm.clientdetail.dfnomineerelation);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_panno", onlineForm.clientdetail.dfnomineepanno);
                    Getstatdate(onlineForm.clientdetail.dfpanno.Trim(), "nom_dob", "to_date('" + onlineForm.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')");
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_add1", onlineForm.clientdetail.dfnomineeadd1);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_add2", onlineForm.clientdetail.dfnomineeadd2);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_add3", onlineForm.clientdetail.dfnomineeadd3);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_city", onlineForm.clientdetail.dfnomineecity);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_state", onlineForm.clientdetail.dfnomineestate);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_county", onlineForm.clientdetail.dfnomineecountry);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_pincode", onlineForm.clientdetail.dfnomineepincode);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "nom_phno", onlineForm.clientdetail.dfnomineephoneno);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_firstname", onlineForm.clientdetail.dfguardianfirstname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_middlename", onlineForm.clientdetail.dfguardianmidname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_lastname", onlineForm.clientdetail.dfguardianlastname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_fname", onlineForm.clientdetail.dfguardianfathername);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_relation", onlineForm.clientdetail.dfguardianrelation);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_panno", onlineForm.clientdetail.dfguardianpanno);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_add1", onlineForm.clientdetail.dfguardianadd1);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_add2", onlineForm.clientdetail.dfguardianadd2);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_add3", onlineForm.clientdetail.dfguardianadd3);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_city", onlineForm.clientdetail.dfguardiancity);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_state", onlineForm.clientdetail.dfguardianstate);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_county", onlineForm.clientdetail.dfguardiancountry);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_pincode", onlineForm.clientdetail.dfguardianpincode);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ng_phno", onlineForm.clientdetail.dfguardianphone);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "sh_first_name", onlineForm.clientdetail.dfshfirstname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "sh_mid_name", onlineForm.clientdetail.dfshmidname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "sh_last_name", onlineForm.clientdetail.dfshlastname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "sh_father", onlineForm.clientdetail.dfshfirstname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "sh_panno", onlineForm.clientdetail.dfshpanno);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "sh_email", onlineForm.clientdetail.dfshemail);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "sh_mobile", onlineForm.clientdetail.dfshmobile);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "th_first_name", onlineForm.clientdetail.dfthfirstname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "th_mid_name", onlineForm.clientdetail.dfthsecondname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "th_last_name", onlineForm.clientdetail.dfthlastname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "th_father", onlineForm.clientdetail.dfthfirstname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "th_panno", onlineForm.clientdetail.dfthpanno);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "th_email", onlineForm.clientdetail.dfthemail);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "th_mobile", onlineForm.clientdetail.dfthmobile);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "caddress_type", onlineForm.clientdetail.cmbcAddresstype);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "paddress_type", onlineForm.clientdetail.cmbpAddresstype);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "appnameprefix", onlineForm.clientdetail.cmbprefixName);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_spouse_prefix", onlineForm.clientdetail.cmbprefixfather);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_spouse_father_flag", onlineForm.clientdetail.cmbfatherspouse);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_spouse_fname", onlineForm.clientdetail.dffatherfirstname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_spouse_midname", onlineForm.clientdetail.dffathermidname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_spouse_lastname", onlineForm.clientdetail.dffatherlastname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_spouse_fullname", onlineForm.clientdetail.dffathername);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_mother_prefix", onlineForm.clientdetail.cmbprefixMother);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_mother_fname", onlineForm.clientdetail.dfMotherfirstname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_mother_midname", onlineForm.clientdetail.dfMothermidname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_mother_lastname", onlineForm.clientdetail.dfMotherlastname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_mother_fullname", onlineForm.clientdetail.dfmotherfullname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_maiden_prefix", onlineForm.clientdetail.cmbprefixfirstMaiden);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_maiden_fname", onlineForm.clientdetail.dfMaidenfirstname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_maiden_midname", onlineForm.clientdetail.dfMaidenmidname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_maiden_lastname", onlineForm.clientdetail.dfMaidenlastname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "app_maiden_fullname", onlineForm.clientdetail.dfMaidenfullname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "KYCMODE", onlineForm.clientdetail.dfkycmode);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "IPV", onlineForm.clientdetail.dfipvverification);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "IPV_NAME", onlineForm.clientdetail.dfipvname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "IPV_DESIGNATION", onlineForm.clientdetail.dfipvdesign);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "IPV_ORGANIZATION", onlineForm.clientdetail.dforgname);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "ckyc_confirm", onlineForm.clientdetail.dfckycconfirm);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "kyc_org_code", onlineForm.clientdetail.dforgcode);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "kyc_verify_branch", onlineForm.clientdetail.dfipvveribranch);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "kyc_empcode", onlineForm.clientdetail.dfipvcode);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), "kyc_place", onlineForm.clientdetail.dfipvplace);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), " cadd_proof_other", onlineForm.clientdetail.dfcproofrefno);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), " padd_proof_other", onlineForm.clientdetail.dfpproofrefno);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), " no_of_doc", onlineForm.clientdetail.dfnoofdoc);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), " mobile_relation", onlineForm.clientdetail.cmbrelationmobile);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), " email_relation", onlineForm.clientdetail.cmbrelationemail);
                    // The tariff plan, CKYC number and nominee identification are pushed one
                    // column at a time, and blank values are skipped like all Getstat fields.
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), " brokslabid_cap", onlineForm.clientdetail.cmbtariffplan);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), " CKYC_REGNNO", onlineForm.clientdetail.CKYCno);
                    Getstat(onlineForm.clientdetail.dfpanno.Trim(), " nom_uidno", onlineForm.clientdetail.dffirstnomineeidentificationno);
                    returnvalue = "Record exist updated";
                }
                // Unlike insertxtream, no_of_doc is set to 2 unconditionally and segments is
                // overwritten with this post's flags. That includes the existing-record path,
                // where no Getstat call touches segments.
                ExecuteSql("update master_data set branch=nvl(branch,'HO'),net_worth=nvl(net_worth,0),pol_expo_person=decode(pol_expo_person,'00','NA',pol_expo_person),no_of_doc='2',segments='" + new string(segments) + "',entry_user=nvl(entry_user,'GUEST')" +
                           "where app_no = '" + onlineForm.clientdetail.dfpanno.Trim() + "'");

            
            }
            catch (Exception ex)
            {
                returnvalue = "FAIL";
                LogWriter.Log(ex);
            }
            return returnvalue;

        }
        /// <summary>
        /// Same as insertneonData, except that the existence checks and every follow-up update are
        /// keyed on the trimmed dfappno, the value the insert stores as app_no. The extended update
        /// and the final normalization therefore land on the row just inserted.
        /// </summary>
        public static string insertneonDataAPP(string Data)
        {
            string returnvalue = "SUCCESS";
            char[] segments = "NNNNNNNNNNNNNNNNNNNNNNNNN".ToCharArray();
            char[] segmentsback = "NNNNNNNNN".ToCharArray();
            XmlSerializer serializer = new XmlSerializer(typeof(root));
            string data = Data.Replace("'", "").Replace(",", " ");
            StringReader sr = new StringReader(data);
            try
            {

                root onlineForm = StripQuotes((root)serializer.Deserialize(sr));
                
                // The raw post is saved before the flags are read, so even a post that later fails
                // is kept under _Path.
                File.WriteAllText(_Path + "/" + onlineForm.clientdetail.dfappno + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".xml", Data);

                if (data == null && onlineForm == null)
                { returnvalue = "Fail"; }

                if (onlineForm.clientdetail.cmbnsecash == "Y")
                {
                    segments[0] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (onlineForm.clientdetail.cmbnsefo == "Y")
                {
                    segments[1] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (onlineForm.clientdetail.cmbbsecash == "Y")
                {
                    segments[2] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (onlineForm.clientdetail.cmbbsefo == "Y")
                {
                    segments[3] = 'Y';
                    segmentsback[0] = 'Y';
                }
                if (onlineForm.clientdetail.cmbnsecd == "Y")
                {
                    segments[5] = 'Y';
                    segmentsback[1] = 'Y';
                }
                if (onlineForm.clientdetail.cmbncdex == "Y")
                {
                    segments[8] = 'Y';
                    segmentsback[2] = 'Y';
                }
                if (onlineForm.clientdetail.cmbmcx == "Y")
                {
                    segments[9] = 'Y';
                    segmentsback[2] = 'Y';
                }
                if (onlineForm.clientdetail.cmbcdsl == "Y")
                { segments[13] = 'Y'; }
                if (onlineForm.clientdetail.cmbnsdl == "Y")
                { segments[14] = 'Y'; }
                if (onlineForm.clientdetail.cmbbsecd == "Y")
                {
                    segments[18] = 'Y';
                    segmentsback[1] = 'Y';
                }

                // Same column list and order as insertneonData's insert, including brokslabid_cap,
                // CKYC_REGNNO and nom_uidno.
                string sql_app = @"insert into master_data ( app_no,kra_name,app_type,branch,name,father, gender,marid_status,dob,panno,uidno,status,nationality,nationality_other,proof_id,cadd_line1,cadd_line2,cadd_line3,cadd_city,cadd_pin_code,cadd_state_code,cadd_country,cadd_proof,cadd_ref_date,phone_off_isd,phone_off_std,phone_off,phone_res_isd,phone_res_std,phone_res,mobile_isd,mobile_no,email,add_flag,padd_line1,padd_line2,padd_line3,padd_city,padd_pin_code,padd_state_code,padd_country,padd_proof,padd_ref_date,annual_income,pol_expo_person,occ_code,entry_date,first_name,mid_name,last_name,cdsl_dpid,cdsl_dpname,cdsl_clientid,nsdl_dpid,nsdl_dpname,nsdl_clientid, bank_acno,bank_name,bank_actype,bank_add1,bank_add2,bank_add3,bank_add4,bank_pincode,bank_micrcode,bank_ifsccode,bank_short_code,nominee_req,ng_flag,nom_firstname,nom_middlename,nom_lastname,nom_fname,nom_relation,nom_panno,nom_dob,nom_add1,nom_add2,nom_add3,nom_city,nom_state,nom_county,nom_pincode,nom_phno,ng_firstname,ng_middlename,ng_lastname,ng_fname,ng_relation,ng_panno,ng_add1,ng_add2,ng_add3,ng_city,ng_state,ng_county,ng_pincode,ng_phno, sh_first_name,sh_mid_name,sh_last_name,sh_father,sh_panno,sh_email,sh_mobile,th_first_name,th_mid_name,th_last_name,th_father,th_panno,th_email,th_mobile,brokslabid_cap,CKYC_REGNNO,segments,uci_code,back_off_code,nom_uidno,back_off_trf,source,app_state, onlineformflag)" + "values ('" + onlineForm.clientdetail.dfappno + "'," + "'" + onlineForm.clientdetail.cmbkraname + "'," + "'" + onlineForm.clientdetail.cmbapptype + "'," + "'" + onlineForm.clientdetail.dfbranch + "'," + "'" + onlineForm.clientdetail.dffullname + "'," + "'" + onlineForm.clientdetail.dffathername + "'," + "'" + onlineForm.clientdetail.cmbgender + "'," + "'" + onlineForm.clientdetail.cmbmaritalstatus + "', to_date('" + onlineForm.clientdetail.dfdatedob + "','dd-MM-yyyy')," + "'" + onlineForm.clientdetail.dfpanno + "'," + "'" + onlineForm.clientdetail.dfuidno + "'," + "'" + onlineForm.clientdetail.cmbstatus + "'," + "'" + onlineForm.clientdetail.cmbnationality + "'," + "'" + onlineForm.clientdetail.cmbnationalityother + "'," + "'" + onlineForm.clientdetail.cmbidproof + "'," + "'" + onlineForm.clientdetail.dfcadd1 + "'," + "'" + onlineForm.clientdetail.dfcadd2 + "'," + "'" + onlineForm.clientdetail.dfcadd3 + "'," + "'" + onlineForm.clientdetail.dfccity + "'," + "'" + onlineForm.clientdetail.dfcpincode + "'," + "'" + onlineForm.clientdetail.cmbcstate + "'," + "'" + onlineForm.clientdetail.cmbccountry + "'," + "'" + onlineForm.clientdetail.cmbcproof + "'," + "to_date('" + onlineForm.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy'),'" + onlineForm.clientdetail.dfoffisd + "'," + "'" + onlineForm.clientdetail.dfoffstd + "'," + "'" + onlineForm.clientdetail.dfoffnumber + "'," + "'" + onlineForm.clientdetail.dfresisd + "'," + "'" + onlineForm.clientdetail.dfresstd + "'," + "'" + onlineForm.clientdetail.dfresnumber + "'," + "'" + onlineForm.clientdetail.dfmobisd + "'," + "'" + onlineForm.clientdetail.dfmobnumber + "'," + "'" + onlineForm.clientdetail.dfemail + "'," + "'" + onlineForm.clientdetail.cmbaddsame + "'," + "'" + onlineForm.clientdetail.dfpadd1 + "'," + "'" + onlineForm.clientdetail.dfpadd2 + "'," + "'" + onlineForm.clientdetail.dfpadd3 + "'," + "'" + onlineForm.clientdetail.dfpcity + "'," + "'" + onlineForm.clientdetail.dfppincode + "'," + "'" + onlineForm.clientdetail.cmbpstate + "'," + "'" + onlineForm.clientdetail.cmbpcountry + "'," + "'" + onlineForm.clientdetail.cmbpproof + "'," + "to_date('" + onlineForm.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')," + "'" + onlineForm.clientdetail.cmbannualincome + "'," + "'" + onlineForm.clientdetail.cmbpep + "'," + "'" + onlineForm.clientdetail.cmbocc + "'," + "to_date('" + onlineForm.clientdetail.dfdateentry + "','dd-MM-yyyy'),'" + onlineForm.clientdetail.dffirstname + "'," + "'" + onlineForm.clientdetail.dfmidname + "'," + "'" + onlineForm.clientdetail.dflastname + "'," + "'" + onlineForm.clientdetail.dfcdsldpid + "'," + "'" + onlineForm.clientdetail.dfcdsldpname + "'," + "'" + onlineForm.clientdetail.dfcdslclientid + "'," + "'" + onlineForm.clientdetail.dfnsdldpid + "'," + "'" + onlineForm.clientdetail.dfnsdldpname + "'," + "'" + onlineForm.clientdetail.dfnsdlclientid + "'," + "'" + onlineForm.clientdetail.dfbankacno + "'," + "'" + onlineForm.clientdetail.dfbankname + "'," + "'" + onlineForm.clientdetail.cmbbankactype + "'," + "'" + onlineForm.clientdetail.dfbankadd1 + "'," + "'" + onlineForm.clientdetail.dfbankadd2 + "'," + "'" + onlineForm.clientdetail.dfbankadd3 + "'," + "'" + onlineForm.clientdetail.dfbankcity + "'," + "'" + onlineForm.clientdetail.dfbankpincode + "'," + "'" + onlineForm.clientdetail.dfbankmicrcode + "'," + "'" + onlineForm.clientdetail.dfbankifsccode + "'," + "'" + onlineForm.clientdetail.dfbankshortcode + "'," + "'" + onlineForm.clientdetail.cmbnomineereq + "'," + "'" + onlineForm.clientdetail.cmbnomineetype + "'," + "'" + onlineForm.clientdetail.dfnomineefirstname + "'," + "'" + onlineForm.clientdetail.dfnomineemidname + "'," + "'" + onlineForm.clientdetail.dfnomineelastname + "'," + "'" + onlineForm.clientdetail.dfnomineefathername + "'," + "'" + onlineForm.clientdetail.dfnomineerelation + "'," + "'" + onlineForm.clientdetail.dfnomineepanno + "'," + "to_date('" + onlineForm.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')," + "'" + onlineForm.clientdetail.dfnomineeadd1 + "'," + "'" + onlineForm.clientdetail.dfnomineeadd2 + "'," + "'" + onlineForm.clientdetail.dfnomineeadd3 + "'," + "'" + onlineForm.clientdetail.dfnomineecity + "'," + "'" + onlineForm.clientdetail.dfnomineestate + "'," + "'" + onlineForm.clientdetail.dfnomineecountry + "'," + "'" + onlineForm.clientdetail.dfnomineepincode + "'," + "'" + onlineForm.clientdetail.dfnomineephoneno + "'," + "'" + onlineForm.clientdetail.dfguardianfirstname + "'," + "'" + onlineForm.clientdetail.dfguardianmidname + "'," + "'" + onlineForm.clientdetail.dfguardianlastname + "'," + "'" + onlineForm.clientdetail.dfguardianfathername + "'," + "'" + onlineForm.clientdetail.dfguardianrelation + "'," + "'" + onlineForm.clientdetail.dfguardianpanno + "'," + "'" + onlineForm.clientdetail.dfguardianadd1 + "'," + "'" + onlineForm.clientdetail.dfguardianadd2 + "'," + "'" + onlineForm.clientdetail.dfguardianadd3 + "'," + "'" + onlineForm.clientdetail.dfguardiancity + "'," + "'" + onlineForm.clientdetail.dfguardianstate + "'," + "'" + onlineForm.clientdetail.dfguardiancountry + "'," + "'" + onlineForm.clientdetail.dfguardianpincode + "'," + "'" + onlineForm.clientdetail.dfguardianphone + "'," + "'" + onlineForm.clientdetail.dfshfirstname + "'," + "'" + onlineForm.clientdetail.dfshmidname + "'," + "'" + onlineForm.clientdetail.dfshlastname + "'," + "'" + onlineForm.clientdetail.dfshfirstname + "'," + "'" + onlineForm.clientdetail.dfshpanno + "'," + "'" + onlineForm.clientdetail.dfshemail + "'," + "'" + onlineForm.clientdetail.dfshmobile + "'," + "'" + onlineForm.clientdetail.dfthfirstname + "'," + "'" + onlineForm.clientdetail.dfthsecondname + "'," + "'" + onlineForm.clientdetail.dfthlastname + "'," + "'" + onlineForm.clientdetail.dfthfirstname + "'," + "'" + onlineForm.clientdetail.dfthpanno + "'," + "'" + onlineForm.clientdetail.dfthemail + "'," + "'" + onlineForm.clientdetail.dfthmobile + "'," + "'" + onlineForm.clientdetail.cmbtariffplan + "'," + "'" + onlineForm.clientdetail.CKYCno + "'," + "'" + new string(segments) + "'," + "'" + onlineForm.clientdetail.dfucccode + "'," + "'" + onlineForm.clientdetail.dfbackoffcode + "'," + "'" + onlineForm.clientdetail.dffirstnomineeidentificationno + "'," + "'" + new string(segmentsback) + "'," + "'WEB', '01', 'Y')";

                // An existing row for this application number takes the update branch. A free
                // application number whose back-office code is taken returns duplicate.
                if (!Exists("select app_no data from master_Data where app_no='" + onlineForm.clientdetail.dfappno.Trim() + "'"))
                {
                    if (!Exists("select back_off_code data from master_data where back_off_code='" + onlineForm.clientdetail.dfbackoffcode.Trim() + "'"))
                    {

                        // A failed or zero-row insert sets FAIL, but the extended update below is
                        // still attempted on the same app_no.
                        if (!ExecuteSql(sql_app))
                            returnvalue = "FAIL";
                        // The extended statement carries the tariff plan and CKYC number again,
                        // and looks up CKRA_IDTYPE from ckyc_codemaster type 155 by comparing the
                        // first 150 characters of des.
                        sql_app = "update master_data set caddress_type='" + onlineForm.clientdetail.cmbcAddresstype + "',paddress_type='" + onlineForm.clientdetail.cmbpAddresstype +
                            "',appnameprefix='" + onlineForm.clientdetail.cmbprefixName +
                                "',app_spouse_prefix='" + onlineForm.clientdetail.cmbprefixfather +
                                "',app_spouse_father_flag='" + onlineForm.clientdetail.cmbfatherspouse +
                                "',app_spouse_fname='" + onlineForm.clientdetail.dffatherfirstname +
                                "',app_spouse_midname='" + onlineForm.clientdetail.dffathermidname +
                                "',app_spouse_lastname='" + onlineForm.clientdetail.dffatherlastname +
                                "',app_spouse_fullname='" + onlineForm.clientdetail.dffathername +
                                "',app_mother_prefix='" + onlineForm.clientdetail.cmbprefixMother +
                                "',app_mother_fname='" + onlineForm.clientdetail.dfMotherfirstname +
                                "',app_mother_midname='" + onlineForm.clientdetail.dfMothermidname +
                                "',app_mother_lastname='" + onlineForm.clientdetail.dfMotherlastname +
                                "',app_mother_fullname='" + onlineForm.clientdetail.dfmotherfullname +
                                "',app_maiden_prefix='" + onlineForm.clientdetail.cmbprefixfirstMaiden +
                                "',app_maiden_fname='" + onlineForm.clientdetail.dfMaidenfirstname +
                                "',app_maiden_midname='" + onlineForm.clientdetail.dfMaidenmidname +
                                "',app_maiden_lastname='" + onlineForm.clientdetail.dfMaidenlastname +
                                "',app_maiden_fullname='" + onlineForm.clientdetail.dfMaidenfullname +
                                "',KYCMODE='" + onlineForm.clientdetail.dfkycmode +
                                "',IPV='" + onlineForm.clientdetail.dfipvverification +
                                "',IPV_NAME='" + onlineForm.clientdetail.dfipvname +
                                "',IPV_DESIGNATION='" + onlineForm.clientdetail.dfipvdesign +
                                "',IPV_ORGANIZATION='" + onlineForm.clientdetail.dforgname +
                                "',ckyc_confirm='" + onlineForm.clientdetail.dfckycconfirm +
                                "',kyc_org_code='" + onlineForm.clientdetail.dforgcode +
                                "',kyc_verify_branch='" + onlineForm.clientdetail.dfipvveribranch +
                                "',kyc_empcode='" + onlineForm.clientdetail.dfipvcode +
                                "', kyc_place='" + onlineForm.clientdetail.dfipvplace +
                                "', cadd_proof_other='" + onlineForm.clientdetail.dfcproofrefno +
                                "', padd_proof_other='" + onlineForm.clientdetail.dfpproofrefno +
                                "', mobile_relation='" + onlineForm.clientdetail.cmbrelationmobile +
                                "', email_relation='" + onlineForm.clientdetail.cmbrelationemail +
                                 "', no_of_doc='" + onlineForm.clientdetail.dfnoofdoc +
                                "', brokslabid_cap='" + onlineForm.clientdetail.cmbtariffplan +
                                "', CKYC_REGNNO='" + onlineForm.clientdetail.CKYCno +
                                "',ANNUAL_INCOME_DATE=sysdate" +
                       ",CKRA_IDTYPE=(select code " +
                       " from ckyc_codemaster where type='155' AND rownum=1 and substr(des,1,150)='" + onlineForm.clientdetail.dfIdentityType + "') " +
                                "where app_no = '" + onlineForm.clientdetail.dfappno.Trim() + "'";
                        ExecuteSql(sql_app);
                    }
                    else
                    {
                        returnvalue = "duplicate";
                    }
                }
                else
                {

                    // Column-by-column update keyed on dfappno. Each call opens its own
                    // connection, so a full update makes well over a hundred separate round trips.
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "kra_name", onlineForm.clientdetail.cmbkraname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_type", onlineForm.clientdetail.cmbapptype);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "branch", onlineForm.clientdetail.dfbranch);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "name", onlineForm.clientdetail.dffullname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "father", onlineForm.clientdetail.dffathername);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "gender", onlineForm.clientdetail.cmbgender);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "marid_status", onlineForm.clientdetail.cmbmaritalstatus);
                    Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "dob", "to_date('" + onlineForm.clientdetail.dfdatedob + "','dd-MM-yyyy')");
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "panno", onlineForm.clientdetail.dfpanno);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "uidno", onlineForm.clientdetail.dfuidno);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "status", onlineForm.clientdetail.cmbstatus);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nationality", onlineForm.clientdetail.cmbnationality);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nationality_other", onlineForm.clientdetail.cmbnationalityother);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "proof_id", onlineForm.clientdetail.cmbidproof);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_line1", onlineForm.clientdetail.dfcadd1);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_line2", onlineForm.clientdetail.dfcadd2);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_line3", onlineForm.clientdetail.dfcadd3);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_city", onlineForm.clientdetail.dfccity);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_pin_code", onlineForm.clientdetail.dfcpincode);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_state_code", onlineForm.clientdetail.cmbcstate);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_country", onlineForm.clientdetail.cmbccountry);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cadd_proof", onlineForm.clientdetail.cmbcproof);
                    Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "cadd_ref_date", "to_date('" + onlineForm.clientdetail.dfdatecaddrefno + "','dd-MM-yyyy')");
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_off_isd", onlineForm.clientdetail.dfoffisd);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_off_std", onlineForm.clientdetail.dfoffstd);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_off", onlineForm.clientdetail.dfoffnumber);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_res_isd", onlineForm.clientdetail.dfresisd);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_res_std", onlineForm.clientdetail.dfresstd);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "phone_res", onlineForm.clientdetail.dfresnumber);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "mobile_isd", onlineForm.clientdetail.dfmobisd);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "mobile_no", onlineForm.clientdetail.dfmobnumber);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "email", onlineForm.clientdetail.dfemail);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "add_flag", onlineForm.clientdetail.cmbaddsame);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_line1", onlineForm.clientdetail.dfpadd1);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_line2", onlineForm.clientdetail.dfpadd2);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_line3", onlineForm.clientdetail.dfpadd3);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_city", onlineForm.clientdetail.dfpcity);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_pin_code", onlineForm.clientdetail.dfppincode);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_state_code", onlineForm.clientdetail.cmbpstate);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_country", onlineForm.clientdetail.cmbpcountry);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "padd_proof", onlineForm.clientdetail.cmbpproof);
                    Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "padd_ref_date", "to_date('" + onlineForm.clientdetail.dfdatepaddrefno + "','dd-MM-yyyy')");
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "annual_income", onlineForm.clientdetail.cmbannualincome);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "pol_expo_person", onlineForm.clientdetail.cmbpep);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "occ_code", onlineForm.clientdetail.cmbocc);
                    Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "entry_date", "to_date('" + onlineForm.clientdetail.dfdateentry + "','dd-MM-yyyy')");
                    // ANNUAL_INCOME_DATE takes the form's entry date for existing rows, matching
                    // insertneonData.
                    Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "ANNUAL_INCOME_DATE", "to_date('" + onlineForm.clientdetail.dfdateentry + "','dd-MM-yyyy')");
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "first_name", onlineForm.clientdetail.dffirstname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "mid_name", onlineForm.clientdetail.dfmidname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "last_name", onlineForm.clientdetail.dflastname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cdsl_dpid", onlineForm.clientdetail.dfcdsldpid);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cdsl_dpname", onlineForm.clientdetail.dfcdsldpname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "cdsl_clientid", onlineForm.clientdetail.dfcdslclientid);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nsdl_dpid", onlineForm.clientdetail.dfnsdldpid);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nsdl_dpname", onlineForm.clientdetail.dfnsdldpname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nsdl_clientid", onlineForm.clientdetail.dfnsdlclientid);

                    // All bank columns are rewritten only when an account number is present, and
                    // blanks overwrite stored values through GetstatB.
                    if (onlineForm.clientdetail.dfbankacno != string.Empty)
                    {
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_acno", onlineForm.clientdetail.dfbankacno);
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_name", onlineForm.clientdetail.dfbankname);
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_actype", onlineForm.clientdetail.cmbbankactype);
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_add1", onlineForm.clientdetail.dfbankadd1);
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_add2", onlineForm.clientdetail.dfbankadd2);
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_add3", onlineForm.clientdetail.dfbankadd3);
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_add4", onlineForm.clientdetail.dfbankcity);
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_pincode", onlineForm.clientdetail.dfbankpincode);
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_micrcode", onlineForm.clientdetail.dfbankmicrcode);
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_ifsccode", onlineForm.clientdetail.dfbankifsccode);
                        GetstatB(onlineForm.clientdetail.dfappno.Trim(), "bank_short_code", onlineForm.clientdetail.dfbankshortcode);
                    }
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nominee_req", onlineForm.clientdetail.cmbnomineereq);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_flag", onlineForm.clientdetail.cmbnomineetype);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_firstname", onlineForm.clientdetail.dfnomineefirstname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_middlename", onlineForm.clientdetail.dfnomineemidname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_lastname", onlineForm.clientdetail.dfnomineelastname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_fname", onlineForm.clientdetail.dfnomineefathername);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_relation", onlineForm.clientdetail.dfnomineerelation);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_panno", onlineForm.clientdetail.dfnomineepanno);
                    Getstatdate(onlineForm.clientdetail.dfappno.Trim(), "nom_dob", "to_date('" + onlineForm.clientdetail.dfdatenomineedob + "','dd-MM-yyyy')");
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_add1", onlineForm.clientdetail.dfnomineeadd1);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_add2", onlineForm.clientdetail.dfnomineeadd2);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_add3", onlineForm.clientdetail.dfnomineeadd3);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_city", onlineForm.clientdetail.dfnomineecity);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_state", onlineForm.clientdetail.dfnomineestate);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_county", onlineForm.clientdetail.dfnomineecountry);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_pincode", onlineForm.clientdetail.dfnomineepincode);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "nom_phno", onlineForm.clientdetail.dfnomineephoneno);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_firstname", onlineForm.clientdetail.dfguardianfirstname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_middlename", onlineForm.clientdetail.dfguardianmidname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_lastname", onlineForm.clientdetail.dfguardianlastname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_fname", onlineForm.clientdetail.dfguardianfathername);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_relation", onlineForm.clientdetail.dfguardianrelation);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_panno", onlineForm.clientdetail.dfguardianpanno);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_add1", onlineForm.clientdetail.dfguardianadd1);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_add2", onlineForm.clientdetail.dfguardianadd2);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_add3", onlineForm.clientdetail.dfguardianadd3);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_city", onlineForm.clientdetail.dfguardiancity);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_state", onlineForm.clientdetail.dfguardianstate);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_county", onlineForm.clientdetail.dfguardiancountry);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_pincode", onlineForm.clientdetail.dfguardianpincode);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ng_phno", onlineForm.clientdetail.dfguardianphone);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_first_name", onlineForm.clientdetail.dfshfirstname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_mid_name", onlineForm.clientdetail.dfshmidname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_last_name", onlineForm.clientdetail.dfshlastname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_father", onlineForm.clientdetail.dfshfirstname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_panno", onlineForm.clientdetail.dfshpanno);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_email", onlineForm.clientdetail.dfshemail);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "sh_mobile", onlineForm.clientdetail.dfshmobile);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_first_name", onlineForm.clientdetail.dfthfirstname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_mid_name", onlineForm.clientdetail.dfthsecondname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_last_name", onlineForm.clientdetail.dfthlastname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_father", onlineForm.clientdetail.dfthfirstname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_panno", onlineForm.clientdetail.dfthpanno);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_email", onlineForm.clientdetail.dfthemail);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "th_mobile", onlineForm.clientdetail.dfthmobile);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "caddress_type", onlineForm.clientdetail.cmbcAddresstype);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "paddress_type", onlineForm.clientdetail.cmbpAddresstype);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "appnameprefix", onlineForm.clientdetail.cmbprefixName);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_prefix", onlineForm.clientdetail.cmbprefixfather);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_father_flag", onlineForm.clientdetail.cmbfatherspouse);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_fname", onlineForm.clientdetail.dffatherfirstname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_midname", onlineForm.clientdetail.dffathermidname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_lastname", onlineForm.clientdetail.dffatherlastname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_spouse_fullname", onlineForm.clientdetail.dffathername);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_mother_prefix", onlineForm.clientdetail.cmbprefixMother);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_mother_fname", onlineForm.clientdetail.dfMotherfirstname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_mother_midname", onlineForm.clientdetail.dfMothermidname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_mother_lastname", onlineForm.clientdetail.dfMotherlastname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_mother_fullname", onlineForm.clientdetail.dfmotherfullname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_maiden_prefix", onlineForm.clientdetail.cmbprefixfirstMaiden);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_maiden_fname", onlineForm.clientdetail.dfMaidenfirstname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_maiden_midname", onlineForm.clientdetail.dfMaidenmidname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_maiden_lastname", onlineForm.clientdetail.dfMaidenlastname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "app_maiden_fullname", onlineForm.clientdetail.dfMaidenfullname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "KYCMODE", onlineForm.clientdetail.dfkycmode);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "IPV", onlineForm.clientdetail.dfipvverification);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "IPV_NAME", onlineForm.clientdetail.dfipvname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "IPV_DESIGNATION", onlineForm.clientdetail.dfipvdesign);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "IPV_ORGANIZATION", onlineForm.clientdetail.dforgname);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "ckyc_confirm", onlineForm.clientdetail.dfckycconfirm);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "kyc_org_code", onlineForm.clientdetail.dforgcode);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "kyc_verify_branch", onlineForm.clientdetail.dfipvveribranch);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "kyc_empcode", onlineForm.clientdetail.dfipvcode);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), "kyc_place", onlineForm.clientdetail.dfipvplace);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), " cadd_proof_other", onlineForm.clientdetail.dfcproofrefno);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), " padd_proof_other", onlineForm.clientdetail.dfpproofrefno);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), " no_of_doc", onlineForm.clientdetail.dfnoofdoc);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), " mobile_relation", onlineForm.clientdetail.cmbrelationmobile);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), " email_relation", onlineForm.clientdetail.cmbrelationemail);
                    // These last three columns exist only in the neon variants, and their blanks
                    // are skipped like the rest.
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), " brokslabid_cap", onlineForm.clientdetail.cmbtariffplan);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), " CKYC_REGNNO", onlineForm.clientdetail.CKYCno);
                    Getstat(onlineForm.clientdetail.dfappno.Trim(), " nom_uidno", onlineForm.clientdetail.dffirstnomineeidentificationno);
                    returnvalue = "Record exist updated";
                }
                // no_of_doc is forced to 2 and segments is replaced by this post's flags on the
                // matched row.
                ExecuteSql("update master_data set branch=nvl(branch,'HO'),net_worth=nvl(net_worth,0),pol_expo_person=decode(pol_expo_person,'00','NA',pol_expo_person),no_of_doc='2',segments='" + new string(segments) + "',entry_user=nvl(entry_user,'GUEST')" +
                           "where app_no = '" + onlineForm.clientdetail.dfappno.Trim() + "'");

            
            }
            catch (Exception ex)
            {
                returnvalue = "FAIL";
                LogWriter.Log(ex); 
            }
            return returnvalue;

        }
        /// <summary>
        /// Writes one quoted text value into one master_data column for an application, skipping
        /// the call when the value is exactly empty. Null is not skipped: it concatenates as
        /// nothing, so the column is set to '', which Oracle stores as NULL. The column name is
        /// spliced in unquoted and must be a valid identifier.
        /// </summary>
        public static void Getstat(string appno, string field, string fvalue)
        {
            if (fvalue != string.Empty)
            {
                ExecuteSql("update master_data set " + field + "='" + fvalue + "' where app_no = '" + appno + "'");
            }
        }
        /// <summary>
        /// Same as Getstat but without the empty check, so blank values overwrite stored ones. The
        /// import methods use it for the bank block, where the columns are replaced as a set.
        /// </summary>
        public static void GetstatB(string appno, string field, string fvalue)
        {
            ExecuteSql("update master_data set " + field + "='" + fvalue + "' where app_no = '" + appno + "'");
        }
        /// <summary>
        /// Takes an SQL expression rather than a literal and inserts it unquoted, for example
        /// to_date('05-03-1990','dd-MM-yyyy'). Plain text passed here would produce invalid SQL,
        /// which ExecuteSql logs and reports as false.
        /// </summary>
        public static void Getstatdate(string appno, string field, string fvalue)
        {
            if (fvalue != string.Empty)
            {
                ExecuteSql("update master_data set " + field + "=" + fvalue + " where app_no = '" + appno + "'");
            }
        }
        /// <summary>
        /// Removes apostrophes in place from every reachable public string of the object and
        /// returns the same instance, so it can wrap a Deserialize call directly.
        /// </summary>
        private static T StripQuotes<T>(T item)
        {
            StripQuotesFrom(item);
            return item;
        }
        private static void StripQuotesFrom(object item)
        {
            // Strings and value types are leaves and are returned unchanged, so strings held
            // inside structs are not visited. The graph must be free of cycles, since no record of
            // visited objects is kept and a loop would recurse without end.
            if (item == null || item is string || item.GetType().IsValueType)
                return;
            // IList covers arrays and List<T>, so their string elements can be replaced by index;
            // other elements are walked recursively.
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
            // Other enumerables are only walked into, because their string items cannot be written
            // back through IEnumerable.
            System.Collections.IEnumerable items = item as System.Collections.IEnumerable;
            if (items != null)
            {
                foreach (object child in items)
                    StripQuotesFrom(child);
                return;
            }
            // For plain objects, public instance fields are cleaned first, then readable
            // properties, so a property backed by one of those fields sees the cleaned value.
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
                // Indexers need arguments and write-only properties cannot be read, so both are
                // skipped. A read-only string property keeps its apostrophes.
                if (!p.CanRead || p.GetIndexParameters().Length > 0)
                    continue;
                object v = p.GetValue(item, null);
                if (v is string)
                {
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
            // Same as Encrypt(toEncrypt, true): the key is the MD5 of sSecKey, the cipher is
            // Triple DES in ECB mode with PKCS7, and the output is Base64. Text from either
            // overload decrypts with either hashed Decrypt.
            byte[] keyArray;
            byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(toEncrypt);

            string key = sSecKey;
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
            // Empty input returns empty. Otherwise this mirrors Decrypt(cipherString, true), so
            // the two can be used interchangeably, and invalid Base64 throws the same way.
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
        /// GetEncrypt and GetDecrypt both return their input unchanged, so SendRequest sends and
        /// returns plain text.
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
        /// POSTs ReqString as ASCII form data to the LICSERVER address, or to a built-in default
        /// when that key is missing. It returns the text after the first '&amp;&amp;&amp;' in the
        /// HTTP status description, not the response body. For example, a status description
        /// 'OK&amp;&amp;&amp;VALID&amp;&amp;&amp;X' gives VALID. Any failure falls back to
        /// SendRequestip with the same request, including a description without '&amp;&amp;&amp;',
        /// where reading index 1 throws.
        /// </summary>
        public static string SendRequest(string ReqString)
        {
            string returnString = string.Empty;
            try
            {

                System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["LICSERVER"] ?? "http://licence-server.example:8089");
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                // The Accept value begins with the literal text 'Accept=', and it is sent exactly
                // as written.
                req.Accept = "Accept=text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                using (StreamWriter stOut = new StreamWriter(req.GetRequestStream(), System.Text.Encoding.ASCII))
                {
                    stOut.Write(GetEncrypt(ReqString));
                }

                // StatusDescription is the reason phrase of the HTTP status line. The reply is
                // taken from there, and the response body is never read.
                returnString = ((System.Net.HttpWebResponse)req.GetResponse()).StatusDescription.Split(new string[] { "&&&" }, StringSplitOptions.None)[1];
            }
            catch (Exception ex)
            {
                returnString = SendRequestip(ReqString);
                LogWriter.WriteLog(ex);
            }
            return GetDecrypt(returnString);
        }
        /// <summary>
        /// Second attempt, against the LICSERVERIP address or its built-in default, using the same
        /// parsing rule. On failure it logs and returns an empty string, which SendRequest passes
        /// on through GetDecrypt unchanged.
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
        /// Creates a connection in the ref argument, opens it, and reports whether Open succeeded.
        /// On OracleException the argument still holds the unopened connection, which is why
        /// callers check State. Other exceptions propagate. The caller owns the returned connection
        /// and must close it.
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
            // ret starts true and turns false only when the query yields no first row or throws
            // while executing. Errors opening the connection are outside the try and reach the
            // caller.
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
                        // Read returns false for an empty result, the only way other than an error
                        // to get false. The reader is released with the connection when the using
                        // blocks end.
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
            // Each statement runs on its own connection, with no transaction spanning calls.
            // Errors opening the connection are not caught here and reach the caller.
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
                        // Failures are logged together with the statement text, and ret stays 0,
                        // so the method returns false.
                        ret = command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog(stmt);
                        LogWriter.Log(ex);
                    }
                    conn.Close();
                    // Only a positive affected-row count gives true. An UPDATE that matches
                    // nothing, and statements such as 'commit' that report -1, both return false,
                    // so callers cannot tell them apart from errors.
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
            // If the connection did not open, the adapter gets a null connection and Fill throws.
            // The error is logged, no 'table' is added to ds, and the method returns null.
            GetConnection(ref conn);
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
            // A query that runs but finds nothing still returns an empty table, so callers need to
            // check for both null and zero rows.
            return ds.Tables["table"];
        }

        #endregion
        #region file or xml functions
        /// <summary>
        /// Imports a downloaded CLIENTDATA file. For each form row it creates a master_data row
        /// keyed by FORM.CODE when missing, then pushes address, contact, IPV, bank, depository,
        /// nominee, personal and segment data in separate statements, and finally rebuilds the
        /// client's brokerage slabs. Returns the trimmed PAN of the last row that completed. Any
        /// exception stops the remaining rows and is logged, and statements already run stay
        /// applied.
        /// </summary>
        public static string insertrecord(string vFile)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CLIENTDATA));
            CLIENTDATA clientData;
            // segments, segmentsback and broks are declared outside the row loop, so flags and
            // brokerage entries accumulate across all rows of one file.
            char[] segments = "NNNNNNNNNNNNNNNNNNNNNNNNN".ToCharArray();
            char[] segmentsback = "NNNNNNNNN".ToCharArray();
            // panno first holds nominee column fragments and is replaced with the PAN at the end
            // of each row. If a row throws part-way, the method returns whatever panno held at
            // that moment.
            string panno=string.Empty;
            string primcode = string.Empty;
            Stream reader = null;
            Dictionary<string, Brok> broks = new Dictionary<string, Brok>();
            // Rewrites the downloaded file itself with all apostrophes removed, so the copy on
            // disk is permanently altered before it is parsed.
            File.WriteAllText(vFile, File.ReadAllText(vFile).Replace("'", ""));
            try
            {
                reader = new FileStream(vFile, FileMode.Open);
                if (reader.CanRead)
                {
                    clientData = StripQuotes((CLIENTDATA)serializer.Deserialize(reader));
                    // Rows come from FORM.ROW, but every statement uses the form-level FORM.CODE,
                    // so all rows of one file update the same master_data row.
                    foreach (CLIENTDATAFORMROW formRow in clientData.FORM.ROW)
                    {
                        CLIENTDATAFORMROWKYC kyc = formRow.KYC;
                        CLIENTDATAFORMROWTRADINGMAIN trading = formRow.TRADING.MAIN;
                        string branchcode = string.Empty;
                        // The base row is inserted only when FORM.CODE matches neither an app_no
                        // nor a back_off_code. Otherwise the updates that follow address the
                        // existing row by app_no. LEADREFNO, app_no and back_off_code all receive
                        // the code, and substr limits names to 20 characters and address lines to
                        // 36.
                        if (!Exists("select app_no data from master_Data where app_no='" + clientData.FORM.CODE.Trim() + "'") && !Exists("select back_off_code data from master_data where back_off_code='" + clientData.FORM.CODE.Trim() + "'"))
                        {
                            // Parts are joined with single spaces even when empty, so a missing
                            // middle name produces two spaces between first and last name.
                            string fullname = kyc.CLIENT_FIRST_NAME + ' ' + kyc.CLIENT_MIDDLE_NAME + ' ' + kyc.CLIENT_LAST_NAME;
                            ExecuteSql(@"insert into master_data(LEADREFNO,ENTRY_USER,KRA_NAME,app_no, panno,NAME, first_name, mid_name, last_name,CADD_LINE1,CADD_LINE2,CADD_LINE3,CADD_CITY,CADD_PIN_CODE,CADD_STATE_OTHER,CADD_REF_DATE,CADD_PROOF,CADDRESS_TYPE,back_off_code) " +
            "values ('" + clientData.FORM.CODE.Trim() + "','ONLINE'" + ",'CVL','" + clientData.FORM.CODE.Trim() + "','" + kyc.PAN + "'" +
            ",'" + fullname + "'" + ",substr('" + kyc.CLIENT_FIRST_NAME + "'" +
            ",1,20),substr('" + kyc.CLIENT_MIDDLE_NAME + "',1,20),substr('" + kyc.CLIENT_LAST_NAME +
            "',1,20),substr('" + kyc.CORR_ADDRESS_LINE1 +
            "',1,36),substr('" + kyc.CORR_ADDRESS_LINE2 +
            "',1,36),substr('" + kyc.CORR_ADDRESS_LINE3 + "',1,36),substr('" + kyc.CORR_ADDRESS_CITY + "',1,36),'" + kyc.CORR_PIN +
            "','" + kyc.CORR_STATE_OTHER + "',to_date('" + kyc.CORR_ADDRESS_PROOF_DT + "','dd/MM/yyyy'),'" + kyc.CORR_ADDRESS_PROOF + "','" + kyc.CORR_ADDRESS_TYPE + "','" + clientData.FORM.CODE.Trim() + "')");

                        }
                        #region proddetails
                        // Code columns are resolved from names through lookup tables: codemaster
                        // type 75 for the state columns and type 76 for the country columns,
                        // compared case-insensitively on des, and statemst for statecode. No match
                        // sets the column to NULL. More than one match makes the subquery fail,
                        // and that update is logged and skipped.
                        ExecuteSql("update master_data set CADD_STATE_CODE=(select code from codemaster where type  = '75' and upper(des)=upper('" + kyc.CORR_STATE + "')),source='WEB' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                        ExecuteSql("update master_data set CADD_COUNTRY=(select code from codemaster where type  = '76' and upper(des)=upper('" + kyc.CORR_COUNTRY + "')),source='WEB' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                        ExecuteSql("update master_data set pADD_STATE_CODE=(select code from codemaster where type  = '75' and upper(des)=upper('" + kyc.PFR_STATE + "')),source='WEB' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                        ExecuteSql("update master_data set PADD_COUNTRY=(select code from codemaster where type  = '76' and upper(des)=upper('" + kyc.PFR_COUNTRY + "')),source='WEB' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                        ExecuteSql("update master_data set statecode=(select CODE from statemst where UPPER(STATEname)=upper('" + kyc.PFR_STATE + "')) ,source='WEB' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                        // Issued like any other statement on a separate connection; its false
                        // result is ignored.
                        ExecuteSql("commit");
                        #endregion
                        // Permanent address lines are cut to 36 characters like the correspondence
                        // lines. BRANCH is taken from PRIMARYINFO.BRANCH.
                        ExecuteSql(@"update master_data set EMAIL='" + kyc.EMAIL_ID + "', add_flag='" + kyc.SAMEASCORRADDFLAG + "', " +
   "PADD_LINE1=substr('" + kyc.PFR_ADDRESS_LINE1 + "',1,36), " +
   "PADD_LINE2=substr('" + kyc.PFR_ADDRESS_LINE2 + "',1,36), " +
    "PADD_LINE3=substr('" + kyc.PFR_ADDRESS_LINE3 + "',1,36), " +
 "PADD_CITY=substr('" + kyc.PFRADDRESS_CITY + "',1,36), " +
    "PADD_PIN_CODE='" + kyc.PFR_PIN + "', " +
      "PADD_STATE_OTHER='" + kyc.PFR_STATE_OTHER + "', " +
        "PADD_PROOF='" + kyc.PFR_ADDRESS_PROOF + "', " +
        "BRANCH='" + formRow.PRIMARYINFO.BRANCH + "', " +
           "PADD_REF_DATE=to_date('" + kyc.PFR_ADDRESS_PROOF_DT + "','dd/MM/yyyy'), " +
        "PADDRESS_TYPE='" + kyc.PER_ADDRESS_TYPE + "' " +
   "where app_no='" + clientData.FORM.CODE.Trim() + "'");
                        ExecuteSql("commit");
                        // Dates here use dd/MM/yyyy, so the file's date strings must be
                        // slash-separated. A string in another form makes to_date fail, and the
                        // whole statement, including the contact fields, is logged and skipped.
                        ExecuteSql(@"update master_data set FAX_NO='" + kyc.CORR_FAX_NO + "', MOBILE_NO='" + kyc.CORR_MOBILE_NO + "', PHONE_OFF='" + kyc.CORR_TELEPHONE + "', PHONE_RES='" + kyc.CORR_RESIDENCE_NO + "', " +
   "ANNUAL_INCOME='" + kyc.ANNUAL_INCOME + "', NET_WORTH='" + kyc.NETWORTH + "', NET_WORTH_ASONDATE=to_date('" + kyc.NETWORTH_DT + "','dd/MM/yyyy'), POL_EXPO_PERSON='" + kyc.POLITICAL_CONN + "', IPV='" + kyc.IPV_FLAG + "', " +
   "IPV_NAME='" + kyc.NAME_OF_PERSON_DOING_IPV + "', IPV_DESIGNATION='" + kyc.DESIGNATION_OF_PERSON_DOING_IPV + "', IPV_ORGANIZATION='" + kyc.ORGANIZATION_OF_PERSON_DOING_IPV + "', IPV_DATE=to_date('" + kyc.IPV_DATE + "','dd/MM/yyyy'), " +
"PAN_EXEMPTION='" + kyc.PAN_EXMT_CAT + "',PAN_EXEMPT_EVIDENCE='" + kyc.PAN_EXMT_ID_PROOF + "', ACTIVE_DATE=to_date('" + kyc.CLIENT_ACTIVATION_DT + "','dd/MM/yyyy') where app_no='" + clientData.FORM.CODE.Trim() + "'"); ExecuteSql("commit");
                        // Relations are stored as Relation_to enum numbers: spaces become
                        // underscores before Enum.Parse, and a null relation counts as SELF. A
                        // name that is not an enum member throws ArgumentException before the SQL
                        // runs, which abandons the rest of the file. STD_CODE fills the office,
                        // residence and fax STD columns alike.
                        ExecuteSql(@"update master_data set " +
                             "KYC_EMPCODE='" + kyc.IPV_EMPCODE +
                             "',KYC_ORG_CODE='" + kyc.IPV_BRANCH +
                             "',DOD=to_date('" + kyc.DECLARATION_DATE +
                             "','dd/MM/yyyy'),entry_date=to_date('" + kyc.CLIENT_ACTIVATION_DT +
                             "','dd/MM/yyyy'),KYC_PLACE='" + kyc.DECLARATION_PLACE +
                             "',MOBILE_RELATION='" + ((int)Enum.Parse(typeof(Relation_to), kyc.MOBILE_NO_RELATION == null ? nameof(Relation_to.SELF)
                                 : kyc.MOBILE_NO_RELATION.Replace(' ', '_'))) +
                             "',EMAIL_RELATION='" + ((int)Enum.Parse(typeof(Relation_to), kyc.EMAIL_ID_RELATION == null ? nameof(Relation_to.SELF)
                                 : kyc.EMAIL_ID_RELATION.Replace(' ', '_'))) +
                             "',PHONE_OFF_STD='" + kyc.STD_CODE +
                             "',PHONE_RES_STD='" + kyc.STD_CODE +
                             "',FAX_STD='" + kyc.STD_CODE +
                             "',RISKCATG='" + kyc.RISK_CATEGORY +
                             "',UCI_CODE='" + trading.CLIENT_CODE.Trim() +
                             "',back_off_code= '" + clientData.FORM.CODE.Trim() +
                           "',CONTRACT='" + trading.CONTRACT_NOTE +
                         "',I_TRADING='" + trading.INTERNET_TRD_CLIENT +
                         "',RM_CODE='" + trading.RMCODE +
                             "',SMS_FLAG='" + formRow.DPDETAILS.SMS_FLAG_I_HOLDER +
                             "',POA_FLAG='" + formRow.DPDETAILS.POA_FLAG +
                             "',SH_SMS='" + formRow.DPDETAILS.SMS_FLAG_II_HOLDER +
                             "',TH_SMS='" + formRow.DPDETAILS.SMS_FLAG_III_HOLDER +
                             "' " +
                          "where app_no='" + clientData.FORM.CODE.Trim() + "'");
                        ExecuteSql("commit");
                        // The first bank always goes into master_data. BANK_AC_TYPEnt is decoded
                        // as '1' to '10', '2' to '11', and anything else to '12'.
                        bool singleBank = false;
                        if (formRow.TRADING.BANK_DETAILS.Count() > 0)
                        {
                            ExecuteSql(@"update master_data set " +
                      " BANK_ACNO='" + formRow.TRADING.BANK_DETAILS[0].BANK_AC_NO +
                       "', BANK_NAME='" + formRow.TRADING.BANK_DETAILS[0].BANK_NAME +
                       "', BANK_ACTYPE=decode('" + formRow.TRADING.BANK_DETAILS[0].BANK_AC_TYPEnt + "','1','10','2','11','12')" +
                       ", BANK_ADD1='" + formRow.TRADING.BANK_DETAILS[0].BRANCH_NAME +
                       "', BANK_ADD2='" + formRow.TRADING.BANK_DETAILS[0].BANK_BRANCH_ADDRESS +
                       "', BANK_IFSCCODE='" + formRow.TRADING.BANK_DETAILS[0].IFSC_CODE +
                       "', BANK_MICRCODE='" + formRow.TRADING.BANK_DETAILS[0].BANK_MICR +
                      "' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                            ExecuteSql("commit"); singleBank = true;
                        }
                        // With more than one bank the loop visits every entry, the first included.
                        // singleBank is still true at that point, so the first entry takes the
                        // kra_bankdetails update branch and clears the flag. Each later bank is
                        // inserted unless that account number already exists for the code. For
                        // example, with three banks, bank 0 goes to master_data and to a
                        // kra_bankdetails update, and banks 1 and 2 are inserted.
                        if (formRow.TRADING.BANK_DETAILS.Count() > 1)
                        {
                            foreach (CLIENTDATAFORMROWTRADINGROWBANKDETAIL bank in formRow.TRADING.BANK_DETAILS)
                            {
                                if (!singleBank)
                                {
                                    if (!Exists("select app_no data from kra_bankdetails where app_no='" + clientData.FORM.CODE.Trim() + "' and bank_acno='" +
                                        bank.BANK_AC_NO + "'"))
                                    {
                                        // The insert uses FORM.CODE without Trim, unlike the
                                        // existence check, and it stores BRANCH_CODE in BANK_ADD1.
                                        ExecuteSql("insert into kra_bankdetails(app_no, BANK_ACNO, BANK_NAME, BANK_ACTYPE, BANK_ADD1, BANK_MICRCODE, bank_ifsccode) values('" +
                                            clientData.FORM.CODE + "','" + bank.BANK_AC_NO + "','" + bank.BANK_NAME + "',decode('" + bank.BANK_AC_TYPEnt + "','1','10','2','11','12'),'" + bank.BRANCH_CODE + "','" + bank.BANK_MICR + "','" + bank.IFSC_CODE + "')");
                                    }
                                }
                                else
                                {
                                    // Here the account type is written as received, not decoded,
                                    // and the row is matched by both code and account number.
                                    ExecuteSql("update kra_bankdetails set " +
                                         " BANK_ACNO='" + bank.BANK_AC_NO +
                                         "', BANK_NAME='" + bank.BANK_NAME +
                                         "', BANK_ACTYPE='" + bank.BANK_AC_TYPEnt +
                                         "', BANK_ADD1='" + bank.BRANCH_CODE +
                                         "', bank_ifsccode='" + bank.IFSC_CODE +
                                         "', BANK_MICRCODE='" + bank.BANK_MICR +
                                        "' where app_no='" + clientData.FORM.CODE.Trim() + "' and BANK_ACNO='" +
                                        bank.BANK_AC_NO + "'");
                                    singleBank = false;
                                }
                            }
                            ExecuteSql("commit");
                        }
                        // A DP code starting with IN fills the NSDL columns, and any other code
                        // fills the CDSL columns. The code must have at least two characters,
                        // otherwise Substring throws and the rest of the file is abandoned.
                        if (formRow.TRADING.DP_DETAILS.Count() > 0)
                        {
                            if (formRow.TRADING.DP_DETAILS[0].DP_CODE != string.Empty && formRow.TRADING.DP_DETAILS[0].DP_CODE.Substring(0, 2) == "IN")
                            {
                                ExecuteSql(@"update master_data set " +
                           " NSDL_DPID = '" + formRow.TRADING.DP_DETAILS[0].DP_CODE +
                            "', NSDL_DPNAME = '" + formRow.TRADING.DP_DETAILS[0].DEPOSITORY_NAME +
                            "', NSDL_CLIENTID = '" + formRow.TRADING.DP_DETAILS[0].BO_ID +
                           "' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                            }
                            else
                            {
                                ExecuteSql(@"update master_data set " +
                           " CDSL_DPID = '" + formRow.TRADING.DP_DETAILS[0].DP_CODE +
                            "', CDSL_DPNAME = '" + formRow.TRADING.DP_DETAILS[0].DEPOSITORY_NAME +
                            "', CDSL_CLIENTID = '" + formRow.TRADING.DP_DETAILS[0].BO_ID +
                           "' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                            }
                            ExecuteSql("commit");
                        }
                        else if (formRow.PRIMARYINFO.AC_TYPE == "3")
                        {
                            string sqt = @"update master_data set " +
                           " CDSL_DPID = '" + cdsldpid +
                            "', CDSL_DPNAME = '" + cdsldpname +
                           "' where app_no='" + clientData.FORM.CODE.Trim() + "'";
                            segments[13] = 'Y';//CDSL
                            ExecuteSql(sqt);
                            
                        }
                        else if (formRow.PRIMARYINFO.AC_TYPE == "5")
                        {
                            string sqt = @"update master_data set " +
                           " NSDL_DPID = '" + nsdldpid +
                            "', NSDL_DPNAME = '" + nsdldpname +
                           "' where app_no='" + clientData.FORM.CODE.Trim() + "'";
                            segments[14] = 'Y';//NSDL
                            ExecuteSql(sqt);
                           
                        }
                        // A second DP entry goes through the same prefix test. It can fill the
                        // other depository's columns, or overwrite those the first entry set when
                        // both share a prefix.
                        if (formRow.TRADING.DP_DETAILS.Count() > 1)
                        {
                            if (formRow.TRADING.DP_DETAILS[1].DP_CODE != string.Empty && formRow.TRADING.DP_DETAILS[1].DP_CODE.Substring(0,2) == "IN")
                            {
                                ExecuteSql(@"update master_data set " +
                           " NSDL_DPID = '" + formRow.TRADING.DP_DETAILS[1].DP_CODE +
                            "', NSDL_DPNAME = '" + formRow.TRADING.DP_DETAILS[1].DEPOSITORY_NAME +
                            "', NSDL_CLIENTID = '" + formRow.TRADING.DP_DETAILS[1].BO_ID +
                           "' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                            }
                            else
                            {
                                ExecuteSql(@"update master_data set " +
                           " CDSL_DPID = '" + formRow.TRADING.DP_DETAILS[1].DP_CODE +
                            "', CDSL_DPNAME = '" + formRow.TRADING.DP_DETAILS[1].DEPOSITORY_NAME +
                            "', CDSL_CLIENTID = '" + formRow.TRADING.DP_DETAILS[1].BO_ID +
                           "' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                            }
                            ExecuteSql("commit");
                        }
                        // An identification number of at most 10 characters goes to the PAN
                        // column, while longer ones and null go to the UID column. For example,
                        // the 10-character ABCDE1234F goes to NOM_PANNO and a 12-digit number goes
                        // to NOM_UIDNO.
                        if (formRow.NOMINEE_GUARDIAN.Count() > 0)
                        {
                            if (formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR != null && formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR.Length <= 10)
                            {
                                panno = " NOM_PANNO = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR + "',";
                            }
                            else
                            {
                                panno = " NOM_UIDNO = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_PAN_AADHAAR + "',";
                            }
                            // Indicator N writes the first nominee and sets nominee_req to Y, G
                            // writes the guardian columns instead, and any other value writes
                            // nothing for the first entry. A null name or address field throws at
                            // Trim and stops the import.
                            if (formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_INDICATOR == "N")
                            {
                                ExecuteSql(@"update master_data set " +
                            " NG_FLAG = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_INDICATOR +
                            "', NOM_DOB = TO_DATE('" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_DOB +
                            "','dd/MM/yyyy'), NOM_FIRSTNAME = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_NAME.Trim() +
                            "', NOM_ADD1 = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_ADDR1.Trim() +
                            "', NOM_ADD2 = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_ADDR2.Trim() +
                            "', NOM_ADD3 = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_ADDR3.Trim() +
                            "', NOM_CITY = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_CITY.Trim() +
                            "', NOM_STATE = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_STATE +
                            "', NOM_COUNTY = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_COUNTRY +
                            "', NOM_PINCODE = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_PIN +
                            "', NOM_PHNO = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_RES_NO +
                            "', NOM_MOBILENO = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_MOBILE_NO +
                            "', NOM_EMAILID = '" + formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_EMAIL_ID +
                            "'," +
                            panno +
                            " nominee_req = 'Y', NOM_RELATION = '" + Getrelationship(formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_RELATIONSHIP.ToUpper()) +
                            "' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                                ExecuteSql("commit");
                            }
                            else if (formRow.NOMINEE_GUARDIAN[0].NOM_GUAR_INDICATOR == "G")
                            {
                                ExecuteSql(@"update master_data set " +
                            " NG_FIRSTNAME = '" + formRow.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_NAME +
                             "', NG_ADD1 = '" + formRow.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_ADD1 +
                             "', NG_ADD2 = '" + formRow.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_ADD2 +
                             "', NG_ADD3 = '" + formRow.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_ADD3 +
                             "', NG_CITY = '" + formRow.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_CITY +
                             "', NG_STATE = '" + formRow.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_STATE +
                             "', NG_COUNTY = '" + formRow.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_COUNTRY +
                             "', NG_PINCODE = '" + formRow.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_PIN +
                             "', NG_PHNO = '" + formRow.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_RES_NO +
                             "', NG_PANNO = '" + formRow.NOMINEE_GUARDIAN[0].NOMINEE_GUARDIAN_PAN +
                             "' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                                ExecuteSql("commit");
                            }
                            // The second and third entries are used only when their indicator is
                            // N. They fill the _2 and _3 column sets, share percentage included,
                            // with the same PAN-or-UID choice. Their relationship is mapped by
                            // Getrelationship, so unknown names become OTHERS.
                            if (formRow.NOMINEE_GUARDIAN.Count() > 1 && formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_INDICATOR == "N")
                            {
                                if (formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR != null && formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR.Length <= 10)
                                {
                                    panno = " NOMPANNO_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR + "',";
                                }
                                else
                                {
                                    panno = " nmuidno_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_PAN_AADHAAR + "',";
                                }
                                ExecuteSql(@"update master_data set " +
                            " NDOB_2 = TO_DATE('" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_DOB +
                            "','dd/MM/yyyy'), NNAME_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_NAME +
                            "', NADD1_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_ADDR1 +
                            "', NADD2_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_ADDR2 +
                            "', NADD3_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_ADDR3 +
                            "', NADD4_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_CITY +
                            "', NSTATE_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_STATE +
                            "', NCOUNTRY_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_COUNTRY +
                            "', NPINCODE_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_PIN +
                            "', NOMPHNO_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_RES_NO +
                            "', NOMMOBNO_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_MOBILE_NO +
                            "', NOMEMAILID_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_EMAIL_ID +
                            "', SHAREPERCENT_2 = '" + formRow.NOMINEE_GUARDIAN[1].NOMINEE_SHARE +
                            "'," +
                            panno +
                            " RELATIONSHIP_2 = '" + Getrelationship(formRow.NOMINEE_GUARDIAN[1].NOM_GUAR_RELATIONSHIP.ToUpper()) +
                            "' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                                ExecuteSql("commit");
                            }
                            if (formRow.NOMINEE_GUARDIAN.Count() > 2 && formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_INDICATOR == "N")
                            {
                                if (formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR != null && formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR.Length <= 10)
                                {
                                    panno = " NOMPANNO_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR + "',";
                                }
                                else
                                {
                                    panno = " nmuidno_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_PAN_AADHAAR + "',";
                                }
                                ExecuteSql(@"update master_data set " +
                            " NDOB_3 = TO_DATE('" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_DOB +
                            "','dd/MM/yyyy'), NNAME_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_NAME +
                            "', NADD1_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_ADDR1 +
                            "', NADD2_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_ADDR2 +
                            "', NADD3_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_ADDR3 +
                            "', NADD4_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_CITY +
                            "', NSTATE_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_STATE +
                            "', NCOUNTRY_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_COUNTRY +
                            "', NPINCODE_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_PIN +
                            "', NOMPHNO_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_RES_NO +
                            "', NOMMOBNO_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_MOBILE_NO +
                            "', NOMEMAILID_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_EMAIL_ID +
                            "', SHAREPERCENT_3 = '" + formRow.NOMINEE_GUARDIAN[2].NOMINEE_SHARE +
                            "'," +
                            panno +
                            " RELATIONSHIP_3 = '" + Getrelationship(formRow.NOMINEE_GUARDIAN[2].NOM_GUAR_RELATIONSHIP.ToUpper()) +
                            "' where app_no='" + clientData.FORM.CODE.Trim() + "'");
                                ExecuteSql("commit");
                            }
                        }
                        // A father/spouse flag of '01' becomes Father and anything else Spouse; a
                        // marital status of '01' becomes M and anything else S. The mother's
                        // prefix is always stored as MRS. A null mother, father, maiden or prefix
                        // field throws at Trim and stops the import.
                        CLIENTDATAFORMROWINDIVIDUALKYC indivi = formRow.INDIVIDUAL.KYC;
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
                              " where app_no='" + clientData.FORM.CODE.Trim() + "'");

                        ExecuteSql("commit");
                        // When SEG is N, every activated segment turns on all of its exchange
                        // positions. For example, EQUITY CASH plus COMMODITY gives positions 0, 2,
                        // 8 and 9 in segments and slots 0 and 2 in segmentsback.
                        if (SEG == "N")
                        {
                            if (formRow.PRIMARYINFO.AC_TYPE == "3")
                            {
                                segments[13] = 'Y';
                            }
                            else if (formRow.PRIMARYINFO.AC_TYPE == "5")
                            {
                                segments[14] = 'Y';

                            }
                            foreach (CLIENTDATAFORMROWTRADINGROWSEGMENT seg in formRow.TRADING.SEGMENT)
                            {
                                // Segment labels are compared after trimming, exactly and
                                // case-sensitively, so any other spelling activates nothing.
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
                            // Otherwise SEG is searched with Contains, so a position is set when
                            // its token appears anywhere in the setting, and substrings count. For
                            // example, with SEG 'NSEEQ,MCXFO' and a COMMODITY segment, position 9
                            // is set because 'MCXFO' contains 'MCX'. segmentsback slots are set
                            // for every activated segment regardless of SEG.
                            if (formRow.PRIMARYINFO.AC_TYPE == "3")
                            {
                                // Here the depository positions also need their token in SEG, but
                                // the no-DP-details branch above may already have set them.
                                if (SEG.Contains("CDSL"))
                                {
                                    segments[13] = 'Y';
                                }
                            }
                            else if (formRow.PRIMARYINFO.AC_TYPE == "5")
                            {
                                if (SEG.Contains("NSDL"))
                                {
                                    segments[14] = 'Y';
                                }
                            }
                            foreach (CLIENTDATAFORMROWTRADINGROWSEGMENT seg in formRow.TRADING.SEGMENT)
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
                        // Writes the accumulated flags. Because the arrays span rows, a later
                        // row's write still includes flags set by earlier rows of the same file.
                        ExecuteSql(@"update master_data set ckyc_confirm='Y' ,no_of_doc='2', onlineformflag='Y', segments='" + new string(segments) + "', back_off_trf='" +
                            new string(segmentsback) + "'" + " where app_no='" + clientData.FORM.CODE.Trim() + "'");
                        ExecuteSql("commit");
                        // Brokerage entries are grouped by exchange code in broks, which also
                        // spans rows. Delivery and Option fill delv and delvmin, and Intraday and
                        // Future fill Job and jobmin, all with the same BROKCODE. Any other group
                        // code sets neither, but it still creates the entry for a new exchange.
                        foreach (CLIENTDATAFORMROWTRADINGROWBROKDETAIL brok in formRow.TRADING.BROK_DETAILS)
                        {
                            if (broks.ContainsKey(brok.EXCHCODE))
                            {
                                if (brok.GROUPCODE.TrimStart().TrimEnd() == "Delivery" || brok.GROUPCODE.TrimStart().TrimEnd() == "Option")
                                {
                                    broks[brok.EXCHCODE].delv = brok.BROKCODE;
                                    broks[brok.EXCHCODE].delvmin = brok.BROKCODE;

                                }
                                else if (brok.GROUPCODE.TrimStart().TrimEnd() == "Intraday" || brok.GROUPCODE.TrimStart().TrimEnd() == "Future")
                                {
                                    broks[brok.EXCHCODE].Job = brok.BROKCODE;
                                    broks[brok.EXCHCODE].jobmin = brok.BROKCODE;

                                }
                            }
                            else
                            {
                                Brok bk = new Brok();
                                // The entry code is the trimmed trading CLIENT_CODE followed
                                // directly by FORM.CODE, with no separator.
                                bk.code = trading.CLIENT_CODE.Trim() + clientData.FORM.CODE.Trim();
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
                                broks.Add(brok.EXCHCODE, bk);
                            }
                        }
                        // brokinsert is built from every entry gathered so far. For each distinct
                        // segment name in its statements, the client's old slab rows are deleted
                        // from the matching table before the new statements run. Segment names
                        // other than the four listed delete nothing.
                        brokerage = new brokinsert(broks);
                        foreach (string s in brokerage.stmt.Select(x => x.segment).Distinct())
                        {
                            if (s == "Equity Cash")
                            {
                                ExecuteSql("delete from slabmast where slb_clientcd='" + brokerage.client + "'");
                            }
                            else if (s == "Future and Option")
                            {
                                ExecuteSql("delete from fobrokslab where slb_clientcd='" + brokerage.client + "'");
                            }
                            else if (s == "Commodity")
                            {
                                ExecuteSql("delete from cobrokslab where slb_clientcd='" + brokerage.client + "'");
                            }
                            else if (s == "Currency")
                            {
                                ExecuteSql("delete from fxbrokslab where slb_clientcd='" + brokerage.client + "'");
                            }
                        }
                        // Each statement runs and is followed by its own commit call. A failing
                        // statement is logged and the loop continues with the next.
                        foreach (stmts s in brokerage.stmt)
                        {
                            ExecuteSql(s.Statment);
                            ExecuteSql("commit");
                        }
                        ExecuteSql("commit");
                        // PAN of the row just processed; once the loop ends, the last row's value
                        // is returned.
                        panno = kyc.PAN.TrimStart().TrimEnd();
                    }
                }
                // Close runs on the success path and again after the try block. Calling Close more
                // than once on a FileStream has no further effect.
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
        /// Wraps a SET clause into an UPDATE of master_data keyed by panno. st must already be
        /// valid SQL with its own quoting, and para is placed inside single quotes.
        /// </summary>
        public static string Getstatment(string st, string para)
        {
            string statment;
            statment = "update master_data set " + st + "  where panno='" + para + "'";
            return statment;
        }
        /// <summary>
        /// Applies a re-KYC file directly to master_data by PAN. It creates a minimal row when the
        /// PAN is unknown, then updates each group of fields only when the group's leading value is
        /// non-empty. Always returns an empty string.
        /// </summary>
        public static string insertupdaterekyc_old(string vFile)
        {
            string returnValue = string.Empty;
            ZALROLIX.CLIENTDATA clientData;
            #region Variables
            XmlSerializer serializer = new XmlSerializer(typeof(ZALROLIX.CLIENTDATA));
            Stream reader = null;
            #endregion
            // As in insertrecord, the downloaded file is rewritten on disk without apostrophes
            // before it is parsed.
            File.WriteAllText(vFile, File.ReadAllText(vFile).Replace("'", ""));
            #region Begintry
            try
            {
                reader = new FileStream(vFile, FileMode.Open);
                if (reader.CanRead)
                {
                    clientData = StripQuotes((ZALROLIX.CLIENTDATA)serializer.Deserialize(reader));
                    #region rekydown veriables
                    // The file holds a single ROW. BANK_DETAILS.ROW and DPDETAILS.ROW may be null
                    // and are checked before use, while KYC is used directly.
                    ZALROLIX.CLIENTDATAFORMROWKYC kyc = clientData.FORM.ROW.KYC;
                    ZALROLIX.CLIENTDATAFORMROWDPDETAILSROW dp = clientData.FORM.ROW.DPDETAILS.ROW;
                    ZALROLIX.CLIENTDATAFORMROWBANK_DETAILSROW bank = clientData.FORM.ROW.BANK_DETAILS.ROW;
                    #endregion
                    // Field updates match rows by panno, but the code-lookup updates below use
                    // app_no equal to the PAN. Those only match rows created here, or rows
                    // otherwise stored with the PAN as app_no.
                    if (clientData.FORM.ROW.KYC.PAN != string.Empty)
                    {
                        if (!Exists("select panno data from master_Data where panno='" + clientData.FORM.ROW.KYC.PAN.Trim() + "'"))
                        {
                            // A new row gets the PAN as both app_no and panno, and the client code
                            // as back_off_code.
                            ExecuteSql(@"insert into master_data(app_no,panno,back_off_code) values('" + clientData.FORM.ROW.KYC.PAN.Trim() + "','" + clientData.FORM.ROW.KYC.PAN.Trim() + "','" + clientData.FORM.ROW.PRIMARYINFO.CLIENT_CODE.Trim() + "')");
                        }
                        if (kyc.ANNUAL_INCOME != string.Empty)
                        {
                            // A '0' is prefixed to the income code, so 3 is stored as 03 and an
                            // already two-digit 12 becomes 012.
                            ExecuteSql(Getstatment("ANNUAL_INCOME='0" + kyc.ANNUAL_INCOME + "'", clientData.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kyc.CLIENT_FIRST_NAME != string.Empty)
                        {
                            ExecuteSql(Getstatment("first_name='" + kyc.CLIENT_FIRST_NAME + "'", clientData.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kyc.CLIENT_MIDDLE_NAME != string.Empty)
                        {
                            ExecuteSql(Getstatment("mid_name='" + kyc.CLIENT_MIDDLE_NAME + "'", clientData.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kyc.CLIENT_LAST_NAME != string.Empty)
                        {
                            ExecuteSql(Getstatment("last_name='" + kyc.CLIENT_LAST_NAME + "'", clientData.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kyc.CLIENT_FULL_NAME != string.Empty)
                        {
                            ExecuteSql(Getstatment("name='" + kyc.CLIENT_FULL_NAME + "'", clientData.FORM.ROW.KYC.PAN.Trim()));
                        }
                        // CORR_ADDRESS_LINE1 alone decides whether the whole correspondence block
                        // is written. Commas are removed from city, PIN and state-other, and the
                        // lines are cut to 36 characters.
                        if (kyc.CORR_ADDRESS_LINE1 != string.Empty)
                        {
                            ExecuteSql(Getstatment("CADD_LINE1=substr('" + kyc.CORR_ADDRESS_LINE1 +
                              "',1,36),CADD_LINE2=substr('" + kyc.CORR_ADDRESS_LINE2 +
                              "',1,36),CADD_LINE3=substr('" + kyc.CORR_ADDRESS_LINE3 +
                              "',1,36),CADD_CITY='" + kyc.CORR_ADDRESS_CITY.Trim().Replace(",", "") +
                              "',CADD_PIN_CODE='" + kyc.CORR_PIN.Trim().Replace(",", "") +
                              "',CADD_STATE_OTHER='" + kyc.CORR_STATE_OTHER.Trim().Replace(",", "") + "'"
                               , clientData.FORM.ROW.KYC.PAN.Trim()));

                            ExecuteSql("update master_data set CADD_STATE_CODE=(select code from codemaster where type  = '75' and upper(des)=upper('" + kyc.CORR_STATE + "')),source='WEB' where app_no='" + kyc.PAN.Trim() + "'");
                            ExecuteSql("update master_data set CADD_COUNTRY=(select code from codemaster where type  = '76' and upper(des)=upper('" + kyc.CORR_COUNTRY + "')),source='WEB' where app_no='" + kyc.PAN.Trim() + "'");
                            ExecuteSql("commit");
                        }

                        if (kyc.EMAIL_ID != string.Empty)
                        {
                            ExecuteSql(Getstatment("EMAIL='" + kyc.EMAIL_ID + "'", clientData.FORM.ROW.KYC.PAN.Trim()));
                        }
                        // The permanent block is likewise gated by its first line; state and
                        // country codes are then resolved through codemaster and statemst, as in
                        // insertrecord.
                        if (kyc.PFR_ADDRESS_LINE1 != string.Empty)
                        {
                            ExecuteSql(Getstatment(" PADD_LINE1=substr('" + kyc.PFR_ADDRESS_LINE1 +
                             "',1,36), PADD_LINE2=substr('" + kyc.PFR_ADDRESS_LINE2 +
                             "',1,36), PADD_LINE3=substr('" + kyc.PFR_ADDRESS_LINE3 +
                             "',1,36), PADD_CITY=substr('" + kyc.PFRADDRESS_CITY +
                             "',1,36), PADD_PIN_CODE='" + kyc.PFR_PIN + "', PADD_STATE_OTHER='" + kyc.PFR_STATE_OTHER + "'" + ""
                         , clientData.FORM.ROW.KYC.PAN.Trim()));

                            ExecuteSql("update master_data set pADD_STATE_CODE=(select code from codemaster where type  = '75' and upper(des)=upper('" + kyc.PFR_STATE + "')),source='WEB' where app_no='" + kyc.PAN.Trim() + "'");
                            ExecuteSql("update master_data set PADD_COUNTRY=(select code from codemaster where type  = '76' and upper(des)=upper('" + kyc.PFR_COUNTRY + "')),source='WEB' where app_no='" + kyc.PAN.Trim() + "'");
                            ExecuteSql("update master_data set statecode=(select CODE from statemst where UPPER(STATEname)=upper('" + kyc.PFR_STATE + "')) ,source='WEB' where app_no='" + kyc.PAN.Trim() + "'");

                            ExecuteSql("commit");
                        }
                        if (kyc.CORR_MOBILE_NO != string.Empty)
                        {
                            ExecuteSql(Getstatment(" MOBILE_NO = '" + kyc.CORR_MOBILE_NO + "'", clientData.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kyc.NETWORTH != string.Empty)
                        {
                            ExecuteSql(Getstatment(" NET_WORTH = '" + kyc.NETWORTH + "'", clientData.FORM.ROW.KYC.PAN.Trim()));
                        }
                        if (kyc.NATIONALITY != string.Empty)
                        { ExecuteSql(Getstatment(" NATIONALITY = '" + kyc.NATIONALITY + "'", clientData.FORM.ROW.KYC.PAN.Trim())); }
                        if (bank != null && bank.BANK_AC_NO != string.Empty)
                        {
                            // Account type text is decoded as follows: exactly 'Saving' gives 10,
                            // exactly the literal 'Curent' gives 11, and anything else gives 12,
                            // so 'Savings' is stored as 12.
                            ExecuteSql(Getstatment(" BANK_ACNO='" + bank.BANK_AC_NO +
                               "', BANK_NAME='" + bank.BANK_NAME +
                               "', BANK_ACTYPE=decode('" + bank.BANK_AC_TYPE + "','Saving','10','Curent','11','12')" +
                               ", BANK_IFSCCODE='" + bank.IFSC_CODE +
                               "', BANK_MICRCODE='" + bank.MICR_CODE +
                            "'", clientData.FORM.ROW.KYC.PAN.Trim()
                           ));
                            ExecuteSql("commit");
                        }
                        if (dp != null && dp.BO_ID != string.Empty)
                        {
                            // A DP_ID starting with IN selects the NSDL columns and stores eight
                            // characters of BO_ID, starting at position 8, as the client id. Any
                            // other DP_ID fills the CDSL columns with the whole BO_ID. A
                            // one-character DP_ID throws at Substring.
                            if (dp.DP_ID != string.Empty && dp.DP_ID.Substring(0, 2) == "IN")
                            {
                                ExecuteSql(Getstatment(" NSDL_DPID = '" + dp.DP_ID +
                                 "', NSDL_DPNAME = '" + dp.DP_Name +
                                 "', NSDL_CLIENTID = substr('" + dp.BO_ID + "',8,8)"
                               , clientData.FORM.ROW.KYC.PAN.Trim()));
                            }
                            else
                            {
                                ExecuteSql(Getstatment(" CDSL_DPID = '" + dp.DP_ID +
                                 "', CDSL_DPNAME = '" + dp.DP_Name +
                                 "', CDSL_CLIENTID = '" + dp.BO_ID +
                                "'", clientData.FORM.ROW.KYC.PAN.Trim()));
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
        /// Records a re-KYC file as one change request in CUSTOMER_MODIFICATION instead of editing
        /// master_data, then fills in the party name and a request number. Always returns an empty
        /// string, and errors are logged.
        /// </summary>
        public static string insertupdaterekyc(string vFile)
        {
            string returnValue = string.Empty;
            ZALROLIX.CLIENTDATA clientData;
            #region Variables
            XmlSerializer serializer = new XmlSerializer(typeof(ZALROLIX.CLIENTDATA));
            Stream reader = null;
            #endregion
            File.WriteAllText(vFile, File.ReadAllText(vFile).Replace("'", ""));
            #region Begintry
            try
            {
                reader = new FileStream(vFile, FileMode.Open);
                if (reader.CanRead)
                {
                    // Parsing matches insertupdaterekyc_old: one ROW, with the bank and DP parts
                    // optional.
                    clientData = StripQuotes((ZALROLIX.CLIENTDATA)serializer.Deserialize(reader));
                    #region rekydown veriables
                    ZALROLIX.CLIENTDATAFORMROWKYC kyc = clientData.FORM.ROW.KYC;
                    ZALROLIX.CLIENTDATAFORMROWDPDETAILSROW dp = clientData.FORM.ROW.DPDETAILS.ROW;
                    ZALROLIX.CLIENTDATAFORMROWBANK_DETAILSROW bank = clientData.FORM.ROW.BANK_DETAILS.ROW;
                    #endregion
                    string sql = string.Empty;
                    if (clientData.FORM.ROW.KYC.PAN != string.Empty)
                    {
                        // Values are appended in the order of the 22 listed columns. The city goes
                        // to par_add4, and the string ends with an opened quote that the bank part
                        // completes.
                        sql = "insert into CUSTOMER_MODIFICATION(PAR_CODE, mobileno, emailno,"+
                            "par_add1, par_add2, par_add3, par_add4, pin_code, state,"+
                            "bankacno1, bankname, bank_ac_type, ifccode, micrcode, entry_datetime,"+
                            "ANNUAL_INCOME,networth,dptype,dpid,boid,process_datetime,REQSOURCE) values('"+clientData.FORM.ROW.PRIMARYINFO.CLIENT_CODE.Trim()+"','" + kyc.CORR_MOBILE_NO + "','" +kyc.EMAIL_ID+
                                 "','"+ kyc.CORR_ADDRESS_LINE1 + "','" + kyc.CORR_ADDRESS_LINE2+ "','" + kyc.CORR_ADDRESS_LINE3 + "','" + kyc.CORR_ADDRESS_CITY + "','" + kyc.CORR_PIN + "','"+ kyc.CORR_STATE + "','";
                                 
                        // Without a bank account, five empty strings keep the column count aligned
                        // before entry_datetime gets sysdate.
                        if (bank != null && bank.BANK_AC_NO != string.Empty)
                        {
                            sql = sql + bank.BANK_AC_NO+ "','" + bank.BANK_NAME + "','" + bank.BANK_AC_TYPE + "','" + bank.IFSC_CODE + "','" + bank.MICR_CODE+ "',sysdate,'";
                            
                        }
                        else
                        {
                            sql += "','','','','',sysdate,'";
                        }
                        // ANNUAL_INCOME gets the same '0' prefix as the older path, so 3 is sent
                        // as 03.
                        sql = sql +"0"+ kyc.ANNUAL_INCOME + "','"+kyc.NETWORTH +"','";
                        // DP name is stored in dptype, followed by the DP id and BO id. Without DP
                        // details, three empty strings take their place before process_datetime
                        // and the fixed REQSOURCE.
                        if (dp != null && dp.BO_ID != string.Empty)
                        {
                            sql = sql + dp.DP_Name  + "','"+dp.DP_ID+"','"+dp.BO_ID + "',sysdate,'MELROFEN')";
                        }
                        else
                        {
                            sql += "','','',sysdate,'MELROFEN')";
                        }
                        ExecuteSql(sql);
                        // Fills PAR_NAME from partymst and gives every still-unnumbered request of
                        // this client the next number, computed as the table's row count plus one
                        // after the insert. For example, with 40 rows before this file the new row
                        // makes 41, and it receives requestno 42. Every row of the client with a
                        // null number gets that same value.
                        sql = "UPDATE CUSTOMER_MODIFICATION M SET M.PAR_NAME=(SELECT PAR_NAME FROM PARTYMST P WHERE P.PAR_CODE=M.PAR_CODE),requestno=(SELECT COUNT(*)+1 FROM CUSTOMER_MODIFICATION) WHERE M.PAR_CODE='"+clientData.FORM.ROW.PRIMARYINFO.CLIENT_CODE.Trim()+"' AND M.REQUESTNO IS NULL";
                        ExecuteSql(sql);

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
        /// Treats vFile as XML text, not a path. It converts the XML to JSON with Newtonsoft.Json
        /// and parses that back, then discards the result, so the return value is always empty.
        /// Malformed XML throws XmlException to the caller, since nothing here catches it.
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
            // Executes stmt with one binary parameter named BlobParameter, so the statement must
            // contain :BlobParameter. Any failure, including a connection that did not open, is
            // replaced by a new Exception with a fixed message and the original error is dropped.
            // savedocument's log therefore shows only that message.
            try
            {
                OracleConnection conn = null;
                GetConnection(ref conn);
                // GetConnection leaves an unopened object behind on failure, so the state test is
                // what detects it.
                if (conn.State != ConnectionState.Open)
                {
                    conn = null;
                    throw new Exception("connection issue");
                }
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
                throw new Exception("Your file is Not in tiff");
            }
        }
        /// <summary>
        /// Saves each Base64 document of a TELRIRO.CLIENTDATA file to disk under
        /// _Pathdoc/&lt;FORM.CODE&gt;. For types known in DOCS it also stores the document in
        /// ckyc_docmaster as a BLOB, inserting or replacing by application and docid. The first
        /// error is logged and stops the remaining documents.
        /// </summary>
        public static void savedocument(string vFile)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(TELRIRO.CLIENTDATA));
            TELRIRO.CLIENTDATA clientData;
            int aadhaarCount=0;
            Stream reader = null;
            try
            {

                reader = new FileStream(vFile, FileMode.Open);
                if (reader.CanRead)
                {
                    clientData = StripQuotes((TELRIRO.CLIENTDATA)serializer.Deserialize(reader));

                    // Documents are handled in file order, and that order decides which Aadhaar
                    // image is treated as the front and which as the back.
                    foreach (TELRIRO.CLIENTDATAFORMRow row in clientData.FORM.DOCUMENTS)
                    {
                        if (!Directory.Exists(_Pathdoc + "/" + clientData.FORM.CODE.ToString()))
                        {
                            Directory.CreateDirectory(_Pathdoc + "/" + clientData.FORM.CODE.ToString());
                        }
                        // Invalid Base64 throws FormatException here and ends processing of the
                        // whole file.
                        byte[] image = Convert.FromBase64String(row.DOCUMENTIMAGES);
                        // A PDF is written under DOCUMENTTYPE as a bare file name and stored under
                        // the docid mapped to the key '-EQ-'. Without that key only the file is
                        // written. Every PDF in a file targets the same docid, so later ones
                        // replace earlier ones in the table.
                        if (row.DOCUMENT == "PDF")
                        {
                            File.WriteAllBytes(_Pathdoc + "/" + clientData.FORM.CODE.ToString() + "/" + row.DOCUMENTTYPE, image);
                            if (DOCS.ContainsKey("-EQ-"))
                            {
                                string docid = DOCS["-EQ-"];
                                // Existence is checked per application and docid, so re-importing
                                // a file replaces the stored image rather than adding a second
                                // row.
                                if (!Exists("select appno data from ckyc_docmaster where appno='" + clientData.FORM.CODE + "' and docid='" + docid + "'"))
                                {
                                    upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,CKYC_UPLOAD,docdata) values('" +
                                    clientData.FORM.CODE + "','" + docid + "','" + DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + row.DOCUMENTTYPE + ".pdf','" + row.DOCUMENTTYPE + ".pdf','N',:BlobParameter)", image);
                                }
                                else
                                {
                                    upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + clientData.FORM.CODE + "' and docid='" + docid + "'", image);
                                }
                            }
                        }
                        else
                        {
                            // Aadhaar images are counted. The first is stored under its DOCS docid
                            // as '<type>.jpeg', the second as '<type>_back.jpeg' under docid 98,
                            // and any further ones are ignored. When AADHAAR CARD is missing from
                            // DOCS, nothing is written for them, not even the file.
                            if (row.DOCUMENTTYPE.ToUpper() == "AADHAAR CARD")
                            {
                                if (DOCS.ContainsKey(row.DOCUMENTTYPE.ToUpper()))
                                {

                                    aadhaarCount++;
                                    if (aadhaarCount == 2)
                                    {
                                        File.WriteAllBytes(_Pathdoc + "/" + clientData.FORM.CODE.ToString() + "/" + row.DOCUMENTTYPE + "_back.jpeg", image);
                                        if (!Exists("select appno data from ckyc_docmaster where appno='" + clientData.FORM.CODE + "' and docid='98'"))
                                        {
                                            // This insert also sets CKYC_UPLOAD to N, a column the
                                            // front-image insert leaves out.
                                            upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,CKYC_UPLOAD,docdata) values('" +
                                            clientData.FORM.CODE + "','98','" + DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + row.DOCUMENTTYPE + "_back.jpeg','" + row.DOCUMENTTYPE + "_back.jpeg','N',:BlobParameter)", image);
                                        }
                                        else
                                        {
                                            upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + clientData.FORM.CODE + "' and docid='98'", image);
                                        }
                                    }
                                    else if (aadhaarCount == 1)
                                    {
                                        string docid = DOCS[row.DOCUMENTTYPE.ToUpper()];
                                        File.WriteAllBytes(_Pathdoc + "/" + clientData.FORM.CODE.ToString() + "/" + row.DOCUMENTTYPE + ".jpeg", image);

                                        if (!Exists("select appno data from ckyc_docmaster where appno='" + clientData.FORM.CODE + "' and docid='" + docid + "'"))
                                        {
                                            upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,docdata) values('" +
                                            clientData.FORM.CODE + "','" + docid + "','" + DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + row.DOCUMENTTYPE + ".jpeg','" + row.DOCUMENTTYPE + ".jpeg',:BlobParameter)", image);
                                        }
                                        else
                                        {
                                            upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + clientData.FORM.CODE + "' and docid='" + docid + "'", image);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Other images are always written to disk, but the database row is
                                // written only when the upper-cased type is a DOCS key.
                                File.WriteAllBytes(_Pathdoc + "/" + clientData.FORM.CODE.ToString() + "/" + row.DOCUMENTTYPE + ".jpeg", image);

                                if (DOCS.ContainsKey(row.DOCUMENTTYPE.ToUpper()))
                                {
                                    string docid = DOCS[row.DOCUMENTTYPE.ToUpper()];
                                    if (!Exists("select appno data from ckyc_docmaster where appno='" + clientData.FORM.CODE + "' and docid='" + docid + "'"))
                                    {
                                        upimage("insert into ckyc_docmaster(appno, docid, recv_date , manual_recv, filename_original, filename,docdata) values('" +
                                        clientData.FORM.CODE + "','" + docid + "','" + DateTime.Now.ToString("dd-MMM-yyyy") + "','N','" + row.DOCUMENTTYPE + ".jpeg','" + row.DOCUMENTTYPE + ".jpeg',:BlobParameter)", image);
                                    }
                                    else
                                    {
                                        upimage("update ckyc_docmaster set docdata=:BlobParameter where appno='" + clientData.FORM.CODE + "' and docid='" + docid + "'", image);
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
                // reader is still null when opening the file failed, hence the check before
                // closing.
                if (reader != null)
                    reader.Close();
                LogWriter.Log(ex);
            }
        }
        #endregion
        /// <summary>
        /// Decodes aBuffer according to the option name. The options are AES (key from
        /// EncryptionKey as Base64, ECB, PKCS7, UTF-8 output), plain Base64 read as ASCII, or no
        /// transform. A null option falls back to the Encryption setting, a null buffer returns
        /// null, and an unmatched option returns an empty string.
        /// </summary>
        public static string Decrypt(string aBuffer, string encryptionoption)
        {
            string plainText = "";
            if (encryptionoption == null)
            {
                encryptionoption = DataMelrofen.Encryption;
            }
            if (aBuffer == null)
            {
                return null;
            }

            // Any AES failure, such as bad Base64, a wrong key length or bad padding, is logged
            // and reported as null, which is distinct from the empty result of an unknown option.
            if (encryptionoption.Equals(Constants.strAESEncryption))
            {
                try
                {
                    byte[] cipherArray = Convert.FromBase64String(aBuffer);
                    System.Security.Cryptography.AesManaged aes = new System.Security.Cryptography.AesManaged();
                    aes.Key = Convert.FromBase64String(DataMelrofen.EncryptionKey);
                    aes.Mode = System.Security.Cryptography.CipherMode.ECB;
                    aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                    System.Security.Cryptography.ICryptoTransform cTransform = aes.CreateDecryptor();
                    byte[] resultArray = cTransform.TransformFinalBlock(cipherArray, 0, cipherArray.Length);
                    plainText = System.Text.Encoding.UTF8.GetString(resultArray);
                }
                catch (Exception ex)
                {
                    LogWriter.Log(ex);
                    return null;
                }
            }
            else if (encryptionoption.Equals(Constants.strBase64Encryption))
            {
                // ASCII decoding turns every byte above 127 into '?', so only ASCII plaintext
                // comes through intact. Invalid Base64 throws to the caller, since this branch has
                // no catch.
                byte[] bytes = Convert.FromBase64String(aBuffer);
                plainText = new System.Text.ASCIIEncoding().GetString(bytes, 0, bytes.Length);
            }
            else if (encryptionoption.Equals(Constants.strWithoutEncryption))
            {
                plainText = aBuffer;
            }
            return plainText;
        }
    }
}
