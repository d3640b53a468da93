/*
 * Maps the sections of one client data form row onto objects that
 * System.Xml.Serialization.XmlSerializer reads and writes. No member carries an XmlElement
 * attribute, so each public property binds to a child element with exactly its own name. The
 * classes nest to form the tree: CLIENTDATAFORMROWTRADING holds one MAIN object and four wrapped
 * arrays of ROW items, and CLIENTDATAFORMROWINDIVIDUAL holds one KYC object. Most string getters
 * turn a null backing field into string.Empty, so an absent element reads the same as an empty
 * one. MOBILE_NO_RELATION, EMAIL_ID_RELATION and NOM_GUAR_PAN_AADHAAR return their field
 * unchanged. Object and array properties are never substituted, so a missing section stays null
 * and must be checked before its members are read.
 */
using System.Xml.Serialization;

namespace MELROFEN
{
    /// <summary>
    /// KYC block of one client. Text getters return string.Empty for a missing element, as in the ZALROLIX rows,
    /// since insertrecord trims and cuts them; MOBILE_NO_RELATION and EMAIL_ID_RELATION keep null, which
    /// insertrecord reads as SELF.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWKYC
    {

        /// <summary>
        /// Each backing field holds exactly what the serializer or a caller stored, null included.
        /// Only the public getter swaps null for string.Empty, so inside the class the field still
        /// shows whether the element was ever set.
        /// </summary>
        private string pANField;

        private string cLIENT_FIRST_NAMEField;

        private string cLIENT_MIDDLE_NAMEField;

        private string cLIENT_LAST_NAMEField;

        /// <summary>
        /// The three CORR_ADDRESS_LINE fields are separate elements. Nothing here joins, trims or
        /// validates them, and each one reads string.Empty on its own when its element is missing,
        /// even if the other two lines are filled.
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

        /// <summary>
        /// Dates in this class are plain strings. The serializer stores the element text as it
        /// stands, with no parsing or format check, so a date in any format, or an unreadable one,
        /// passes through without an exception at deserialization time.
        /// </summary>
        private string cORR_ADDRESS_PROOF_DTField;

        private string cORR_ADDRESS_TYPEField;

        private string cORR_TELEPHONEField;

        private string cORR_RESIDENCE_NOField;

        private string cORR_MOBILE_NOField;

        private string cORR_FAX_NOField;

        private string sTD_CODEField;

        private string eMAIL_IDField;

        /// <summary>
        /// The same-as-correspondence flag is stored as text only. No code in this class copies the
        /// CORR_ fields into the PFR_ fields when the flag is set.
        /// </summary>
        private string sAMEASCORRADDFLAGField;

        private string pFR_ADDRESS_LINE1Field;

        private string pFR_ADDRESS_LINE2Field;

        private string pFR_ADDRESS_LINE3Field;

        private string pFRADDRESS_CITYField;

        private string pFR_PINField;

        private string pFR_STATEField;

        private string pFR_STATE_OTHERField;

        private string pFR_COUNTRYField;

        private string pFR_ADDRESS_PROOFField;

        private string pFR_ADDRESS_PROOF_DTField;

        private string pER_ADDRESS_TYPEField;

        /// <summary>
        /// Amounts such as ANNUAL_INCOME and NETWORTH are kept as text. A value like 500000 and an
        /// empty element both come back as strings, and no conversion to a number, with its risk of
        /// overflow or format errors, happens inside this class.
        /// </summary>
        private string aNNUAL_INCOMEField;

        private string nETWORTHField;

        private string nETWORTH_DTField;

        private string pOLITICAL_CONNField;

        /// <summary>
        /// The IPV_ fields that follow are stored independently of this flag. No setter or getter
        /// clears them when the flag is empty.
        /// </summary>
        private string iPV_FLAGField;

        private string nAME_OF_PERSON_DOING_IPVField;

        private string dESIGNATION_OF_PERSON_DOING_IPVField;

        private string oRGANIZATION_OF_PERSON_DOING_IPVField;

        private string iPV_DATEField;

        private string iPV_EMPCODEField;

        private string iPV_BRANCHField;

        private string pAN_EXMT_CATField;

        private string pAN_EXMT_ID_PROOFField;

        private string cLIENT_ACTIVATION_DTField;

        private string dECLARATION_DATEField;

        private string dECLARATION_PLACEField;

        /// <summary>
        /// This field and eMAIL_ID_RELATIONField are the two in this class whose getters return
        /// them without substitution, so a null stored here reaches the caller as null.
        /// </summary>
        private string mOBILE_NO_RELATIONField;

        private string eMAIL_ID_RELATIONField;

        private string rISK_CATEGORYField;

        /// <summary>
        /// This is the getter pattern shared by most string properties. For example, XML with no
        /// PAN element leaves pANField null, and PAN reads as string.Empty. An element &lt;PAN/&gt;
        /// stores an empty string, which also reads as string.Empty, so a caller cannot tell the
        /// two cases apart through this property.
        /// </summary>
        public string PAN
        {
            get
            {
                if ((this.pANField == null))
                {
                    return string.Empty;
                }

                return this.pANField;
            }
            // The setter stores the value as given, null included. A caller that writes PAN = null
            // and then reads PAN gets string.Empty back, not null.
            set
            {
                this.pANField = value;
            }
        }

        /// <summary>
        /// During serialization the getter's string.Empty means a null CLIENT_FIRST_NAME is written
        /// as an empty element instead of being left out. Because the getter never returns null,
        /// serialized output always contains this element.
        /// </summary>
        public string CLIENT_FIRST_NAME
        {
            get
            {
                if ((this.cLIENT_FIRST_NAMEField == null))
                {
                    return string.Empty;
                }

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
                if ((this.cLIENT_MIDDLE_NAMEField == null))
                {
                    return string.Empty;
                }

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
                if ((this.cLIENT_LAST_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.cLIENT_LAST_NAMEField;
            }
            set
            {
                this.cLIENT_LAST_NAMEField = value;
            }
        }

        /// <summary>
        /// The first address line is independent of the second and third. A row that supplies only
        /// CORR_ADDRESS_LINE1 still reads string.Empty for the other two lines, never null.
        /// </summary>
        public string CORR_ADDRESS_LINE1
        {
            get
            {
                if ((this.cORR_ADDRESS_LINE1Field == null))
                {
                    return string.Empty;
                }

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
                if ((this.cORR_ADDRESS_LINE2Field == null))
                {
                    return string.Empty;
                }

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
                if ((this.cORR_ADDRESS_LINE3Field == null))
                {
                    return string.Empty;
                }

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
                if ((this.cORR_ADDRESS_CITYField == null))
                {
                    return string.Empty;
                }

                return this.cORR_ADDRESS_CITYField;
            }
            set
            {
                this.cORR_ADDRESS_CITYField = value;
            }
        }

        /// <summary>
        /// The PIN is kept as a string, so leading zeros and any non-digit characters come through
        /// as written. For example, 0400 stays 0400 and does not become the number 400.
        /// </summary>
        public string CORR_PIN
        {
            get
            {
                if ((this.cORR_PINField == null))
                {
                    return string.Empty;
                }

                return this.cORR_PINField;
            }
            set
            {
                this.cORR_PINField = value;
            }
        }

        /// <summary>
        /// CORR_STATE and CORR_STATE_OTHER are separate elements, and the class does not tie one to
        /// the other. Both can be filled, or both can read string.Empty, without any error.
        /// </summary>
        public string CORR_STATE
        {
            get
            {
                if ((this.cORR_STATEField == null))
                {
                    return string.Empty;
                }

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
                if ((this.cORR_STATE_OTHERField == null))
                {
                    return string.Empty;
                }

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
                if ((this.cORR_COUNTRYField == null))
                {
                    return string.Empty;
                }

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
                if ((this.cORR_ADDRESS_PROOFField == null))
                {
                    return string.Empty;
                }

                return this.cORR_ADDRESS_PROOFField;
            }
            set
            {
                this.cORR_ADDRESS_PROOFField = value;
            }
        }

        public string CORR_ADDRESS_PROOF_DT
        {
            get
            {
                if ((this.cORR_ADDRESS_PROOF_DTField == null))
                {
                    return string.Empty;
                }

                return this.cORR_ADDRESS_PROOF_DTField;
            }
            set
            {
                this.cORR_ADDRESS_PROOF_DTField = value;
            }
        }

        public string CORR_ADDRESS_TYPE
        {
            get
            {
                if ((this.cORR_ADDRESS_TYPEField == null))
                {
                    return string.Empty;
                }

                return this.cORR_ADDRESS_TYPEField;
            }
            set
            {
                this.cORR_ADDRESS_TYPEField = value;
            }
        }

        /// <summary>
        /// The telephone, residence, mobile and fax numbers are all free text. STD_CODE is its own
        /// element and is not joined to CORR_TELEPHONE here.
        /// </summary>
        public string CORR_TELEPHONE
        {
            get
            {
                if ((this.cORR_TELEPHONEField == null))
                {
                    return string.Empty;
                }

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
                if ((this.cORR_RESIDENCE_NOField == null))
                {
                    return string.Empty;
                }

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
                if ((this.cORR_MOBILE_NOField == null))
                {
                    return string.Empty;
                }

                return this.cORR_MOBILE_NOField;
            }
            set
            {
                this.cORR_MOBILE_NOField = value;
            }
        }

        public string CORR_FAX_NO
        {
            get
            {
                if ((this.cORR_FAX_NOField == null))
                {
                    return string.Empty;
                }

                return this.cORR_FAX_NOField;
            }
            set
            {
                this.cORR_FAX_NOField = value;
            }
        }

        public string STD_CODE
        {
            get
            {
                if ((this.sTD_CODEField == null))
                {
                    return string.Empty;
                }

                return this.sTD_CODEField;
            }
            set
            {
                this.sTD_CODEField = value;
            }
        }

        public string EMAIL_ID
        {
            get
            {
                if ((this.eMAIL_IDField == null))
                {
                    return string.Empty;
                }

                return this.eMAIL_IDField;
            }
            set
            {
                this.eMAIL_IDField = value;
            }
        }

        /// <summary>
        /// The flag is returned as text. The PFR_ properties always read their own elements, or
        /// string.Empty, whatever this flag holds; nothing in the class copies the correspondence
        /// address into them.
        /// </summary>
        public string SAMEASCORRADDFLAG
        {
            get
            {
                if ((this.sAMEASCORRADDFLAGField == null))
                {
                    return string.Empty;
                }

                return this.sAMEASCORRADDFLAGField;
            }
            set
            {
                this.sAMEASCORRADDFLAGField = value;
            }
        }

        public string PFR_ADDRESS_LINE1
        {
            get
            {
                if ((this.pFR_ADDRESS_LINE1Field == null))
                {
                    return string.Empty;
                }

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
                if ((this.pFR_ADDRESS_LINE2Field == null))
                {
                    return string.Empty;
                }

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
                if ((this.pFR_ADDRESS_LINE3Field == null))
                {
                    return string.Empty;
                }

                return this.pFR_ADDRESS_LINE3Field;
            }
            set
            {
                this.pFR_ADDRESS_LINE3Field = value;
            }
        }

        /// <summary>
        /// This property binds to an element spelled exactly PFRADDRESS_CITY, without the
        /// underscore that the other PFR_ members have after PFR. An element named PFR_ADDRESS_CITY
        /// does not match it, and in that case this property reads string.Empty.
        /// </summary>
        public string PFRADDRESS_CITY
        {
            get
            {
                if ((this.pFRADDRESS_CITYField == null))
                {
                    return string.Empty;
                }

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
                if ((this.pFR_PINField == null))
                {
                    return string.Empty;
                }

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
                if ((this.pFR_STATEField == null))
                {
                    return string.Empty;
                }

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
                if ((this.pFR_STATE_OTHERField == null))
                {
                    return string.Empty;
                }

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
                if ((this.pFR_COUNTRYField == null))
                {
                    return string.Empty;
                }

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
                if ((this.pFR_ADDRESS_PROOFField == null))
                {
                    return string.Empty;
                }

                return this.pFR_ADDRESS_PROOFField;
            }
            set
            {
                this.pFR_ADDRESS_PROOFField = value;
            }
        }

        public string PFR_ADDRESS_PROOF_DT
        {
            get
            {
                if ((this.pFR_ADDRESS_PROOF_DTField == null))
                {
                    return string.Empty;
                }

                return this.pFR_ADDRESS_PROOF_DTField;
            }
            set
            {
                this.pFR_ADDRESS_PROOF_DTField = value;
            }
        }

        /// <summary>
        /// This property binds to the element name PER_ADDRESS_TYPE, which has a different prefix
        /// from the PFR_ members around it. Only an element with exactly this name fills it.
        /// </summary>
        public string PER_ADDRESS_TYPE
        {
            get
            {
                if ((this.pER_ADDRESS_TYPEField == null))
                {
                    return string.Empty;
                }

                return this.pER_ADDRESS_TYPEField;
            }
            set
            {
                this.pER_ADDRESS_TYPEField = value;
            }
        }

        public string ANNUAL_INCOME
        {
            get
            {
                if ((this.aNNUAL_INCOMEField == null))
                {
                    return string.Empty;
                }

                return this.aNNUAL_INCOMEField;
            }
            set
            {
                this.aNNUAL_INCOMEField = value;
            }
        }

        public string NETWORTH
        {
            get
            {
                if ((this.nETWORTHField == null))
                {
                    return string.Empty;
                }

                return this.nETWORTHField;
            }
            set
            {
                this.nETWORTHField = value;
            }
        }

        public string NETWORTH_DT
        {
            get
            {
                if ((this.nETWORTH_DTField == null))
                {
                    return string.Empty;
                }

                return this.nETWORTH_DTField;
            }
            set
            {
                this.nETWORTH_DTField = value;
            }
        }

        public string POLITICAL_CONN
        {
            get
            {
                if ((this.pOLITICAL_CONNField == null))
                {
                    return string.Empty;
                }

                return this.pOLITICAL_CONNField;
            }
            set
            {
                this.pOLITICAL_CONNField = value;
            }
        }

        /// <summary>
        /// The getter returns the flag text only. The IPV_ properties below each return their own
        /// element text whatever this flag contains, so a row with an empty flag can still carry a
        /// name, date and branch.
        /// </summary>
        public string IPV_FLAG
        {
            get
            {
                if ((this.iPV_FLAGField == null))
                {
                    return string.Empty;
                }

                return this.iPV_FLAGField;
            }
            set
            {
                this.iPV_FLAGField = value;
            }
        }

        public string NAME_OF_PERSON_DOING_IPV
        {
            get
            {
                if ((this.nAME_OF_PERSON_DOING_IPVField == null))
                {
                    return string.Empty;
                }

                return this.nAME_OF_PERSON_DOING_IPVField;
            }
            set
            {
                this.nAME_OF_PERSON_DOING_IPVField = value;
            }
        }

        public string DESIGNATION_OF_PERSON_DOING_IPV
        {
            get
            {
                if ((this.dESIGNATION_OF_PERSON_DOING_IPVField == null))
                {
                    return string.Empty;
                }

                return this.dESIGNATION_OF_PERSON_DOING_IPVField;
            }
            set
            {
                this.dESIGNATION_OF_PERSON_DOING_IPVField = value;
            }
        }

        public string ORGANIZATION_OF_PERSON_DOING_IPV
        {
            get
            {
                if ((this.oRGANIZATION_OF_PERSON_DOING_IPVField == null))
                {
                    return string.Empty;
                }

                return this.oRGANIZATION_OF_PERSON_DOING_IPVField;
            }
            set
            {
                this.oRGANIZATION_OF_PERSON_DOING_IPVField = value;
            }
        }

        public string IPV_DATE
        {
            get
            {
                if ((this.iPV_DATEField == null))
                {
                    return string.Empty;
                }

                return this.iPV_DATEField;
            }
            set
            {
                this.iPV_DATEField = value;
            }
        }

        public string IPV_EMPCODE
        {
            get
            {
                if ((this.iPV_EMPCODEField == null))
                {
                    return string.Empty;
                }

                return this.iPV_EMPCODEField;
            }
            set
            {
                this.iPV_EMPCODEField = value;
            }
        }

        public string IPV_BRANCH
        {
            get
            {
                if ((this.iPV_BRANCHField == null))
                {
                    return string.Empty;
                }

                return this.iPV_BRANCHField;
            }
            set
            {
                this.iPV_BRANCHField = value;
            }
        }

        /// <summary>
        /// PAN and the PAN_EXMT_ properties are not cross-checked here. A row can carry both a PAN
        /// and an exemption category, and each getter simply returns its own element text.
        /// </summary>
        public string PAN_EXMT_CAT
        {
            get
            {
                if ((this.pAN_EXMT_CATField == null))
                {
                    return string.Empty;
                }

                return this.pAN_EXMT_CATField;
            }
            set
            {
                this.pAN_EXMT_CATField = value;
            }
        }

        public string PAN_EXMT_ID_PROOF
        {
            get
            {
                if ((this.pAN_EXMT_ID_PROOFField == null))
                {
                    return string.Empty;
                }

                return this.pAN_EXMT_ID_PROOFField;
            }
            set
            {
                this.pAN_EXMT_ID_PROOFField = value;
            }
        }

        public string CLIENT_ACTIVATION_DT
        {
            get
            {
                if ((this.cLIENT_ACTIVATION_DTField == null))
                {
                    return string.Empty;
                }

                return this.cLIENT_ACTIVATION_DTField;
            }
            set
            {
                this.cLIENT_ACTIVATION_DTField = value;
            }
        }

        public string DECLARATION_DATE
        {
            get
            {
                if ((this.dECLARATION_DATEField == null))
                {
                    return string.Empty;
                }

                return this.dECLARATION_DATEField;
            }
            set
            {
                this.dECLARATION_DATEField = value;
            }
        }

        public string DECLARATION_PLACE
        {
            get
            {
                if ((this.dECLARATION_PLACEField == null))
                {
                    return string.Empty;
                }

                return this.dECLARATION_PLACEField;
            }
            set
            {
                this.dECLARATION_PLACEField = value;
            }
        }

        /// <summary>
        /// Returns the field as it is. A missing element reads as null, while
        /// &lt;MOBILE_NO_RELATION/&gt; reads as string.Empty, so unlike the substituted properties
        /// a caller can tell the two apart. When a null value is serialized, XmlSerializer leaves
        /// this element out entirely.
        /// </summary>
        public string MOBILE_NO_RELATION
        {
            get
            {
                return this.mOBILE_NO_RELATIONField;
            }
            set
            {
                this.mOBILE_NO_RELATIONField = value;
            }
        }

        /// <summary>
        /// Handles null the same way as MOBILE_NO_RELATION. Code that calls string methods such as
        /// Trim on this value without checking for null first throws NullReferenceException when
        /// the element was absent.
        /// </summary>
        public string EMAIL_ID_RELATION
        {
            get
            {
                return this.eMAIL_ID_RELATIONField;
            }
            set
            {
                this.eMAIL_ID_RELATIONField = value;
            }
        }

        /// <summary>
        /// Returns to the substituted pattern, so RISK_CATEGORY never returns null, even for a row
        /// that has no risk element.
        /// </summary>
        public string RISK_CATEGORY
        {
            get
            {
                if ((this.rISK_CATEGORYField == null))
                {
                    return string.Empty;
                }

                return this.rISK_CATEGORYField;
            }
            set
            {
                this.rISK_CATEGORYField = value;
            }
        }
    }

    /// <summary>
    /// TRADING block: the trading account and its wrapped lists of ROW items.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWTRADING
    {

        /// <summary>
        /// Child objects stay null until the serializer meets their element, and no constructor
        /// creates them. So reading MAIN.CLIENT_CODE on a TRADING block without a MAIN element
        /// throws NullReferenceException.
        /// </summary>
        private CLIENTDATAFORMROWTRADINGMAIN mAINField;

        /// <summary>
        /// Each array is built from the ROW children of its wrapper element, in document order. It
        /// stays null when the wrapper element is missing, so a loop over it needs a null check
        /// first.
        /// </summary>
        private CLIENTDATAFORMROWTRADINGROWBANKDETAIL[] bANK_DETAILSField;

        private CLIENTDATAFORMROWTRADINGROWDPDETAIL[] dP_DETAILSField;

        private CLIENTDATAFORMROWTRADINGROWSEGMENT[] sEGMENTField;

        private CLIENTDATAFORMROWTRADINGROWBROKDETAIL[] bROK_DETAILSField;

        public CLIENTDATAFORMROWTRADINGMAIN MAIN
        {
            get
            {
                return this.mAINField;
            }
            set
            {
                this.mAINField = value;
            }
        }

        /// <summary>
        /// XmlArrayItemAttribute turns BANK_DETAILS into a wrapper element with one ROW child per
        /// item. For example,
        /// &lt;BANK_DETAILS&gt;&lt;ROW&gt;…&lt;/ROW&gt;&lt;ROW&gt;…&lt;/ROW&gt;&lt;/BANK_DETAILS&gt;
        /// gives an array of length two. With IsNullable = false, a null entry is written as no
        /// element at all rather than as a nil ROW.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable = false)]
        public CLIENTDATAFORMROWTRADINGROWBANKDETAIL[] BANK_DETAILS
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
        /// Uses the same wrapper shape as BANK_DETAILS. The ROW item name is shared across the
        /// arrays, and the declared array type decides what each ROW becomes; here each one becomes
        /// a CLIENTDATAFORMROWTRADINGROWDPDETAIL.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable = false)]
        public CLIENTDATAFORMROWTRADINGROWDPDETAIL[] DP_DETAILS
        {
            get
            {
                return this.dP_DETAILSField;
            }
            set
            {
                this.dP_DETAILSField = value;
            }
        }

        /// <summary>
        /// Each ROW here carries one SEGMENT_ACTIVATED string. A client with three activated
        /// segments arrives as an array of length three, one item per ROW.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable = false)]
        public CLIENTDATAFORMROWTRADINGROWSEGMENT[] SEGMENT
        {
            get
            {
                return this.sEGMENTField;
            }
            set
            {
                this.sEGMENTField = value;
            }
        }

        /// <summary>
        /// ROW items here bind to CLIENTDATAFORMROWTRADINGROWBROKDETAIL. The array keeps document
        /// order, so the first ROW in the XML is index 0, and code that pairs entries by position
        /// depends on that order.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable = false)]
        public CLIENTDATAFORMROWTRADINGROWBROKDETAIL[] BROK_DETAILS
        {
            get
            {
                return this.bROK_DETAILSField;
            }
            set
            {
                this.bROK_DETAILSField = value;
            }
        }
    }

    /// <summary>
    /// With AnonymousType = true the serializer treats this class as an anonymous XML type,
    /// described inline under the element that uses it rather than as a named type. Element binding
    /// still goes by property name. All four properties are substituted, so once MAIN itself is
    /// non-null none of them returns null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWTRADINGMAIN
    {

        private string cLIENT_CODEField;

        private string cONTRACT_NOTEField;

        private string iNTERNET_TRD_CLIENTField;

        private string rMCODEField;

        /// <summary>
        /// CLIENT_CODE is plain text. This class neither trims it nor checks it against other rows,
        /// so two rows can carry the same code without any error here.
        /// </summary>
        public string CLIENT_CODE
        {
            get
            {
                if ((this.cLIENT_CODEField == null))
                {
                    return string.Empty;
                }

                return this.cLIENT_CODEField;
            }
            set
            {
                this.cLIENT_CODEField = value;
            }
        }

        public string CONTRACT_NOTE
        {
            get
            {
                if ((this.cONTRACT_NOTEField == null))
                {
                    return string.Empty;
                }

                return this.cONTRACT_NOTEField;
            }
            set
            {
                this.cONTRACT_NOTEField = value;
            }
        }

        public string INTERNET_TRD_CLIENT
        {
            get
            {
                if ((this.iNTERNET_TRD_CLIENTField == null))
                {
                    return string.Empty;
                }

                return this.iNTERNET_TRD_CLIENTField;
            }
            set
            {
                this.iNTERNET_TRD_CLIENTField = value;
            }
        }

        public string RMCODE
        {
            get
            {
                if ((this.rMCODEField == null))
                {
                    return string.Empty;
                }

                return this.rMCODEField;
            }
            set
            {
                this.rMCODEField = value;
            }
        }
    }

    /// <summary>
    /// Represents one bank account entry from BANK_DETAILS. Every property uses the string.Empty
    /// substitution, so a ROW that supplies only BANK_AC_NO still reads IFSC_CODE, BANK_MICR and
    /// the rest without returning null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWTRADINGROWBANKDETAIL
    {

        private string bANK_AC_NOField;

        private string bANK_NAMEField;

        private string bANK_AC_TYPEntField;

        private string bRANCH_CODEField;

        private string bRANCH_NAMEField;

        private string bANK_BRANCH_ADDRESSField;

        private string iFSC_CODEField;

        private string bANK_MICRField;

        public string BANK_AC_NO
        {
            get
            {
                if ((this.bANK_AC_NOField == null))
                {
                    return string.Empty;
                }

                return this.bANK_AC_NOField;
            }
            set
            {
                this.bANK_AC_NOField = value;
            }
        }

        public string BANK_NAME
        {
            get
            {
                if ((this.bANK_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.bANK_NAMEField;
            }
            set
            {
                this.bANK_NAMEField = value;
            }
        }

        /// <summary>
        /// Binds to an element named exactly BANK_AC_TYPEnt, mixed case included. XML names are
        /// case-sensitive, so an element written BANK_AC_TYPENT does not match, and this property
        /// would then read string.Empty.
        /// </summary>
        public string BANK_AC_TYPEnt
        {
            get
            {
                if ((this.bANK_AC_TYPEntField == null))
                {
                    return string.Empty;
                }

                return this.bANK_AC_TYPEntField;
            }
            set
            {
                this.bANK_AC_TYPEntField = value;
            }
        }

        public string BRANCH_CODE
        {
            get
            {
                if ((this.bRANCH_CODEField == null))
                {
                    return string.Empty;
                }

                return this.bRANCH_CODEField;
            }
            set
            {
                this.bRANCH_CODEField = value;
            }
        }

        public string BRANCH_NAME
        {
            get
            {
                if ((this.bRANCH_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.bRANCH_NAMEField;
            }
            set
            {
                this.bRANCH_NAMEField = value;
            }
        }

        public string BANK_BRANCH_ADDRESS
        {
            get
            {
                if ((this.bANK_BRANCH_ADDRESSField == null))
                {
                    return string.Empty;
                }

                return this.bANK_BRANCH_ADDRESSField;
            }
            set
            {
                this.bANK_BRANCH_ADDRESSField = value;
            }
        }

        /// <summary>
        /// IFSC_CODE and BANK_MICR are stored without any length or format check. A wrong length
        /// comes through exactly as it was in the XML.
        /// </summary>
        public string IFSC_CODE
        {
            get
            {
                if ((this.iFSC_CODEField == null))
                {
                    return string.Empty;
                }

                return this.iFSC_CODEField;
            }
            set
            {
                this.iFSC_CODEField = value;
            }
        }

        public string BANK_MICR
        {
            get
            {
                if ((this.bANK_MICRField == null))
                {
                    return string.Empty;
                }

                return this.bANK_MICRField;
            }
            set
            {
                this.bANK_MICRField = value;
            }
        }
    }

    /// <summary>
    /// Represents one depository link from DP_DETAILS. DP_CODE, DEPOSITORY_NAME and BO_ID each read
    /// string.Empty when their element is missing, so a partly filled ROW never yields null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWTRADINGROWDPDETAIL
    {

        private string dP_CODEField;

        private string dEPOSITORY_NAMEField;

        private string bO_IDField;

        public string DP_CODE
        {
            get
            {
                if ((this.dP_CODEField == null))
                {
                    return string.Empty;
                }

                return this.dP_CODEField;
            }
            set
            {
                this.dP_CODEField = value;
            }
        }

        public string DEPOSITORY_NAME
        {
            get
            {
                if ((this.dEPOSITORY_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.dEPOSITORY_NAMEField;
            }
            set
            {
                this.dEPOSITORY_NAMEField = value;
            }
        }

        /// <summary>
        /// BO_ID is text, so a long identifier keeps all its digits and any leading zeros. It
        /// cannot overflow or lose precision the way a numeric field could.
        /// </summary>
        public string BO_ID
        {
            get
            {
                if ((this.bO_IDField == null))
                {
                    return string.Empty;
                }

                return this.bO_IDField;
            }
            set
            {
                this.bO_IDField = value;
            }
        }
    }

    /// <summary>
    /// Wraps a single SEGMENT_ACTIVATED value so that each segment can be its own ROW item inside
    /// the SEGMENT wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWTRADINGROWSEGMENT
    {

        private string sEGMENT_ACTIVATEDField;

        /// <summary>
        /// Empty items still count. A &lt;ROW/&gt; yields an instance whose SEGMENT_ACTIVATED reads
        /// string.Empty, so the array length can exceed the number of segments that actually carry
        /// a value.
        /// </summary>
        public string SEGMENT_ACTIVATED
        {
            get
            {
                if ((this.sEGMENT_ACTIVATEDField == null))
                {
                    return string.Empty;
                }

                return this.sEGMENT_ACTIVATEDField;
            }
            set
            {
                this.sEGMENT_ACTIVATEDField = value;
            }
        }
    }

    /// <summary>
    /// One brokerage entry: EXCHCODE names the segment (Equity Cash, Future and Option, Commodity,
    /// Currency), GROUPCODE the kind of rate (Delivery, Option, Intraday, Future) and BROKCODE the rate.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWTRADINGROWBROKDETAIL
    {

        private string eXCHCODEField;

        private string gROUPCODEField;

        private string bROKCODEField;

        /// <summary>
        /// The three codes relate to each other only within one entry. A BROKCODE belongs to the
        /// EXCHCODE and GROUPCODE of the same ROW, so sorting or filtering must move whole entries,
        /// not single fields.
        /// </summary>
        public string EXCHCODE
        {
            get
            {
                if ((this.eXCHCODEField == null))
                {
                    return string.Empty;
                }

                return this.eXCHCODEField;
            }
            set
            {
                this.eXCHCODEField = value;
            }
        }

        public string GROUPCODE
        {
            get
            {
                if ((this.gROUPCODEField == null))
                {
                    return string.Empty;
                }

                return this.gROUPCODEField;
            }
            set
            {
                this.gROUPCODEField = value;
            }
        }

        /// <summary>
        /// Kept as a string, so a rate such as 0.05 is neither parsed nor rounded by the
        /// serializer. Converting it to a number happens outside this class.
        /// </summary>
        public string BROKCODE
        {
            get
            {
                if ((this.bROKCODEField == null))
                {
                    return string.Empty;
                }

                return this.bROKCODEField;
            }
            set
            {
                this.bROKCODEField = value;
            }
        }
    }

    /// <summary>
    /// Holds the depository flags: POA_FLAG plus one SMS flag each for the first, second and third
    /// holder. Each flag reads string.Empty when absent, so a client with a single holder reads
    /// empty second and third flags rather than null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWDPDETAILS
    {

        private string pOA_FLAGField;

        private string sMS_FLAG_I_HOLDERField;

        private string sMS_FLAG_II_HOLDERField;

        private string sMS_FLAG_III_HOLDERField;

        public string POA_FLAG
        {
            get
            {
                if ((this.pOA_FLAGField == null))
                {
                    return string.Empty;
                }

                return this.pOA_FLAGField;
            }
            set
            {
                this.pOA_FLAGField = value;
            }
        }

        public string SMS_FLAG_I_HOLDER
        {
            get
            {
                if ((this.sMS_FLAG_I_HOLDERField == null))
                {
                    return string.Empty;
                }

                return this.sMS_FLAG_I_HOLDERField;
            }
            set
            {
                this.sMS_FLAG_I_HOLDERField = value;
            }
        }

        public string SMS_FLAG_II_HOLDER
        {
            get
            {
                if ((this.sMS_FLAG_II_HOLDERField == null))
                {
                    return string.Empty;
                }

                return this.sMS_FLAG_II_HOLDERField;
            }
            set
            {
                this.sMS_FLAG_II_HOLDERField = value;
            }
        }

        public string SMS_FLAG_III_HOLDER
        {
            get
            {
                if ((this.sMS_FLAG_III_HOLDERField == null))
                {
                    return string.Empty;
                }

                return this.sMS_FLAG_III_HOLDERField;
            }
            set
            {
                this.sMS_FLAG_III_HOLDERField = value;
            }
        }
    }

    /// <summary>
    /// One NOMINEE_GUARDIAN entry: NOM_GUAR_INDICATOR is N for a nominee and G for a guardian. NOM_GUAR_PAN_AADHAAR
    /// keeps null, which insertrecord checks for.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWROW
    {

        /// <summary>
        /// The fields fall into two groups by prefix, NOM_GUAR_ and NOMINEE_GUARDIAN_. Each group
        /// has its own name, address, state, country, PIN and residence elements, and the class
        /// keeps them apart and copies nothing between them.
        /// </summary>
        private string nOM_GUAR_INDICATORField;

        private string nOM_GUAR_PAN_AADHAARField;

        private string nOM_GUAR_NAMEField;

        private string nOM_GUAR_DOBField;

        private string nOM_GUAR_RELATIONSHIPField;

        private string nOM_GUAR_ADDR1Field;

        private string nOM_GUAR_ADDR2Field;

        private string nOM_GUAR_ADDR3Field;

        private string nOM_GUAR_CITYField;

        private string nOM_GUAR_STATEField;

        private string nOM_GUAR_COUNTRYField;

        private string nOM_GUAR_PINField;

        private string nOM_GUAR_RES_NOField;

        private string nOM_GUAR_MOBILE_NOField;

        private string nOM_GUAR_EMAIL_IDField;

        private string nOMINEE_SHAREField;

        private string nOMINEE_GUARDIAN_NAMEField;

        private string nOMINEE_GUARDIAN_ADD1Field;

        private string nOMINEE_GUARDIAN_ADD2Field;

        private string nOMINEE_GUARDIAN_ADD3Field;

        private string nOMINEE_GUARDIAN_CITYField;

        private string nOMINEE_GUARDIAN_STATEField;

        private string nOMINEE_GUARDIAN_COUNTRYField;

        private string nOMINEE_GUARDIAN_PINField;

        private string nOMINEE_GUARDIAN_RES_NOField;

        private string nOMINEE_GUARDIAN_PANField;

        /// <summary>
        /// The getter does not restrict the value. Text other than N or G passes through unchanged,
        /// and a missing element reads string.Empty, which matches neither N nor G.
        /// </summary>
        public string NOM_GUAR_INDICATOR
        {
            get
            {
                if ((this.nOM_GUAR_INDICATORField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_INDICATORField;
            }
            set
            {
                this.nOM_GUAR_INDICATORField = value;
            }
        }

        /// <summary>
        /// No substitution here. A missing element reads null and an empty element reads
        /// string.Empty, so a null check separates "not sent" from "sent blank". Calling string
        /// methods on this value without that check throws NullReferenceException.
        /// </summary>
        public string NOM_GUAR_PAN_AADHAAR
        {
            get
            {
                return this.nOM_GUAR_PAN_AADHAARField;
            }
            set
            {
                this.nOM_GUAR_PAN_AADHAARField = value;
            }
        }

        public string NOM_GUAR_NAME
        {
            get
            {
                if ((this.nOM_GUAR_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_NAMEField;
            }
            set
            {
                this.nOM_GUAR_NAMEField = value;
            }
        }

        /// <summary>
        /// The date of birth is text with no parsing, so a malformed date is not rejected when the
        /// XML is read.
        /// </summary>
        public string NOM_GUAR_DOB
        {
            get
            {
                if ((this.nOM_GUAR_DOBField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_DOBField;
            }
            set
            {
                this.nOM_GUAR_DOBField = value;
            }
        }

        public string NOM_GUAR_RELATIONSHIP
        {
            get
            {
                if ((this.nOM_GUAR_RELATIONSHIPField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_RELATIONSHIPField;
            }
            set
            {
                this.nOM_GUAR_RELATIONSHIPField = value;
            }
        }

        public string NOM_GUAR_ADDR1
        {
            get
            {
                if ((this.nOM_GUAR_ADDR1Field == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_ADDR1Field;
            }
            set
            {
                this.nOM_GUAR_ADDR1Field = value;
            }
        }

        public string NOM_GUAR_ADDR2
        {
            get
            {
                if ((this.nOM_GUAR_ADDR2Field == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_ADDR2Field;
            }
            set
            {
                this.nOM_GUAR_ADDR2Field = value;
            }
        }

        public string NOM_GUAR_ADDR3
        {
            get
            {
                if ((this.nOM_GUAR_ADDR3Field == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_ADDR3Field;
            }
            set
            {
                this.nOM_GUAR_ADDR3Field = value;
            }
        }

        public string NOM_GUAR_CITY
        {
            get
            {
                if ((this.nOM_GUAR_CITYField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_CITYField;
            }
            set
            {
                this.nOM_GUAR_CITYField = value;
            }
        }

        public string NOM_GUAR_STATE
        {
            get
            {
                if ((this.nOM_GUAR_STATEField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_STATEField;
            }
            set
            {
                this.nOM_GUAR_STATEField = value;
            }
        }

        public string NOM_GUAR_COUNTRY
        {
            get
            {
                if ((this.nOM_GUAR_COUNTRYField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_COUNTRYField;
            }
            set
            {
                this.nOM_GUAR_COUNTRYField = value;
            }
        }

        public string NOM_GUAR_PIN
        {
            get
            {
                if ((this.nOM_GUAR_PINField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_PINField;
            }
            set
            {
                this.nOM_GUAR_PINField = value;
            }
        }

        public string NOM_GUAR_RES_NO
        {
            get
            {
                if ((this.nOM_GUAR_RES_NOField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_RES_NOField;
            }
            set
            {
                this.nOM_GUAR_RES_NOField = value;
            }
        }

        public string NOM_GUAR_MOBILE_NO
        {
            get
            {
                if ((this.nOM_GUAR_MOBILE_NOField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_MOBILE_NOField;
            }
            set
            {
                this.nOM_GUAR_MOBILE_NOField = value;
            }
        }

        public string NOM_GUAR_EMAIL_ID
        {
            get
            {
                if ((this.nOM_GUAR_EMAIL_IDField == null))
                {
                    return string.Empty;
                }

                return this.nOM_GUAR_EMAIL_IDField;
            }
            set
            {
                this.nOM_GUAR_EMAIL_IDField = value;
            }
        }

        /// <summary>
        /// The share is text, and nothing here sums shares across entries. Three entries of 40, 40
        /// and 40 deserialize without complaint, even though they total 120.
        /// </summary>
        public string NOMINEE_SHARE
        {
            get
            {
                if ((this.nOMINEE_SHAREField == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_SHAREField;
            }
            set
            {
                this.nOMINEE_SHAREField = value;
            }
        }

        public string NOMINEE_GUARDIAN_NAME
        {
            get
            {
                if ((this.nOMINEE_GUARDIAN_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_GUARDIAN_NAMEField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_NAMEField = value;
            }
        }

        public string NOMINEE_GUARDIAN_ADD1
        {
            get
            {
                if ((this.nOMINEE_GUARDIAN_ADD1Field == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_GUARDIAN_ADD1Field;
            }
            set
            {
                this.nOMINEE_GUARDIAN_ADD1Field = value;
            }
        }

        public string NOMINEE_GUARDIAN_ADD2
        {
            get
            {
                if ((this.nOMINEE_GUARDIAN_ADD2Field == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_GUARDIAN_ADD2Field;
            }
            set
            {
                this.nOMINEE_GUARDIAN_ADD2Field = value;
            }
        }

        public string NOMINEE_GUARDIAN_ADD3
        {
            get
            {
                if ((this.nOMINEE_GUARDIAN_ADD3Field == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_GUARDIAN_ADD3Field;
            }
            set
            {
                this.nOMINEE_GUARDIAN_ADD3Field = value;
            }
        }

        public string NOMINEE_GUARDIAN_CITY
        {
            get
            {
                if ((this.nOMINEE_GUARDIAN_CITYField == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_GUARDIAN_CITYField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_CITYField = value;
            }
        }

        public string NOMINEE_GUARDIAN_STATE
        {
            get
            {
                if ((this.nOMINEE_GUARDIAN_STATEField == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_GUARDIAN_STATEField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_STATEField = value;
            }
        }

        public string NOMINEE_GUARDIAN_COUNTRY
        {
            get
            {
                if ((this.nOMINEE_GUARDIAN_COUNTRYField == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_GUARDIAN_COUNTRYField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_COUNTRYField = value;
            }
        }

        public string NOMINEE_GUARDIAN_PIN
        {
            get
            {
                if ((this.nOMINEE_GUARDIAN_PINField == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_GUARDIAN_PINField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_PINField = value;
            }
        }

        public string NOMINEE_GUARDIAN_RES_NO
        {
            get
            {
                if ((this.nOMINEE_GUARDIAN_RES_NOField == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_GUARDIAN_RES_NOField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_RES_NOField = value;
            }
        }

        /// <summary>
        /// Unlike NOM_GUAR_PAN_AADHAAR in the same class, this PAN is substituted, so it never
        /// reads null.
        /// </summary>
        public string NOMINEE_GUARDIAN_PAN
        {
            get
            {
                if ((this.nOMINEE_GUARDIAN_PANField == null))
                {
                    return string.Empty;
                }

                return this.nOMINEE_GUARDIAN_PANField;
            }
            set
            {
                this.nOMINEE_GUARDIAN_PANField = value;
            }
        }
    }

    /// <summary>
    /// Holds only the KYC child. KYC is null when its element is absent, and its properties can
    /// only be reached through this object, so KYC must be checked for null first.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWINDIVIDUAL
    {

        private CLIENTDATAFORMROWINDIVIDUALKYC kYCField;

        public CLIENTDATAFORMROWINDIVIDUALKYC KYC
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
    }

    /// <summary>
    /// Holds the personal details of an individual client. All eighteen getters use the
    /// string.Empty substitution, so once KYC is non-null none of its properties returns null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWINDIVIDUALKYC
    {

        private string aPPLICANT_NAME_PREFIXField;

        private string fATHER_SPOUSE_FLAGField;

        private string fATHER_SPOUSE_PREFIXField;

        private string fATHER_OR_HUSBAND_NAMEField;

        private string mOTHER_NAMEField;

        private string mAIDEN_NAME_PREFIXField;

        private string mAIDEN_NAME_NAMEField;

        private string gENDERField;

        private string mARITAL_STATUSField;

        private string dOBField;

        private string nATIONALITYField;

        private string nATIONALITY_OTHERField;

        private string residential_StatusField;

        private string aDHAR_NOField;

        private string iD_PROOFField;

        private string iD_PROOF_OTHERField;

        private string oCCUPATIONField;

        private string nRI_PROOF_CODEField;

        public string APPLICANT_NAME_PREFIX
        {
            get
            {
                if ((this.aPPLICANT_NAME_PREFIXField == null))
                {
                    return string.Empty;
                }

                return this.aPPLICANT_NAME_PREFIXField;
            }
            set
            {
                this.aPPLICANT_NAME_PREFIXField = value;
            }
        }

        /// <summary>
        /// The flag and FATHER_OR_HUSBAND_NAME are independent elements. The getter does not choose
        /// between father and spouse; it only returns the flag text.
        /// </summary>
        public string FATHER_SPOUSE_FLAG
        {
            get
            {
                if ((this.fATHER_SPOUSE_FLAGField == null))
                {
                    return string.Empty;
                }

                return this.fATHER_SPOUSE_FLAGField;
            }
            set
            {
                this.fATHER_SPOUSE_FLAGField = value;
            }
        }

        public string FATHER_SPOUSE_PREFIX
        {
            get
            {
                if ((this.fATHER_SPOUSE_PREFIXField == null))
                {
                    return string.Empty;
                }

                return this.fATHER_SPOUSE_PREFIXField;
            }
            set
            {
                this.fATHER_SPOUSE_PREFIXField = value;
            }
        }

        public string FATHER_OR_HUSBAND_NAME
        {
            get
            {
                if ((this.fATHER_OR_HUSBAND_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.fATHER_OR_HUSBAND_NAMEField;
            }
            set
            {
                this.fATHER_OR_HUSBAND_NAMEField = value;
            }
        }

        public string MOTHER_NAME
        {
            get
            {
                if ((this.mOTHER_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.mOTHER_NAMEField;
            }
            set
            {
                this.mOTHER_NAMEField = value;
            }
        }

        /// <summary>
        /// The maiden name prefix and name are separate elements and are not joined here. Either
        /// one can be present while the other reads string.Empty.
        /// </summary>
        public string MAIDEN_NAME_PREFIX
        {
            get
            {
                if ((this.mAIDEN_NAME_PREFIXField == null))
                {
                    return string.Empty;
                }

                return this.mAIDEN_NAME_PREFIXField;
            }
            set
            {
                this.mAIDEN_NAME_PREFIXField = value;
            }
        }

        public string MAIDEN_NAME_NAME
        {
            get
            {
                if ((this.mAIDEN_NAME_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.mAIDEN_NAME_NAMEField;
            }
            set
            {
                this.mAIDEN_NAME_NAMEField = value;
            }
        }

        public string GENDER
        {
            get
            {
                if ((this.gENDERField == null))
                {
                    return string.Empty;
                }

                return this.gENDERField;
            }
            set
            {
                this.gENDERField = value;
            }
        }

        public string MARITAL_STATUS
        {
            get
            {
                if ((this.mARITAL_STATUSField == null))
                {
                    return string.Empty;
                }

                return this.mARITAL_STATUSField;
            }
            set
            {
                this.mARITAL_STATUSField = value;
            }
        }

        public string DOB
        {
            get
            {
                if ((this.dOBField == null))
                {
                    return string.Empty;
                }

                return this.dOBField;
            }
            set
            {
                this.dOBField = value;
            }
        }

        public string NATIONALITY
        {
            get
            {
                if ((this.nATIONALITYField == null))
                {
                    return string.Empty;
                }

                return this.nATIONALITYField;
            }
            set
            {
                this.nATIONALITYField = value;
            }
        }

        public string NATIONALITY_OTHER
        {
            get
            {
                if ((this.nATIONALITY_OTHERField == null))
                {
                    return string.Empty;
                }

                return this.nATIONALITY_OTHERField;
            }
            set
            {
                this.nATIONALITY_OTHERField = value;
            }
        }

        /// <summary>
        /// Binds to the mixed-case element Residential_Status. Because XML names are
        /// case-sensitive, an all-capitals RESIDENTIAL_STATUS element does not match, and this
        /// property would then read string.Empty.
        /// </summary>
        public string Residential_Status
        {
            get
            {
                if ((this.residential_StatusField == null))
                {
                    return string.Empty;
                }

                return this.residential_StatusField;
            }
            set
            {
                this.residential_StatusField = value;
            }
        }

        /// <summary>
        /// Kept as text, so a long number keeps every digit and any leading zero. No length check
        /// is made.
        /// </summary>
        public string ADHAR_NO
        {
            get
            {
                if ((this.aDHAR_NOField == null))
                {
                    return string.Empty;
                }

                return this.aDHAR_NOField;
            }
            set
            {
                this.aDHAR_NOField = value;
            }
        }

        public string ID_PROOF
        {
            get
            {
                if ((this.iD_PROOFField == null))
                {
                    return string.Empty;
                }

                return this.iD_PROOFField;
            }
            set
            {
                this.iD_PROOFField = value;
            }
        }

        /// <summary>
        /// ID_PROOF_OTHER is stored independently of ID_PROOF. Either one can be filled or empty
        /// regardless of the other.
        /// </summary>
        public string ID_PROOF_OTHER
        {
            get
            {
                if ((this.iD_PROOF_OTHERField == null))
                {
                    return string.Empty;
                }

                return this.iD_PROOF_OTHERField;
            }
            set
            {
                this.iD_PROOF_OTHERField = value;
            }
        }

        public string OCCUPATION
        {
            get
            {
                if ((this.oCCUPATIONField == null))
                {
                    return string.Empty;
                }

                return this.oCCUPATIONField;
            }
            set
            {
                this.oCCUPATIONField = value;
            }
        }

        /// <summary>
        /// Read regardless of Residential_Status. Nothing here blanks NRI_PROOF_CODE for a client
        /// whose status is not NRI.
        /// </summary>
        public string NRI_PROOF_CODE
        {
            get
            {
                if ((this.nRI_PROOF_CODEField == null))
                {
                    return string.Empty;
                }

                return this.nRI_PROOF_CODEField;
            }
            set
            {
                this.nRI_PROOF_CODEField = value;
            }
        }
    }

    /// <summary>
    /// One JOINT_HOLDERS entry; insertrecord reads none of its elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWROWJOINT
    {
    }
}
