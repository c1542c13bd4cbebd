namespace ElviZa.Magento_1_4_Webservice {
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Diagnostics;
using System.ComponentModel;
using System.Web.Services;

#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
public class salesOrderInvoiceEntity : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string increment_idField;
    
    private string parent_idField;
    
    private string store_idField;
    
    private string created_atField;
    
    private string updated_atField;
    
    private string is_activeField;
    
    private string global_currency_codeField;
    
    private string base_currency_codeField;
    
    private string store_currency_codeField;
    
    private string order_currency_codeField;
    
    private string store_to_base_rateField;
    
    private string store_to_order_rateField;
    
    private string base_to_global_rateField;
    
    private string base_to_order_rateField;
    
    private string subtotalField;
    
    private string base_subtotalField;
    
    private string base_grand_totalField;
    
    private string discount_amountField;
    
    private string base_discount_amountField;
    
    private string shipping_amountField;
    
    private string base_shipping_amountField;
    
    private string tax_amountField;
    
    private string base_tax_amountField;
    
    private string billing_address_idField;
    
    private string billing_firstnameField;
    
    private string billing_lastnameField;
    
    private string order_idField;
    
    private string order_increment_idField;
    
    private string order_created_atField;
    
    private string stateField;
    
    private string grand_totalField;
    
    private string invoice_idField;
    
    private salesOrderInvoiceItemEntity[] itemsField;
    
    private salesOrderInvoiceCommentEntity[] commentsField;
    
    public string increment_id {
        get {
            return this.increment_idField;
        }
        set {
            this.increment_idField = value;
        }
    }
    
    public string parent_id {
        get {
            return this.parent_idField;
        }
        set {
            this.parent_idField = value;
        }
    }
    
    public string store_id {
        get {
            return this.store_idField;
        }
        set {
            this.store_idField = value;
        }
    }
    
    public string created_at {
        get {
            return this.created_atField;
        }
        set {
            this.created_atField = value;
        }
    }
    
    public string updated_at {
        get {
            return this.updated_atField;
        }
        set {
            this.updated_atField = value;
        }
    }
    
    public string is_active {
        get {
            return this.is_activeField;
        }
        set {
            this.is_activeField = value;
        }
    }
    
    public string global_currency_code {
        get {
            return this.global_currency_codeField;
        }
        set {
            this.global_currency_codeField = value;
        }
    }
    
    public string base_currency_code {
        get {
            return this.base_currency_codeField;
        }
        set {
            this.base_currency_codeField = value;
        }
    }
    
    public string store_currency_code {
        get {
            return this.store_currency_codeField;
        }
        set {
            this.store_currency_codeField = value;
        }
    }
    
    public string order_currency_code {
        get {
            return this.order_currency_codeField;
        }
        set {
            this.order_currency_codeField = value;
        }
    }
    
    public string store_to_base_rate {
        get {
            return this.store_to_base_rateField;
        }
        set {
            this.store_to_base_rateField = value;
        }
    }
    
    public string store_to_order_rate {
        get {
            return this.store_to_order_rateField;
        }
        set {
            this.store_to_order_rateField = value;
        }
    }
    
    public string base_to_global_rate {
        get {
            return this.base_to_global_rateField;
        }
        set {
            this.base_to_global_rateField = value;
        }
    }
    
    public string base_to_order_rate {
        get {
            return this.base_to_order_rateField;
        }
        set {
            this.base_to_order_rateField = value;
        }
    }
    
    public string subtotal {
        get {
            return this.subtotalField;
        }
        set {
            this.subtotalField = value;
        }
    }
    
    public string base_subtotal {
        get {
            return this.base_subtotalField;
        }
        set {
            this.base_subtotalField = value;
        }
    }
    
    public string base_grand_total {
        get {
            return this.base_grand_totalField;
        }
        set {
            this.base_grand_totalField = value;
        }
    }
    
    public string discount_amount {
        get {
            return this.discount_amountField;
        }
        set {
            this.discount_amountField = value;
        }
    }
    
    public string base_discount_amount {
        get {
            return this.base_discount_amountField;
        }
        set {
            this.base_discount_amountField = value;
        }
    }
    
    public string shipping_amount {
        get {
            return this.shipping_amountField;
        }
        set {
            this.shipping_amountField = value;
        }
    }
    
    public string base_shipping_amount {
        get {
            return this.base_shipping_amountField;
        }
        set {
            this.base_shipping_amountField = value;
        }
    }
    
    public string tax_amount {
        get {
            return this.tax_amountField;
        }
        set {
            this.tax_amountField = value;
        }
    }
    
    public string base_tax_amount {
        get {
            return this.base_tax_amountField;
        }
        set {
            this.base_tax_amountField = value;
        }
    }
    
    public string billing_address_id {
        get {
            return this.billing_address_idField;
        }
        set {
            this.billing_address_idField = value;
        }
    }
    
    public string billing_firstname {
        get {
            return this.billing_firstnameField;
        }
        set {
            this.billing_firstnameField = value;
        }
    }
    
    public string billing_lastname {
        get {
            return this.billing_lastnameField;
        }
        set {
            this.billing_lastnameField = value;
        }
    }
    
    public string order_id {
        get {
            return this.order_idField;
        }
        set {
            this.order_idField = value;
        }
    }
    
    public string order_increment_id {
        get {
            return this.order_increment_idField;
        }
        set {
            this.order_increment_idField = value;
        }
    }
    
    public string order_created_at {
        get {
            return this.order_created_atField;
        }
        set {
            this.order_created_atField = value;
        }
    }
    
    public string state {
        get {
            return this.stateField;
        }
        set {
            this.stateField = value;
        }
    }
    
    public string grand_total {
        get {
            return this.grand_totalField;
        }
        set {
            this.grand_totalField = value;
        }
    }
    
    public string invoice_id {
        get {
            return this.invoice_idField;
        }
        set {
            this.invoice_idField = value;
        }
    }
    
    public salesOrderInvoiceItemEntity[] items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    public salesOrderInvoiceCommentEntity[] comments {
        get {
            return this.commentsField;
        }
        set {
            this.commentsField = value;
        }
    }
    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
public class orderItemIdQty : object, System.ComponentModel.INotifyPropertyChanged {
    
    private int order_item_idField;
    
    private double qtyField;
    
    public int order_item_id {
        get {
            return this.order_item_idField;
        }
        set {
            this.order_item_idField = value;
        }
    }
    
    public double qty {
        get {
            return this.qtyField;
        }
        set {
            this.qtyField = value;
        }
    }
    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
public class salesOrderShipmentCommentEntity : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string increment_idField;
    
    private string parent_idField;
    
    private string created_atField;
    
    private string updated_atField;
    
    private string is_activeField;
    
    private string commentField;
    
    private string is_customer_notifiedField;
    
    private string comment_idField;
    
    public string increment_id {
        get {
            return this.increment_idField;
        }
        set {
            this.increment_idField = value;
        }
    }
    
    public string parent_id {
        get {
            return this.parent_idField;
        }
        set {
            this.parent_idField = value;
        }
    }
    
    public string created_at {
        get {
            return this.created_atField;
        }
        set {
            this.created_atField = value;
        }
    }
    
    public string updated_at {
        get {
            return this.updated_atField;
        }
        set {
            this.updated_atField = value;
        }
    }
    
    public string is_active {
        get {
            return this.is_activeField;
        }
        set {
            this.is_activeField = value;
        }
    }
    
    public string comment {
        get {
            return this.commentField;
        }
        set {
            this.commentField = value;
        }
    }
    
    public string is_customer_notified {
        get {
            return this.is_customer_notifiedField;
        }
        set {
            this.is_customer_notifiedField = value;
        }
    }
    
    public string comment_id {
        get {
            return this.comment_idField;
        }
        set {
            this.comment_idField = value;
        }
    }
    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
public class salesOrderShipmentTrackEntity : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string increment_idField;
    
    private string parent_idField;
    
    private string created_atField;
    
    private string updated_atField;
    
    private string is_activeField;
    
    private string carrier_codeField;
    
    private string titleField;
    
    private string numberField;
    
    private string order_idField;
    
    private string track_idField;
    
    public string increment_id {
        get {
            return this.increment_idField;
        }
        set {
            this.increment_idField = value;
        }
    }
    
    public string parent_id {
        get {
            return this.parent_idField;
        }
        set {
            this.parent_idField = value;
        }
    }
    
    public string created_at {
        get {
            return this.created_atField;
        }
        set {
            this.created_atField = value;
        }
    }
    
    public string updated_at {
        get {
            return this.updated_atField;
        }
        set {
            this.updated_atField = value;
        }
    }
    
    public string is_active {
        get {
            return this.is_activeField;
        }
        set {
            this.is_activeField = value;
        }
    }
    
    public string carrier_code {
        get {
            return this.carrier_codeField;
        }
        set {
            this.carrier_codeField = value;
        }
    }
    
    public string title {
        get {
            return this.titleField;
        }
        set {
            this.titleField = value;
        }
    }
    
    public string number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
    
    public string order_id {
        get {
            return this.order_idField;
        }
        set {
            this.order_idField = value;
        }
    }
    
    public string track_id {
        get {
            return this.track_idField;
        }
        set {
            this.track_idField = value;
        }
    }
    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
    }
}
}
