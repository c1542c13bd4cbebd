#pragma warning disable 1591

namespace ElviZa.ActindoWebservice {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    public partial class product_params {
        
        private string art_nrField;
        
        private string art_nameField;
        
        private string beschreibungField;
        
        private string langtextField;
        
        private string typeField;
        
        private int wgField;
        
        private bool wgFieldSpecified;
        
        private string eanField;
        
        private float grundpreisField;
        
        private bool grundpreisFieldSpecified;
        
        private int is_bruttoField;
        
        private bool is_bruttoFieldSpecified;
        
        private float weightField;
        
        private bool weightFieldSpecified;
        
        private string weight_unitField;
        
        private float size_bField;
        
        private bool size_bFieldSpecified;
        
        private float size_lField;
        
        private bool size_lFieldSpecified;
        
        private float size_hField;
        
        private bool size_hFieldSpecified;
        
        private string size_unitField;
        
        private float size_volumeField;
        
        private bool size_volumeFieldSpecified;
        
        private int mwst_stkeyField;
        
        private bool mwst_stkeyFieldSpecified;
        
        private int kontoField;
        
        private bool kontoFieldSpecified;
        
        private int lager_activeField;
        
        private bool lager_activeFieldSpecified;
        
        private int dropship_activeField;
        
        private bool dropship_activeFieldSpecified;
        
        /// <remarks/>
        public string art_nr {
            get {
                return this.art_nrField;
            }
            set {
                this.art_nrField = value;
            }
        }
        
        /// <remarks/>
        public string art_name {
            get {
                return this.art_nameField;
            }
            set {
                this.art_nameField = value;
            }
        }
        
        /// <remarks/>
        public string beschreibung {
            get {
                return this.beschreibungField;
            }
            set {
                this.beschreibungField = value;
            }
        }
        
        /// <remarks/>
        public string langtext {
            get {
                return this.langtextField;
            }
            set {
                this.langtextField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public int wg {
            get {
                return this.wgField;
            }
            set {
                this.wgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wgSpecified {
            get {
                return this.wgFieldSpecified;
            }
            set {
                this.wgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ean {
            get {
                return this.eanField;
            }
            set {
                this.eanField = value;
            }
        }
        
        /// <remarks/>
        public float grundpreis {
            get {
                return this.grundpreisField;
            }
            set {
                this.grundpreisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool grundpreisSpecified {
            get {
                return this.grundpreisFieldSpecified;
            }
            set {
                this.grundpreisFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int is_brutto {
            get {
                return this.is_bruttoField;
            }
            set {
                this.is_bruttoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_bruttoSpecified {
            get {
                return this.is_bruttoFieldSpecified;
            }
            set {
                this.is_bruttoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool weightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string weight_unit {
            get {
                return this.weight_unitField;
            }
            set {
                this.weight_unitField = value;
            }
        }
        
        /// <remarks/>
        public float size_b {
            get {
                return this.size_bField;
            }
            set {
                this.size_bField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool size_bSpecified {
            get {
                return this.size_bFieldSpecified;
            }
            set {
                this.size_bFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float size_l {
            get {
                return this.size_lField;
            }
            set {
                this.size_lField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool size_lSpecified {
            get {
                return this.size_lFieldSpecified;
            }
            set {
                this.size_lFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float size_h {
            get {
                return this.size_hField;
            }
            set {
                this.size_hField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool size_hSpecified {
            get {
                return this.size_hFieldSpecified;
            }
            set {
                this.size_hFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string size_unit {
            get {
                return this.size_unitField;
            }
            set {
                this.size_unitField = value;
            }
        }
        
        /// <remarks/>
        public float size_volume {
            get {
                return this.size_volumeField;
            }
            set {
                this.size_volumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool size_volumeSpecified {
            get {
                return this.size_volumeFieldSpecified;
            }
            set {
                this.size_volumeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int mwst_stkey {
            get {
                return this.mwst_stkeyField;
            }
            set {
                this.mwst_stkeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool mwst_stkeySpecified {
            get {
                return this.mwst_stkeyFieldSpecified;
            }
            set {
                this.mwst_stkeyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int konto {
            get {
                return this.kontoField;
            }
            set {
                this.kontoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool kontoSpecified {
            get {
                return this.kontoFieldSpecified;
            }
            set {
                this.kontoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int lager_active {
            get {
                return this.lager_activeField;
            }
            set {
                this.lager_activeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool lager_activeSpecified {
            get {
                return this.lager_activeFieldSpecified;
            }
            set {
                this.lager_activeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int dropship_active {
            get {
                return this.dropship_activeField;
            }
            set {
                this.dropship_activeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool dropship_activeSpecified {
            get {
                return this.dropship_activeFieldSpecified;
            }
            set {
                this.dropship_activeFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
