namespace ElviZa.MagentoWebservice
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable]
    [SoapType(Namespace="urn:Magento")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Xml", "4.0.30319.233")]
    public class catalogCategoryEntityCreate
    {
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

        public int position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        [SoapIgnore]
        public bool positionSpecified
        {
            get
            {
                return this.positionFieldSpecified;
            }
            set
            {
                this.positionFieldSpecified = value;
            }
        }

        public string[] available_sort_by
        {
            get
            {
                return this.available_sort_byField;
            }
            set
            {
                this.available_sort_byField = value;
            }
        }

        public string custom_design
        {
            get
            {
                return this.custom_designField;
            }
            set
            {
                this.custom_designField = value;
            }
        }

        public int custom_design_apply
        {
            get
            {
                return this.custom_design_applyField;
            }
            set
            {
                this.custom_design_applyField = value;
            }
        }

        [SoapIgnore]
        public bool custom_design_applySpecified
        {
            get
            {
                return this.custom_design_applyFieldSpecified;
            }
            set
            {
                this.custom_design_applyFieldSpecified = value;
            }
        }

        public string custom_design_from
        {
            get
            {
                return this.custom_design_fromField;
            }
            set
            {
                this.custom_design_fromField = value;
            }
        }

        public string custom_design_to
        {
            get
            {
                return this.custom_design_toField;
            }
            set
            {
                this.custom_design_toField = value;
            }
        }

        public string custom_layout_update
        {
            get
            {
                return this.custom_layout_updateField;
            }
            set
            {
                this.custom_layout_updateField = value;
            }
        }

        public string default_sort_by
        {
            get
            {
                return this.default_sort_byField;
            }
            set
            {
                this.default_sort_byField = value;
            }
        }

        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        public string display_mode
        {
            get
            {
                return this.display_modeField;
            }
            set
            {
                this.display_modeField = value;
            }
        }

        public int is_anchor
        {
            get
            {
                return this.is_anchorField;
            }
            set
            {
                this.is_anchorField = value;
            }
        }

        [SoapIgnore]
        public bool is_anchorSpecified
        {
            get
            {
                return this.is_anchorFieldSpecified;
            }
            set
            {
                this.is_anchorFieldSpecified = value;
            }
        }

        public int landing_page
        {
            get
            {
                return this.landing_pageField;
            }
            set
            {
                this.landing_pageField = value;
            }
        }

        [SoapIgnore]
        public bool landing_pageSpecified
        {
            get
            {
                return this.landing_pageFieldSpecified;
            }
            set
            {
                this.landing_pageFieldSpecified = value;
            }
        }

        public string meta_description
        {
            get
            {
                return this.meta_descriptionField;
            }
            set
            {
                this.meta_descriptionField = value;
            }
        }

        public string meta_keywords
        {
            get
            {
                return this.meta_keywordsField;
            }
            set
            {
                this.meta_keywordsField = value;
            }
        }

        public string meta_title
        {
            get
            {
                return this.meta_titleField;
            }
            set
            {
                this.meta_titleField = value;
            }
        }

        public string page_layout
        {
            get
            {
                return this.page_layoutField;
            }
            set
            {
                this.page_layoutField = value;
            }
        }

        public string url_key
        {
            get
            {
                return this.url_keyField;
            }
            set
            {
                this.url_keyField = value;
            }
        }

        public int include_in_menu
        {
            get
            {
                return this.include_in_menuField;
            }
            set
            {
                this.include_in_menuField = value;
            }
        }

        [SoapIgnore]
        public bool include_in_menuSpecified
        {
            get
            {
                return this.include_in_menuFieldSpecified;
            }
            set
            {
                this.include_in_menuFieldSpecified = value;
            }
        }
    }
}
