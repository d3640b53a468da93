/*
 * Wraps the DPDETAILS element around one ROW of depository fields. The single-object property
 * stays null when the element has no ROW.
 */
using System.Xml.Serialization;

namespace ZALROLIX
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWDPDETAILS
    {

        private CLIENTDATAFORMROWDPDETAILSROW rOWField;

        public CLIENTDATAFORMROWDPDETAILSROW ROW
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
