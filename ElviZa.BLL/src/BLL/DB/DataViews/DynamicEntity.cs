/*
 * Describes data-view entities and keeps them in lookup lists. An EntityDefinition pairs an
 * EntityType, optionally narrowed by a subtype string, with a caption and a FieldDefinitionList,
 * and its Name is the key GetKey builds from type and subtype. SetCustomFieldProperties later
 * overrides a field's caption, column name or display options. EntityDefinitionList files each
 * definition under both Name and Caption and enumerates the definitions themselves.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;

namespace ElviZa.BLL.DB.DataViews
{
    public class EntityDefinition
    {
    #region Class Member Declarations
    
        private string mName;
        private string m_Caption;
        private EntityType m_EntityType;
        /// <summary>
        /// Created empty by InitClass in every constructor, so it is not null after construction;
        /// nothing in this class adds fields to it.
        /// </summary>
        private FieldDefinitionList m_Fields;

    #endregion

    #region Public Properties

        public string Name
        {
            get
            {
                return this.mName;
            }
            private set
            {
                this.mName = value;
            }
        }

        public string Caption
        {
            get
            {
                return this.m_Caption;
            }
            private set
            {
                this.m_Caption = value;
            }
        }

        public EntityType EntityType
        {
            get
            {
                return this.m_EntityType;
            }

            private set
            {
                this.m_EntityType = value;
            }
        }
        public FieldDefinitionList Fields
        {
            get
            {
                return this.m_Fields;
            }
            private set
            {
                this.m_Fields = value;
            }
        }
    #endregion

        /// <summary>
        /// Leaves Name and Caption null and EntityType at its zero value; such a definition cannot
        /// go into EntityDefinitionList, whose dictionaries reject a null key.
        /// </summary>
        public EntityDefinition()
        {
            this.InitClass();
        }

        public EntityDefinition(EntityType x_EntityType, string x_Caption)
        {
            this.Name = EntityDefinition.GetKey(x_EntityType, "");
            this.EntityType = x_EntityType;
            this.Caption = x_Caption;

            this.InitClass();
        }

        public EntityDefinition(EntityType x_EntityType, string x_EntitySubType, string x_Caption)
        {
            this.Name = EntityDefinition.GetKey(x_EntityType, x_EntitySubType);
            this.EntityType = x_EntityType;
            this.Caption = x_Caption;

            this.InitClass();
        }


        /// <summary>
        /// Public and unguarded: calling it again replaces Fields with a new empty list, dropping
        /// every field and its custom properties.
        /// </summary>
        public void InitClass()
        {
            // Create new field list
            // The field list should be initilized in the constructor not
            // in the property!
            this.m_Fields = new FieldDefinitionList();

        }

        /// <summary>
        /// Set values for a DB field. Used for custom DB fields, like CategoryPath
        /// </summary>
        public void SetCustomFieldProperties(string x_FieldName, string x_DbFieldName, string x_Caption, FieldDefinitionDisplayOptions x_DisplayOptions)
        {
            // When the lookup yields null the call does nothing, so an unknown field name is
            // silently ignored.
            FieldDefinition lo_Field = m_Fields.GetByFieldName(x_FieldName);
            if (lo_Field != null)
            {
                // A null argument means keep the current value, so a caller can change the caption
                // alone without touching the column name or options.
                if (x_Caption != null) lo_Field.Caption = x_Caption;
                if (x_DbFieldName != null) lo_Field.DbFieldName = x_DbFieldName;

                if (x_DisplayOptions != null) lo_Field.DisplayOptions = x_DisplayOptions;
            }
        }

        public void SetCustomFieldProperties(string x_FieldName, string x_Caption, 
            FieldDefinitionDisplayOptions x_DisplayOptions)
        {
            // Passing null for the DB field name keeps the field's current column name.
            SetCustomFieldProperties(x_FieldName, null, x_Caption, x_DisplayOptions);
        }

        /// <summary>
        /// Copy custom field properties from another entity definition
        /// </summary>
        public void CopyCustomFieldProperties(EntityDefinition x_EntityDefinition)
        {
            // Reads the field from the argument and writes its values into the matching field
            // of this definition.
            FieldDefinition lo_Field = x_EntityDefinition.m_Fields.GetByFieldName("AuctionCategoryPathView");
            // Only this one fixed field is copied, through SetCustomFieldProperties, so null
            // values on the source keep this definition's values and a field missing here is
            // ignored.
            if (lo_Field != null)
            {
                SetCustomFieldProperties(lo_Field.Name, lo_Field.DbFieldName, 
                                         lo_Field.Caption, lo_Field.DisplayOptions);
            }
        }

        public override string ToString()
        {
            return this.Caption;
        }

        public static string GetKey(EntityType x_EntityType, string x_EntitySubType)
        {
            // Enum.GetName returns null for a value with no declared member, and string
            // concatenation treats that null as empty.
            string lo_EntityTypeName = Enum.GetName(x_EntityType.GetType(), x_EntityType);

            // Example: Auction with subtype Active gives Auction|Active, while a null or empty
            // subtype gives Auction. EntityInstance.GetKey always appends the separator, so its
            // keys differ for an empty subtype.
            return lo_EntityTypeName + (!string.IsNullOrEmpty(x_EntitySubType) ? "|" + x_EntitySubType : "");
        }

    }

    /// <summary>
    /// Entity List by Name
    /// </summary>
    public class EntityDefinitionList : System.Collections.Generic.IEnumerable<EntityDefinition>
    {
        #region Class Member Declarations

        /// <summary>
        /// Both dictionaries hold the same objects, so each Name and each Caption must be non-null
        /// and unique across the list.
        /// </summary>
        System.Collections.Generic.Dictionary<string, EntityDefinition> _ByKey = new System.Collections.Generic.Dictionary<string, EntityDefinition>();
        System.Collections.Generic.Dictionary<string, EntityDefinition> _ByCaption = new System.Collections.Generic.Dictionary<string, EntityDefinition>();

        #endregion

        #region Public Functions

        /// <summary>
        /// Add an entity object by its key and its caption
        /// </summary>
        public void Add(EntityDefinition x_EntityDefinition)
        {
            this._ByKey.Add(x_EntityDefinition.Name, x_EntityDefinition);
            // A duplicate or null caption throws here, after the Name entry from the line above
            // has already been stored.
            this._ByCaption.Add(x_EntityDefinition.Caption, x_EntityDefinition);
        }

        public EntityDefinition Get(EntityType x_EntityType, string x_EntitySubType = "")
        {
            // Builds the same key as EntityDefinition's constructors, so the default empty subtype
            // finds a definition created without one.
            string key = ElviZa.BLL.DB.DataViews.EntityDefinition.GetKey(x_EntityType, x_EntitySubType);
            return this.GetByKey(key);
        }

        /// <summary>
        /// Retrieves an entity object by its unqiue key (x_EntityKey).
        /// The key for the entity consists of the EntityType + "|" + EntitySubType.
        /// </summary>
        public EntityDefinition GetByKey(string x_EntityKey)
        {
            // The indexer throws KeyNotFoundException for an unknown key rather than returning
            // null.
            return this._ByKey[x_EntityKey];
        }

        /// <summary>
        /// Retrieves an entity object by its caption
        /// </summary>
        public EntityDefinition GetByCaption(string x_EntityCaption)
        {
            return this._ByCaption[x_EntityCaption];
        }

        #endregion

        #region IEnumerable implementations
        public int Count
        {
            get
            {
                return this._ByKey.Count;
            }
        }

        public System.Collections.Generic.IEnumerator<EntityDefinition> GetEnumerator()
        {
            // Return the Dictionary's enumerator, which will traverse the 
            // values not the key/value items
            System.Collections.Generic.IEnumerator<EntityDefinition> x_EntityDefinitionEnum =
                this._ByKey.Values.GetEnumerator();

            return x_EntityDefinitionEnum;
        }


        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        #endregion
    }
}
