/*
 * Maps the account-data XML onto classes for XmlSerializer. The CLIENTDATA root holds one FORM,
 * the FORM carries a CODE attribute and a run of ROW elements, and each ROW groups the
 * PRIMARYINFO, KYC, TRADING, DPDETAILS and INDIVIDUAL sub-elements with the NOMINEE_GUARDIAN and
 * JOINT_HOLDERS lists. Deserializing fills this tree from the root down, and serializing walks the
 * same properties back out. Every property here is a plain pass-through with no checks, so any
 * member is null when its element is absent.
 */
using System.Xml.Serialization;

namespace MELROFEN
{
    /// <summary>
    /// Root CLIENTDATA element for account data. It has the same name as the document-list root in
    /// TELRIRO and is told apart only by its C# namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class CLIENTDATA
    {

        private CLIENTDATAFORM fORMField;

        /// <summary>
        /// Stays null when the document has no FORM element, so code that goes on to FORM.ROW or
        /// FORM.CODE must test FORM first.
        /// </summary>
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORM
    {

        private CLIENTDATAFORMROW[] rOWField;

        private string cODEField;

        /// <summary>
        /// XmlElement on an array means there is no wrapper element: each ROW sits directly under
        /// FORM, so &lt;FORM CODE="x"&gt;&lt;ROW/&gt;&lt;ROW/&gt;&lt;/FORM&gt; reads as an array of
        /// two rows.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ROW")]
        public CLIENTDATAFORMROW[] ROW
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
        /// CODE is written as an attribute of FORM rather than as a child element, and a null CODE
        /// is left out of the output.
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
    /// Each section property maps to a child element of the same name. A missing section leaves its
    /// property null, so code that walks a ROW must test each section before reading its fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROW
    {

        private CLIENTDATAFORMROWPRIMARYINFO pRIMARYINFOField;

        private CLIENTDATAFORMROWKYC kYCField;

        private CLIENTDATAFORMROWTRADING tRADINGField;

        private CLIENTDATAFORMROWDPDETAILS dPDETAILSField;

        private CLIENTDATAFORMROWROW[] nOMINEE_GUARDIANField;

        private CLIENTDATAFORMROWINDIVIDUAL iNDIVIDUALField;

        private CLIENTDATAFORMROWROWJOINT[] jOINT_HOLDERSField;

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

        public CLIENTDATAFORMROWTRADING TRADING
        {
            get
            {
                return this.tRADINGField;
            }
            set
            {
                this.tRADINGField = value;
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

        /// <summary>
        /// XmlArrayItem gives a wrapper layout: NOMINEE_GUARDIAN contains ROW items, so
        /// &lt;NOMINEE_GUARDIAN&gt;&lt;ROW/&gt;&lt;ROW/&gt;&lt;/NOMINEE_GUARDIAN&gt; reads as two
        /// entries. With IsNullable=false, a null slot in the array is skipped on write instead of
        /// being written as a nil ROW.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable = false)]
        public CLIENTDATAFORMROWROW[] NOMINEE_GUARDIAN
        {
            get
            {
                return this.nOMINEE_GUARDIANField;
            }
            set
            {
                this.nOMINEE_GUARDIANField = value;
            }
        }

        public CLIENTDATAFORMROWINDIVIDUAL INDIVIDUAL
        {
            get
            {
                return this.iNDIVIDUALField;
            }
            set
            {
                this.iNDIVIDUALField = value;
            }
        }

        /// <summary>
        /// Uses the same wrapper layout as NOMINEE_GUARDIAN, with each joint holder as a ROW inside
        /// JOINT_HOLDERS.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ROW", IsNullable = false)]
        public CLIENTDATAFORMROWROWJOINT[] JOINT_HOLDERS
        {
            get
            {
                return this.jOINT_HOLDERSField;
            }
            set
            {
                this.jOINT_HOLDERSField = value;
            }
        }
    }

    /// <summary>
    /// Unlike the ZALROLIX row types, these getters return the stored value unchanged. An absent
    /// element therefore reads as null, and a null value is omitted when written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CLIENTDATAFORMROWPRIMARYINFO
    {

        private string hOLDERField;

        private string aC_TYPEField;

        private string eNTITYField;

        private string pROFILE_CODEField;

        private string eXISTS_IN_OTHER_FIRMField;

        private string fIRM_LISTField;

        private string bRANCHField;

        public string HOLDER
        {
            get
            {
                return this.hOLDERField;
            }
            set
            {
                this.hOLDERField = value;
            }
        }

        public string AC_TYPE
        {
            get
            {
                return this.aC_TYPEField;
            }
            set
            {
                this.aC_TYPEField = value;
            }
        }

        public string ENTITY
        {
            get
            {
                return this.eNTITYField;
            }
            set
            {
                this.eNTITYField = value;
            }
        }

        public string PROFILE_CODE
        {
            get
            {
                return this.pROFILE_CODEField;
            }
            set
            {
                this.pROFILE_CODEField = value;
            }
        }

        /// <summary>
        /// EXISTS_IN_OTHER_FIRM and FIRM_LIST are independent strings, and nothing in this class
        /// ties one to the other.
        /// </summary>
        public string EXISTS_IN_OTHER_FIRM
        {
            get
            {
                return this.eXISTS_IN_OTHER_FIRMField;
            }
            set
            {
                this.eXISTS_IN_OTHER_FIRMField = value;
            }
        }

        public string FIRM_LIST
        {
            get
            {
                return this.fIRM_LISTField;
            }
            set
            {
                this.fIRM_LISTField = value;
            }
        }

        public string BRANCH
        {
            get
            {
                return this.bRANCHField;
            }
            set
            {
                this.bRANCHField = value;
            }
        }
    }

}
