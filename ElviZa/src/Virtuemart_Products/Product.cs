namespace ElviZa.Virtuemart_Products {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1590.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtuemart.net/VM_Product/")]
    public partial class Product : object, System.ComponentModel.INotifyPropertyChanged {
        private string product_idField;
        private string virtuemart_vendor_idField;
        private string product_parent_idField;
        private string product_skuField;
        private string product_nameField;
        private string slugField;
        private string product_s_descField;
        private string product_descField;
        private string product_weightField; 
        private string product_weight_uomField; 
        private string product_lengthField;
        private string product_widthField;
        private string product_heightField;
        private string product_lwh_uomField;
        private string product_urlField;
        private string product_in_stockField;
        private string low_stock_notificationField;
        private string product_available_dateField;
        private string product_availabilityField;
        private string product_specialField;
        private string ship_code_idField;
        private string product_salesField;
        private string product_unitField;
        private string product_packagingField;
        private string product_orderedField;
        private string hitsField;
        private string intnotesField;
        private string metadescField;
        private string metakeyField;
        private string metarobotField;
        private string metaauthorField;
        private string layoutField;
        private string publishedField;
        private string product_categoriesField; 
        private string manufacturer_idField;
        private string product_paramsField;
        private string img_uriField;
        private string img_thumb_uriField;
        private string sharedField;
        private string orderingField;
        private string customtitleField;
        private string shopper_group_idsField;
        private ProductPrice[] pricesField;
        private string product_gtinField;
        private string product_mpnField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged("product_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string virtuemart_vendor_id {
            get {
                return this.virtuemart_vendor_idField;
            }
            set {
                this.virtuemart_vendor_idField = value;
                this.RaisePropertyChanged("virtuemart_vendor_id");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_parent_id {
            get {
                return this.product_parent_idField;
            }
            set {
                this.product_parent_idField = value;
                this.RaisePropertyChanged("product_parent_id");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_sku {
            get {
                return this.product_skuField;
            }
            set {
                this.product_skuField = value;
                this.RaisePropertyChanged("product_sku");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_name {
            get {
                return this.product_nameField;
            }
            set {
                this.product_nameField = value;
                this.RaisePropertyChanged("product_name");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string slug {
            get {
                return this.slugField;
            }
            set {
                this.slugField = value;
                this.RaisePropertyChanged("slug");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_s_desc {
            get {
                return this.product_s_descField;
            }
            set {
                this.product_s_descField = value;
                this.RaisePropertyChanged("product_s_desc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_desc {
            get {
                return this.product_descField;
            }
            set {
                this.product_descField = value;
                this.RaisePropertyChanged("product_desc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_weight {
            get {
                return this.product_weightField;
            }
            set {
                this.product_weightField = value;
                this.RaisePropertyChanged("product_weight");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_weight_uom {
            get {
                return this.product_weight_uomField;
            }
            set {
                this.product_weight_uomField = value;
                this.RaisePropertyChanged("product_weight_uom");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_length {
            get {
                return this.product_lengthField;
            }
            set {
                this.product_lengthField = value;
                this.RaisePropertyChanged("product_length");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_width {
            get {
                return this.product_widthField;
            }
            set {
                this.product_widthField = value;
                this.RaisePropertyChanged("product_width");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_height {
            get {
                return this.product_heightField;
            }
            set {
                this.product_heightField = value;
                this.RaisePropertyChanged("product_height");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_lwh_uom {
            get {
                return this.product_lwh_uomField;
            }
            set {
                this.product_lwh_uomField = value;
                this.RaisePropertyChanged("product_lwh_uom");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_url {
            get {
                return this.product_urlField;
            }
            set {
                this.product_urlField = value;
                this.RaisePropertyChanged("product_url");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_in_stock {
            get {
                return this.product_in_stockField;
            }
            set {
                this.product_in_stockField = value;
                this.RaisePropertyChanged("product_in_stock");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string low_stock_notification {
            get {
                return this.low_stock_notificationField;
            }
            set {
                this.low_stock_notificationField = value;
                this.RaisePropertyChanged("low_stock_notification");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_available_date {
            get {
                return this.product_available_dateField;
            }
            set {
                this.product_available_dateField = value;
                this.RaisePropertyChanged("product_available_date");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_availability {
            get {
                return this.product_availabilityField;
            }
            set {
                this.product_availabilityField = value;
                this.RaisePropertyChanged("product_availability");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_special {
            get {
                return this.product_specialField;
            }
            set {
                this.product_specialField = value;
                this.RaisePropertyChanged("product_special");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ship_code_id {
            get {
                return this.ship_code_idField;
            }
            set {
                this.ship_code_idField = value;
                this.RaisePropertyChanged("ship_code_id");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_sales {
            get {
                return this.product_salesField;
            }
            set {
                this.product_salesField = value;
                this.RaisePropertyChanged("product_sales");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_unit {
            get {
                return this.product_unitField;
            }
            set {
                this.product_unitField = value;
                this.RaisePropertyChanged("product_unit");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_packaging {
            get {
                return this.product_packagingField;
            }
            set {
                this.product_packagingField = value;
                this.RaisePropertyChanged("product_packaging");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_ordered {
            get {
                return this.product_orderedField;
            }
            set {
                this.product_orderedField = value;
                this.RaisePropertyChanged("product_ordered");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hits {
            get {
                return this.hitsField;
            }
            set {
                this.hitsField = value;
                this.RaisePropertyChanged("hits");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string intnotes {
            get {
                return this.intnotesField;
            }
            set {
                this.intnotesField = value;
                this.RaisePropertyChanged("intnotes");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string metadesc {
            get {
                return this.metadescField;
            }
            set {
                this.metadescField = value;
                this.RaisePropertyChanged("metadesc");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string metakey {
            get {
                return this.metakeyField;
            }
            set {
                this.metakeyField = value;
                this.RaisePropertyChanged("metakey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string metarobot {
            get {
                return this.metarobotField;
            }
            set {
                this.metarobotField = value;
                this.RaisePropertyChanged("metarobot");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string metaauthor {
            get {
                return this.metaauthorField;
            }
            set {
                this.metaauthorField = value;
                this.RaisePropertyChanged("metaauthor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
                this.RaisePropertyChanged("layout");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string published {
            get {
                return this.publishedField;
            }
            set {
                this.publishedField = value;
                this.RaisePropertyChanged("published");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_categories {
            get {
                return this.product_categoriesField;
            }
            set {
                this.product_categoriesField = value;
                this.RaisePropertyChanged("product_categories");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string manufacturer_id {
            get {
                return this.manufacturer_idField;
            }
            set {
                this.manufacturer_idField = value;
                this.RaisePropertyChanged("manufacturer_id");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_params {
            get {
                return this.product_paramsField;
            }
            set {
                this.product_paramsField = value;
                this.RaisePropertyChanged("product_params");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string img_uri {
            get {
                return this.img_uriField;
            }
            set {
                this.img_uriField = value;
                this.RaisePropertyChanged("img_uri");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string img_thumb_uri {
            get {
                return this.img_thumb_uriField;
            }
            set {
                this.img_thumb_uriField = value;
                this.RaisePropertyChanged("img_thumb_uri");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shared {
            get {
                return this.sharedField;
            }
            set {
                this.sharedField = value;
                this.RaisePropertyChanged("shared");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ordering {
            get {
                return this.orderingField;
            }
            set {
                this.orderingField = value;
                this.RaisePropertyChanged("ordering");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customtitle {
            get {
                return this.customtitleField;
            }
            set {
                this.customtitleField = value;
                this.RaisePropertyChanged("customtitle");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shopper_group_ids {
            get {
                return this.shopper_group_idsField;
            }
            set {
                this.shopper_group_idsField = value;
                this.RaisePropertyChanged("shopper_group_ids");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductPrice[] prices {
            get {
                return this.pricesField;
            }
            set {
                this.pricesField = value;
                this.RaisePropertyChanged("prices");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_gtin {
            get {
                return this.product_gtinField;
            }
            set {
                this.product_gtinField = value;
                this.RaisePropertyChanged("product_gtin");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string product_mpn {
            get {
                return this.product_mpnField;
            }
            set {
                this.product_mpnField = value;
                this.RaisePropertyChanged("product_mpn");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler += value;
            }
            remove {
                this.propertyChangedHandler -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
