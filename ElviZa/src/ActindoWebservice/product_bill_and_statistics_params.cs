namespace ElviZa.ActindoWebservice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.Serializable()]
    public class standard_return {
        
        private bool okField;
        
        private int errnoField;
        
        private bool errnoFieldSpecified;
        
        private string errorField;
        
        /// <remarks/>
        public bool ok {
            get {
                return this.okField;
            }
            set {
                this.okField = value;
            }
        }
        
        /// <remarks/>
        public int errno {
            get {
                return this.errnoField;
            }
            set {
                this.errnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool errnoSpecified {
            get {
                return this.errnoFieldSpecified;
            }
            set {
                this.errnoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class product_property_params {
        
        private string field_idField;
        
        private string field_valueField;
        
        /// <remarks/>
        public string field_id {
            get {
                return this.field_idField;
            }
            set {
                this.field_idField = value;
            }
        }
        
        /// <remarks/>
        public string field_value {
            get {
                return this.field_valueField;
            }
            set {
                this.field_valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class product_description_params {
        
        private string products_nameField;
        
        private string products_descriptionField;
        
        private string products_short_descriptionField;
        
        private string products_urlField;
        
        private string products_keywordsField;
        
        private string products_meta_titleField;
        
        private string products_meta_descriptionField;
        
        private string products_meta_keywordsField;
        
        /// <remarks/>
        public string products_name {
            get {
                return this.products_nameField;
            }
            set {
                this.products_nameField = value;
            }
        }
        
        /// <remarks/>
        public string products_description {
            get {
                return this.products_descriptionField;
            }
            set {
                this.products_descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string products_short_description {
            get {
                return this.products_short_descriptionField;
            }
            set {
                this.products_short_descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string products_url {
            get {
                return this.products_urlField;
            }
            set {
                this.products_urlField = value;
            }
        }
        
        /// <remarks/>
        public string products_keywords {
            get {
                return this.products_keywordsField;
            }
            set {
                this.products_keywordsField = value;
            }
        }
        
        /// <remarks/>
        public string products_meta_title {
            get {
                return this.products_meta_titleField;
            }
            set {
                this.products_meta_titleField = value;
            }
        }
        
        /// <remarks/>
        public string products_meta_description {
            get {
                return this.products_meta_descriptionField;
            }
            set {
                this.products_meta_descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string products_meta_keywords {
            get {
                return this.products_meta_keywordsField;
            }
            set {
                this.products_meta_keywordsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class product_shop_params {
        
        private int products_statusField;
        
        private int products_status_lager_zeroField;
        
        private string products_date_availableField;
        
        private int products_startpageField;
        
        private int products_startpage_sortField;
        
        private int products_sortField;
        
        private string manufacturers_idField;
        
        private string products_vpeField;
        
        private float products_vpe_valueField;
        
        private int products_vpe_statusField;
        
        private int fsk18Field;
        
        private float products_weightField;
        
        private int shipping_statusField;
        
        private int shipping_status_lager_zeroField;
        
        private string info_templateField;
        
        private string options_templateField;
        
        /// <remarks/>
        public int products_status {
            get {
                return this.products_statusField;
            }
            set {
                this.products_statusField = value;
            }
        }
        
        /// <remarks/>
        public int products_status_lager_zero {
            get {
                return this.products_status_lager_zeroField;
            }
            set {
                this.products_status_lager_zeroField = value;
            }
        }
        
        /// <remarks/>
        public string products_date_available {
            get {
                return this.products_date_availableField;
            }
            set {
                this.products_date_availableField = value;
            }
        }
        
        /// <remarks/>
        public int products_startpage {
            get {
                return this.products_startpageField;
            }
            set {
                this.products_startpageField = value;
            }
        }
        
        /// <remarks/>
        public int products_startpage_sort {
            get {
                return this.products_startpage_sortField;
            }
            set {
                this.products_startpage_sortField = value;
            }
        }
        
        /// <remarks/>
        public int products_sort {
            get {
                return this.products_sortField;
            }
            set {
                this.products_sortField = value;
            }
        }
        
        /// <remarks/>
        public string manufacturers_id {
            get {
                return this.manufacturers_idField;
            }
            set {
                this.manufacturers_idField = value;
            }
        }
        
        /// <remarks/>
        public string products_vpe {
            get {
                return this.products_vpeField;
            }
            set {
                this.products_vpeField = value;
            }
        }
        
        /// <remarks/>
        public float products_vpe_value {
            get {
                return this.products_vpe_valueField;
            }
            set {
                this.products_vpe_valueField = value;
            }
        }
        
        /// <remarks/>
        public int products_vpe_status {
            get {
                return this.products_vpe_statusField;
            }
            set {
                this.products_vpe_statusField = value;
            }
        }
        
        /// <remarks/>
        public int fsk18 {
            get {
                return this.fsk18Field;
            }
            set {
                this.fsk18Field = value;
            }
        }
        
        /// <remarks/>
        public float products_weight {
            get {
                return this.products_weightField;
            }
            set {
                this.products_weightField = value;
            }
        }
        
        /// <remarks/>
        public int shipping_status {
            get {
                return this.shipping_statusField;
            }
            set {
                this.shipping_statusField = value;
            }
        }
        
        /// <remarks/>
        public int shipping_status_lager_zero {
            get {
                return this.shipping_status_lager_zeroField;
            }
            set {
                this.shipping_status_lager_zeroField = value;
            }
        }
        
        /// <remarks/>
        public string info_template {
            get {
                return this.info_templateField;
            }
            set {
                this.info_templateField = value;
            }
        }
        
        /// <remarks/>
        public string options_template {
            get {
                return this.options_templateField;
            }
            set {
                this.options_templateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class product_lager_params
    {
        
        private int lager_idField;
        
        private string fachField;
        
        private int primaryField;
        
        /// <remarks/>
        public int lager_id
        {
            get
            {
                return this.lager_idField;
            }
            set
            {
                this.lager_idField = value;
            }
        }
        
        /// <remarks/>
        public string fach
        {
            get
            {
                return this.fachField;
            }
            set
            {
                this.fachField = value;
            }
        }
        
        /// <remarks/>
        public int primary
        {
            get
            {
                return this.primaryField;
            }
            set
            {
                this.primaryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class product_modify_lft_params {
        
        private string art_nrField;
        
        private int lft_idField;
        
        private product_lft_params lft_paramsField;
        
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
        public int lft_id {
            get {
                return this.lft_idField;
            }
            set {
                this.lft_idField = value;
            }
        }
        
        /// <remarks/>
        public product_lft_params lft_params {
            get {
                return this.lft_paramsField;
            }
            set {
                this.lft_paramsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class product_lft_params {
        
        private double lft_ekField;
        
        private string lft_ek_datumField;
        
        private string lft_art_nrField;
        
        private string lft_bemerkungField;
        
        private double lft_losgroesseField;
        
        private int lft_lieferzeitField;
        
        private double lft_lbestandField;
        
        private string lft_lbestand_datumField;
        
        private int lft_undeliverableField;
        
        /// <remarks/>
        public double lft_ek {
            get {
                return this.lft_ekField;
            }
            set {
                this.lft_ekField = value;
            }
        }
        
        /// <remarks/>
        public string lft_ek_datum {
            get {
                return this.lft_ek_datumField;
            }
            set {
                this.lft_ek_datumField = value;
            }
        }
        
        /// <remarks/>
        public string lft_art_nr {
            get {
                return this.lft_art_nrField;
            }
            set {
                this.lft_art_nrField = value;
            }
        }
        
        /// <remarks/>
        public string lft_bemerkung {
            get {
                return this.lft_bemerkungField;
            }
            set {
                this.lft_bemerkungField = value;
            }
        }
        
        /// <remarks/>
        public double lft_losgroesse {
            get {
                return this.lft_losgroesseField;
            }
            set {
                this.lft_losgroesseField = value;
            }
        }
        
        /// <remarks/>
        public int lft_lieferzeit {
            get {
                return this.lft_lieferzeitField;
            }
            set {
                this.lft_lieferzeitField = value;
            }
        }
        
        /// <remarks/>
        public double lft_lbestand {
            get {
                return this.lft_lbestandField;
            }
            set {
                this.lft_lbestandField = value;
            }
        }
        
        /// <remarks/>
        public string lft_lbestand_datum {
            get {
                return this.lft_lbestand_datumField;
            }
            set {
                this.lft_lbestand_datumField = value;
            }
        }
        
        /// <remarks/>
        public int lft_undeliverable {
            get {
                return this.lft_undeliverableField;
            }
            set {
                this.lft_undeliverableField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class statistics_params {
        
        private int yearField;
        
        private string timeframeField;
        
        private string startdateField;
        
        private string enddateField;
        
        /// <remarks/>
        public int year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        /// <remarks/>
        public string timeframe {
            get {
                return this.timeframeField;
            }
            set {
                this.timeframeField = value;
            }
        }
        
        /// <remarks/>
        public string startdate {
            get {
                return this.startdateField;
            }
            set {
                this.startdateField = value;
            }
        }
        
        /// <remarks/>
        public string enddate {
            get {
                return this.enddateField;
            }
            set {
                this.enddateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class bill_beleg
    {
        
        private int bill_idField;
        
        private string full_belegnrField;
        
        private int deb_kred_idField;
        
        private string kurznameField;
        
        /// <remarks/>
        public int bill_id
        {
            get
            {
                return this.bill_idField;
            }
            set
            {
                this.bill_idField = value;
            }
        }
        
        /// <remarks/>
        public string full_belegnr
        {
            get
            {
                return this.full_belegnrField;
            }
            set
            {
                this.full_belegnrField = value;
            }
        }
        
        /// <remarks/>
        public int deb_kred_id
        {
            get
            {
                return this.deb_kred_idField;
            }
            set
            {
                this.deb_kred_idField = value;
            }
        }
        
        /// <remarks/>
        public string kurzname
        {
            get
            {
                return this.kurznameField;
            }
            set
            {
                this.kurznameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class bill_open_picklist
    {
        
        private int picklist_idField;
        
        private int count_belegeField;
        
        private bill_beleg[] belegeField;
        
        /// <remarks/>
        public int picklist_id
        {
            get
            {
                return this.picklist_idField;
            }
            set
            {
                this.picklist_idField = value;
            }
        }
        
        /// <remarks/>
        public int count_belege
        {
            get
            {
                return this.count_belegeField;
            }
            set
            {
                this.count_belegeField = value;
            }
        }
        
        /// <remarks/>
        public bill_beleg[] belege
        {
            get
            {
                return this.belegeField;
            }
            set
            {
                this.belegeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class bill_open_picklists
    {
        
        private bill_open_picklist[] picklistsField;
        
        /// <remarks/>
        public bill_open_picklist[] picklists
        {
            get
            {
                return this.picklistsField;
            }
            set
            {
                this.picklistsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class set_properties {
        
        private string field_idField;
        
        private string field_valueField;
        
        /// <remarks/>
        public string field_id {
            get {
                return this.field_idField;
            }
            set {
                this.field_idField = value;
            }
        }
        
        /// <remarks/>
        public string field_value {
            get {
                return this.field_valueField;
            }
            set {
                this.field_valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:actindo")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class set_properties_return {
        
        private int okField;
        
        private set_properties[] propertiesField;
        
        /// <remarks/>
        public int ok {
            get {
                return this.okField;
            }
            set {
                this.okField = value;
            }
        }
        
        /// <remarks/>
        public set_properties[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
    }
}
