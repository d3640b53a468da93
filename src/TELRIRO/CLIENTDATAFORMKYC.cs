/*
 * Maps the document-list XML for XmlSerializer: the CLIENTDATA root holds one FORM with a CODE
 * attribute and a DOCUMENTS wrapper, and each Row child of that wrapper describes one document.
 * All values are read and written as raw strings, with no conversion or checks. XmlSerializer
 * skips unknown elements by default, so feeding a FORM of the MELROFEN shape to this type yields a
 * FORM whose DOCUMENTS is null rather than an error.
 */
using System.Xml.Serialization;

namespace TELRIRO
{
    /// <summary>
    /// Root CLIENTDATA element for the document list. It shares its element and type name with the
    /// root in the MELROFEN namespace, so which XML shape it matches depends on which type the
    /// serializer is built for.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CLIENTDATA {
        
        private CLIENTDATAFORM fORMField;
        
        public CLIENTDATAFORM FORM {
            get {
                return this.fORMField;
            }
            set {
                this.fORMField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORM {
        
        private CLIENTDATAFORMRow[] dOCUMENTSField;
        
        private string cODEField;
        
        /// <summary>
        /// The item name is "Row", not "ROW". XML names are case-sensitive, so ROW children inside
        /// DOCUMENTS would be skipped as unknown.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Row", IsNullable=false)]
        public CLIENTDATAFORMRow[] DOCUMENTS
        {
            get
            {
                return this.dOCUMENTSField;
            }
            set
            {
                this.dOCUMENTSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
    }

    /// <summary>
    /// All five members are plain strings, and a null member is left out on write. DOCUMENTDATE is
    /// kept as text, so the serializer never parses it, and a date in any format round-trips
    /// unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CLIENTDATAFORMRow {
        
        private string pANField;
        
        private string dOCUMENTField;
        
        private string dOCUMENTTYPEField;
        
        private string dOCUMENTDATEField;
        
        private string dOCUMENTIMAGESField;
        
        public string PAN {
            get {
                return this.pANField;
            }
            set {
                this.pANField = value;
            }
        }
        
        public string DOCUMENT {
            get {
                return this.dOCUMENTField;
            }
            set {
                this.dOCUMENTField = value;
            }
        }
        
        public string DOCUMENTTYPE {
            get {
                return this.dOCUMENTTYPEField;
            }
            set {
                this.dOCUMENTTYPEField = value;
            }
        }
        
        public string DOCUMENTDATE {
            get {
                return this.dOCUMENTDATEField;
            }
            set {
                this.dOCUMENTDATEField = value;
            }
        }
        
        /// <summary>
        /// DOCUMENTIMAGES is a single string element, not a list. Whatever content it carries
        /// passes through untouched.
        /// </summary>
        public string DOCUMENTIMAGES {
            get {
                return this.dOCUMENTIMAGESField;
            }
            set {
                this.dOCUMENTIMAGESField = value;
            }
        }
    }
    }
