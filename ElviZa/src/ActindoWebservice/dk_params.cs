#pragma warning disable 1591

namespace ElviZa.ActindoWebservice {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    public class dk_params {
        
        private int deb_kred_idField;
        
        private bool deb_kred_idFieldSpecified;
        
        private string kurznameField;
        
        private string nameField;
        
        private string vornameField;
        
        private string firmaField;
        
        private string anredeField;
        
        private string landField;
        
        private string adresseField;
        
        private string plzField;
        
        private string ortField;
        
        private string telField;
        
        private string mobiltelField;
        
        private string faxField;
        
        private string emailField;
        
        private string commentsField;
        
        private string blzField;
        
        private string ktoField;
        
        private string kto_inhaberField;
        
        private string langcodeField;
        
        private string verfField;
        
        private string ustidField;
        
        /// <remarks/>
        public int deb_kred_id {
            get {
                return this.deb_kred_idField;
            }
            set {
                this.deb_kred_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool deb_kred_idSpecified {
            get {
                return this.deb_kred_idFieldSpecified;
            }
            set {
                this.deb_kred_idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string kurzname {
            get {
                return this.kurznameField;
            }
            set {
                this.kurznameField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string vorname {
            get {
                return this.vornameField;
            }
            set {
                this.vornameField = value;
            }
        }
        
        /// <remarks/>
        public string firma {
            get {
                return this.firmaField;
            }
            set {
                this.firmaField = value;
            }
        }
        
        /// <remarks/>
        public string anrede {
            get {
                return this.anredeField;
            }
            set {
                this.anredeField = value;
            }
        }
        
        /// <remarks/>
        public string land {
            get {
                return this.landField;
            }
            set {
                this.landField = value;
            }
        }
        
        /// <remarks/>
        public string adresse {
            get {
                return this.adresseField;
            }
            set {
                this.adresseField = value;
            }
        }
        
        /// <remarks/>
        public string plz {
            get {
                return this.plzField;
            }
            set {
                this.plzField = value;
            }
        }
        
        /// <remarks/>
        public string ort {
            get {
                return this.ortField;
            }
            set {
                this.ortField = value;
            }
        }
        
        /// <remarks/>
        public string tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        /// <remarks/>
        public string mobiltel {
            get {
                return this.mobiltelField;
            }
            set {
                this.mobiltelField = value;
            }
        }
        
        /// <remarks/>
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        /// <remarks/>
        public string blz {
            get {
                return this.blzField;
            }
            set {
                this.blzField = value;
            }
        }
        
        /// <remarks/>
        public string kto {
            get {
                return this.ktoField;
            }
            set {
                this.ktoField = value;
            }
        }
        
        /// <remarks/>
        public string kto_inhaber {
            get {
                return this.kto_inhaberField;
            }
            set {
                this.kto_inhaberField = value;
            }
        }
        
        /// <remarks/>
        public string langcode {
            get {
                return this.langcodeField;
            }
            set {
                this.langcodeField = value;
            }
        }
        
        /// <remarks/>
        public string verf {
            get {
                return this.verfField;
            }
            set {
                this.verfField = value;
            }
        }
        
        /// <remarks/>
        public string ustid {
            get {
                return this.ustidField;
            }
            set {
                this.ustidField = value;
            }
        }
    }
}

#pragma warning restore 1591
