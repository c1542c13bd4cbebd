using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// One node in the tree of entity instances: a definition, its parent, and the relation that
    /// leads from the parent to it. A root instance has null for both Parent and
    /// RelationFromParent.
    /// </summary>
    public class EntityInstance
    {
        #region Class Member Declarations
        private EntityRelationDefinitionList mRelations;

        // Definition of this custom entity
        private EntityDefinition mEntityDefinition;

        // Handle to its parent instance
        private EntityInstance m_Parent;

        // Relation from parent
        private RelationDefinition m_RelationFromParent;

        private string m_Caption;
        private string mName;

        #endregion

        #region Public Properties

        public EntityRelationDefinitionList Relations
        {
            get
            {
                return this.mRelations;
            }

            // Setters are empty, so assignments through these properties are discarded; state is
            // only set through the constructor and the backing fields.
            private set
            {
            }

        }
        // Definition of this custom entity
        public EntityDefinition Entity
        {
            get
            {
                return this.mEntityDefinition;
            }
            private set
            {
            }
        }

        /// <summary>
        /// Gets the parent EntityInstance of this EntityInstance.
        /// </summary>
        public EntityInstance Parent
        {
            get
            {
                return this.m_Parent;
            }
            private set
            {
            }
        }

        /// <summary>
        /// Relation to the parent instance
        /// </summary>
        public RelationDefinition RelationFromParent
        {
            get
            {
                return this.m_RelationFromParent;
            }
            private set
            {
            }
        }

        /// <summary>
        /// Caption of this EntityInstance.
        /// </summary>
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
        /// Name of this EntityInstance.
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

        #endregion

        #region Constructors 

        public EntityInstance()
        {
            // Call custom class initializations
            this.InitClass();

        }

        public EntityInstance(EntityInstance x_Parent, EntityDefinition x_Entity, string x_Name, string x_Caption, RelationDefinition x_RelationFromParent)
        {
            // Call custom class initializations
            this.InitClass();

            this.m_Parent = x_Parent;

            this.mEntityDefinition = x_Entity;
            this.mName = x_Name;
            this.m_Caption = x_Caption;

            this.m_RelationFromParent = x_RelationFromParent;
        }
        #endregion


        private void InitClass()
        {
            // The relations list should be initilized in the constructor
            // not in the property!
            this.mRelations = new EntityRelationDefinitionList();

        }

        public string CaptionResolved
        {
            get
            {
                return this.m_Caption;
            }
        }

        public string NameResolved
        {
            get
            {
                return this.mName;
            }
        }

        /// <summary>
        /// Appends the LLBLGen relation of every child relation, one level deep; grandchildren are
        /// not added. Order follows dictionary enumeration.
        /// </summary>
        public void AddRelationsTo(IRelationCollection x_TargetRelations)
        {
            // Iterate all relations

            foreach (EntityRelationDefinition loEntityRelation in this.mRelations)
            {
                // Get relation object
                IRelation loRelation = loEntityRelation.Relation.Relation;

                // Add relation
                x_TargetRelations.Add(loRelation);
            }
        }

        /// <summary>
        /// Always adds "|" even for an empty sub type, so "Auction" becomes "Auction|"; this does
        /// not match EntityDefinition.GetKey, which is what EntityInstanceList uses.
        /// </summary>
        public static string GetKey(EntityType x_EntityType, string x_SubType)
        {
            string key = Enum.GetName(x_EntityType.GetType(), x_EntityType) + "|" + x_SubType;
            return key;
        }

        public void CopyRelationsFrom(EntityInstance x_CopyFrom)
        {
            // Shares the same list object rather than copying it, so later additions on either
            // instance appear on both.
            this.mRelations = x_CopyFrom.Relations;
        }
    }

    /// <summary>
    /// Entity List by Name
    /// </summary>
    public class EntityInstanceList : IEnumerable<EntityInstance>
    {
        #region Class Member Declarations

        /// <summary>
        /// Keyed by the definition's Name and Caption, not the instance's own name, so two
        /// instances of the same definition cannot be added; the second Add throws.
        /// </summary>
        System.Collections.Generic.Dictionary<string, EntityInstance> _ByKey = new System.Collections.Generic.Dictionary<string, EntityInstance>();
        System.Collections.Generic.Dictionary<string, EntityInstance> _ByCaption = new System.Collections.Generic.Dictionary<string, EntityInstance>();

        #endregion

        #region Public Functions

        /// <summary>
        /// Add an entity object by its key and its caption
        /// </summary>
        public void Add(EntityInstance x_EntityInstance)
        {
            this._ByKey.Add(x_EntityInstance.Entity.Name, x_EntityInstance);
            this._ByCaption.Add(x_EntityInstance.Entity.Caption, x_EntityInstance);
        }

        public EntityInstance Get(EntityType x_EntityType, string x_EntitySubType = "")
        {
            string key = EntityDefinition.GetKey(x_EntityType, x_EntitySubType);
            return this.GetByKey(key);
        }

        /// <summary>
        /// Retrieves an entity object by its unqiue key (x_EntityKey).
        /// The key is the key of the entity definition.
        /// </summary>
        public EntityInstance GetByKey(string x_EntityKey)
        {
            return this._ByKey[x_EntityKey];
        }

        /// <summary>
        /// Retrieves an entity object by its caption
        /// </summary>
        public EntityInstance GetByCaption(string x_EntityCaption)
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

        public System.Collections.Generic.IEnumerator<EntityInstance> GetEnumerator()
        {
            // Return the Dictionary's enumerator, which will traverse the 
            // values not the key/value items
            System.Collections.Generic.IEnumerator<EntityInstance> x_EntityDefinitionEnum =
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
