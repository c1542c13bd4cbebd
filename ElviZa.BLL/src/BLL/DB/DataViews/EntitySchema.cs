using System;
using ElviZa.BLL.DB;
using ElviZa.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// Represents a singleton class the describes the custom entities and fields
    /// When creating a ChannelMgmt DataView the entire structure that belongs to a View 
    /// (Entity, Fields, etc.) is defined here.
    /// After that any module can access the entity information and custom property defined here.
    /// </summary>
    public partial class EntitySchema
    {
        #region Singleton Instance that represents the custom entities
        /// <summary>
        /// Holds every instance created by AddEntityInstance, roots and children alike, keyed by
        /// their definition.
        /// </summary>
        public EntityInstanceList EntityInstances = new EntityInstanceList();

        /// <summary>
        /// Parent entities cannot be used by the user. Instead individual entity objects are needed
        /// that define one instance. For instance the entity "Auction" has subtypes for Active and Archived.
        /// The user would have to decide which one he wants using a sub type.
        /// </summary>
        public EntityDefinitionList ParentEntities { get; set; } = new EntityDefinitionList();

        private static volatile EntitySchema _Instance = null;
        private static readonly object _InstanceLock = new object();

        #endregion

        private EntitySchema()
        {
        }

        /// <summary>
        /// Lazy initialisation under a lock; only one instance is built. SetCustomProperties runs
        /// before the instance is published, so other callers never see it half configured.
        /// </summary>
        public static EntitySchema Instance
        {
            get
            {
                if (_Instance != null)
                    return _Instance;

                lock (_InstanceLock)
                {
                    if (_Instance == null)
                    {
                        EntitySchema loSchema = new EntitySchema();
                        // Requires ParentEntities to already contain the archived and active auction and
                        // archived order definitions; Get throws otherwise.
                        loSchema.SetCustomProperties();
                        _Instance = loSchema;
                    }
                }

                // return singleton
                return EntitySchema._Instance;
            }
        }

        /// <summary>
        /// Create a new entity object instance and add it to the entity list (EntityList).
        /// Usually called for the root entity
        /// </summary>
        private EntityInstance AddEntityInstance(EntityType x_EntityType, string x_EntitySubType = "")
        {
            // Get the caption of the entity
            EntityDefinition entity = this.ParentEntities.Get(x_EntityType, x_EntitySubType);

            // Instantiate a new custom entity and fill in the required information
            EntityInstance loEntity = new EntityInstance(null, entity, entity.Name, entity.Caption, null);

            // Add entity to the list of entities
            this.EntityInstances.Add(loEntity);

            return loEntity;
        }

        /// <summary>
        /// Add a child to an existing entity and to the CustomEntities list
        /// </summary>
        private EntityInstance AddEntityInstance(EntityInstance x_Parent, EntityType x_EntityType, 
            string x_RelationName, string x_RelationCaption, IRelation x_Relation)
        {
            return this.AddEntityInstance(x_Parent, x_EntityType, "", x_RelationName, x_RelationCaption,  x_Relation);
        }

        private EntityInstance AddEntityInstance(EntityInstance x_Parent, EntityType x_EntityType, string x_EntitySubType,
            string x_RelationName, string x_RelationCaption, IRelation x_Relation)
        {
            // Find entity by entity name
            EntityDefinition x_Entity = this.ParentEntities.Get(x_EntityType, x_EntitySubType);

            // Set the related entity's name
            string entityName = x_RelationName;
            // A sub type gives the instance a distinct name, e.g. relation "Orders" with sub type
            // "Archived" gives "Orders_Archived".
            if (x_EntitySubType != null && x_EntitySubType.Length > 0)
                entityName = x_RelationName + "_" + x_EntitySubType;

            // RelationFromParent is left null here; the relation is recorded only in the parent's
            // relation list.
            EntityInstance loEntityInstance = new EntityInstance(x_Parent, x_Entity, entityName, x_RelationCaption, null);

            // Create a new relation
            RelationDefinition x_RelDef = RelationDefinitions.GetByLLBLGenRelation(x_Relation);
            // The relation name always appends "_" plus the sub type, so without a sub type
            // "Orders" becomes "Orders_", unlike the instance name.
            EntityRelationDefinition loEntityRelationDefinition = new EntityRelationDefinition(x_RelationName + "_" + x_EntitySubType, x_RelationCaption, loEntityInstance, x_RelDef);

            // Add relation to parent entity instance relation set
            x_Parent.Relations.Add(loEntityRelationDefinition);

            // Add entity to the list of entities
            this.EntityInstances.Add(loEntityInstance);

            return loEntityInstance;
        }

        /// <summary>
        /// Finds a custom field by its unqiue key. This function belongs to the singleton's instance method however it does not 
        /// search the singleton instance, but the customItems that get referenced by the customDataView.
        /// </summary>
        public FieldInstance GetFieldInstanceByKey(string x_FieldKey)
        {
            return FieldInstance.FromString(x_FieldKey);
        }

        /// <summary>
        /// Gets the caption of the primary entity (table or view) within a DataView.
        /// This caption is written in the view tab in the left pane of the ChannelMgmt front end. For the ArtikelLagerViewGrid
        /// the caption of the Entity "ArtikelLagerview" is read.
        /// </summary>
        public string GetEntityCaption(EntityType x_EntityType, string x_EntitySubType)
        {
            // Throws KeyNotFoundException if no definition matches the type and sub type.
            return this.ParentEntities.Get(x_EntityType, x_EntitySubType).Caption;
        }

        /// <summary>
        /// Gets the caption of the primary entity (table or view) within a DataView.
        /// This caption is written in the view tab in the left pane of the ChannelMgmt front end. For the ArtikelLagerViewGrid
        /// the caption of the Entity "ArtikelLagerview" is read.
        /// </summary>
        public string GetEntityCaption(string x_EntityKey)
        {
            return this.ParentEntities.GetByKey(x_EntityKey).Caption;
        }

        public string GetFieldCaptionFromFieldName(string x_FieldKey)
        {
            return this.GetFieldInstanceByKey(x_FieldKey).FieldDefinition.Caption;
        }

        public string GetFieldNameFromFieldCaption(string x_FieldCaption)
        {
            // Returns the first match in enumeration order, comparing trimmed captions; a null
            // argument throws. Returns "" when nothing matches.
            foreach (EntityInstance loEntity in this.EntityInstances)
            {
                // Iterate the custom fields
                foreach (FieldDefinition loField in loEntity.Entity.Fields)
                {
                    if (loField.Caption != null && loField.Caption.Trim() == x_FieldCaption.Trim())
                        return loField.Field.Name;
                }
            }

            return "";
        }

        /// <summary>
        /// Debug output only: lists fields that are not excluded from output and have no caption,
        /// and separately every field that has a caption.
        /// </summary>
        public void Test_PrintNotCustomizedFields()
        {
            // Iterate all entities
            foreach (EntityInstance loEntityInstance in this.EntityInstances)
            {
                // Skip bridge tables with multi-columns primary keys
                if (loEntityInstance.Entity.Name == "ArtikelLagerview_A_LM_Bridge")
                    continue;



                // Iterate all fields
                foreach (FieldDefinition loFieldDef in loEntityInstance.Entity.Fields)
                {
                    // Check if display options flag is set to customized
                    if ((loFieldDef.DisplayOptions.Flags & FieldDefinitionDisplayOptions.Flag.ExcludeFromOutput) <= 0
                        && loFieldDef.Caption == null)
                    {
                        // Print name
                        System.Diagnostics.Debug.WriteLine("");
                        System.Diagnostics.Debug.WriteLine("### Field not customized: [" + loEntityInstance.Entity.Name + "]" + loFieldDef.Field.Name);
                    }
                    else if (loFieldDef.Caption != null)
                    {
                        // Print name
                        System.Diagnostics.Debug.WriteLine("");
                        System.Diagnostics.Debug.WriteLine("### [" + loEntityInstance.Entity.Name + "]" + loFieldDef.Field.Name + "| " + loFieldDef.Caption);
                    }
                }
            }
        }

        private FieldDefinition GetSalesCountFieldDefinition()
        {
            return null;
        }

        /// <summary>
        /// Defines which fields should be cutomized including caption and output options
        /// </summary>
        private void SetCustomProperties()
        {
            EntityType x_ArchivedAuctions = EntityType.Auction | EntityType.Archived;
            EntityType x_ActiveAuctions = EntityType.Auction | EntityType.Active;

            EntityType x_ArchivedOrders = EntityType.SalesOrder | EntityType.Archived;

            #region Auction / Archive
            // Find entity definition
            EntityDefinition loAAEnt = this.ParentEntities.Get(x_ArchivedAuctions);
            loAAEnt.SetCustomFieldProperties(AuctionArchiveFields.ID_Auction.Name, "ID",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized });
            // Uses a literal name because this custom field has no generated field constant; it
            // must match the name under which the field was added.
            loAAEnt.SetCustomFieldProperties("AuctionCategoryPathView", "Kategorie",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized | FieldDefinitionDisplayOptions.Flag.ExcludeFromPreLoadedDataSet });
            loAAEnt.SetCustomFieldProperties(AuctionArchiveFields.ArtikelnummerString.Name, "Artikelnummer",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized | FieldDefinitionDisplayOptions.Flag.ExcludeFromPreLoadedDataSet });
            loAAEnt.SetCustomFieldProperties(AuctionArchiveFields.Artikelnummer.Name, "Staffelzähler",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized | FieldDefinitionDisplayOptions.Flag.ExcludeFromPreLoadedDataSet });
            loAAEnt.SetCustomFieldProperties(AuctionArchiveFields.TitleString.Name, "Art.Titel",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized | FieldDefinitionDisplayOptions.Flag.ExcludeFromPreLoadedDataSet });
            #endregion
            #region Auction / Active
            loAAEnt = this.ParentEntities.Get(x_ActiveAuctions);
            // The active auction definition is looked up with the archive field's name, so both
            // definitions must share that field name for the ID caption to be applied.
            loAAEnt.SetCustomFieldProperties(AuctionArchiveFields.ID_Auction.Name, "ID",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized | FieldDefinitionDisplayOptions.Flag.ExcludeFromPreLoadedDataSet });
            loAAEnt.SetCustomFieldProperties(AuctionsFields.AuctionCategoryPath.Name, "Kategorie",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized | FieldDefinitionDisplayOptions.Flag.ExcludeFromPreLoadedDataSet });
            loAAEnt.SetCustomFieldProperties(AuctionsFields.ArtikelnummerString.Name, "Artikelnummer",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized | FieldDefinitionDisplayOptions.Flag.ExcludeFromPreLoadedDataSet });
            loAAEnt.SetCustomFieldProperties(AuctionsFields.Artikelnummer.Name, "Staffelzähler",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized | FieldDefinitionDisplayOptions.Flag.ExcludeFromPreLoadedDataSet });
            loAAEnt.SetCustomFieldProperties(AuctionsFields.TitleString.Name, "Art.Titel",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized | FieldDefinitionDisplayOptions.Flag.ExcludeFromPreLoadedDataSet });
            #endregion
            #region SalesOrder / Archive
            // Find entity definition
            loAAEnt = this.ParentEntities.Get(x_ArchivedOrders);
            loAAEnt.SetCustomFieldProperties(SalesOrderFields.SoldAt.Name, "Verkauft am",
                new FieldDefinitionDisplayOptions { Flags = FieldDefinitionDisplayOptions.Flag.Customized | FieldDefinitionDisplayOptions.Flag.ExcludeFromPreLoadedDataSet });
            #endregion
        }
    }
}
