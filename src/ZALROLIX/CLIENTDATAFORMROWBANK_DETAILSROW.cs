/*
 * Holds one bank account's fields as strings for XmlSerializer. Every getter turns a null backing
 * field into an empty string, so readers never get null. The serializer reads through those
 * getters, so it writes an empty element for each unset field instead of leaving the field out.
 * Setters store values as given, null included.
 */
using System.Xml.Serialization;
namespace ZALROLIX
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWBANK_DETAILSROW
    {

        private string bANK_CODEField;

        private string bANK_NAMEField;

        private string iFSC_CODEField;

        private string mICR_CODEField;

        private string bRANCH_NAME_ADDRESSField;

        private string bANK_AC_NOField;

        private string nAME_AS_PER_BANKField;

        private string bANK_AC_TYPEField;

        private string pRIMARY_BANKField;

        public string BANK_CODE
        {
            get
            {
                // For example, a document with no BANK_CODE element leaves this field null, and
                // reading BANK_CODE returns "". Writing the object back then emits <BANK_CODE />
                // where the input had nothing.
                if ((this.bANK_CODEField == null))
                {
                    return string.Empty;
                }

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
        /// IFSC_CODE and MICR_CODE are stored as plain text with no length or format check, so any
        /// validation has to happen outside this class.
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

        public string MICR_CODE
        {
            get
            {
                if ((this.mICR_CODEField == null))
                {
                    return string.Empty;
                }

                return this.mICR_CODEField;
            }
            set
            {
                this.mICR_CODEField = value;
            }
        }

        public string BRANCH_NAME_ADDRESS
        {
            get
            {
                if ((this.bRANCH_NAME_ADDRESSField == null))
                {
                    return string.Empty;
                }

                return this.bRANCH_NAME_ADDRESSField;
            }
            set
            {
                this.bRANCH_NAME_ADDRESSField = value;
            }
        }

        /// <summary>
        /// BANK_AC_NO is a string, so leading zeros and long digit runs are kept exactly. Parsing
        /// it as an integer would drop those zeros, and a long value could overflow.
        /// </summary>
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

        public string NAME_AS_PER_BANK
        {
            get
            {
                if ((this.nAME_AS_PER_BANKField == null))
                {
                    return string.Empty;
                }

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
                if ((this.bANK_AC_TYPEField == null))
                {
                    return string.Empty;
                }

                return this.bANK_AC_TYPEField;

            }
            set
            {
                this.bANK_AC_TYPEField = value;
            }
         }

        /// <summary>
        /// PRIMARY_BANK is text, not a bool. Callers must compare it against the literal used in
        /// the source XML, and an unset value reads as "" rather than as a default flag.
        /// </summary>
        public string PRIMARY_BANK
        {
            get
            {
                if ((this.pRIMARY_BANKField == null))
                {
                    return string.Empty;
                }

                return this.pRIMARY_BANKField;
            }
            set
            {
                this.pRIMARY_BANKField = value;
            }
        }
    }
}
