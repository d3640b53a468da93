/*
 * Holds one depository row as strings for XmlSerializer. Each getter maps a null field to an empty
 * string, so readers never see null and unset fields are written as empty elements.
 */
using System.Xml.Serialization;
namespace ZALROLIX
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWDPDETAILSROW
    {

        private string depository_NameField;

        private string dP_NameField;

        private string dP_IDField;

        private string bO_IDField;

        private string name_as_per_DematField;

        /// <summary>
        /// Element names follow these mixed-case property names exactly, such as Depository_Name
        /// and Name_as_per_Demat. XML matching is case-sensitive, so recasing or renaming a
        /// property changes which element it reads and writes.
        /// </summary>
        public string Depository_Name
        {
            get
            {
                if ((this.depository_NameField == null))
                {
                    return string.Empty;
                }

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
                if ((this.dP_NameField == null))
                {
                    return string.Empty;
                }

                return this.dP_NameField;
            }
            set
            {
                this.dP_NameField = value;
            }
        }

        /// <summary>
        /// DP_ID and BO_ID stay strings, which keeps any leading zeros and avoids numeric overflow
        /// on long identifiers.
        /// </summary>
        public string DP_ID
        {
            get
            {
                if ((this.dP_IDField == null))
                {
                    return string.Empty;
                }

                return this.dP_IDField;
            }
            set
            {
                this.dP_IDField = value;
            }
        }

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

        /// <summary>
        /// The setter keeps null as given, so only the private field records that a value was
        /// absent. The getter reports "" either way.
        /// </summary>
        public string Name_as_per_Demat
        {
            get
            {
                if ((this.name_as_per_DematField == null))
                {
                    return string.Empty;
                }

                return this.name_as_per_DematField;

            }
            set
            {
                this.name_as_per_DematField = value;
            }
         }
    }
}
