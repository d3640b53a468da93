/*
 * Holds one applicant record as a flat set of string properties that XmlSerializer can read and
 * write. Each property is backed by a private field that keeps exactly what its setter was given.
 * Values are shaped only on reading: each getter turns a null field into string.Empty, except
 * dfnoofdoc, which reports "2". A few getters also reshape the stored text: they map "01" and "02"
 * to words, cut gender and marital status to one upper-case letter, cap the current and permanent
 * address lines at 35 characters, hide "NOT APPLICABLE" and turn address-type labels into
 * two-digit codes. XmlSerializer writes through the getters and reads through the setters, so XML
 * produced from an instance carries the reshaped values, while an instance filled from XML holds
 * the raw ones. Each getter reads only its own field, so the properties can be set in any order.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;

namespace MELROFEN
{
    /// <summary>
    /// SerializableAttribute opts the class into field-based runtime serialization, which copies
    /// the private fields directly and so keeps the raw, unshaped values, unlike XML output, which
    /// goes through the getters. AnonymousType = true stops XmlSerializer from naming a schema type
    /// for this class; its content is described inline under the element that carries it.
    /// DesignerCategory("code") makes Visual Studio open the file in the code editor rather than a
    /// designer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class rootClientdetail
    {

        /// <summary>
        /// Each private field below backs the public property with the same name minus the Field
        /// suffix; accountTypeField and cKYCnoField differ from their properties only in the case
        /// of the first letter. A field may be null. The getters, not the fields, supply the
        /// empty-string defaults, so code inside the class that reads a field directly has to
        /// handle null itself.
        /// </summary>
        private string dfappnoField;

        private string dfdateentryField;

        private string cmbapptypeField;

        /// <summary>
        /// Backs AccountType. XmlSerializer names the element after the property, not the field, so
        /// the XML element is AccountType with a capital A.
        /// </summary>
        private string accountTypeField;

        private string cKYCnoField;

        private string cmbkranameField;

        private string cmbprefixNameField;

        private string dffirstnameField;

        private string dfmidnameField;

        private string dflastnameField;

        private string dffullnameField;

        private string cmbprefixMotherField;

        private string dfMotherfirstnameField;

        private string dfMothermidnameField;

        private string dfMotherlastnameField;

        private string dfmotherfullnameField;

        private string cmbprefixfirstMaidenField;

        private string dfMaidenfirstnameField;

        private string dfMaidenmidnameField;

        private string dfMaidenlastnameField;

        private string dfMaidenfullnameField;

        /// <summary>
        /// Stores the value exactly as set, for example "01". The mapping to "Father" or "Spouse"
        /// happens on each read and is never written back, so this field still holds the code after
        /// the property has returned the word.
        /// </summary>
        private string cmbfatherspouseField;

        private string cmbprefixfatherField;

        private string dffatherfirstnameField;

        private string dffathermidnameField;

        private string dffatherlastnameField;

        private string dffathernameField;

        /// <summary>
        /// Holds the full text as set, such as "female". Only the getter reduces it to one letter,
        /// so the longer form stays here and reaches field-based serialization unchanged.
        /// </summary>
        private string cmbgenderField;

        private string cmbmaritalstatusField;

        private string dfdatedobField;

        private string dfpannoField;

        private string cmbstatusField;

        private string cmbnationalityField;

        private string cmbnationalityotherField;

        private string cmbidproofField;

        private string dfuidnoField;

        private string dfoffisdField;

        private string dfoffstdField;

        private string dfoffnumberField;

        private string dfresisdField;

        private string dfresstdField;

        private string dfresnumberField;

        private string dfmobisdField;

        private string dfmobnumberField;

        private string dfemailField;

        private string dfContTypeField;

        private string cmbannualincomeField;

        private string cmbpepField;

        private string cmboccField;

        /// <summary>
        /// Can hold more than 35 characters, because the cap lives only in the getter. Field-based
        /// runtime serialization copies this field as it is, so such a copy keeps the long text,
        /// while XML output carries the cut form.
        /// </summary>
        private string dfcadd1Field;

        private string dfcadd2Field;

        private string dfcadd3Field;

        private string dfccityField;

        private string dfcpincodeField;

        private string cmbcstateField;

        private string cmbccountryField;

        private string cmbcproofField;

        private string dfcproofrefnoField;

        private string dfdatecaddrefnoField;

        private string cmbaddsameField;

        private string dfpadd1Field;

        private string dfpadd2Field;

        private string dfpadd3Field;

        private string dfpcityField;

        private string dfppincodeField;

        private string dfpDistrictField;

        private string cmbpstateField;

        private string cmbpcountryField;

        private string cmbpproofField;

        private string dfpproofrefnoField;

        private string dfdatepaddrefnoField;

        private string cmbJurisdictionoutsideIndiaField;

        private string dfnsdldpidField;

        private string dfnsdldpnameField;

        private string dfnsdlclientidField;

        private string dfcdsldpidField;

        private string dfcdsldpnameField;

        private string dfcdslclientidField;

        private string dfbankacnoField;

        private string dfbanknameField;

        private string cmbbankactypeField;

        private string dfbankadd1Field;

        private string dfbankadd2Field;

        private string dfbankadd3Field;

        private string dfbankcityField;

        private string dfbankpincodeField;

        private string dfbankmicrcodeField;

        private string dfbankifsccodeField;

        private string dfbankshortcodeField;

        private string dfnomineefirstnameField;

        private string dfnomineemidnameField;

        private string dfnomineelastnameField;

        private string dfnomineefathernameField;

        private string dfnomineerelationField;

        private string dfdatenomineedobField;

        private string dfnomineepannoField;

        private string dfnomineeadd1Field;

        private string dfnomineeadd2Field;

        private string dfnomineeadd3Field;

        private string dfnomineecityField;

        private string dfnomineepincodeField;

        private string dfnomineestateField;

        private string dfnomineecountryField;

        private string dfnomineephonenoField;

        private string dfguardianfirstnameField;

        private string dfguardianmidnameField;

        private string dfguardianlastnameField;

        private string dfguardianfathernameField;

        private string dfguardianrelationField;

        private string dfguardianpannoField;

        private string dfguardianadd1Field;

        private string dfguardianadd2Field;

        private string dfguardianadd3Field;

        private string dfguardiancityField;

        private string dfguardianpincodeField;

        private string dfguardianstateField;

        private string dfguardiancountryField;

        private string dfguardianphoneField;

        private string dfshfirstnameField;

        private string dfshmidnameField;

        private string dfshlastnameField;

        private string dfshfatherField;

        private string dfshpannoField;

        private string dfshemailField;

        private string dfshmobileField;

        private string dfthfirstnameField;

        private string dfthsecondnameField;

        private string dfthlastnameField;

        private string dfthfatherField;

        private string dfthpannoField;

        private string dfthemailField;

        private string dfthmobileField;

        private string dfucccodeField;

        private string dfbackoffcodeField;

        private string dfbranchField;

        private string dfsubbranchField;

        private string dfgroupcodeField;

        private string dfrmtlcodeField;

        private string dfintrobyField;

        private string cmbnsecashField;

        private string cmbnsefoField;

        private string cmbnsecdField;

        private string cmbbsecashField;

        private string cmbbsefoField;

        private string cmbbsecdField;

        private string cmbmfssField;

        private string cmbmcxField;

        private string cmbncdexField;

        private string cmbnsdlField;

        private string cmbcdslField;

        private string dfnsdlTypeField;

        private string dfcdslTypeField;

        /// <summary>
        /// Keeps "NOT APPLICABLE" when that is what was set; only the getter hides it.
        /// </summary>
        private string cmbtariffplanField;

        /// <summary>
        /// Holds the label text as set. The two-digit code is computed on every read and is never
        /// stored here.
        /// </summary>
        private string cmbcAddresstypeField;

        private string cmbpAddresstypeField;

        private string cmbrelationmobileField;

        private string cmbrelationemailField;

        private string cmbnomineereqField;

        private string cmbnomineetypeField;

        private string dfkycmodeField;

        private string dfIdentityTypeField;

        private string dfipvverificationField;

        private string dfipvcodeField;

        private string dfipvnameField;

        private string dfipvdesignField;

        private string dforgcodeField;

        private string dforgnameField;

        private string dfipvplaceField;

        private string dfipvveribranchField;

        /// <summary>
        /// The property reports "2" only when this field is null. An empty string stored by a
        /// caller, or by XML deserialization of an empty element, reads back as empty instead.
        /// </summary>
        private string dfnoofdocField;

        private string dfckycconfirmField;

        private string dffirstnomineeidentificationnoField;

        /// <summary>
        /// As with nearly every property in this class, the getter returns string.Empty for a null
        /// field and the stored text otherwise, so a caller cannot tell a never-set value from one
        /// set to "". Padding and whitespace come back untouched, because no getter or setter in
        /// this class trims.
        /// </summary>
        public string dfappno
        {
            get
            {

                // Null is the only value this test catches. Both "" and "   " fall to the else
                // branch and come back as stored.
                if (this.dfappnoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfappnoField;
                }
            }
            // The setter stores the incoming reference as is, including null. Setting null makes
            // the next read return string.Empty again.
            set
            {
                this.dfappnoField = value;
            }
        }

        /// <summary>
        /// Held as plain text with no parsing or format check. The date layout is whatever the
        /// caller or the XML source supplied, and text that is not a date at all is accepted and
        /// returned unchanged.
        /// </summary>
        public string dfdateentry
        {
            get
            {

                if (this.dfdateentryField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfdateentryField;
                }
            }
            set
            {
                this.dfdateentryField = value;
            }
        }

        /// <summary>
        /// Returned as stored. Unlike cmbfatherspouse or the address-type properties, no code is
        /// mapped to a label or back.
        /// </summary>
        public string cmbapptype
        {
            get
            {

                if (this.cmbapptypeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbapptypeField;
                }
            }
            set
            {
                this.cmbapptypeField = value;
            }
        }

        /// <summary>
        /// XmlSerializer matches element names case-sensitively and skips elements it does not
        /// know. An incoming element spelled accountType would therefore never reach this setter,
        /// and the property would read as empty.
        /// </summary>
        public string AccountType
        {
            get
            {

                if (this.accountTypeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.accountTypeField;
                }
            }
            set
            {
                this.accountTypeField = value;
            }
        }

        /// <summary>
        /// Independent of dfckycconfirm: neither getter reads the other's field, so setting one
        /// leaves the other empty.
        /// </summary>
        public string CKYCno
        {
            get
            {

                if (this.cKYCnoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cKYCnoField;
                }
            }
            set
            {
                this.cKYCnoField = value;
            }
        }

        public string cmbkraname
        {
            get
            {

                if (this.cmbkranameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbkranameField;
                }
            }
            set
            {
                this.cmbkranameField = value;
            }
        }

        /// <summary>
        /// The prefix is stored apart from the name parts and is not added to dffullname by this
        /// class, so a caller that wants prefix and name together has to join them itself.
        /// </summary>
        public string cmbprefixName
        {
            get
            {

                if (this.cmbprefixNameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbprefixNameField;
                }
            }
            set
            {
                this.cmbprefixNameField = value;
            }
        }

        /// <summary>
        /// Returned whole. Unlike the current and permanent address lines, name parts have no
        /// length cap here, so a long first name is not cut.
        /// </summary>
        public string dffirstname
        {
            get
            {

                if (this.dffirstnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dffirstnameField;
                }
            }
            set
            {
                this.dffirstnameField = value;
            }
        }

        public string dfmidname
        {
            get
            {

                if (this.dfmidnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfmidnameField;
                }
            }
            set
            {
                this.dfmidnameField = value;
            }
        }

        public string dflastname
        {
            get
            {

                if (this.dflastnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dflastnameField;
                }
            }
            set
            {
                this.dflastnameField = value;
            }
        }

        /// <summary>
        /// Reading this does not join dffirstname, dfmidname and dflastname. Example: after setting
        /// only the three parts to "A", "B" and "C", this still returns string.Empty, and setting
        /// it directly can make it disagree with those parts.
        /// </summary>
        public string dffullname
        {
            get
            {

                if (this.dffullnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dffullnameField;
                }
            }
            set
            {
                this.dffullnameField = value;
            }
        }

        public string cmbprefixMother
        {
            get
            {

                if (this.cmbprefixMotherField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbprefixMotherField;
                }
            }
            set
            {
                this.cmbprefixMotherField = value;
            }
        }

        public string dfMotherfirstname
        {
            get
            {

                if (this.dfMotherfirstnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfMotherfirstnameField;
                }
            }
            set
            {
                this.dfMotherfirstnameField = value;
            }
        }

        public string dfMothermidname
        {
            get
            {

                if (this.dfMothermidnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfMothermidnameField;
                }
            }
            set
            {
                this.dfMothermidnameField = value;
            }
        }

        public string dfMotherlastname
        {
            get
            {

                if (this.dfMotherlastnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfMotherlastnameField;
                }
            }
            set
            {
                this.dfMotherlastnameField = value;
            }
        }

        /// <summary>
        /// Same pattern as dffullname: the mother's name parts above are never joined into this
        /// value, so it reads empty unless it is set directly.
        /// </summary>
        public string dfmotherfullname
        {
            get
            {

                if (this.dfmotherfullnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfmotherfullnameField;
                }
            }
            set
            {
                this.dfmotherfullnameField = value;
            }
        }

        public string cmbprefixfirstMaiden
        {
            get
            {

                if (this.cmbprefixfirstMaidenField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbprefixfirstMaidenField;
                }
            }
            set
            {
                this.cmbprefixfirstMaidenField = value;
            }
        }

        public string dfMaidenfirstname
        {
            get
            {

                if (this.dfMaidenfirstnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfMaidenfirstnameField;
                }
            }
            set
            {
                this.dfMaidenfirstnameField = value;
            }
        }

        public string dfMaidenmidname
        {
            get
            {

                if (this.dfMaidenmidnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfMaidenmidnameField;
                }
            }
            set
            {
                this.dfMaidenmidnameField = value;
            }
        }

        public string dfMaidenlastname
        {
            get
            {

                if (this.dfMaidenlastnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfMaidenlastnameField;
                }
            }
            set
            {
                this.dfMaidenlastnameField = value;
            }
        }

        /// <summary>
        /// Independent of dfMaidenfirstname, dfMaidenmidname and dfMaidenlastname; nothing combines
        /// them, so this reads empty unless assigned itself.
        /// </summary>
        public string dfMaidenfullname
        {
            get
            {

                if (this.dfMaidenfullnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfMaidenfullnameField;
                }
            }
            set
            {
                this.dfMaidenfullnameField = value;
            }
        }

        /// <summary>
        /// Translates two stored codes on read: exactly "01" returns "Father" and exactly "02"
        /// returns "Spouse". Any other text, including "1", " 01" or "Father" itself, is returned
        /// unchanged, and null gives string.Empty.
        /// </summary>
        public string cmbfatherspouse
        {
            get
            {

                if (this.cmbfatherspouseField == null)
                {
                    return string.Empty;
                }
                else
                {
                    // The == comparisons are ordinal and case-sensitive, so only these exact
                    // two-character strings match. The two tests cannot both succeed, so their
                    // order does not change the result.
                    if (this.cmbfatherspouseField == "01")
                    {
                        return "Father";
                    }
                    if (this.cmbfatherspouseField == "02")
                    {
                        return "Spouse";
                    }

                    // Passing unmatched text through keeps repeated reads stable. Reading "01"
                    // gives "Father"; setting "Father" back and reading again still gives
                    // "Father". So copying this property from one instance to another stores the
                    // word rather than the code.
                    return this.cmbfatherspouseField;
                }
            }
            set
            {
                this.cmbfatherspouseField = value;
            }
        }

        public string cmbprefixfather
        {
            get
            {

                if (this.cmbprefixfatherField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbprefixfatherField;
                }
            }
            set
            {
                this.cmbprefixfatherField = value;
            }
        }

        public string dffatherfirstname
        {
            get
            {

                if (this.dffatherfirstnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dffatherfirstnameField;
                }
            }
            set
            {
                this.dffatherfirstnameField = value;
            }
        }

        public string dffathermidname
        {
            get
            {

                if (this.dffathermidnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dffathermidnameField;
                }
            }
            set
            {
                this.dffathermidnameField = value;
            }
        }

        public string dffatherlastname
        {
            get
            {

                if (this.dffatherlastnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dffatherlastnameField;
                }
            }
            set
            {
                this.dffatherlastnameField = value;
            }
        }

        /// <summary>
        /// Stored separately from dffatherfirstname, dffathermidname and dffatherlastname; nothing
        /// combines them. It is also unaffected by whether cmbfatherspouse reads as "Father" or
        /// "Spouse".
        /// </summary>
        public string dffathername
        {
            get
            {

                if (this.dffathernameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dffathernameField;
                }
            }
            set
            {
                this.dffathernameField = value;
            }
        }

        /// <summary>
        /// Reduces the stored text to its first character in upper case, for example "female" to
        /// "F" and "m" to "M". Null and "" both give string.Empty.
        /// </summary>
        public string cmbgender
        {
            get
            {

                // The empty-string test is needed, not only the null test. Substring(0, 1) on ""
                // throws ArgumentOutOfRangeException, so without this check a blank value read
                // during XML serialization would abort the write.
                if (this.cmbgenderField == null || this.cmbgenderField == "")
                {
                    return string.Empty;
                }
                else
                {
                    // ToUpper() with no argument uses the current culture, so the letter produced
                    // can depend on the thread's culture settings. Only the first UTF-16 code unit
                    // is kept, so a leading space yields " ". Writing "F" back and reading again
                    // still gives "F".
                    return this.cmbgenderField.Substring(0, 1).ToUpper();
                }
            }
            set
            {
                this.cmbgenderField = value;
            }
        }

        /// <summary>
        /// Same one-letter reduction as cmbgender, so "married" reads as "M" and "single" as "S".
        /// Different labels that share a first letter become identical after reading, because the
        /// rest of the text is dropped.
        /// </summary>
        public string cmbmaritalstatus
        {
            get
            {

                if (this.cmbmaritalstatusField == null || this.cmbmaritalstatusField == "")
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbmaritalstatusField.Substring(0, 1).ToUpper();
                }
            }
            set
            {
                this.cmbmaritalstatusField = value;
            }
        }

        /// <summary>
        /// Text only. There is no conversion to DateTime and no age check, so any string is stored
        /// and returned.
        /// </summary>
        public string dfdatedob
        {
            get
            {

                if (this.dfdatedobField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfdatedobField;
                }
            }
            set
            {
                this.dfdatedobField = value;
            }
        }

        /// <summary>
        /// Returned exactly as set, with no case change, length check or pattern check; a
        /// lower-case value stays lower-case.
        /// </summary>
        public string dfpanno
        {
            get
            {

                if (this.dfpannoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfpannoField;
                }
            }
            set
            {
                this.dfpannoField = value;
            }
        }

        public string cmbstatus
        {
            get
            {

                if (this.cmbstatusField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbstatusField;
                }
            }
            set
            {
                this.cmbstatusField = value;
            }
        }

        /// <summary>
        /// Read independently of cmbnationalityother. The class neither clears nor requires one
        /// value when the other is set.
        /// </summary>
        public string cmbnationality
        {
            get
            {

                if (this.cmbnationalityField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbnationalityField;
                }
            }
            set
            {
                this.cmbnationalityField = value;
            }
        }

        public string cmbnationalityother
        {
            get
            {

                if (this.cmbnationalityotherField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbnationalityotherField;
                }
            }
            set
            {
                this.cmbnationalityotherField = value;
            }
        }

        /// <summary>
        /// A plain pass-through. Nothing here ties it to dfuidno or any other identifier field, so
        /// the two can be filled in any combination.
        /// </summary>
        public string cmbidproof
        {
            get
            {

                if (this.cmbidproofField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbidproofField;
                }
            }
            set
            {
                this.cmbidproofField = value;
            }
        }

        /// <summary>
        /// Stored and returned in full. No masking or formatting is applied on read, so XML written
        /// through this getter contains the whole value.
        /// </summary>
        public string dfuidno
        {
            get
            {

                if (this.dfuidnoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfuidnoField;
                }
            }
            set
            {
                this.dfuidnoField = value;
            }
        }

        /// <summary>
        /// The office phone is kept as three separate strings: dfoffisd, dfoffstd and dfoffnumber.
        /// Nothing in the class joins or validates them, and the residence group below follows the
        /// same three-part pattern.
        /// </summary>
        public string dfoffisd
        {
            get
            {

                if (this.dfoffisdField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfoffisdField;
                }
            }
            set
            {
                this.dfoffisdField = value;
            }
        }

        public string dfoffstd
        {
            get
            {

                if (this.dfoffstdField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfoffstdField;
                }
            }
            set
            {
                this.dfoffstdField = value;
            }
        }

        /// <summary>
        /// Held as text, so leading zeros and any spaces or dashes the caller included are kept;
        /// nothing strips them to digits.
        /// </summary>
        public string dfoffnumber
        {
            get
            {

                if (this.dfoffnumberField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfoffnumberField;
                }
            }
            set
            {
                this.dfoffnumberField = value;
            }
        }

        public string dfresisd
        {
            get
            {

                if (this.dfresisdField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfresisdField;
                }
            }
            set
            {
                this.dfresisdField = value;
            }
        }

        public string dfresstd
        {
            get
            {

                if (this.dfresstdField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfresstdField;
                }
            }
            set
            {
                this.dfresstdField = value;
            }
        }

        public string dfresnumber
        {
            get
            {

                if (this.dfresnumberField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfresnumberField;
                }
            }
            set
            {
                this.dfresnumberField = value;
            }
        }

        /// <summary>
        /// The mobile number has two parts, dfmobisd and dfmobnumber, with no middle part like
        /// dfoffstd or dfresstd in the other two phone groups.
        /// </summary>
        public string dfmobisd
        {
            get
            {

                if (this.dfmobisdField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfmobisdField;
                }
            }
            set
            {
                this.dfmobisdField = value;
            }
        }

        public string dfmobnumber
        {
            get
            {

                if (this.dfmobnumberField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfmobnumberField;
                }
            }
            set
            {
                this.dfmobnumberField = value;
            }
        }

        /// <summary>
        /// No format check is made; any string is returned as set.
        /// </summary>
        public string dfemail
        {
            get
            {

                if (this.dfemailField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfemailField;
                }
            }
            set
            {
                this.dfemailField = value;
            }
        }

        public string dfContType
        {
            get
            {

                if (this.dfContTypeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfContTypeField;
                }
            }
            set
            {
                this.dfContTypeField = value;
            }
        }

        /// <summary>
        /// Returned as the stored text. There is no numeric parse, so a range label and a plain
        /// number are handled alike.
        /// </summary>
        public string cmbannualincome
        {
            get
            {

                if (this.cmbannualincomeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbannualincomeField;
                }
            }
            set
            {
                this.cmbannualincomeField = value;
            }
        }

        /// <summary>
        /// A plain pass-through; the value is not normalized to a fixed set of codes on read or
        /// write.
        /// </summary>
        public string cmbpep
        {
            get
            {

                if (this.cmbpepField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbpepField;
                }
            }
            set
            {
                this.cmbpepField = value;
            }
        }

        public string cmbocc
        {
            get
            {

                if (this.cmboccField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmboccField;
                }
            }
            set
            {
                this.cmboccField = value;
            }
        }

        /// <summary>
        /// Current-address line 1 is shortened on read. Values of 36 characters or more come back
        /// as their first 35 characters. A value of 35 characters or fewer is returned whole, so the
        /// longest possible output is 35 characters. Example: a 40-character line yields 35
        /// characters, a 35-character line yields 35. Substring works on UTF-16 code units, so a
        /// cut at index 35 can split a surrogate pair.
        /// </summary>
        public string dfcadd1
        {
            get
            {
                // The null test comes first so that Length is never read on a null field. The &&
                // short-circuits, so a null value skips the length test and falls to the separate
                // null check below.
                if (this.dfcadd1Field != null && this.dfcadd1Field != "" && this.dfcadd1Field.Length > 35)
                {
                    // The number of characters kept (35) and the threshold (> 35) are separate
                    // literals. Changing one without the other changes which lengths pass through
                    // unshortened.
                    return this.dfcadd1Field.Substring(0, 35);
                }
                if (this.dfcadd1Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfcadd1Field;
                }
            }
            set
            {
                // Storing never cuts. Assigning 50 characters and then reading the field inside
                // this class sees all 50; only the public getter returns 35.
                this.dfcadd1Field = value;
            }
        }

        /// <summary>
        /// Same shortening rule as dfcadd1. Inputs of more than 35 characters return 35, and an
        /// input of exactly 35 returns all 35.
        /// </summary>
        public string dfcadd2
        {
            get
            {
                if (this.dfcadd2Field != null && this.dfcadd2Field != "" && this.dfcadd2Field.Length > 35)
                {
                    // Substring builds a new string each time while the field keeps its full
                    // length, so every read of an over-long value cuts it the same way again.
                    return this.dfcadd2Field.Substring(0, 35);
                }
                if (this.dfcadd2Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfcadd2Field;
                }
            }
            set
            {
                this.dfcadd2Field = value;
            }
        }

        public string dfcadd3
        {
            get
            {
                if (this.dfcadd3Field != null && this.dfcadd3Field != "" && this.dfcadd3Field.Length > 35)
                {
                    return this.dfcadd3Field.Substring(0, 35);
                }
                if (this.dfcadd3Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfcadd3Field;
                }
            }
            set
            {
                this.dfcadd3Field = value;
            }
        }

        /// <summary>
        /// Not capped, unlike the three address lines before it. City, pin code, state and country
        /// come back at whatever length they were stored.
        /// </summary>
        public string dfccity
        {
            get
            {

                if (this.dfccityField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfccityField;
                }
            }
            set
            {
                this.dfccityField = value;
            }
        }

        /// <summary>
        /// Held as text, so leading zeros are kept and nothing checks that it contains only digits.
        /// </summary>
        public string dfcpincode
        {
            get
            {

                if (this.dfcpincodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfcpincodeField;
                }
            }
            set
            {
                this.dfcpincodeField = value;
            }
        }

        public string cmbcstate
        {
            get
            {

                if (this.cmbcstateField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbcstateField;
                }
            }
            set
            {
                this.cmbcstateField = value;
            }
        }

        public string cmbccountry
        {
            get
            {

                if (this.cmbccountryField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbccountryField;
                }
            }
            set
            {
                this.cmbccountryField = value;
            }
        }

        /// <summary>
        /// Independent of cmbpproof below. A proof chosen for the current address is not copied to
        /// the permanent one, even when cmbaddsame is set.
        /// </summary>
        public string cmbcproof
        {
            get
            {

                if (this.cmbcproofField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbcproofField;
                }
            }
            set
            {
                this.cmbcproofField = value;
            }
        }

        public string dfcproofrefno
        {
            get
            {

                if (this.dfcproofrefnoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfcproofrefnoField;
                }
            }
            set
            {
                this.dfcproofrefnoField = value;
            }
        }

        /// <summary>
        /// Stored as text with no parsing, like the other date-named properties here.
        /// </summary>
        public string dfdatecaddrefno
        {
            get
            {

                if (this.dfdatecaddrefnoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfdatecaddrefnoField;
                }
            }
            set
            {
                this.dfdatecaddrefnoField = value;
            }
        }

        /// <summary>
        /// Only a stored value. Setting it does not copy the current address into dfpadd1 to
        /// dfpadd3 or any other permanent-address property; those keep returning their own fields.
        /// </summary>
        public string cmbaddsame
        {
            get
            {

                if (this.cmbaddsameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbaddsameField;
                }
            }
            set
            {
                this.cmbaddsameField = value;
            }
        }

        /// <summary>
        /// Permanent-address line 1 follows the same rule as the current-address lines. More than
        /// 35 characters returns the first 35, and 35 or fewer returns the value unchanged. The
        /// bank, nominee and guardian address lines further down are not shortened at all.
        /// </summary>
        public string dfpadd1
        {
            get
            {
                if (this.dfpadd1Field != null && this.dfpadd1Field != "" && this.dfpadd1Field.Length > 35)
                {
                    return this.dfpadd1Field.Substring(0, 35);
                }
                if (this.dfpadd1Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfpadd1Field;
                }
            }
            set
            {
                this.dfpadd1Field = value;
            }
        }

        public string dfpadd2
        {
            get
            {
                // The test is Length > 35 and the cut keeps 35 characters, so a 36-character value
                // loses exactly one character, the last one.
                if (this.dfpadd2Field != null && this.dfpadd2Field != "" && this.dfpadd2Field.Length > 35)
                {
                    return this.dfpadd2Field.Substring(0, 35);
                }
                if (this.dfpadd2Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfpadd2Field;
                }
            }
            set
            {
                this.dfpadd2Field = value;
            }
        }

        public string dfpadd3
        {
            get
            {
                // Whitespace counts toward the 35. A value of 30 letters followed by 10 spaces
                // reads as the 30 letters plus 5 spaces, because nothing trims before or after the
                // cut.
                if (this.dfpadd3Field != null && this.dfpadd3Field != "" && this.dfpadd3Field.Length > 35)
                {
                    return this.dfpadd3Field.Substring(0, 35);
                }
                if (this.dfpadd3Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfpadd3Field;
                }
            }
            set
            {
                this.dfpadd3Field = value;
            }
        }

        public string dfpcity
        {
            get
            {

                if (this.dfpcityField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfpcityField;
                }
            }
            set
            {
                this.dfpcityField = value;
            }
        }

        public string dfppincode
        {
            get
            {

                if (this.dfppincodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfppincodeField;
                }
            }
            set
            {
                this.dfppincodeField = value;
            }
        }

        /// <summary>
        /// A district property exists only for the permanent address; the current-address group has
        /// none. The value is returned whole.
        /// </summary>
        public string dfpDistrict
        {
            get
            {

                if (this.dfpDistrictField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfpDistrictField;
                }
            }
            set
            {
                this.dfpDistrictField = value;
            }
        }

        public string cmbpstate
        {
            get
            {

                if (this.cmbpstateField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbpstateField;
                }
            }
            set
            {
                this.cmbpstateField = value;
            }
        }

        public string cmbpcountry
        {
            get
            {

                if (this.cmbpcountryField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbpcountryField;
                }
            }
            set
            {
                this.cmbpcountryField = value;
            }
        }

        /// <summary>
        /// Pass-through for the permanent address, kept separately from cmbcproof so the two
        /// addresses can carry different proofs.
        /// </summary>
        public string cmbpproof
        {
            get
            {

                if (this.cmbpproofField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbpproofField;
                }
            }
            set
            {
                this.cmbpproofField = value;
            }
        }

        public string dfpproofrefno
        {
            get
            {

                if (this.dfpproofrefnoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfpproofrefnoField;
                }
            }
            set
            {
                this.dfpproofrefnoField = value;
            }
        }

        public string dfdatepaddrefno
        {
            get
            {

                if (this.dfdatepaddrefnoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfdatepaddrefnoField;
                }
            }
            set
            {
                this.dfdatepaddrefnoField = value;
            }
        }

        /// <summary>
        /// Stored and read as given; no other property changes depending on it.
        /// </summary>
        public string cmbJurisdictionoutsideIndia
        {
            get
            {

                if (this.cmbJurisdictionoutsideIndiaField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbJurisdictionoutsideIndiaField;
                }
            }
            set
            {
                this.cmbJurisdictionoutsideIndiaField = value;
            }
        }

        /// <summary>
        /// The dfnsdl and dfcdsl groups are independent sets of three strings. Filling one does not
        /// clear the other, and nothing checks either group against cmbnsdl, cmbcdsl, dfnsdlType or
        /// dfcdslType.
        /// </summary>
        public string dfnsdldpid
        {
            get
            {

                if (this.dfnsdldpidField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnsdldpidField;
                }
            }
            set
            {
                this.dfnsdldpidField = value;
            }
        }

        public string dfnsdldpname
        {
            get
            {

                if (this.dfnsdldpnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnsdldpnameField;
                }
            }
            set
            {
                this.dfnsdldpnameField = value;
            }
        }

        public string dfnsdlclientid
        {
            get
            {

                if (this.dfnsdlclientidField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnsdlclientidField;
                }
            }
            set
            {
                this.dfnsdlclientidField = value;
            }
        }

        public string dfcdsldpid
        {
            get
            {

                if (this.dfcdsldpidField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfcdsldpidField;
                }
            }
            set
            {
                this.dfcdsldpidField = value;
            }
        }

        public string dfcdsldpname
        {
            get
            {

                if (this.dfcdsldpnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfcdsldpnameField;
                }
            }
            set
            {
                this.dfcdsldpnameField = value;
            }
        }

        public string dfcdslclientid
        {
            get
            {

                if (this.dfcdslclientidField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfcdslclientidField;
                }
            }
            set
            {
                this.dfcdslclientidField = value;
            }
        }

        /// <summary>
        /// Returned whole with no masking. Because it is text, leading zeros survive a round trip
        /// through XML.
        /// </summary>
        public string dfbankacno
        {
            get
            {

                if (this.dfbankacnoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbankacnoField;
                }
            }
            set
            {
                this.dfbankacnoField = value;
            }
        }

        public string dfbankname
        {
            get
            {

                if (this.dfbanknameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbanknameField;
                }
            }
            set
            {
                this.dfbanknameField = value;
            }
        }

        public string cmbbankactype
        {
            get
            {

                if (this.cmbbankactypeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbbankactypeField;
                }
            }
            set
            {
                this.cmbbankactypeField = value;
            }
        }

        /// <summary>
        /// Because this getter does not cut, XML written from an instance can hold a bank address
        /// line longer than any current or permanent address line in the same output.
        /// </summary>
        public string dfbankadd1
        {
            get
            {

                if (this.dfbankadd1Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbankadd1Field;
                }
            }
            set
            {
                this.dfbankadd1Field = value;
            }
        }

        public string dfbankadd2
        {
            get
            {

                if (this.dfbankadd2Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbankadd2Field;
                }
            }
            set
            {
                this.dfbankadd2Field = value;
            }
        }

        public string dfbankadd3
        {
            get
            {

                if (this.dfbankadd3Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbankadd3Field;
                }
            }
            set
            {
                this.dfbankadd3Field = value;
            }
        }

        public string dfbankcity
        {
            get
            {

                if (this.dfbankcityField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbankcityField;
                }
            }
            set
            {
                this.dfbankcityField = value;
            }
        }

        public string dfbankpincode
        {
            get
            {

                if (this.dfbankpincodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbankpincodeField;
                }
            }
            set
            {
                this.dfbankpincodeField = value;
            }
        }

        public string dfbankmicrcode
        {
            get
            {

                if (this.dfbankmicrcodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbankmicrcodeField;
                }
            }
            set
            {
                this.dfbankmicrcodeField = value;
            }
        }

        /// <summary>
        /// No case folding or format check is done, so a lower-case value stays lower-case.
        /// </summary>
        public string dfbankifsccode
        {
            get
            {

                if (this.dfbankifsccodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbankifsccodeField;
                }
            }
            set
            {
                this.dfbankifsccodeField = value;
            }
        }

        public string dfbankshortcode
        {
            get
            {

                if (this.dfbankshortcodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbankshortcodeField;
                }
            }
            set
            {
                this.dfbankshortcodeField = value;
            }
        }

        /// <summary>
        /// The nominee properties are stored and read whatever cmbnomineereq or cmbnomineetype
        /// hold; neither value clears or hides them.
        /// </summary>
        public string dfnomineefirstname
        {
            get
            {

                if (this.dfnomineefirstnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineefirstnameField;
                }
            }
            set
            {
                this.dfnomineefirstnameField = value;
            }
        }

        public string dfnomineemidname
        {
            get
            {

                if (this.dfnomineemidnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineemidnameField;
                }
            }
            set
            {
                this.dfnomineemidnameField = value;
            }
        }

        public string dfnomineelastname
        {
            get
            {

                if (this.dfnomineelastnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineelastnameField;
                }
            }
            set
            {
                this.dfnomineelastnameField = value;
            }
        }

        public string dfnomineefathername
        {
            get
            {

                if (this.dfnomineefathernameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineefathernameField;
                }
            }
            set
            {
                this.dfnomineefathernameField = value;
            }
        }

        public string dfnomineerelation
        {
            get
            {

                if (this.dfnomineerelationField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineerelationField;
                }
            }
            set
            {
                this.dfnomineerelationField = value;
            }
        }

        /// <summary>
        /// Text only. The class does not compute an age from it and does not require the guardian
        /// properties when it is set.
        /// </summary>
        public string dfdatenomineedob
        {
            get
            {

                if (this.dfdatenomineedobField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfdatenomineedobField;
                }
            }
            set
            {
                this.dfdatenomineedobField = value;
            }
        }

        /// <summary>
        /// Separate from dffirstnomineeidentificationno at the end of the class; setting one does
        /// not fill the other.
        /// </summary>
        public string dfnomineepanno
        {
            get
            {

                if (this.dfnomineepannoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineepannoField;
                }
            }
            set
            {
                this.dfnomineepannoField = value;
            }
        }

        public string dfnomineeadd1
        {
            get
            {

                if (this.dfnomineeadd1Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineeadd1Field;
                }
            }
            set
            {
                this.dfnomineeadd1Field = value;
            }
        }

        public string dfnomineeadd2
        {
            get
            {

                if (this.dfnomineeadd2Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineeadd2Field;
                }
            }
            set
            {
                this.dfnomineeadd2Field = value;
            }
        }

        public string dfnomineeadd3
        {
            get
            {

                if (this.dfnomineeadd3Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineeadd3Field;
                }
            }
            set
            {
                this.dfnomineeadd3Field = value;
            }
        }

        public string dfnomineecity
        {
            get
            {

                if (this.dfnomineecityField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineecityField;
                }
            }
            set
            {
                this.dfnomineecityField = value;
            }
        }

        public string dfnomineepincode
        {
            get
            {

                if (this.dfnomineepincodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineepincodeField;
                }
            }
            set
            {
                this.dfnomineepincodeField = value;
            }
        }

        public string dfnomineestate
        {
            get
            {

                if (this.dfnomineestateField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineestateField;
                }
            }
            set
            {
                this.dfnomineestateField = value;
            }
        }

        public string dfnomineecountry
        {
            get
            {

                if (this.dfnomineecountryField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineecountryField;
                }
            }
            set
            {
                this.dfnomineecountryField = value;
            }
        }

        /// <summary>
        /// A single string. Unlike the applicant's phone groups, it has no separate parts.
        /// </summary>
        public string dfnomineephoneno
        {
            get
            {

                if (this.dfnomineephonenoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnomineephonenoField;
                }
            }
            set
            {
                this.dfnomineephonenoField = value;
            }
        }

        /// <summary>
        /// The guardian properties stand alone: no nominee getter reads them, and each returns
        /// whatever was stored.
        /// </summary>
        public string dfguardianfirstname
        {
            get
            {

                if (this.dfguardianfirstnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianfirstnameField;
                }
            }
            set
            {
                this.dfguardianfirstnameField = value;
            }
        }

        public string dfguardianmidname
        {
            get
            {

                if (this.dfguardianmidnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianmidnameField;
                }
            }
            set
            {
                this.dfguardianmidnameField = value;
            }
        }

        public string dfguardianlastname
        {
            get
            {

                if (this.dfguardianlastnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianlastnameField;
                }
            }
            set
            {
                this.dfguardianlastnameField = value;
            }
        }

        public string dfguardianfathername
        {
            get
            {

                if (this.dfguardianfathernameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianfathernameField;
                }
            }
            set
            {
                this.dfguardianfathernameField = value;
            }
        }

        public string dfguardianrelation
        {
            get
            {

                if (this.dfguardianrelationField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianrelationField;
                }
            }
            set
            {
                this.dfguardianrelationField = value;
            }
        }

        public string dfguardianpanno
        {
            get
            {

                if (this.dfguardianpannoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianpannoField;
                }
            }
            set
            {
                this.dfguardianpannoField = value;
            }
        }

        public string dfguardianadd1
        {
            get
            {

                if (this.dfguardianadd1Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianadd1Field;
                }
            }
            set
            {
                this.dfguardianadd1Field = value;
            }
        }

        public string dfguardianadd2
        {
            get
            {

                if (this.dfguardianadd2Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianadd2Field;
                }
            }
            set
            {
                this.dfguardianadd2Field = value;
            }
        }

        public string dfguardianadd3
        {
            get
            {

                if (this.dfguardianadd3Field == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianadd3Field;
                }
            }
            set
            {
                this.dfguardianadd3Field = value;
            }
        }

        public string dfguardiancity
        {
            get
            {

                if (this.dfguardiancityField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardiancityField;
                }
            }
            set
            {
                this.dfguardiancityField = value;
            }
        }

        public string dfguardianpincode
        {
            get
            {

                if (this.dfguardianpincodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianpincodeField;
                }
            }
            set
            {
                this.dfguardianpincodeField = value;
            }
        }

        public string dfguardianstate
        {
            get
            {

                if (this.dfguardianstateField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianstateField;
                }
            }
            set
            {
                this.dfguardianstateField = value;
            }
        }

        public string dfguardiancountry
        {
            get
            {

                if (this.dfguardiancountryField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardiancountryField;
                }
            }
            set
            {
                this.dfguardiancountryField = value;
            }
        }

        /// <summary>
        /// A single string, like dfnomineephoneno, and returned unchanged.
        /// </summary>
        public string dfguardianphone
        {
            get
            {

                if (this.dfguardianphoneField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfguardianphoneField;
                }
            }
            set
            {
                this.dfguardianphoneField = value;
            }
        }

        /// <summary>
        /// The dfsh group and the dfth group below are parallel sets of name, father, identifier,
        /// email and mobile strings, each a plain pass-through. The dfth group names its middle
        /// part dfthsecondname, and that spelling is also its XML element name.
        /// </summary>
        public string dfshfirstname
        {
            get
            {

                if (this.dfshfirstnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfshfirstnameField;
                }
            }
            set
            {
                this.dfshfirstnameField = value;
            }
        }

        public string dfshmidname
        {
            get
            {

                if (this.dfshmidnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfshmidnameField;
                }
            }
            set
            {
                this.dfshmidnameField = value;
            }
        }

        public string dfshlastname
        {
            get
            {

                if (this.dfshlastnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfshlastnameField;
                }
            }
            set
            {
                this.dfshlastnameField = value;
            }
        }

        public string dfshfather
        {
            get
            {

                if (this.dfshfatherField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfshfatherField;
                }
            }
            set
            {
                this.dfshfatherField = value;
            }
        }

        public string dfshpanno
        {
            get
            {

                if (this.dfshpannoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfshpannoField;
                }
            }
            set
            {
                this.dfshpannoField = value;
            }
        }

        public string dfshemail
        {
            get
            {

                if (this.dfshemailField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfshemailField;
                }
            }
            set
            {
                this.dfshemailField = value;
            }
        }

        public string dfshmobile
        {
            get
            {

                if (this.dfshmobileField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfshmobileField;
                }
            }
            set
            {
                this.dfshmobileField = value;
            }
        }

        public string dfthfirstname
        {
            get
            {

                if (this.dfthfirstnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfthfirstnameField;
                }
            }
            set
            {
                this.dfthfirstnameField = value;
            }
        }

        public string dfthsecondname
        {
            get
            {

                if (this.dfthsecondnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfthsecondnameField;
                }
            }
            set
            {
                this.dfthsecondnameField = value;
            }
        }

        public string dfthlastname
        {
            get
            {

                if (this.dfthlastnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfthlastnameField;
                }
            }
            set
            {
                this.dfthlastnameField = value;
            }
        }

        public string dfthfather
        {
            get
            {

                if (this.dfthfatherField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfthfatherField;
                }
            }
            set
            {
                this.dfthfatherField = value;
            }
        }

        public string dfthpanno
        {
            get
            {

                if (this.dfthpannoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfthpannoField;
                }
            }
            set
            {
                this.dfthpannoField = value;
            }
        }

        public string dfthemail
        {
            get
            {

                if (this.dfthemailField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfthemailField;
                }
            }
            set
            {
                this.dfthemailField = value;
            }
        }

        public string dfthmobile
        {
            get
            {

                if (this.dfthmobileField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfthmobileField;
                }
            }
            set
            {
                this.dfthmobileField = value;
            }
        }

        /// <summary>
        /// A plain pass-through, like the code fields that follow; none of them is checked for
        /// length or content.
        /// </summary>
        public string dfucccode
        {
            get
            {

                if (this.dfucccodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfucccodeField;
                }
            }
            set
            {
                this.dfucccodeField = value;
            }
        }

        public string dfbackoffcode
        {
            get
            {

                if (this.dfbackoffcodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbackoffcodeField;
                }
            }
            set
            {
                this.dfbackoffcodeField = value;
            }
        }

        /// <summary>
        /// Independent of dfsubbranch; nothing checks that the two belong together.
        /// </summary>
        public string dfbranch
        {
            get
            {

                if (this.dfbranchField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfbranchField;
                }
            }
            set
            {
                this.dfbranchField = value;
            }
        }

        public string dfsubbranch
        {
            get
            {

                if (this.dfsubbranchField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfsubbranchField;
                }
            }
            set
            {
                this.dfsubbranchField = value;
            }
        }

        public string dfgroupcode
        {
            get
            {

                if (this.dfgroupcodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfgroupcodeField;
                }
            }
            set
            {
                this.dfgroupcodeField = value;
            }
        }

        public string dfrmtlcode
        {
            get
            {

                if (this.dfrmtlcodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfrmtlcodeField;
                }
            }
            set
            {
                this.dfrmtlcodeField = value;
            }
        }

        public string dfintroby
        {
            get
            {

                if (this.dfintrobyField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfintrobyField;
                }
            }
            set
            {
                this.dfintrobyField = value;
            }
        }

        /// <summary>
        /// These segment properties return their stored text with no mapping. An unset one reads as
        /// string.Empty, not as any default value.
        /// </summary>
        public string cmbnsecash
        {
            get
            {

                if (this.cmbnsecashField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbnsecashField;
                }
            }
            set
            {
                this.cmbnsecashField = value;
            }
        }

        public string cmbnsefo
        {
            get
            {

                if (this.cmbnsefoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbnsefoField;
                }
            }
            set
            {
                this.cmbnsefoField = value;
            }
        }

        public string cmbnsecd
        {
            get
            {

                if (this.cmbnsecdField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbnsecdField;
                }
            }
            set
            {
                this.cmbnsecdField = value;
            }
        }

        public string cmbbsecash
        {
            get
            {

                if (this.cmbbsecashField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbbsecashField;
                }
            }
            set
            {
                this.cmbbsecashField = value;
            }
        }

        public string cmbbsefo
        {
            get
            {

                if (this.cmbbsefoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbbsefoField;
                }
            }
            set
            {
                this.cmbbsefoField = value;
            }
        }

        public string cmbbsecd
        {
            get
            {

                if (this.cmbbsecdField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbbsecdField;
                }
            }
            set
            {
                this.cmbbsecdField = value;
            }
        }

        public string cmbmfss
        {
            get
            {

                if (this.cmbmfssField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbmfssField;
                }
            }
            set
            {
                this.cmbmfssField = value;
            }
        }

        public string cmbmcx
        {
            get
            {

                if (this.cmbmcxField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbmcxField;
                }
            }
            set
            {
                this.cmbmcxField = value;
            }
        }

        public string cmbncdex
        {
            get
            {

                if (this.cmbncdexField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbncdexField;
                }
            }
            set
            {
                this.cmbncdexField = value;
            }
        }

        public string cmbnsdl
        {
            get
            {

                if (this.cmbnsdlField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbnsdlField;
                }
            }
            set
            {
                this.cmbnsdlField = value;
            }
        }

        public string cmbcdsl
        {
            get
            {

                if (this.cmbcdslField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbcdslField;
                }
            }
            set
            {
                this.cmbcdslField = value;
            }
        }

        /// <summary>
        /// Read independently of cmbnsdl. The class does not derive one from the other.
        /// </summary>
        public string dfnsdlType
        {
            get
            {

                if (this.dfnsdlTypeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfnsdlTypeField;
                }
            }
            set
            {
                this.dfnsdlTypeField = value;
            }
        }

        public string dfcdslType
        {
            get
            {

                if (this.dfcdslTypeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfcdslTypeField;
                }
            }
            set
            {
                this.dfcdslTypeField = value;
            }
        }

        /// <summary>
        /// Hides one exact value: a stored "NOT APPLICABLE" reads as string.Empty, the same as
        /// null, so after reading a caller cannot tell the two apart.
        /// </summary>
        public string cmbtariffplan
        {
            get
            {

                if (this.cmbtariffplanField == null)
                {
                    return string.Empty;
                }
                else
                {
                    // The match is ordinal and case-sensitive with no trimming, so "Not
                    // Applicable", or "NOT APPLICABLE " with a trailing space, is returned as
                    // stored.
                    if (this.cmbtariffplanField == "NOT APPLICABLE")
                    {
                        return string.Empty;
                    }
                    return this.cmbtariffplanField;
                }
            }
            set
            {
                this.cmbtariffplanField = value;
            }
        }

        /// <summary>
        /// Turns a stored label into a two-digit code by substring search, and the first match
        /// wins: "Resident/" gives "01", "Residential" "02", "Bus" "03", "Reg" "04" and "Un" "05".
        /// Text containing none of these is returned unchanged, and null or "" gives string.Empty.
        /// </summary>
        public string cmbcAddresstype
        {
            get
            {

                if (this.cmbcAddresstypeField == null || this.cmbcAddresstypeField == "")
                {
                    return string.Empty;
                }
                else
                {
                    // The order matters because one label can contain several keys. A label such
                    // as "Resident/Business" contains both "Resident/" and "Bus" and maps to "01"
                    // because that test runs first. "Residential" has no slash, so it misses this
                    // test and reaches the next one.
                    if (this.cmbcAddresstypeField.Contains("Resident/"))
                    {
                        return "01";
                    }
                    if (this.cmbcAddresstypeField.Contains("Residential"))
                    {
                        return "02";
                    }
                    // Contains is ordinal and case-sensitive here, so "business" in lower case
                    // misses "Bus". Since it also contains none of the other keys, it comes back
                    // as the raw text rather than "03".
                    if (this.cmbcAddresstypeField.Contains("Bus"))
                    {
                        return "03";
                    }
                    if (this.cmbcAddresstypeField.Contains("Reg"))
                    {
                        return "04";
                    }
                    // The short key "Un" matches anywhere in the text, but only when no earlier
                    // key matched. "Rural Unit" gives "05", while "Registered Unit" gives "04"
                    // because "Reg" is tested first.
                    if (this.cmbcAddresstypeField.Contains("Un"))
                    {
                        return "05";
                    }

                    // Returning unmatched text keeps codes stable. A stored "02" contains none of
                    // the keys, so writing the read value back and reading again still gives "02".
                    return this.cmbcAddresstypeField;
                }
            }
            set
            {
                this.cmbcAddresstypeField = value;
            }
        }

        /// <summary>
        /// Uses the same keys, order and codes as cmbcAddresstype, but on its own field. The two
        /// getters agree only while both keep the same mapping.
        /// </summary>
        public string cmbpAddresstype
        {
            get
            {

                if (this.cmbpAddresstypeField == null || this.cmbpAddresstypeField == "")
                {
                    return string.Empty;
                }
                else
                {
                    if (this.cmbpAddresstypeField.Contains("Resident/"))
                    {
                        return "01";
                    }
                    if (this.cmbpAddresstypeField.Contains("Residential"))
                    {
                        return "02";
                    }
                    if (this.cmbpAddresstypeField.Contains("Bus"))
                    {
                        return "03";
                    }
                    if (this.cmbpAddresstypeField.Contains("Reg"))
                    {
                        return "04";
                    }
                    if (this.cmbpAddresstypeField.Contains("Un"))
                    {
                        return "05";
                    }

                    return this.cmbpAddresstypeField;
                }
            }
            set
            {
                this.cmbpAddresstypeField = value;
            }
        }

        /// <summary>
        /// Returned as stored, separately from cmbrelationemail.
        /// </summary>
        public string cmbrelationmobile
        {
            get
            {

                if (this.cmbrelationmobileField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbrelationmobileField;
                }
            }
            set
            {
                this.cmbrelationmobileField = value;
            }
        }

        public string cmbrelationemail
        {
            get
            {

                if (this.cmbrelationemailField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbrelationemailField;
                }
            }
            set
            {
                this.cmbrelationemailField = value;
            }
        }

        /// <summary>
        /// Read as stored; the nominee and guardian properties do not consult it.
        /// </summary>
        public string cmbnomineereq
        {
            get
            {

                if (this.cmbnomineereqField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbnomineereqField;
                }
            }
            set
            {
                this.cmbnomineereqField = value;
            }
        }

        public string cmbnomineetype
        {
            get
            {

                if (this.cmbnomineetypeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.cmbnomineetypeField;
                }
            }
            set
            {
                this.cmbnomineetypeField = value;
            }
        }

        public string dfkycmode
        {
            get
            {

                if (this.dfkycmodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfkycmodeField;
                }
            }
            set
            {
                this.dfkycmodeField = value;
            }
        }

        /// <summary>
        /// A plain pass-through with no mapping, unlike the address-type properties.
        /// </summary>
        public string dfIdentityType
        {
            get
            {

                if (this.dfIdentityTypeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfIdentityTypeField;
                }
            }
            set
            {
                this.dfIdentityTypeField = value;
            }
        }

        /// <summary>
        /// The dfipv and dforg properties are independent strings with no cross-checks. Setting
        /// dfipvverification neither requires nor fills any of the others.
        /// </summary>
        public string dfipvverification
        {
            get
            {

                if (this.dfipvverificationField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfipvverificationField;
                }
            }
            set
            {
                this.dfipvverificationField = value;
            }
        }

        public string dfipvcode
        {
            get
            {

                if (this.dfipvcodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfipvcodeField;
                }
            }
            set
            {
                this.dfipvcodeField = value;
            }
        }

        public string dfipvname
        {
            get
            {

                if (this.dfipvnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfipvnameField;
                }
            }
            set
            {
                this.dfipvnameField = value;
            }
        }

        public string dfipvdesign
        {
            get
            {

                if (this.dfipvdesignField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfipvdesignField;
                }
            }
            set
            {
                this.dfipvdesignField = value;
            }
        }

        public string dforgcode
        {
            get
            {

                if (this.dforgcodeField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dforgcodeField;
                }
            }
            set
            {
                this.dforgcodeField = value;
            }
        }

        public string dforgname
        {
            get
            {

                if (this.dforgnameField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dforgnameField;
                }
            }
            set
            {
                this.dforgnameField = value;
            }
        }

        public string dfipvplace
        {
            get
            {

                if (this.dfipvplaceField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfipvplaceField;
                }
            }
            set
            {
                this.dfipvplaceField = value;
            }
        }

        public string dfipvveribranch
        {
            get
            {

                if (this.dfipvveribranchField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfipvveribranchField;
                }
            }
            set
            {
                this.dfipvveribranchField = value;
            }
        }

        /// <summary>
        /// The one getter whose null default is not empty: an unset field reads as "2". Example: a
        /// new instance reads "2"; after setting "" it reads ""; after setting null again it reads
        /// "2".
        /// </summary>
        public string dfnoofdoc
        {
            get
            {

                // The default lives in the getter, so XML written from an instance where this was
                // never set carries "2". An incoming document with no dfnoofdoc element also reads
                // "2" after deserialization, because the setter is never called.
                if (this.dfnoofdocField == null)
                {
                    return "2";
                }
                else
                {
                    return this.dfnoofdocField;
                }
            }
            set
            {
                this.dfnoofdocField = value;
            }
        }

        public string dfckycconfirm
        {
            get
            {

                if (this.dfckycconfirmField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dfckycconfirmField;
                }
            }
            set
            {
                this.dfckycconfirmField = value;
            }
        }

        /// <summary>
        /// The last property of the class, a plain pass-through whose null reads as string.Empty,
        /// unlike dfnoofdoc just above.
        /// </summary>
        public string dffirstnomineeidentificationno
        {
            get
            {

                if (this.dffirstnomineeidentificationnoField == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.dffirstnomineeidentificationnoField;
                }
            }
            set
            {
                this.dffirstnomineeidentificationnoField = value;
            }
        }
    }
}
