/*
 * Defines an XML data model for one client record. The root CLIENTDATA holds a FORM, which carries
 * a CODE attribute and one ROW. That ROW groups primary info, KYC identity and address fields, one
 * bank account and depository details. The classes are plain get/set property holders with no
 * logic, so XmlSerializer maps each property to a child element of the same name, in declaration
 * order, and maps CODE to an attribute. Every reference and string starts as null until a caller
 * sets it or deserialization fills it. A second namespace repeats the tree with an extra
 * PRIMARYINFO field, so the same XML shape can be read into either model.
 */
using System.Xml.Serialization;
using System.Windows;


using Newtonsoft.Json;
using Microsoft.Win32;
using VALVANOR;

namespace VALVANOR
{
    #region Class

    /// <summary>
    /// The empty Namespace on XmlRoot puts the CLIENTDATA root in no namespace. A document whose
    /// root declares a default namespace fails at the root when read. AnonymousType keeps the class
    /// inline in a generated schema instead of making it a named type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class CLIENTDATA
    {

        /// <summary>
        /// This stays null until set. When it is null, serialization writes an empty CLIENTDATA
        /// element. When a document lacks FORM, reading leaves it null, so code that walks to
        /// FORM.ROW must check it first.
        /// </summary>
        private CLIENTDATAFORM fORMField;

        public CLIENTDATAFORM FORM
        {
            get
            {
                return this.fORMField;
            }
            set
            {
                this.fORMField = value;
            }
        }
    }

    /// <summary>
    /// No constructor is declared, so XmlSerializer creates instances through the compiler-supplied
    /// public parameterless one. The same holds for every class in this model.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORM
    {

        /// <summary>
        /// This is a single reference, not a collection, so one FORM models exactly one client row.
        /// </summary>
        private CLIENTDATAFORMROW rOWField;

        private string cODEField;

        public CLIENTDATAFORMROW ROW
        {
            get
            {
                return this.rOWField;
            }
            set
            {
                this.rOWField = value;
            }
        }

        /// <summary>
        /// XmlAttribute writes CODE as an attribute of the FORM element rather than as a child
        /// element. When CODE is null, the attribute is left off.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CODE
        {
            get
            {
                return this.cODEField;
            }
            set
            {
                this.cODEField = value;
            }
        }
    }

    /// <summary>
    /// XmlSerializer writes the four sections as PRIMARYINFO, KYC, BANK_DETAILS, DPDETAILS,
    /// following property declaration order. Reordering the properties below reorders the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROW
    {

        private CLIENTDATAFORMROWPRIMARYINFO pRIMARYINFOField;

        private CLIENTDATAFORMROWKYC kYCField;

        private CLIENTDATAFORMROWBANK_DETAILS bANK_DETAILSField;

        private CLIENTDATAFORMROWDPDETAILS dPDETAILSField;

        /// <summary>
        /// Each section is independent. After reading, any of them can be null if its element was
        /// absent, so check each one separately.
        /// </summary>
        public CLIENTDATAFORMROWPRIMARYINFO PRIMARYINFO
        {
            get
            {
                return this.pRIMARYINFOField;
            }
            set
            {
                this.pRIMARYINFOField = value;
            }
        }

        public CLIENTDATAFORMROWKYC KYC
        {
            get
            {
                return this.kYCField;
            }
            set
            {
                this.kYCField = value;
            }
        }

        /// <summary>
        /// The bank fields sit two levels down, at BANK_DETAILS.ROW. Both that reference and its
        /// ROW can be null.
        /// </summary>
        public CLIENTDATAFORMROWBANK_DETAILS BANK_DETAILS
        {
            get
            {
                return this.bANK_DETAILSField;
            }
            set
            {
                this.bANK_DETAILSField = value;
            }
        }

        /// <summary>
        /// Unlike BANK_DETAILS there is no wrapper here, so the depository fields are direct
        /// children of DPDETAILS.
        /// </summary>
        public CLIENTDATAFORMROWDPDETAILS DPDETAILS
        {
            get
            {
                return this.dPDETAILSField;
            }
            set
            {
                this.dPDETAILSField = value;
            }
        }
    }

    /// <summary>
    /// Carries only CLIENT_CODE in this model. Compare the ZALROLIX variant, which also has
    /// REQUEST_ID.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWPRIMARYINFO
    {

        /// <summary>
        /// When this is null, the CLIENT_CODE element is omitted on output. When it is an empty
        /// string, an empty element is written instead.
        /// </summary>
        private string cLIENT_CODEField;

        public string CLIENT_CODE
        {
            get
            {
                return this.cLIENT_CODEField;
            }
            set
            {
                this.cLIENT_CODEField = value;
            }
        }
    }

    /// <summary>
    /// Holds identity, contact and address data as flat string properties. Dates, PINs and phone
    /// numbers are text too, so values pass through unchanged: a PIN read as "012345" is written
    /// back as "012345", and no date format is checked or converted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWKYC
    {

        private string pANField;

        private string cLIENT_FULL_NAMEField;

        private string cLIENT_FIRST_NAMEField;

        private string cLIENT_MIDDLE_NAMEField;

        private string cLIENT_LAST_NAMEField;

        /// <summary>
        /// The CORR_ fields and the PFR_ fields form two parallel sets of address lines, city, PIN,
        /// state, other-state, country, proof and reference id. Nothing in the class copies values
        /// from one set to the other.
        /// </summary>
        private string cORR_ADDRESS_LINE1Field;

        private string cORR_ADDRESS_LINE2Field;

        private string cORR_ADDRESS_LINE3Field;

        private string cORR_ADDRESS_CITYField;

        private string cORR_PINField;

        private string cORR_STATEField;

        private string cORR_STATE_OTHERField;

        private string cORR_COUNTRYField;

        private string cORR_ADDRESS_PROOFField;

        private string cORR_ADDRESS_REF_IDField;

        private string cORR_TELEPHONEField;

        private string cORR_RESIDENCE_NOField;

        private string cORR_MOBILE_NOField;

        /// <summary>
        /// DOB is declared between CORR_MOBILE_NO and CORR_FAX_NO, so its element appears there in
        /// the output. Moving the property moves the element.
        /// </summary>
        private string dOBField;

        private string cORR_FAX_NOField;

        private string eMAIL_IDField;

        private string sAMEASCORRADDFLAGField;

        private string gENDERCODEField;

        private string mARITALSTATUSField;

        private string sPOUSE_NAMEField;

        private string nATIONALITYField;

        private string pFR_ADDRESS_LINE1Field;

        private string pFR_ADDRESS_LINE2Field;

        private string pFR_ADDRESS_LINE3Field;

        /// <summary>
        /// The element name is taken verbatim from the property name PFRADDRESS_CITY, with no
        /// underscore after PFR, unlike CORR_ADDRESS_CITY. Input must use this exact spelling, or
        /// the value reads as null.
        /// </summary>
        private string pFRADDRESS_CITYField;

        private string pFR_PINField;

        private string pFR_STATEField;

        private string pFR_STATE_OTHERField;

        private string pFR_COUNTRYField;

        private string pFR_ADDRESS_PROOFField;

        private string pFR_ADDRESS_REF_IDField;

        /// <summary>
        /// CLIENT_ACTIVATION_DT and the proof-date fields are strings, so the source's text is
        /// stored and written as-is. Null omits the element, while an empty string writes an empty
        /// one.
        /// </summary>
        private string cLIENT_ACTIVATION_DTField;

        private string cORR_ADDRESS_PROOF_DTField;

        private string pFR_ADDRESS_PROOF_DTField;

        /// <summary>
        /// This one uses a PER_ prefix rather than the PFR_ prefix of its neighbours. The element
        /// name follows the property exactly.
        /// </summary>
        private string pER_ADDRESS_TYPEField;

        private string cORR_ADDRESS_TYPEField;

        private string rEL_PERSON_IDPROOFField;

        /// <summary>
        /// XML element names are matched case-sensitively, so the element must be spelled PAN in
        /// uppercase. A differently cased element is skipped and the property stays null.
        /// </summary>
        public string PAN
        {
            get
            {
                return this.pANField;
            }
            set
            {
                this.pANField = value;
            }
        }

        /// <summary>
        /// The full name is kept alongside the first, middle and last names. Nothing here derives
        /// one from the others, so they can disagree.
        /// </summary>
        public string CLIENT_FULL_NAME
        {
            get
            {
                return this.cLIENT_FULL_NAMEField;
            }
            set
            {
                this.cLIENT_FULL_NAMEField = value;
            }
        }

        public string CLIENT_FIRST_NAME
        {
            get
            {
                return this.cLIENT_FIRST_NAMEField;
            }
            set
            {
                this.cLIENT_FIRST_NAMEField = value;
            }
        }

        public string CLIENT_MIDDLE_NAME
        {
            get
            {
                return this.cLIENT_MIDDLE_NAMEField;
            }
            set
            {
                this.cLIENT_MIDDLE_NAMEField = value;
            }
        }

        public string CLIENT_LAST_NAME
        {
            get
            {
                return this.cLIENT_LAST_NAMEField;
            }
            set
            {
                this.cLIENT_LAST_NAMEField = value;
            }
        }

        public string CORR_ADDRESS_LINE1
        {
            get
            {
                return this.cORR_ADDRESS_LINE1Field;
            }
            set
            {
                this.cORR_ADDRESS_LINE1Field = value;
            }
        }

        public string CORR_ADDRESS_LINE2
        {
            get
            {
                return this.cORR_ADDRESS_LINE2Field;
            }
            set
            {
                this.cORR_ADDRESS_LINE2Field = value;
            }
        }

        public string CORR_ADDRESS_LINE3
        {
            get
            {
                return this.cORR_ADDRESS_LINE3Field;
            }
            set
            {
                this.cORR_ADDRESS_LINE3Field = value;
            }
        }

        public string CORR_ADDRESS_CITY
        {
            get
            {
                return this.cORR_ADDRESS_CITYField;
            }
            set
            {
                this.cORR_ADDRESS_CITYField = value;
            }
        }

        public string CORR_PIN
        {
            get
            {
                return this.cORR_PINField;
            }
            set
            {
                this.cORR_PINField = value;
            }
        }

        public string CORR_STATE
        {
            get
            {
                return this.cORR_STATEField;
            }
            set
            {
                this.cORR_STATEField = value;
            }
        }

        public string CORR_STATE_OTHER
        {
            get
            {
                return this.cORR_STATE_OTHERField;
            }
            set
            {
                this.cORR_STATE_OTHERField = value;
            }
        }

        public string CORR_COUNTRY
        {
            get
            {
                return this.cORR_COUNTRYField;
            }
            set
            {
                this.cORR_COUNTRYField = value;
            }
        }

        public string CORR_ADDRESS_PROOF
        {
            get
            {
                return this.cORR_ADDRESS_PROOFField;
            }
            set
            {
                this.cORR_ADDRESS_PROOFField = value;
            }
        }

        public string CORR_ADDRESS_REF_ID
        {
            get
            {
                return this.cORR_ADDRESS_REF_IDField;
            }
            set
            {
                this.cORR_ADDRESS_REF_IDField = value;
            }
        }

        public string CORR_TELEPHONE
        {
            get
            {
                return this.cORR_TELEPHONEField;
            }
            set
            {
                this.cORR_TELEPHONEField = value;
            }
        }

        public string CORR_RESIDENCE_NO
        {
            get
            {
                return this.cORR_RESIDENCE_NOField;
            }
            set
            {
                this.cORR_RESIDENCE_NOField = value;
            }
        }

        public string CORR_MOBILE_NO
        {
            get
            {
                return this.cORR_MOBILE_NOField;
            }
            set
            {
                this.cORR_MOBILE_NOField = value;
            }
        }

        public string DOB
        {
            get
            {
                return this.dOBField;
            }
            set
            {
                this.dOBField = value;
            }
        }

        public string CORR_FAX_NO
        {
            get
            {
                return this.cORR_FAX_NOField;
            }
            set
            {
                this.cORR_FAX_NOField = value;
            }
        }

        public string EMAIL_ID
        {
            get
            {
                return this.eMAIL_IDField;
            }
            set
            {
                this.eMAIL_IDField = value;
            }
        }

        /// <summary>
        /// This is a string, not a bool, so any flag text is accepted. Nothing in the class ties
        /// its value to whether the PFR_ fields match the CORR_ fields.
        /// </summary>
        public string SAMEASCORRADDFLAG
        {
            get
            {
                return this.sAMEASCORRADDFLAGField;
            }
            set
            {
                this.sAMEASCORRADDFLAGField = value;
            }
        }

        public string GENDERCODE
        {
            get
            {
                return this.gENDERCODEField;
            }
            set
            {
                this.gENDERCODEField = value;
            }
        }

        public string MARITALSTATUS
        {
            get
            {
                return this.mARITALSTATUSField;
            }
            set
            {
                this.mARITALSTATUSField = value;
            }
        }

        public string SPOUSE_NAME
        {
            get
            {
                return this.sPOUSE_NAMEField;
            }
            set
            {
                this.sPOUSE_NAMEField = value;
            }
        }

        public string NATIONALITY
        {
            get
            {
                return this.nATIONALITYField;
            }
            set
            {
                this.nATIONALITYField = value;
            }
        }

        public string PFR_ADDRESS_LINE1
        {
            get
            {
                return this.pFR_ADDRESS_LINE1Field;
            }
            set
            {
                this.pFR_ADDRESS_LINE1Field = value;
            }
        }

        public string PFR_ADDRESS_LINE2
        {
            get
            {
                return this.pFR_ADDRESS_LINE2Field;
            }
            set
            {
                this.pFR_ADDRESS_LINE2Field = value;
            }
        }

        public string PFR_ADDRESS_LINE3
        {
            get
            {
                return this.pFR_ADDRESS_LINE3Field;
            }
            set
            {
                this.pFR_ADDRESS_LINE3Field = value;
            }
        }

        public string PFRADDRESS_CITY
        {
            get
            {
                return this.pFRADDRESS_CITYField;
            }
            set
            {
                this.pFRADDRESS_CITYField = value;
            }
        }

        public string PFR_PIN
        {
            get
            {
                return this.pFR_PINField;
            }
            set
            {
                this.pFR_PINField = value;
            }
        }

        public string PFR_STATE
        {
            get
            {
                return this.pFR_STATEField;
            }
            set
            {
                this.pFR_STATEField = value;
            }
        }

        public string PFR_STATE_OTHER
        {
            get
            {
                return this.pFR_STATE_OTHERField;
            }
            set
            {
                this.pFR_STATE_OTHERField = value;
            }
        }

        public string PFR_COUNTRY
        {
            get
            {
                return this.pFR_COUNTRYField;
            }
            set
            {
                this.pFR_COUNTRYField = value;
            }
        }

        public string PFR_ADDRESS_PROOF
        {
            get
            {
                return this.pFR_ADDRESS_PROOFField;
            }
            set
            {
                this.pFR_ADDRESS_PROOFField = value;
            }
        }

        public string PFR_ADDRESS_REF_ID
        {
            get
            {
                return this.pFR_ADDRESS_REF_IDField;
            }
            set
            {
                this.pFR_ADDRESS_REF_IDField = value;
            }
        }

        public string CLIENT_ACTIVATION_DT
        {
            get
            {
                return this.cLIENT_ACTIVATION_DTField;
            }
            set
            {
                this.cLIENT_ACTIVATION_DTField = value;
            }
        }

        public string CORR_ADDRESS_PROOF_DT
        {
            get
            {
                return this.cORR_ADDRESS_PROOF_DTField;
            }
            set
            {
                this.cORR_ADDRESS_PROOF_DTField = value;
            }
        }

        public string PFR_ADDRESS_PROOF_DT
        {
            get
            {
                return this.pFR_ADDRESS_PROOF_DTField;
            }
            set
            {
                this.pFR_ADDRESS_PROOF_DTField = value;
            }
        }

        public string PER_ADDRESS_TYPE
        {
            get
            {
                return this.pER_ADDRESS_TYPEField;
            }
            set
            {
                this.pER_ADDRESS_TYPEField = value;
            }
        }

        public string CORR_ADDRESS_TYPE
        {
            get
            {
                return this.cORR_ADDRESS_TYPEField;
            }
            set
            {
                this.cORR_ADDRESS_TYPEField = value;
            }
        }

        public string REL_PERSON_IDPROOF
        {
            get
            {
                return this.rEL_PERSON_IDPROOFField;
            }
            set
            {
                this.rEL_PERSON_IDPROOFField = value;
            }
        }
    }

    /// <summary>
    /// Both this wrapper and FORM contain an element named ROW, and XmlSerializer picks the class
    /// by position. BANK_DETAILS/ROW becomes bank fields, while FORM/ROW becomes the client row.
    /// Because this is a single reference, one account is held.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWBANK_DETAILS
    {

        private CLIENTDATAFORMROWBANK_DETAILSROW rOWField;

        public CLIENTDATAFORMROWBANK_DETAILSROW ROW
        {
            get
            {
                return this.rOWField;
            }
            set
            {
                this.rOWField = value;
            }
        }
    }

    /// <summary>
    /// Account number, codes and branch data are all strings. Leading zeros in BANK_AC_NO or
    /// MICR_CODE survive a round trip because nothing parses them as numbers.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWBANK_DETAILSROW
    {

        private string bANK_CODEField;

        private string bANK_NAMEField;

        private string iFSC_CODEField;

        private string mICR_CODEField;

        private string bRANCH_CODEField;

        private string bRANCH_NAME_ADDRESSField;

        private string bANK_AC_NOField;

        private string nAME_AS_PER_BANKField;

        private string bANK_AC_TYPEField;

        public string BANK_CODE
        {
            get
            {
                return this.bANK_CODEField;
            }
            set
            {
                this.bANK_CODEField = value;
            }
        }

        public string BANK_NAME
        {
            get
            {
                return this.bANK_NAMEField;
            }
            set
            {
                this.bANK_NAMEField = value;
            }
        }

        public string IFSC_CODE
        {
            get
            {
                return this.iFSC_CODEField;
            }
            set
            {
                this.iFSC_CODEField = value;
            }
        }

        public string MICR_CODE
        {
            get
            {
                return this.mICR_CODEField;
            }
            set
            {
                this.mICR_CODEField = value;
            }
        }

        public string BRANCH_CODE
        {
            get
            {
                return this.bRANCH_CODEField;
            }
            set
            {
                this.bRANCH_CODEField = value;
            }
        }

        public string BRANCH_NAME_ADDRESS
        {
            get
            {
                return this.bRANCH_NAME_ADDRESSField;
            }
            set
            {
                this.bRANCH_NAME_ADDRESSField = value;
            }
        }

        public string BANK_AC_NO
        {
            get
            {
                return this.bANK_AC_NOField;
            }
            set
            {
                this.bANK_AC_NOField = value;
            }
        }

        public string NAME_AS_PER_BANK
        {
            get
            {
                return this.nAME_AS_PER_BANKField;
            }
            set
            {
                this.nAME_AS_PER_BANKField = value;
            }
        }

        public string BANK_AC_TYPE
        {
            get
            {
                return this.bANK_AC_TYPEField;
            }
            set
            {
                this.bANK_AC_TYPEField = value;
            }
        }
    }

    /// <summary>
    /// These element names are mixed case, for example Depository_Name and Name_as_per_Demat,
    /// unlike the uppercase used elsewhere. Since matching is case-sensitive, input must use this
    /// exact casing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWDPDETAILS
    {

        private string depository_NameField;

        private string dP_NameField;

        private string dP_IDField;

        private string bO_IDField;

        private string name_as_per_DematField;

        public string Depository_Name
        {
            get
            {
                return this.depository_NameField;
            }
            set
            {
                this.depository_NameField = value;
            }
        }

        public string DP_Name
        {
            get
            {
                return this.dP_NameField;
            }
            set
            {
                this.dP_NameField = value;
            }
        }

        public string DP_ID
        {
            get
            {
                return this.dP_IDField;
            }
            set
            {
                this.dP_IDField = value;
            }
        }

        /// <summary>
        /// BO_ID is plain text, with no length or format check, like DP_ID.
        /// </summary>
        public string BO_ID
        {
            get
            {
                return this.bO_IDField;
            }
            set
            {
                this.bO_IDField = value;
            }
        }

        public string Name_as_per_Demat
        {
            get
            {
                return this.name_as_per_DematField;
            }
            set
            {
                this.name_as_per_DematField = value;
            }
        }
    }

    #endregion
}

namespace ZALROLIX
{
    /// <summary>
    /// Second CLIENTDATA with the same root element name and shape as the one in VALVANOR, differing
    /// in PRIMARYINFO, which adds REQUEST_ID. The two types share simple names, so each needs its
    /// own XmlSerializer built from the fully qualified type. A document written by one can be read
    /// by the other: unknown elements are skipped and absent ones stay null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class CLIENTDATA
    {

        /// <summary>
        /// As in the VALVANOR root, this is null until set and may be null after reading a document
        /// with no FORM.
        /// </summary>
        private CLIENTDATAFORM fORMField;

        public CLIENTDATAFORM FORM
        {
            get
            {
                return this.fORMField;
            }
            set
            {
                this.fORMField = value;
            }
        }
    }

    /// <summary>
    /// This has the same shape as the VALVANOR FORM, with a CODE attribute and one ROW, but it is a
    /// distinct CLR type. An instance of one cannot be assigned where the other is expected, so
    /// moving data between the models means copying property by property.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORM
    {

        /// <summary>
        /// This holds one client row per FORM, as in the VALVANOR model.
        /// </summary>
        private CLIENTDATAFORMROW rOWField;

        private string cODEField;

        public CLIENTDATAFORMROW ROW
        {
            get
            {
                return this.rOWField;
            }
            set
            {
                this.rOWField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CODE
        {
            get
            {
                return this.cODEField;
            }
            set
            {
                this.cODEField = value;
            }
        }
    }

    /// <summary>
    /// This has the same four sections, written in the same declaration order as the VALVANOR ROW.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROW
    {

        private CLIENTDATAFORMROWPRIMARYINFO pRIMARYINFOField;

        private CLIENTDATAFORMROWKYC kYCField;

        private CLIENTDATAFORMROWBANK_DETAILS bANK_DETAILSField;

        private CLIENTDATAFORMROWDPDETAILS dPDETAILSField;

        /// <summary>
        /// PRIMARYINFO here is ZALROLIX.CLIENTDATAFORMROWPRIMARYINFO, the class with REQUEST_ID. A
        /// type in the enclosing namespace takes precedence over one brought in by the file's using
        /// VALVANOR directive.
        /// </summary>
        public CLIENTDATAFORMROWPRIMARYINFO PRIMARYINFO
        {
            get
            {
                return this.pRIMARYINFOField;
            }
            set
            {
                this.pRIMARYINFOField = value;
            }
        }

        public CLIENTDATAFORMROWKYC KYC
        {
            get
            {
                return this.kYCField;
            }
            set
            {
                this.kYCField = value;
            }
        }

        public CLIENTDATAFORMROWBANK_DETAILS BANK_DETAILS
        {
            get
            {
                return this.bANK_DETAILSField;
            }
            set
            {
                this.bANK_DETAILSField = value;
            }
        }

        public CLIENTDATAFORMROWDPDETAILS DPDETAILS
        {
            get
            {
                return this.dPDETAILSField;
            }
            set
            {
                this.dPDETAILSField = value;
            }
        }
    }

    /// <summary>
    /// XmlSerializer writes CLIENT_CODE and then REQUEST_ID. When REQUEST_ID is null, its element
    /// is omitted, so the output has the same PRIMARYINFO shape as the VALVANOR model.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWPRIMARYINFO
    {

        private string cLIENT_CODEField;

        /// <summary>
        /// Present only in this PRIMARYINFO. A document from the VALVANOR model has no REQUEST_ID,
        /// so it reads back as null here. Serializing this back through the VALVANOR model drops the
        /// value.
        /// </summary>
        private string rEQUEST_IDField;

        public string CLIENT_CODE
        {
            get
            {
                return this.cLIENT_CODEField;
            }
            set
            {
                this.cLIENT_CODEField = value;
            }
        }

        /// <summary>
        /// Like CLIENT_CODE, this is a plain string with no format or presence check. An empty
        /// string writes an empty REQUEST_ID element, while null writes none.
        /// </summary>
        public string REQUEST_ID
        {
            get
            {
                return this.rEQUEST_IDField;
            }
            set
            {
                this.rEQUEST_IDField = value;
            }
        }
    }
}
