using System.Xml.Serialization;

namespace MELROFEN
{
    /// <summary>
    /// Root of the online account-opening form, &lt;root&gt;&lt;clientdetail&gt;…&lt;/clientdetail&gt;&lt;/root&gt;, read by
    /// insertneonData, insertneonDataAPP and insertxtream.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class root
    {

        private rootClientdetail clientdetailField;

        public rootClientdetail clientdetail
        {
            get
            {
                return this.clientdetailField;
            }
            set
            {
                this.clientdetailField = value;
            }
        }
    }
}
