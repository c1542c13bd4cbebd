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
    public class catalogCategoryInfo
    {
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

        public string category_id
        {
            get
            {
                return this.category_idField;
            }
            set
            {
                this.category_idField = value;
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

        public string position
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

        public string level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
            }
        }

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

        public string all_children
        {
            get
            {
                return this.all_childrenField;
            }
            set
            {
                this.all_childrenField = value;
            }
        }

        public string children
        {
            get
            {
                return this.childrenField;
            }
            set
            {
                this.childrenField = value;
            }
        }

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

        public string path
        {
            get
            {
                return this.pathField;
            }
            set
            {
                this.pathField = value;
            }
        }

        public string url_path
        {
            get
            {
                return this.url_pathField;
            }
            set
            {
                this.url_pathField = value;
            }
        }

        public int children_count
        {
            get
            {
                return this.children_countField;
            }
            set
            {
                this.children_countField = value;
            }
        }

        [SoapIgnore]
        public bool children_countSpecified
        {
            get
            {
                return this.children_countFieldSpecified;
            }
            set
            {
                this.children_countFieldSpecified = value;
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

        public string custom_design_apply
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
    }
}
