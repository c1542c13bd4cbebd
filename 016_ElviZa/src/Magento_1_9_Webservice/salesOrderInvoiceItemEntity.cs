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
    public class salesOrderInvoiceItemEntity : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string increment_idField;

        private string parent_idField;

        private string created_atField;

        private string updated_atField;

        private string is_activeField;

        private string weee_tax_appliedField;

        private string qtyField;

        private string costField;

        private string priceField;

        private string tax_amountField;

        private string row_totalField;

        private string base_priceField;

        private string base_tax_amountField;

        private string base_row_totalField;

        private string base_weee_tax_applied_amountField;

        private string base_weee_tax_applied_row_amountField;

        private string weee_tax_applied_amountField;

        private string weee_tax_applied_row_amountField;

        private string weee_tax_dispositionField;

        private string weee_tax_row_dispositionField;

        private string base_weee_tax_dispositionField;

        private string base_weee_tax_row_dispositionField;

        private string skuField;

        private string nameField;

        private string order_item_idField;

        private string product_idField;

        private string item_idField;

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
        public string is_active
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
        public string weee_tax_applied
        {
            get
            {
                return this.weee_tax_appliedField;
            }
            set
            {
                this.weee_tax_appliedField = value;
            }
        }

        /// <remarks/>
        public string qty
        {
            get
            {
                return this.qtyField;
            }
            set
            {
                this.qtyField = value;
            }
        }

        /// <remarks/>
        public string cost
        {
            get
            {
                return this.costField;
            }
            set
            {
                this.costField = value;
            }
        }

        /// <remarks/>
        public string price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        /// <remarks/>
        public string tax_amount
        {
            get
            {
                return this.tax_amountField;
            }
            set
            {
                this.tax_amountField = value;
            }
        }

        /// <remarks/>
        public string row_total
        {
            get
            {
                return this.row_totalField;
            }
            set
            {
                this.row_totalField = value;
            }
        }

        /// <remarks/>
        public string base_price
        {
            get
            {
                return this.base_priceField;
            }
            set
            {
                this.base_priceField = value;
            }
        }

        /// <remarks/>
        public string base_tax_amount
        {
            get
            {
                return this.base_tax_amountField;
            }
            set
            {
                this.base_tax_amountField = value;
            }
        }

        /// <remarks/>
        public string base_row_total
        {
            get
            {
                return this.base_row_totalField;
            }
            set
            {
                this.base_row_totalField = value;
            }
        }

        /// <remarks/>
        public string base_weee_tax_applied_amount
        {
            get
            {
                return this.base_weee_tax_applied_amountField;
            }
            set
            {
                this.base_weee_tax_applied_amountField = value;
            }
        }

        /// <remarks/>
        public string base_weee_tax_applied_row_amount
        {
            get
            {
                return this.base_weee_tax_applied_row_amountField;
            }
            set
            {
                this.base_weee_tax_applied_row_amountField = value;
            }
        }

        /// <remarks/>
        public string weee_tax_applied_amount
        {
            get
            {
                return this.weee_tax_applied_amountField;
            }
            set
            {
                this.weee_tax_applied_amountField = value;
            }
        }

        /// <remarks/>
        public string weee_tax_applied_row_amount
        {
            get
            {
                return this.weee_tax_applied_row_amountField;
            }
            set
            {
                this.weee_tax_applied_row_amountField = value;
            }
        }

        /// <remarks/>
        public string weee_tax_disposition
        {
            get
            {
                return this.weee_tax_dispositionField;
            }
            set
            {
                this.weee_tax_dispositionField = value;
            }
        }

        /// <remarks/>
        public string weee_tax_row_disposition
        {
            get
            {
                return this.weee_tax_row_dispositionField;
            }
            set
            {
                this.weee_tax_row_dispositionField = value;
            }
        }

        /// <remarks/>
        public string base_weee_tax_disposition
        {
            get
            {
                return this.base_weee_tax_dispositionField;
            }
            set
            {
                this.base_weee_tax_dispositionField = value;
            }
        }

        /// <remarks/>
        public string base_weee_tax_row_disposition
        {
            get
            {
                return this.base_weee_tax_row_dispositionField;
            }
            set
            {
                this.base_weee_tax_row_dispositionField = value;
            }
        }

        /// <remarks/>
        public string sku
        {
            get
            {
                return this.skuField;
            }
            set
            {
                this.skuField = value;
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
        public string order_item_id
        {
            get
            {
                return this.order_item_idField;
            }
            set
            {
                this.order_item_idField = value;
            }
        }

        /// <remarks/>
        public string product_id
        {
            get
            {
                return this.product_idField;
            }
            set
            {
                this.product_idField = value;
            }
        }

        /// <remarks/>
        public string item_id
        {
            get
            {
                return this.item_idField;
            }
            set
            {
                this.item_idField = value;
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
