namespace ElviZa.Magento_1_9_Webservice {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class shoppingCartLicenseEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string agreement_idField;
        
        private string nameField;
        
        private string contentField;
        
        private int is_activeField;
        
        private bool is_activeFieldSpecified;
        
        private int is_htmlField;
        
        private bool is_htmlFieldSpecified;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public string agreement_id {
            get {
                return this.agreement_idField;
            }
            set {
                this.agreement_idField = value;
                this.RaisePropertyChanged("agreement_id");
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public string content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("content");
            }
        }
        
        public int is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
                this.RaisePropertyChanged("is_active");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_activeSpecified {
            get {
                return this.is_activeFieldSpecified;
            }
            set {
                this.is_activeFieldSpecified = value;
                this.RaisePropertyChanged("is_activeSpecified");
            }
        }
        
        public int is_html {
            get {
                return this.is_htmlField;
            }
            set {
                this.is_htmlField = value;
                this.RaisePropertyChanged("is_html");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool is_htmlSpecified {
            get {
                return this.is_htmlFieldSpecified;
            }
            set {
                this.is_htmlFieldSpecified = value;
                this.RaisePropertyChanged("is_htmlSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class shoppingCartTotalsEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string titleField;
        
        private double amountField;
        
        private bool amountFieldSpecified;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
        
        public double amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
                this.RaisePropertyChanged("amount");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool amountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
                this.RaisePropertyChanged("amountSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class shoppingCartPaymentEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string payment_idField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string methodField;
        
        private string cc_typeField;
        
        private string cc_number_encField;
        
        private string cc_last4Field;
        
        private string cc_cid_encField;
        
        private string cc_ownerField;
        
        private string cc_exp_monthField;
        
        private string cc_exp_yearField;
        
        private string cc_ss_ownerField;
        
        private string cc_ss_start_monthField;
        
        private string cc_ss_start_yearField;
        
        private string cc_ss_issueField;
        
        private string po_numberField;
        
        private string additional_dataField;
        
        private string additional_informationField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        public string payment_id {
            get {
                return this.payment_idField;
            }
            set {
                this.payment_idField = value;
                this.RaisePropertyChanged("payment_id");
            }
        }
        
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged("created_at");
            }
        }
        
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
                this.RaisePropertyChanged("updated_at");
            }
        }
        
        public string method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
                this.RaisePropertyChanged("method");
            }
        }
        
        public string cc_type {
            get {
                return this.cc_typeField;
            }
            set {
                this.cc_typeField = value;
                this.RaisePropertyChanged("cc_type");
            }
        }
        
        public string cc_number_enc {
            get {
                return this.cc_number_encField;
            }
            set {
                this.cc_number_encField = value;
                this.RaisePropertyChanged("cc_number_enc");
            }
        }
        
        public string cc_last4 {
            get {
                return this.cc_last4Field;
            }
            set {
                this.cc_last4Field = value;
                this.RaisePropertyChanged("cc_last4");
            }
        }
        
        public string cc_cid_enc {
            get {
                return this.cc_cid_encField;
            }
            set {
                this.cc_cid_encField = value;
                this.RaisePropertyChanged("cc_cid_enc");
            }
        }
        
        public string cc_owner {
            get {
                return this.cc_ownerField;
            }
            set {
                this.cc_ownerField = value;
                this.RaisePropertyChanged("cc_owner");
            }
        }
        
        public string cc_exp_month {
            get {
                return this.cc_exp_monthField;
            }
            set {
                this.cc_exp_monthField = value;
                this.RaisePropertyChanged("cc_exp_month");
            }
        }
        
        public string cc_exp_year {
            get {
                return this.cc_exp_yearField;
            }
            set {
                this.cc_exp_yearField = value;
                this.RaisePropertyChanged("cc_exp_year");
            }
        }
        
        public string cc_ss_owner {
            get {
                return this.cc_ss_ownerField;
            }
            set {
                this.cc_ss_ownerField = value;
                this.RaisePropertyChanged("cc_ss_owner");
            }
        }
        
        public string cc_ss_start_month {
            get {
                return this.cc_ss_start_monthField;
            }
            set {
                this.cc_ss_start_monthField = value;
                this.RaisePropertyChanged("cc_ss_start_month");
            }
        }
        
        public string cc_ss_start_year {
            get {
                return this.cc_ss_start_yearField;
            }
            set {
                this.cc_ss_start_yearField = value;
                this.RaisePropertyChanged("cc_ss_start_year");
            }
        }
        
        public string cc_ss_issue {
            get {
                return this.cc_ss_issueField;
            }
            set {
                this.cc_ss_issueField = value;
                this.RaisePropertyChanged("cc_ss_issue");
            }
        }
        
        public string po_number {
            get {
                return this.po_numberField;
            }
            set {
                this.po_numberField = value;
                this.RaisePropertyChanged("po_number");
            }
        }
        
        public string additional_data {
            get {
                return this.additional_dataField;
            }
            set {
                this.additional_dataField = value;
                this.RaisePropertyChanged("additional_data");
            }
        }
        
        public string additional_information {
            get {
                return this.additional_informationField;
            }
            set {
                this.additional_informationField = value;
                this.RaisePropertyChanged("additional_information");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChangedHandler, value);
            }
            remove {
                this.propertyChangedHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChangedHandler, value);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
