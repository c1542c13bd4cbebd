#pragma warning disable 1591

namespace ElviZa.Magento_1_9_Webservice {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public class catalogInventoryStockItemEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string product_idField;
        
        private string skuField;
        
        private string qtyField;
        
        private string is_in_stockField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        


        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged("product_id");
            }
        }
        
        public string sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
                this.RaisePropertyChanged("sku");
            }
        }
        
        public string qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
                this.RaisePropertyChanged("qty");
            }
        }
        
        public string is_in_stock {
            get {
                return this.is_in_stockField;
            }
            set {
                this.is_in_stockField = value;
                this.RaisePropertyChanged("is_in_stock");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public class salesOrderCreditmemoData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private orderItemIdQty[] qtysField;
        
        private double shipping_amountField;
        
        private bool shipping_amountFieldSpecified;
        
        private double adjustment_positiveField;
        
        private bool adjustment_positiveFieldSpecified;
        
        private double adjustment_negativeField;
        
        private bool adjustment_negativeFieldSpecified;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        


        public orderItemIdQty[] qtys {
            get {
                return this.qtysField;
            }
            set {
                this.qtysField = value;
                this.RaisePropertyChanged("qtys");
            }
        }
        
        public double shipping_amount {
            get {
                return this.shipping_amountField;
            }
            set {
                this.shipping_amountField = value;
                this.RaisePropertyChanged("shipping_amount");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shipping_amountSpecified {
            get {
                return this.shipping_amountFieldSpecified;
            }
            set {
                this.shipping_amountFieldSpecified = value;
                this.RaisePropertyChanged("shipping_amountSpecified");
            }
        }
        
        public double adjustment_positive {
            get {
                return this.adjustment_positiveField;
            }
            set {
                this.adjustment_positiveField = value;
                this.RaisePropertyChanged("adjustment_positive");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool adjustment_positiveSpecified {
            get {
                return this.adjustment_positiveFieldSpecified;
            }
            set {
                this.adjustment_positiveFieldSpecified = value;
                this.RaisePropertyChanged("adjustment_positiveSpecified");
            }
        }
        
        public double adjustment_negative {
            get {
                return this.adjustment_negativeField;
            }
            set {
                this.adjustment_negativeField = value;
                this.RaisePropertyChanged("adjustment_negative");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool adjustment_negativeSpecified {
            get {
                return this.adjustment_negativeFieldSpecified;
            }
            set {
                this.adjustment_negativeFieldSpecified = value;
                this.RaisePropertyChanged("adjustment_negativeSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public class orderItemIdQty : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int order_item_idField;
        
        private double qtyField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        


        public int order_item_id {
            get {
                return this.order_item_idField;
            }
            set {
                this.order_item_idField = value;
                this.RaisePropertyChanged("order_item_id");
            }
        }
        
        public double qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
                this.RaisePropertyChanged("qty");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public class salesOrderCreditmemoCommentEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string parent_idField;
        
        private string created_atField;
        
        private string commentField;
        
        private string is_customer_notifiedField;
        
        private string comment_idField;
        
        private string is_visible_on_frontField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        


        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
                this.RaisePropertyChanged("parent_id");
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
        
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("comment");
            }
        }
        
        public string is_customer_notified {
            get {
                return this.is_customer_notifiedField;
            }
            set {
                this.is_customer_notifiedField = value;
                this.RaisePropertyChanged("is_customer_notified");
            }
        }
        
        public string comment_id {
            get {
                return this.comment_idField;
            }
            set {
                this.comment_idField = value;
                this.RaisePropertyChanged("comment_id");
            }
        }
        
        public string is_visible_on_front {
            get {
                return this.is_visible_on_frontField;
            }
            set {
                this.is_visible_on_frontField = value;
                this.RaisePropertyChanged("is_visible_on_front");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public class salesOrderCreditmemoItemEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string item_idField;
        
        private string parent_idField;
        
        private string weee_tax_applied_row_amountField;
        
        private string base_priceField;
        
        private string base_weee_tax_row_dispositionField;
        
        private string tax_amountField;
        
        private string base_weee_tax_applied_amountField;
        
        private string weee_tax_row_dispositionField;
        
        private string base_row_totalField;
        
        private string discount_amountField;
        
        private string row_totalField;
        
        private string weee_tax_applied_amountField;
        
        private string base_discount_amountField;
        
        private string base_weee_tax_dispositionField;
        
        private string price_incl_taxField;
        
        private string base_tax_amountField;
        
        private string weee_tax_dispositionField;
        
        private string base_price_incl_taxField;
        
        private string qtyField;
        
        private string base_costField;
        
        private string base_weee_tax_applied_row_amountField;
        
        private string priceField;
        
        private string base_row_total_incl_taxField;
        
        private string row_total_incl_taxField;
        
        private string product_idField;
        
        private string order_item_idField;
        
        private string additional_dataField;
        
        private string descriptionField;
        
        private string weee_tax_appliedField;
        
        private string skuField;
        
        private string nameField;
        
        private string hidden_tax_amountField;
        
        private string base_hidden_tax_amountField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        


        public string item_id {
            get {
                return this.item_idField;
            }
            set {
                this.item_idField = value;
                this.RaisePropertyChanged("item_id");
            }
        }
        
        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
                this.RaisePropertyChanged("parent_id");
            }
        }
        
        public string weee_tax_applied_row_amount {
            get {
                return this.weee_tax_applied_row_amountField;
            }
            set {
                this.weee_tax_applied_row_amountField = value;
                this.RaisePropertyChanged("weee_tax_applied_row_amount");
            }
        }
        
        public string base_price {
            get {
                return this.base_priceField;
            }
            set {
                this.base_priceField = value;
                this.RaisePropertyChanged("base_price");
            }
        }
        
        public string base_weee_tax_row_disposition {
            get {
                return this.base_weee_tax_row_dispositionField;
            }
            set {
                this.base_weee_tax_row_dispositionField = value;
                this.RaisePropertyChanged("base_weee_tax_row_disposition");
            }
        }
        
        public string tax_amount {
            get {
                return this.tax_amountField;
            }
            set {
                this.tax_amountField = value;
                this.RaisePropertyChanged("tax_amount");
            }
        }
        
        public string base_weee_tax_applied_amount {
            get {
                return this.base_weee_tax_applied_amountField;
            }
            set {
                this.base_weee_tax_applied_amountField = value;
                this.RaisePropertyChanged("base_weee_tax_applied_amount");
            }
        }
        
        public string weee_tax_row_disposition {
            get {
                return this.weee_tax_row_dispositionField;
            }
            set {
                this.weee_tax_row_dispositionField = value;
                this.RaisePropertyChanged("weee_tax_row_disposition");
            }
        }
        
        public string base_row_total {
            get {
                return this.base_row_totalField;
            }
            set {
                this.base_row_totalField = value;
                this.RaisePropertyChanged("base_row_total");
            }
        }
        
        public string discount_amount {
            get {
                return this.discount_amountField;
            }
            set {
                this.discount_amountField = value;
                this.RaisePropertyChanged("discount_amount");
            }
        }
        
        public string row_total {
            get {
                return this.row_totalField;
            }
            set {
                this.row_totalField = value;
                this.RaisePropertyChanged("row_total");
            }
        }
        
        public string weee_tax_applied_amount {
            get {
                return this.weee_tax_applied_amountField;
            }
            set {
                this.weee_tax_applied_amountField = value;
                this.RaisePropertyChanged("weee_tax_applied_amount");
            }
        }
        
        public string base_discount_amount {
            get {
                return this.base_discount_amountField;
            }
            set {
                this.base_discount_amountField = value;
                this.RaisePropertyChanged("base_discount_amount");
            }
        }
        
        public string base_weee_tax_disposition {
            get {
                return this.base_weee_tax_dispositionField;
            }
            set {
                this.base_weee_tax_dispositionField = value;
                this.RaisePropertyChanged("base_weee_tax_disposition");
            }
        }
        
        public string price_incl_tax {
            get {
                return this.price_incl_taxField;
            }
            set {
                this.price_incl_taxField = value;
                this.RaisePropertyChanged("price_incl_tax");
            }
        }
        
        public string base_tax_amount {
            get {
                return this.base_tax_amountField;
            }
            set {
                this.base_tax_amountField = value;
                this.RaisePropertyChanged("base_tax_amount");
            }
        }
        
        public string weee_tax_disposition {
            get {
                return this.weee_tax_dispositionField;
            }
            set {
                this.weee_tax_dispositionField = value;
                this.RaisePropertyChanged("weee_tax_disposition");
            }
        }
        
        public string base_price_incl_tax {
            get {
                return this.base_price_incl_taxField;
            }
            set {
                this.base_price_incl_taxField = value;
                this.RaisePropertyChanged("base_price_incl_tax");
            }
        }
        
        public string qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
                this.RaisePropertyChanged("qty");
            }
        }
        
        public string base_cost {
            get {
                return this.base_costField;
            }
            set {
                this.base_costField = value;
                this.RaisePropertyChanged("base_cost");
            }
        }
        
        public string base_weee_tax_applied_row_amount {
            get {
                return this.base_weee_tax_applied_row_amountField;
            }
            set {
                this.base_weee_tax_applied_row_amountField = value;
                this.RaisePropertyChanged("base_weee_tax_applied_row_amount");
            }
        }
        
        public string price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
            }
        }
        
        public string base_row_total_incl_tax {
            get {
                return this.base_row_total_incl_taxField;
            }
            set {
                this.base_row_total_incl_taxField = value;
                this.RaisePropertyChanged("base_row_total_incl_tax");
            }
        }
        
        public string row_total_incl_tax {
            get {
                return this.row_total_incl_taxField;
            }
            set {
                this.row_total_incl_taxField = value;
                this.RaisePropertyChanged("row_total_incl_tax");
            }
        }
        
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged("product_id");
            }
        }
        
        public string order_item_id {
            get {
                return this.order_item_idField;
            }
            set {
                this.order_item_idField = value;
                this.RaisePropertyChanged("order_item_id");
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
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        public string weee_tax_applied {
            get {
                return this.weee_tax_appliedField;
            }
            set {
                this.weee_tax_appliedField = value;
                this.RaisePropertyChanged("weee_tax_applied");
            }
        }
        
        public string sku {
            get {
                return this.skuField;
            }
            set {
                this.skuField = value;
                this.RaisePropertyChanged("sku");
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
        
        public string hidden_tax_amount {
            get {
                return this.hidden_tax_amountField;
            }
            set {
                this.hidden_tax_amountField = value;
                this.RaisePropertyChanged("hidden_tax_amount");
            }
        }
        
        public string base_hidden_tax_amount {
            get {
                return this.base_hidden_tax_amountField;
            }
            set {
                this.base_hidden_tax_amountField = value;
                this.RaisePropertyChanged("base_hidden_tax_amount");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
