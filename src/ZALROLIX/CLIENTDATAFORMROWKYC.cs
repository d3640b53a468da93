/*
 * Holds one client's KYC section as strings for XmlSerializer: names, correspondence and permanent
 * addresses with their proofs, contact numbers, personal details, the FATCA members, income, and
 * activation flags. Every getter returns an empty string for a null field, so no property ever
 * reads null. Because the serializer reads through the getters, it writes an empty element for
 * each unset value rather than omitting it. The three CORR_ADDRESS_LINE getters also cap long
 * values on read, while setters always store their input untouched. No property checks format, so
 * dates, amounts and codes pass through as raw text.
 */
using System.Xml.Serialization;



namespace ZALROLIX
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWKYC
    {

        /// <summary>
        /// The backing fields hold exactly what the setter or the serializer assigned, null
        /// included. The null-to-empty mapping and the address cap live only in the getters, so the
        /// full text, or null, stays here even when a getter reports something shorter or empty.
        /// </summary>
        private string pANField;

        private string cLIENT_FULL_NAMEField;

        private string cLIENT_FIRST_NAMEField;

        private string cLIENT_MIDDLE_NAMEField;

        private string cLIENT_LAST_NAMEField;

        /// <summary>
        /// The three correspondence address lines keep their full text in these fields; shortening
        /// happens in the getters, not when the value is stored.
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

        private string cORR_FAX_NOField;

        private string eMAIL_IDField;

        private string nEW_STATUSField;

        private string gENDERField;

        private string mARITAL_STATUSField;

        private string sPOUSE_NAMEField;

        private string nATIONALITYField;

        private string pFR_ADDRESS_LINE1Field;

        private string pFR_ADDRESS_LINE2Field;

        private string pFR_ADDRESS_LINE3Field;

        /// <summary>
        /// PFRADDRESS_CITY lacks the underscore that CORR_ADDRESS_CITY has. That spelling is also
        /// the XML element name, so it must stay as is to keep matching the same element.
        /// </summary>
        private string pFRADDRESS_CITYField;

        private string pFR_PINField;

        private string pFR_STATEField;

        private string pFR_STATE_OTHERField;

        private string pFR_COUNTRYField;

        private string pFR_ADDRESS_PROOFField;

        private string pFR_ADDRESS_REF_IDField;

        private string cLIENT_ACTIVATION_DTField;

        private string cORR_ADDRESS_PROOF_DTField;

        private string pFR_ADDRESS_PROOF_DTField;

        /// <summary>
        /// PER_ADDRESS_TYPE starts with PER where the other permanent-address members use PFR. It
        /// is still the element name, so renaming it would change which element is read and
        /// written.
        /// </summary>
        private string pER_ADDRESS_TYPEField;

        private string cORR_ADDRESS_TYPEField;

        private string pREFIX_MAIDEN_NAMEField;

        private string mAIDEN_NAMEField;

        private string pREFIX_FATHER_SPOUSEField;

        private string pREFIX_MOTHER_NAMEField;

        private string mOTHER_NAMEField;

        private string pREFIX_MOTHER_MAIDEN_NAMEField;

        private string mOTHER_MAIDEN_NAMEField;

        private string rELATIONSHIP_MOBILEField;

        private string pROOF_OF_ADDRESS_NAME_FATCAField;

        private string iD_NUMBER_FATCAField;

        private string fATCA_TAX_RESIDENTField;

        private string cOUNTRY_OF_BIRTHField;

        private string cITY_OF_BIRTHField;

        private string aNNUAL_INCOMEField;

        private string nETWORTHField;

        private string nETWORTH_DATEField;

        private string rE_ACTIVATEField;

        /// <summary>
        /// PAN is returned as stored, with no trimming or case change. An absent element and an
        /// empty one both read as "", so callers cannot tell them apart through this property.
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
            set
            {
                this.pANField = value;
            }
        }

        /// <summary>
        /// CLIENT_FULL_NAME is stored independently of the FIRST, MIDDLE and LAST parts. Nothing
        /// here builds one from the others, so they can disagree if the source data does.
        /// </summary>
        public string CLIENT_FULL_NAME
        {
            get
            {
                if ((this.cLIENT_FULL_NAMEField == null))
                {
                    return string.Empty;
                }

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

        public string CORR_ADDRESS_LINE1
        {
            get
            {
                // A value longer than 35 characters comes back as its first 34. Traced: a
                // 36-character line returns 34 characters, a 35-character line is not over 35 and
                // returns all 35, and a 10-character line returns unchanged.
                if (this.cORR_ADDRESS_LINE1Field != null && this.cORR_ADDRESS_LINE1Field != string.Empty && this.cORR_ADDRESS_LINE1Field.Length > 35)
                {
                    // Substring(0, 34) takes characters 0 through 33. The serialized element
                    // therefore carries at most 34 characters of an over-length value, while the
                    // field keeps the rest, so a write-then-read round trip loses the tail.
                    return this.cORR_ADDRESS_LINE1Field.Substring(0, 34);
                }

                // Reached only for null or for values of 35 characters or fewer. The null guard at
                // the start of the first test keeps Length from being read on null, so null falls
                // through to here and becomes "".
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
                // Same cap as CORR_ADDRESS_LINE1: 40 characters in gives 34 out, and 35 in gives
                // 35 out.
                if (this.cORR_ADDRESS_LINE2Field != null && this.cORR_ADDRESS_LINE2Field != string.Empty && this.cORR_ADDRESS_LINE2Field.Length > 35)
                {
                    return this.cORR_ADDRESS_LINE2Field.Substring(0, 34);
                }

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
                // Same cap for the third line. An address spread over three lines is cut per line,
                // so three 40-character lines read back as three 34-character lines.
                if (this.cORR_ADDRESS_LINE3Field != null && this.cORR_ADDRESS_LINE3Field != string.Empty && this.cORR_ADDRESS_LINE3Field.Length > 35)
                {
                    return this.cORR_ADDRESS_LINE3Field.Substring(0, 34);
                }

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

        /// <summary>
        /// CORR_ADDRESS_CITY has no length cap, unlike the address lines, so a long city name is
        /// returned in full.
        /// </summary>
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
        /// CORR_PIN is text, so a code with leading zeros keeps them; parsing it as an integer
        /// would drop them.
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
        /// CORR_STATE and CORR_STATE_OTHER are independent strings. Which one applies to a given
        /// address is not decided in this class, and both read as "" when unset.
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

        /// <summary>
        /// CORR_ADDRESS_PROOF and CORR_ADDRESS_REF_ID are separate values with no link enforced
        /// here. A proof can be set with no reference id, and it will then read back alongside "".
        /// </summary>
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

        public string CORR_ADDRESS_REF_ID
        {
            get
            {
                if ((this.cORR_ADDRESS_REF_IDField == null))
                {
                    return string.Empty;
                }

                return this.cORR_ADDRESS_REF_IDField;
            }
            set
            {
                this.cORR_ADDRESS_REF_IDField = value;
            }
        }

        /// <summary>
        /// The four correspondence phone fields are unvalidated strings, so any spaces, signs or
        /// prefixes are stored and written exactly as given.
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

        /// <summary>
        /// EMAIL_ID is not checked for format, so a malformed address is carried through the round
        /// trip unchanged.
        /// </summary>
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
        /// NEW_STATUS holds whatever literal the XML carries. With no enum behind it, comparisons
        /// must match that text exactly, and an unset status compares equal to "".
        /// </summary>
        public string NEW_STATUS
        {
            get
            {
                if ((this.nEW_STATUSField == null))
                {
                    return string.Empty;
                }

                return this.nEW_STATUSField;
            }
            set
            {
                this.nEW_STATUSField = value;
            }
        }

        /// <summary>
        /// GENDER and MARITAL_STATUS are free strings whose codes are not constrained here.
        /// SPOUSE_NAME is kept or written whatever MARITAL_STATUS holds.
        /// </summary>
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

        public string SPOUSE_NAME
        {
            get
            {
                if ((this.sPOUSE_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.sPOUSE_NAMEField;
            }
            set
            {
                this.sPOUSE_NAMEField = value;
            }
        }

        /// <summary>
        /// NATIONALITY is free text, kept separately from COUNTRY_OF_BIRTH and the two address
        /// countries, with no cross-check between them.
        /// </summary>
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

        /// <summary>
        /// The permanent address lines have no length cap, unlike the correspondence lines, so a
        /// 40-character PFR_ADDRESS_LINE1 reads back as all 40 characters.
        /// </summary>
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
        /// Reads and writes the element spelled PFRADDRESS_CITY; an element spelled
        /// PFR_ADDRESS_CITY would not bind to it.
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

        /// <summary>
        /// PFR_PIN works like CORR_PIN: it is text, so leading zeros are kept.
        /// </summary>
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

        /// <summary>
        /// PFR_STATE_OTHER mirrors CORR_STATE_OTHER and is not linked to PFR_STATE or PFR_COUNTRY.
        /// </summary>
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

        /// <summary>
        /// PFR_ADDRESS_REF_ID is independent of PFR_ADDRESS_PROOF, just as on the correspondence
        /// side.
        /// </summary>
        public string PFR_ADDRESS_REF_ID
        {
            get
            {
                if ((this.pFR_ADDRESS_REF_IDField == null))
                {
                    return string.Empty;
                }

                return this.pFR_ADDRESS_REF_IDField;

            }
            set
            {
                this.pFR_ADDRESS_REF_IDField = value;
            }
         }

        /// <summary>
        /// CLIENT_ACTIVATION_DT and the two address-proof dates are strings, so the serializer does
        /// no date parsing and any format round-trips as written. Comparing them as text only
        /// matches date order if the format happens to make it so.
        /// </summary>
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
        /// PER_ADDRESS_TYPE and CORR_ADDRESS_TYPE are free text, and an unset type reads as ""
        /// rather than as a default.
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
        /// Each PREFIX_ member is its own element beside the name it precedes. Nothing here joins a
        /// prefix to its name, so code that shows the full name must combine them.
        /// </summary>
        public string PREFIX_MAIDEN_NAME
        {
            get
            {
                if ((this.pREFIX_MAIDEN_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.pREFIX_MAIDEN_NAMEField;

            }
            set
            {
                this.pREFIX_MAIDEN_NAMEField = value;
            }
         }

        public string MAIDEN_NAME
        {
            get
            {
                if ((this.mAIDEN_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.mAIDEN_NAMEField;
            }
            set
            {
                this.mAIDEN_NAMEField = value;
            }
        }

        public string PREFIX_FATHER_SPOUSE
        {
            get
            {
                if ((this.pREFIX_FATHER_SPOUSEField == null))
                {
                    return string.Empty;
                }

                return this.pREFIX_FATHER_SPOUSEField;

            }
            set
            {
                this.pREFIX_FATHER_SPOUSEField = value;
            }
         }

        public string PREFIX_MOTHER_NAME
        {
            get
            {
                if ((this.pREFIX_MOTHER_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.pREFIX_MOTHER_NAMEField;
            }
            set
            {
                this.pREFIX_MOTHER_NAMEField = value;
            }
        }

        /// <summary>
        /// MOTHER_NAME and MOTHER_MAIDEN_NAME are separate, each with its own PREFIX_ member, and
        /// each reads as "" when unset.
        /// </summary>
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

        public string PREFIX_MOTHER_MAIDEN_NAME
        {
            get
            {
                if ((this.pREFIX_MOTHER_MAIDEN_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.pREFIX_MOTHER_MAIDEN_NAMEField;

            }
            set
            {
                this.pREFIX_MOTHER_MAIDEN_NAMEField = value;
            }
         }

        public string MOTHER_MAIDEN_NAME
        {
            get
            {
                if ((this.mOTHER_MAIDEN_NAMEField == null))
                {
                    return string.Empty;
                }

                return this.mOTHER_MAIDEN_NAMEField;
            }
            set
            {
                this.mOTHER_MAIDEN_NAMEField = value;
            }
        }

        /// <summary>
        /// RELATIONSHIP_MOBILE is a separate string from CORR_MOBILE_NO, and this class does not
        /// relate the two.
        /// </summary>
        public string RELATIONSHIP_MOBILE
        {
            get
            {
                if ((this.rELATIONSHIP_MOBILEField == null))
                {
                    return string.Empty;
                }

                return this.rELATIONSHIP_MOBILEField;
            }
            set
            {
                this.rELATIONSHIP_MOBILEField = value;
            }
        }

        /// <summary>
        /// The three FATCA members are plain strings. FATCA_TAX_RESIDENT is not a bool, so callers
        /// must compare it against the literal the XML uses, and an unset value reads as "".
        /// </summary>
        public string PROOF_OF_ADDRESS_NAME_FATCA
        {
            get
            {
                if ((this.pROOF_OF_ADDRESS_NAME_FATCAField == null))
                {
                    return string.Empty;
                }

                return this.pROOF_OF_ADDRESS_NAME_FATCAField;
            }
            set
            {
                this.pROOF_OF_ADDRESS_NAME_FATCAField = value;
            }
        }

        /// <summary>
        /// ID_NUMBER_FATCA is text, so identifiers with letters, zeros or separators are kept
        /// exactly as given.
        /// </summary>
        public string ID_NUMBER_FATCA
        {
            get
            {
                if ((this.iD_NUMBER_FATCAField == null))
                {
                    return string.Empty;
                }

                return this.iD_NUMBER_FATCAField;
            }
            set
            {
                this.iD_NUMBER_FATCAField = value;
            }
        }

        public string FATCA_TAX_RESIDENT
        {
            get
            {
                if ((this.fATCA_TAX_RESIDENTField == null))
                {
                    return string.Empty;
                }

                return this.fATCA_TAX_RESIDENTField;

            }
            set
            {
                this.fATCA_TAX_RESIDENTField = value;
            }
         }

        /// <summary>
        /// COUNTRY_OF_BIRTH and CITY_OF_BIRTH are free text, with no lookup against the
        /// CORR_COUNTRY or PFR_COUNTRY values.
        /// </summary>
        public string COUNTRY_OF_BIRTH
        {
            get
            {
                if ((this.cOUNTRY_OF_BIRTHField == null))
                {
                    return string.Empty;
                }

                return this.cOUNTRY_OF_BIRTHField;
            }
            set
            {
                this.cOUNTRY_OF_BIRTHField = value;
            }
        }

        public string CITY_OF_BIRTH
        {
            get
            {
                if ((this.cITY_OF_BIRTHField == null))
                {
                    return string.Empty;
                }

                return this.cITY_OF_BIRTHField;
            }
            set
            {
                this.cITY_OF_BIRTHField = value;
            }
        }

        /// <summary>
        /// ANNUAL_INCOME and NETWORTH stay strings, so band text or amounts are kept as is, and no
        /// numeric parse or overflow can happen during serialization. Callers that convert them
        /// must handle "" for unset values.
        /// </summary>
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

        /// <summary>
        /// NETWORTH_DATE is text like the other dates here, read and written without parsing.
        /// </summary>
        public string NETWORTH_DATE
        {
            get
            {
                if ((this.nETWORTH_DATEField == null))
                {
                    return string.Empty;
                }

                return this.nETWORTH_DATEField;
            }
            set
            {
                this.nETWORTH_DATEField = value;
            }
        }

        public string RE_ACTIVATE
        {
            get
            {
                // For example, a new instance with only PAN set serializes with every other
                // member, RE_ACTIVATE included, as an empty element, because each getter turns its
                // null into "".
                if ((this.rE_ACTIVATEField == null))
                {
                    return string.Empty;
                }

                return this.rE_ACTIVATEField;
            }
            set
            {
                this.rE_ACTIVATEField = value;
            }
        }

    }
}
