using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElviZa.Magento_1_9_Webservice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:Magento")]
    public class salesOrderInvoiceCommentEntity : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string increment_idField;

        private string parent_idField;

        private string created_atField;

        private string updated_atField;

        private string is_activeField;

        private string commentField;

        private string is_customer_notifiedField;

        private string comment_idField;

        /// <remarks/>
        public string increment_id
        {
            get
            {
                return this.increment_idField;
            }
            set
            {
                this.increment_idField = value;
                this.RaisePropertyChanged("increment_id");
            }
        }

        /// <remarks/>
        public string parent_id
        {
            get
            {
                return this.parent_idField;
            }
            set
            {
                this.parent_idField = value;
                this.RaisePropertyChanged("parent_id");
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
                this.RaisePropertyChanged("created_at");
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
                this.RaisePropertyChanged("updated_at");
            }
        }

        /// <remarks/>
        public string is_active
        {
            get
            {
                return this.is_activeField;
            }
            set
            {
                this.is_activeField = value;
                this.RaisePropertyChanged("is_active");
            }
        }

        /// <remarks/>
        public string comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
                this.RaisePropertyChanged("comment");
            }
        }

        /// <remarks/>
        public string is_customer_notified
        {
            get
            {
                return this.is_customer_notifiedField;
            }
            set
            {
                this.is_customer_notifiedField = value;
                this.RaisePropertyChanged("is_customer_notified");
            }
        }

        /// <remarks/>
        public string comment_id
        {
            get
            {
                return this.comment_idField;
            }
            set
            {
                this.comment_idField = value;
                this.RaisePropertyChanged("comment_id");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
