#pragma warning disable 1591

namespace ElviZa.Magento_1_5to1_6_Webservice {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogCategoryEntityCreate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private int is_activeField;

        private bool is_activeFieldSpecified;
        
        private int positionField;

        private bool positionFieldSpecified;
        
        private string[] available_sort_byField;
        
        private string custom_designField;
        
        private int custom_design_applyField;

        private bool custom_design_applyFieldSpecified;
        
        private string custom_design_fromField;
        
        private string custom_design_toField;
        
        private string custom_layout_updateField;
        
        private string default_sort_byField;
        
        private string descriptionField;
        
        private string display_modeField;
        
        private int is_anchorField;

        private bool is_anchorFieldSpecified;
        
        private int landing_pageField;

        private bool landing_pageFieldSpecified;
        
        private string meta_descriptionField;
        
        private string meta_keywordsField;
        
        private string meta_titleField;
        
        private string page_layoutField;
        
        private string url_keyField;
        
        private int include_in_menuField;

        private bool include_in_menuFieldSpecified;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public int is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
            }
        }
        [SoapIgnoreAttribute()]
        public bool is_activeSpecified
        {
            get { return true; }
            set { this.is_activeFieldSpecified = value; }
        }

        /// <remarks/>
        public int position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        [SoapIgnoreAttribute()]
        public bool positionSpecified {
            get { return true; }
            set { this.positionFieldSpecified = value; }
        }

        /// <remarks/>
        public string[] available_sort_by {
            get {
                return this.available_sort_byField;
            }
            set {
                this.available_sort_byField = value;
            }
        }
        
        /// <remarks/>
        public string custom_design {
            get {
                return this.custom_designField;
            }
            set {
                this.custom_designField = value;
            }
        }
        
        /// <remarks/>
        public int custom_design_apply {
            get {
                return this.custom_design_applyField;
            }
            set {
                this.custom_design_applyField = value;
            }
        }
        [SoapIgnoreAttribute()]
        public bool custom_design_applySpecified {
            get { return true; }
            set { this.custom_design_applyFieldSpecified = value; }
        }

        /// <remarks/>
        public string custom_design_from {
            get {
                return this.custom_design_fromField;
            }
            set {
                this.custom_design_fromField = value;
            }
        }
        
        /// <remarks/>
        public string custom_design_to {
            get {
                return this.custom_design_toField;
            }
            set {
                this.custom_design_toField = value;
            }
        }
        
        /// <remarks/>
        public string custom_layout_update {
            get {
                return this.custom_layout_updateField;
            }
            set {
                this.custom_layout_updateField = value;
            }
        }
        
        /// <remarks/>
        public string default_sort_by {
            get {
                return this.default_sort_byField;
            }
            set {
                this.default_sort_byField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string display_mode {
            get {
                return this.display_modeField;
            }
            set {
                this.display_modeField = value;
            }
        }
        
        /// <remarks/>
        public int is_anchor {
            get {
                return this.is_anchorField;
            }
            set {
                this.is_anchorField = value;
            }
        }
        [SoapIgnoreAttribute()]
        public bool is_anchorSpecified {
            get { return true; }
            set { this.is_anchorFieldSpecified = value; }
        }

        /// <remarks/>
        public int landing_page {
            get {
                return this.landing_pageField;
            }
            set {
                this.landing_pageField = value;
            }
        }
        [SoapIgnoreAttribute()]
        public bool landing_pageSpecified {
            get { return true; }
            set { this.landing_pageFieldSpecified = value; }
        }

        /// <remarks/>
        public string meta_description {
            get {
                return this.meta_descriptionField;
            }
            set {
                this.meta_descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string meta_keywords {
            get {
                return this.meta_keywordsField;
            }
            set {
                this.meta_keywordsField = value;
            }
        }
        
        /// <remarks/>
        public string meta_title {
            get {
                return this.meta_titleField;
            }
            set {
                this.meta_titleField = value;
            }
        }
        
        /// <remarks/>
        public string page_layout {
            get {
                return this.page_layoutField;
            }
            set {
                this.page_layoutField = value;
            }
        }
        
        /// <remarks/>
        public string url_key {
            get {
                return this.url_keyField;
            }
            set {
                this.url_keyField = value;
            }
        }
        
        /// <remarks/>
        public int include_in_menu {
            get {
                return this.include_in_menuField;
            }
            set {
                this.include_in_menuField = value;
            }
        }
        [SoapIgnoreAttribute()]
        public bool include_in_menuSpecified {
            get { return true; }
            set { this.include_in_menuFieldSpecified = value; }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogCategoryInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string category_idField;
        
        private int is_activeField;
        
        private string positionField;
        
        private string levelField;
        
        private string parent_idField;
        
        private string all_childrenField;
        
        private string childrenField;
        
        private string created_atField;
        
        private string updated_atField;
        
        private string nameField;
        
        private string url_keyField;
        
        private string descriptionField;
        
        private string meta_titleField;
        
        private string meta_keywordsField;
        
        private string meta_descriptionField;
        
        private string pathField;
        
        private string url_pathField;
        
        private int children_countField;

        private bool children_countFieldSpecified;
        
        private string display_modeField;
        
        private int is_anchorField;

        private bool is_anchorFieldSpecified;
        
        private string[] available_sort_byField;
        
        private string custom_designField;
        
        private string custom_design_applyField;
        
        private string custom_design_fromField;
        
        private string custom_design_toField;
        
        private string page_layoutField;
        
        private string custom_layout_updateField;
        
        private string default_sort_byField;
        
        private int landing_pageField;

        private bool landing_pageFieldSpecified;
        
        /// <remarks/>
        public string category_id {
            get {
                return this.category_idField;
            }
            set {
                this.category_idField = value;
            }
        }
        
        /// <remarks/>
        public int is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
            }
        }
        
        /// <remarks/>
        public string position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public string level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
            }
        }
        
        /// <remarks/>
        public string all_children {
            get {
                return this.all_childrenField;
            }
            set {
                this.all_childrenField = value;
            }
        }
        
        /// <remarks/>
        public string children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
        
        /// <remarks/>
        public string created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
            }
        }
        
        /// <remarks/>
        public string updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string url_key {
            get {
                return this.url_keyField;
            }
            set {
                this.url_keyField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string meta_title {
            get {
                return this.meta_titleField;
            }
            set {
                this.meta_titleField = value;
            }
        }
        
        /// <remarks/>
        public string meta_keywords {
            get {
                return this.meta_keywordsField;
            }
            set {
                this.meta_keywordsField = value;
            }
        }
        
        /// <remarks/>
        public string meta_description {
            get {
                return this.meta_descriptionField;
            }
            set {
                this.meta_descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        public string url_path {
            get {
                return this.url_pathField;
            }
            set {
                this.url_pathField = value;
            }
        }
        
        /// <remarks/>
        public int children_count {
            get {
                return this.children_countField;
            }
            set {
                this.children_countField = value;
            }
        }
        [SoapIgnoreAttribute()]
        public bool children_countSpecified {
            get { return true; }
            set { this.children_countFieldSpecified = value; }
        }

        /// <remarks/>
        public string display_mode {
            get {
                return this.display_modeField;
            }
            set {
                this.display_modeField = value;
            }
        }
        
        /// <remarks/>
        public int is_anchor {
            get {
                return this.is_anchorField;
            }
            set {
                this.is_anchorField = value;
            }
        }
        [SoapIgnoreAttribute()]
        public bool is_anchorSpecified {
            get { return true; }
            set { this.is_anchorFieldSpecified = value; }
        }

        /// <remarks/>
        public string[] available_sort_by {
            get {
                return this.available_sort_byField;
            }
            set {
                this.available_sort_byField = value;
            }
        }
        
        /// <remarks/>
        public string custom_design {
            get {
                return this.custom_designField;
            }
            set {
                this.custom_designField = value;
            }
        }
        
        /// <remarks/>
        public string custom_design_apply {
            get {
                return this.custom_design_applyField;
            }
            set {
                this.custom_design_applyField = value;
            }
        }
        
        /// <remarks/>
        public string custom_design_from {
            get {
                return this.custom_design_fromField;
            }
            set {
                this.custom_design_fromField = value;
            }
        }
        
        /// <remarks/>
        public string custom_design_to {
            get {
                return this.custom_design_toField;
            }
            set {
                this.custom_design_toField = value;
            }
        }
        
        /// <remarks/>
        public string page_layout {
            get {
                return this.page_layoutField;
            }
            set {
                this.page_layoutField = value;
            }
        }
        
        /// <remarks/>
        public string custom_layout_update {
            get {
                return this.custom_layout_updateField;
            }
            set {
                this.custom_layout_updateField = value;
            }
        }
        
        /// <remarks/>
        public string default_sort_by {
            get {
                return this.default_sort_byField;
            }
            set {
                this.default_sort_byField = value;
            }
        }
        
        /// <remarks/>
        public int landing_page {
            get {
                return this.landing_pageField;
            }
            set {
                this.landing_pageField = value;
            }
        }
        [SoapIgnoreAttribute()]
        public bool landing_pageSpecified {
            get { return true; }
            set { this.landing_pageFieldSpecified = value; }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:Magento")]
    public class catalogCategoryEntityNoChildren : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int category_idField;
        
        private int parent_idField;
        
        private string nameField;
        
        private int is_activeField;
        
        private int positionField;
        
        private int levelField;
        
        /// <remarks/>
        public int category_id {
            get {
                return this.category_idField;
            }
            set {
                this.category_idField = value;
            }
        }
        
        /// <remarks/>
        public int parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public int is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
            }
        }
        
        /// <remarks/>
        public int position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public int level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
