/*
 * Pairs an LLBLGen entity field with the settings a data view uses to present it: a caption,
 * display options, an optional database column name, an optional expression to apply and an
 * optional sort collation. The constructors differ only in which optional values they accept, and
 * each one starts DisplayOptions as a new default instance.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.DB.DataViews
{
    public class FieldDefinition
    {
    #region Class Member Declarations

        /// <summary>
        /// The wrapped field; Key dereferences it, so it must be set before the definition is
        /// looked up or filed by key.
        /// </summary>
        private IEntityField2 m_Field;
        private string mName;
        private IExpression m_ExpressionToApply;
        private string m_Caption;
        private FieldDefinitionDisplayOptions m_DisplayOptions;
        /// <summary>
        /// Starts null; EntityDefinition.SetCustomFieldProperties fills it when a column name is
        /// supplied.
        /// </summary>
        private string m_DbFieldName;
        private string m_SortCollation;

    #endregion

    #region Public Properties

        public IEntityField2 Field
        {
            get
            {
                return this.m_Field;
            }
            set
            {
                this.m_Field = value;
            }
        }

        public string Name
        {
            get
            {
                return this.mName;
            }
            private set
            {
            }
        }

        /// <summary>
        /// The key FieldDefinitionList files the definition under: the field's name, unique within one entity type.
        /// </summary>
        public string Key
        {
            get
            {
                return this.m_Field.Name;
            }
        }

        public IExpression ExpressionToApply
        {
            get
            {
                return this.m_ExpressionToApply;
            }

            set
            {
                m_ExpressionToApply = value;
            }
        }
        public string Caption
        {
            get
            {
                return this.m_Caption;
            }
            set
            {
                this.m_Caption = value;
            }
        }

        public FieldDefinitionDisplayOptions DisplayOptions
        {
            get
            {
                return this.m_DisplayOptions;
            }
            set
            {
                this.m_DisplayOptions = value;
            }
        }

        public string DbFieldName
        {
            get
            {
                return this.m_DbFieldName;
            }
            set
            {
                this.m_DbFieldName = value;
            }
        }
        
        public string SortCollation
        {
            get
            {
                return this.m_SortCollation;
            }
            set
            {
                this.m_SortCollation = value;
            }
        }
        
    #endregion

        public FieldDefinition(IEntityField2 x_Field, string x_Name, string x_SortCollation)
        {
            this.Field = x_Field;
            // The x_Name argument is stored as the caption, not in Name.
            this.Caption = x_Name;
            // Every constructor assigns a fresh options object, so DisplayOptions is non-null
            // unless a caller later assigns null.
            this.DisplayOptions = new FieldDefinitionDisplayOptions();
            
            this.SortCollation = x_SortCollation;
        }
        
        public FieldDefinition(IEntityField2 x_Field, string x_Name, IExpression x_ExpressionToApply)
        {
            this.Field = x_Field;
            this.Caption = x_Name;
            this.DisplayOptions = new FieldDefinitionDisplayOptions();

            // Only this constructor sets an expression and only the first sets a sort collation,
            // so no constructor produces an instance with both.
            this.ExpressionToApply = x_ExpressionToApply;
        }

        public FieldDefinition(IEntityField2 x_Field, string x_Name)
        {
            this.Field = x_Field;
            this.Caption = x_Name;
            this.DisplayOptions = new FieldDefinitionDisplayOptions();

        }

        public FieldDefinition(IEntityField2 x_Field)
        {
            this.Field = x_Field;
            // Without a name the caption stays null, so ToString and CaptionResolved return null
            // until a caption is assigned.
            this.DisplayOptions = new FieldDefinitionDisplayOptions();
        }

        public override string ToString()
        {
            return this.Caption;
        }

        public string CaptionResolved
        {
            get
            {
                return this.Caption;
            }
        }

    }
}
