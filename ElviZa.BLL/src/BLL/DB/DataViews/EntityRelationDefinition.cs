using System.Collections.Generic;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// A named link from a parent entity instance to a child instance, holding the predefined
    /// relation used to join them.
    /// </summary>
    public class EntityRelationDefinition
    {
        /// <summary>
        /// Name of the relation
        /// </summary>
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

        public string Caption
        {
            get
            {
                return this.m_Caption;
            }
            private set
            {
            }
        }

        /// <summary>
        /// Related Entity
        /// </summary>
        public EntityInstance RelatedEntity
        {
            get
            {
                return this.m_RelatedEntity;
            }
            private set
            {
            }
        }

        /// <summary>
        /// Relation to parent entity
        /// </summary>
        public RelationDefinition Relation
        {
            get
            {
                return this.m_Relation;
            }
            private set
            {
            }
        }

        public EntityRelationDefinition(string x_RelationName, string x_RelationCaption, EntityInstance x_RelatedEntity, RelationDefinition x_Relation)
        {
            this.mName = x_RelationName;
            this.m_Caption = x_RelationCaption;
            this.m_RelatedEntity = x_RelatedEntity;
            this.m_Relation = x_Relation;
        }

        #region Class Member Declarations
        private string mName;
        private string m_Caption;

        // A custom entity that is related to the parent custom entity
        private EntityInstance m_RelatedEntity;

        /// <summary>
        /// Handle to a predefined relation, depending on the relation type
        /// </summary>
        private RelationDefinition m_Relation;


        #endregion

        /// <summary>
        /// Returns the Caption if set
        /// otherwise the Name.
        /// </summary>
        public override string ToString()
        {
            // An empty caption counts as unset, so a relation with caption "" prints its name.
            if (this.Caption != null && this.Caption != "")
                return this.Caption;

            return this.Name;
        }
    }

    /// <summary>
    /// Entity List by Name
    /// </summary>
    public class EntityRelationDefinitionList : IEnumerable<EntityRelationDefinition>
    {
        #region Class Member Declarations

        Dictionary<string, EntityRelationDefinition> _ByKey = new Dictionary<string, EntityRelationDefinition>();
        Dictionary<string, EntityRelationDefinition> _ByCaption = new Dictionary<string, EntityRelationDefinition>();

        #endregion

        #region Public Functions

        /// <summary>
        /// Add a relation object by its name and its caption
        /// </summary>
        public void Add(EntityRelationDefinition x_EntityRelationDefinition)
        {
            // Keys come from Name and Caption; a duplicate name or caption in one parent throws,
            // and a null caption throws as well.
            this._ByKey.Add(x_EntityRelationDefinition.Name, x_EntityRelationDefinition);
            this._ByCaption.Add(x_EntityRelationDefinition.Caption, x_EntityRelationDefinition);
        }
        
        /// <summary>
        /// Retrieves a relation object by its unqiue key (the relation name)
        /// </summary>
        public EntityRelationDefinition GetByKey(string x_Key)
        {
            // Throws KeyNotFoundException for an unknown relation name.
            return this._ByKey[x_Key];
        }

        /// <summary>
        /// Retrieves a relation object by its caption
        /// </summary>
        public EntityRelationDefinition GetByCaption(string x_Caption)
        {
            return this._ByCaption[x_Caption];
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

        public System.Collections.Generic.IEnumerator<EntityRelationDefinition> GetEnumerator()
        {
            // Return the Dictionary's enumerator, which will traverse the 
            // values not the key/value items
            System.Collections.Generic.IEnumerator<EntityRelationDefinition> x_EntityDefinitionEnum =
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
