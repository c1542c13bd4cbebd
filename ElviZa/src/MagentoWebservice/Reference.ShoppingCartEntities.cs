namespace ElviZa.MagentoWebservice {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [Serializable]
    [SoapType(Namespace = "urn:Magento")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class shoppingCartCustomerEntity
    {
        private string modeField;

        private int customer_idField;

        private bool customer_idFieldSpecified;

        private string emailField;

        private string firstnameField;

        private string lastnameField;

        private string passwordField;

        private string confirmationField;

        private int website_idField;

        private bool website_idFieldSpecified;

        private int store_idField;

        private bool store_idFieldSpecified;

        private int group_idField;

        private bool group_idFieldSpecified;

        /// <remarks/>
        public string mode
        {
            get
            {
                return this.modeField;
            }
            set
            {
                this.modeField = value;
            }
        }

        /// <remarks/>
        public int customer_id
        {
            get
            {
                return this.customer_idField;
            }
            set
            {
                this.customer_idField = value;
            }
        }

        /// <remarks/>
        [SoapIgnore]
        public bool customer_idSpecified
        {
            get
            {
                return this.customer_idFieldSpecified;
            }
            set
            {
                this.customer_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }

        /// <remarks/>
        public string firstname
        {
            get
            {
                return this.firstnameField;
            }
            set
            {
                this.firstnameField = value;
            }
        }

        /// <remarks/>
        public string lastname
        {
            get
            {
                return this.lastnameField;
            }
            set
            {
                this.lastnameField = value;
            }
        }

        /// <remarks/>
        public string password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }

        /// <remarks/>
        public string confirmation
        {
            get
            {
                return this.confirmationField;
            }
            set
            {
                this.confirmationField = value;
            }
        }

        /// <remarks/>
        public int website_id
        {
            get
            {
                return this.website_idField;
            }
            set
            {
                this.website_idField = value;
            }
        }

        /// <remarks/>
        [SoapIgnore]
        public bool website_idSpecified
        {
            get
            {
                return this.website_idFieldSpecified;
            }
            set
            {
                this.website_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int store_id
        {
            get
            {
                return this.store_idField;
            }
            set
            {
                this.store_idField = value;
            }
        }

        /// <remarks/>
        [SoapIgnore]
        public bool store_idSpecified
        {
            get
            {
                return this.store_idFieldSpecified;
            }
            set
            {
                this.store_idFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int group_id
        {
            get
            {
                return this.group_idField;
            }
            set
            {
                this.group_idField = value;
            }
        }

        /// <remarks/>
        [SoapIgnore]
        public bool group_idSpecified
        {
            get
            {
                return this.group_idFieldSpecified;
            }
            set
            {
                this.group_idFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [Serializable]
    [SoapType(Namespace = "urn:Magento")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class shoppingCartLicenseEntity
    {
        private string agreement_idField;

        private string nameField;

        private string contentField;

        private int is_activeField;

        private bool is_activeFieldSpecified;

        private int is_htmlField;

        private bool is_htmlFieldSpecified;

        /// <remarks/>
        public string agreement_id
        {
            get
            {
                return this.agreement_idField;
            }
            set
            {
                this.agreement_idField = value;
            }
        }

        /// <remarks/>
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }

        /// <remarks/>
        public int is_active
        {
            get
            {
                return this.is_activeField;
            }
            set
            {
                this.is_activeField = value;
            }
        }

        /// <remarks/>
        [SoapIgnore]
        public bool is_activeSpecified
        {
            get
            {
                return this.is_activeFieldSpecified;
            }
            set
            {
                this.is_activeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int is_html
        {
            get
            {
                return this.is_htmlField;
            }
            set
            {
                this.is_htmlField = value;
            }
        }

        /// <remarks/>
        [SoapIgnore]
        public bool is_htmlSpecified
        {
            get
            {
                return this.is_htmlFieldSpecified;
            }
            set
            {
                this.is_htmlFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [Serializable]
    [SoapType(Namespace = "urn:Magento")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class shoppingCartTotalsEntity
    {
        private string titleField;

        private double amountField;

        private bool amountFieldSpecified;

        /// <remarks/>
        public string title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public double amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        /// <remarks/>
        [SoapIgnore]
        public bool amountSpecified
        {
            get
            {
                return this.amountFieldSpecified;
            }
            set
            {
                this.amountFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    [Serializable]
    [SoapType(Namespace = "urn:Magento")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class shoppingCartPaymentEntity
    {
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
        public string payment_id
        {
            get
            {
                return this.payment_idField;
            }
            set
            {
                this.payment_idField = value;
            }
        }

        /// <remarks/>
        public string created_at
        {
            get
            {
                return this.created_atField;
            }
            set
            {
                this.created_atField = value;
            }
        }

        /// <remarks/>
        public string updated_at
        {
            get
            {
                return this.updated_atField;
            }
            set
            {
                this.updated_atField = value;
            }
        }

        /// <remarks/>
        public string method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }

        /// <remarks/>
        public string cc_type
        {
            get
            {
                return this.cc_typeField;
            }
            set
            {
                this.cc_typeField = value;
            }
        }

        /// <remarks/>
        public string cc_number_enc
        {
            get
            {
                return this.cc_number_encField;
            }
            set
            {
                this.cc_number_encField = value;
            }
        }

        /// <remarks/>
        public string cc_last4
        {
            get
            {
                return this.cc_last4Field;
            }
            set
            {
                this.cc_last4Field = value;
            }
        }

        /// <remarks/>
        public string cc_cid_enc
        {
            get
            {
                return this.cc_cid_encField;
            }
            set
            {
                this.cc_cid_encField = value;
            }
        }

        /// <remarks/>
        public string cc_owner
        {
            get
            {
                return this.cc_ownerField;
            }
            set
            {
                this.cc_ownerField = value;
            }
        }

        /// <remarks/>
        public string cc_exp_month
        {
            get
            {
                return this.cc_exp_monthField;
            }
            set
            {
                this.cc_exp_monthField = value;
            }
        }

        /// <remarks/>
        public string cc_exp_year
        {
            get
            {
                return this.cc_exp_yearField;
            }
            set
            {
                this.cc_exp_yearField = value;
            }
        }

        /// <remarks/>
        public string cc_ss_owner
        {
            get
            {
                return this.cc_ss_ownerField;
            }
            set
            {
                this.cc_ss_ownerField = value;
            }
        }

        /// <remarks/>
        public string cc_ss_start_month
        {
            get
            {
                return this.cc_ss_start_monthField;
            }
            set
            {
                this.cc_ss_start_monthField = value;
            }
        }

        /// <remarks/>
        public string cc_ss_start_year
        {
            get
            {
                return this.cc_ss_start_yearField;
            }
            set
            {
                this.cc_ss_start_yearField = value;
            }
        }

        /// <remarks/>
        public string cc_ss_issue
        {
            get
            {
                return this.cc_ss_issueField;
            }
            set
            {
                this.cc_ss_issueField = value;
            }
        }

        /// <remarks/>
        public string po_number
        {
            get
            {
                return this.po_numberField;
            }
            set
            {
                this.po_numberField = value;
            }
        }

        /// <remarks/>
        public string additional_data
        {
            get
            {
                return this.additional_dataField;
            }
            set
            {
                this.additional_dataField = value;
            }
        }

        /// <remarks/>
        public string additional_information
        {
            get
            {
                return this.additional_informationField;
            }
            set
            {
                this.additional_informationField = value;
            }
        }
    }
}
