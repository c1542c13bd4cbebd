namespace ElviZa.Magento_1_5to1_6_Webservice {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
        
        /// <remarks/>
        public string payment_id {
            get {
                return this.payment_idField;
            }
            set {
                this.payment_idField = value;
                this.RaisePropertyChanged("payment_id");
            }
        }
        
        /// <remarks/>
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged("created_at");
            }
        }
        
        /// <remarks/>
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
                this.RaisePropertyChanged("updated_at");
            }
        }

        /// <remarks/>
        public string method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
                this.RaisePropertyChanged("method");
            }
        }
        
        /// <remarks/>
        public string cc_type {
            get {
                return this.cc_typeField;
            }
            set {
                this.cc_typeField = value;
                this.RaisePropertyChanged("cc_type");
            }
        }
        
        /// <remarks/>
        public string cc_number_enc {
            get {
                return this.cc_number_encField;
            }
            set {
                this.cc_number_encField = value;
                this.RaisePropertyChanged("cc_number_enc");
            }
        }
        
        /// <remarks/>
        public string cc_last4 {
            get {
                return this.cc_last4Field;
            }
            set {
                this.cc_last4Field = value;
                this.RaisePropertyChanged("cc_last4");
            }
        }
        
        /// <remarks/>
        public string cc_cid_enc {
            get {
                return this.cc_cid_encField;
            }
            set {
                this.cc_cid_encField = value;
                this.RaisePropertyChanged("cc_cid_enc");
            }
        }
        
        /// <remarks/>
        public string cc_owner {
            get {
                return this.cc_ownerField;
            }
            set {
                this.cc_ownerField = value;
                this.RaisePropertyChanged("cc_owner");
            }
        }
        
        /// <remarks/>
        public string cc_exp_month {
            get {
                return this.cc_exp_monthField;
            }
            set {
                this.cc_exp_monthField = value;
                this.RaisePropertyChanged("cc_exp_month");
            }
        }
        
        /// <remarks/>
        public string cc_exp_year {
            get {
                return this.cc_exp_yearField;
            }
            set {
                this.cc_exp_yearField = value;
                this.RaisePropertyChanged("cc_exp_year");
            }
        }
        
        /// <remarks/>
        public string cc_ss_owner {
            get {
                return this.cc_ss_ownerField;
            }
            set {
                this.cc_ss_ownerField = value;
                this.RaisePropertyChanged("cc_ss_owner");
            }
        }
        
        /// <remarks/>
        public string cc_ss_start_month {
            get {
                return this.cc_ss_start_monthField;
            }
            set {
                this.cc_ss_start_monthField = value;
                this.RaisePropertyChanged("cc_ss_start_month");
            }
        }
        
        /// <remarks/>
        public string cc_ss_start_year {
            get {
                return this.cc_ss_start_yearField;
            }
            set {
                this.cc_ss_start_yearField = value;
                this.RaisePropertyChanged("cc_ss_start_year");
            }
        }
        
        /// <remarks/>
        public string cc_ss_issue {
            get {
                return this.cc_ss_issueField;
            }
            set {
                this.cc_ss_issueField = value;
                this.RaisePropertyChanged("cc_ss_issue");
            }
        }
        
        /// <remarks/>
        public string po_number {
            get {
                return this.po_numberField;
            }
            set {
                this.po_numberField = value;
                this.RaisePropertyChanged("po_number");
            }
        }
        
        /// <remarks/>
        public string additional_data {
            get {
                return this.additional_dataField;
            }
            set {
                this.additional_dataField = value;
                this.RaisePropertyChanged("additional_data");
            }
        }
        
        /// <remarks/>
        public string additional_information {
            get {
                return this.additional_informationField;
            }
            set {
                this.additional_informationField = value;
                this.RaisePropertyChanged("additional_information");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
