/*
 * Wraps the BANK_DETAILS element around one ROW of bank fields. The property holds a single
 * object, not an array, and stays null when no ROW is present.
 */
using System.Xml.Serialization;

namespace ZALROLIX
{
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
}
