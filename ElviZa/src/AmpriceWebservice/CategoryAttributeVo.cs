namespace ElviZa.AmpriceWebservice
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.application.amprice.de")]
    public class CategoryAttributeVo
    {
        
        private string createdByField;
        
        private string createdOnField;
        
        private string fieldTypeField;
        
        private long? idField;
        
        private bool idFieldSpecified;
        
        private string nameField;
        
        private int? sequenceField;
        
        private bool sequenceFieldSpecified;
        
        private string updatedByField;
        
        private string updatedOnField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string createdBy {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string createdOn {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string fieldType {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public long? id {
            get {
                return default(long?);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string name {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? sequence {
            get {
                return default(int?);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceSpecified {
            get {
                return true;
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string updatedBy {
            get {
                return default(string);
            }
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string updatedOn {
            get {
                return default(string);
            }
            set {
            }
        }
    }
}
