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
                this.RaisePropertyChanged("name");
            }
        }
        
        /// <remarks/>
        public int is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
                this.RaisePropertyChanged("is_active");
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
                this.RaisePropertyChanged("position");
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
                this.RaisePropertyChanged("available_sort_by");
            }
        }
        
        /// <remarks/>
        public string custom_design {
            get {
                return this.custom_designField;
            }
            set {
                this.custom_designField = value;
                this.RaisePropertyChanged("custom_design");
            }
        }
        
        /// <remarks/>
        public int custom_design_apply {
            get {
                return this.custom_design_applyField;
            }
            set {
                this.custom_design_applyField = value;
                this.RaisePropertyChanged("custom_design_apply");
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
                this.RaisePropertyChanged("custom_design_from");
            }
        }
        
        /// <remarks/>
        public string custom_design_to {
            get {
                return this.custom_design_toField;
            }
            set {
                this.custom_design_toField = value;
                this.RaisePropertyChanged("custom_design_to");
            }
        }
        
        /// <remarks/>
        public string custom_layout_update {
            get {
                return this.custom_layout_updateField;
            }
            set {
                this.custom_layout_updateField = value;
                this.RaisePropertyChanged("custom_layout_update");
            }
        }
        
        /// <remarks/>
        public string default_sort_by {
            get {
                return this.default_sort_byField;
            }
            set {
                this.default_sort_byField = value;
                this.RaisePropertyChanged("default_sort_by");
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        /// <remarks/>
        public string display_mode {
            get {
                return this.display_modeField;
            }
            set {
                this.display_modeField = value;
                this.RaisePropertyChanged("display_mode");
            }
        }
        
        /// <remarks/>
        public int is_anchor {
            get {
                return this.is_anchorField;
            }
            set {
                this.is_anchorField = value;
                this.RaisePropertyChanged("is_anchor");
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
                this.RaisePropertyChanged("landing_page");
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
                this.RaisePropertyChanged("meta_description");
            }
        }
        
        /// <remarks/>
        public string meta_keywords {
            get {
                return this.meta_keywordsField;
            }
            set {
                this.meta_keywordsField = value;
                this.RaisePropertyChanged("meta_keywords");
            }
        }
        
        /// <remarks/>
        public string meta_title {
            get {
                return this.meta_titleField;
            }
            set {
                this.meta_titleField = value;
                this.RaisePropertyChanged("meta_title");
            }
        }
        
        /// <remarks/>
        public string page_layout {
            get {
                return this.page_layoutField;
            }
            set {
                this.page_layoutField = value;
                this.RaisePropertyChanged("page_layout");
            }
        }
        
        /// <remarks/>
        public string url_key {
            get {
                return this.url_keyField;
            }
            set {
                this.url_keyField = value;
                this.RaisePropertyChanged("url_key");
            }
        }
        
        /// <remarks/>
        public int include_in_menu {
            get {
                return this.include_in_menuField;
            }
            set {
                this.include_in_menuField = value;
                this.RaisePropertyChanged("include_in_menu");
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
                this.RaisePropertyChanged("category_id");
            }
        }
        
        /// <remarks/>
        public int is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
                this.RaisePropertyChanged("is_active");
            }
        }
        
        /// <remarks/>
        public string position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("position");
            }
        }
        
        /// <remarks/>
        public string level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
                this.RaisePropertyChanged("level");
            }
        }
        
        /// <remarks/>
        public string parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
                this.RaisePropertyChanged("parent_id");
            }
        }
        
        /// <remarks/>
        public string all_children {
            get {
                return this.all_childrenField;
            }
            set {
                this.all_childrenField = value;
                this.RaisePropertyChanged("all_children");
            }
        }
        
        /// <remarks/>
        public string children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
                this.RaisePropertyChanged("children");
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
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        /// <remarks/>
        public string url_key {
            get {
                return this.url_keyField;
            }
            set {
                this.url_keyField = value;
                this.RaisePropertyChanged("url_key");
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        /// <remarks/>
        public string meta_title {
            get {
                return this.meta_titleField;
            }
            set {
                this.meta_titleField = value;
                this.RaisePropertyChanged("meta_title");
            }
        }
        
        /// <remarks/>
        public string meta_keywords {
            get {
                return this.meta_keywordsField;
            }
            set {
                this.meta_keywordsField = value;
                this.RaisePropertyChanged("meta_keywords");
            }
        }
        
        /// <remarks/>
        public string meta_description {
            get {
                return this.meta_descriptionField;
            }
            set {
                this.meta_descriptionField = value;
                this.RaisePropertyChanged("meta_description");
            }
        }
        
        /// <remarks/>
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
                this.RaisePropertyChanged("path");
            }
        }
        
        /// <remarks/>
        public string url_path {
            get {
                return this.url_pathField;
            }
            set {
                this.url_pathField = value;
                this.RaisePropertyChanged("url_path");
            }
        }
        
        /// <remarks/>
        public int children_count {
            get {
                return this.children_countField;
            }
            set {
                this.children_countField = value;
                this.RaisePropertyChanged("children_count");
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
                this.RaisePropertyChanged("display_mode");
            }
        }
        
        /// <remarks/>
        public int is_anchor {
            get {
                return this.is_anchorField;
            }
            set {
                this.is_anchorField = value;
                this.RaisePropertyChanged("is_anchor");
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
                this.RaisePropertyChanged("available_sort_by");
            }
        }
        
        /// <remarks/>
        public string custom_design {
            get {
                return this.custom_designField;
            }
            set {
                this.custom_designField = value;
                this.RaisePropertyChanged("custom_design");
            }
        }
        
        /// <remarks/>
        public string custom_design_apply {
            get {
                return this.custom_design_applyField;
            }
            set {
                this.custom_design_applyField = value;
                this.RaisePropertyChanged("custom_design_apply");
            }
        }
        
        /// <remarks/>
        public string custom_design_from {
            get {
                return this.custom_design_fromField;
            }
            set {
                this.custom_design_fromField = value;
                this.RaisePropertyChanged("custom_design_from");
            }
        }
        
        /// <remarks/>
        public string custom_design_to {
            get {
                return this.custom_design_toField;
            }
            set {
                this.custom_design_toField = value;
                this.RaisePropertyChanged("custom_design_to");
            }
        }
        
        /// <remarks/>
        public string page_layout {
            get {
                return this.page_layoutField;
            }
            set {
                this.page_layoutField = value;
                this.RaisePropertyChanged("page_layout");
            }
        }
        
        /// <remarks/>
        public string custom_layout_update {
            get {
                return this.custom_layout_updateField;
            }
            set {
                this.custom_layout_updateField = value;
                this.RaisePropertyChanged("custom_layout_update");
            }
        }
        
        /// <remarks/>
        public string default_sort_by {
            get {
                return this.default_sort_byField;
            }
            set {
                this.default_sort_byField = value;
                this.RaisePropertyChanged("default_sort_by");
            }
        }
        
        /// <remarks/>
        public int landing_page {
            get {
                return this.landing_pageField;
            }
            set {
                this.landing_pageField = value;
                this.RaisePropertyChanged("landing_page");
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
                this.RaisePropertyChanged("category_id");
            }
        }
        
        /// <remarks/>
        public int parent_id {
            get {
                return this.parent_idField;
            }
            set {
                this.parent_idField = value;
                this.RaisePropertyChanged("parent_id");
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        /// <remarks/>
        public int is_active {
            get {
                return this.is_activeField;
            }
            set {
                this.is_activeField = value;
                this.RaisePropertyChanged("is_active");
            }
        }
        
        /// <remarks/>
        public int position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("position");
            }
        }
        
        /// <remarks/>
        public int level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
                this.RaisePropertyChanged("level");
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
