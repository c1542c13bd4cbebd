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
        public string weee_tax_applied
        {
            get
            {
                return this.weee_tax_appliedField;
            }
            set
            {
                this.weee_tax_appliedField = value;
                this.RaisePropertyChanged("weee_tax_applied");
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
                this.RaisePropertyChanged("qty");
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
                this.RaisePropertyChanged("cost");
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
                this.RaisePropertyChanged("price");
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
                this.RaisePropertyChanged("tax_amount");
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
                this.RaisePropertyChanged("row_total");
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
                this.RaisePropertyChanged("base_price");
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
                this.RaisePropertyChanged("base_tax_amount");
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
                this.RaisePropertyChanged("base_row_total");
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
                this.RaisePropertyChanged("base_weee_tax_applied_amount");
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
                this.RaisePropertyChanged("base_weee_tax_applied_row_amount");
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
                this.RaisePropertyChanged("weee_tax_applied_amount");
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
                this.RaisePropertyChanged("weee_tax_applied_row_amount");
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
                this.RaisePropertyChanged("weee_tax_disposition");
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
                this.RaisePropertyChanged("weee_tax_row_disposition");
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
                this.RaisePropertyChanged("base_weee_tax_disposition");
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
                this.RaisePropertyChanged("base_weee_tax_row_disposition");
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
                this.RaisePropertyChanged("sku");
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
                this.RaisePropertyChanged("name");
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
                this.RaisePropertyChanged("order_item_id");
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
                this.RaisePropertyChanged("product_id");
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
                this.RaisePropertyChanged("item_id");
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
