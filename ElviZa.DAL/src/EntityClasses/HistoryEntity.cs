///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;


namespace ElviZa.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'History'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class HistoryEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Backing fields for the single related entities. They stay null until a fetch or a setter
		/// fills them, and the properties below return them as they are, so null means "not loaded"
		/// and not "no row".
		/// </summary>
		private ApOrdersEntity _document;
		private AppUsersEntity _appUser;
		private DbuserEntity _dbuser;
		private EbayuserEntity _ebayuser;
		private StockItemEntity _stockItem;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static HistoryEntityStaticMetaData _staticMetaData;
		private static HistoryRelations _relationsFactory;

		/// <summary>
		/// The sort of fetched history lists that name none of their own (the edit history list
		/// registers newest first); null until one is registered.
		/// </summary>
		public static ISortExpression DefaultSortExpression { get; private set; }

		/// <summary>
		/// Registers the default sort of fetched history lists, in place of one registered before.
		/// </summary>
		public static void AddSortExpression(ISortExpression x_SortExpression)
		{
			DefaultSortExpression = x_SortExpression;
		}

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Document</summary>
			public static readonly string Document = "Document";
			/// <summary>Member name AppUser</summary>
			public static readonly string AppUser = "AppUser";
			/// <summary>Member name Dbuser</summary>
			public static readonly string Dbuser = "Dbuser";
			/// <summary>Member name Ebayuser</summary>
			public static readonly string Ebayuser = "Ebayuser";
			/// <summary>Member name StockItem</summary>
			public static readonly string StockItem = "StockItem";
		}


		/// <summary>The OldData property of the Entity History</summary>
		public virtual System.String OldData
		{
			get { return (System.String)GetValue((int)HistoryFieldIndex.OldData, true); }
			set { SetValue((int)HistoryFieldIndex.OldData, value); }
		}

		/// <summary>The NewData property of the Entity History</summary>
		public virtual System.String NewData
		{
			get { return (System.String)GetValue((int)HistoryFieldIndex.NewData, true); }
			set { SetValue((int)HistoryFieldIndex.NewData, value); }
		}


		/// <summary>The Notes property of the Entity History</summary>
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)HistoryFieldIndex.Notes, true); }
			set { SetValue((int)HistoryFieldIndex.Notes, value); }
		}

		/// <summary>The DocumentDisplayValue property of the Entity History</summary>
		public virtual System.String DocumentDisplayValue
		{
			get { return (System.String)GetValue((int)HistoryFieldIndex.DocumentDisplayValue, true); }
			set { SetValue((int)HistoryFieldIndex.DocumentDisplayValue, value); }
		}

		/// <summary>The Context property of the Entity History</summary>
		public virtual System.String Context
		{
			get { return (System.String)GetValue((int)HistoryFieldIndex.Context, true); }
			set { SetValue((int)HistoryFieldIndex.Context, value); }
		}

		/// <summary>The IsSecurityRelated property of the Entity History</summary>
		public virtual System.Int16 IsSecurityRelated
		{
			get { return (System.Int16)GetValue((int)HistoryFieldIndex.IsSecurityRelated, true); }
			set { SetValue((int)HistoryFieldIndex.IsSecurityRelated, value); }
		}

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class HistoryEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public HistoryEntityStaticMetaData()
			{
				// Registers this type with the runtime under its entity name and type id. The id
				// must stay in line with the generated factory and the field index enums.
				SetEntityCoreInfo("HistoryEntity", InheritanceHierarchyType.None, false, 23, typeof(HistoryEntity), typeof(HistoryEntityFactory), false);
				// The int arrays tie each navigator to the foreign key field it is keyed on, such
				// as Document to OrderDBID. If the field index enum is renamed or reordered, these
				// bindings must still point at the matching field.
				AddNavigatorMetaData<HistoryEntity, ApOrdersEntity>("Document", "History", (a, b) => a._document = b, a => a._document, (a, b) => a.Document = b, StaticHistoryRelations.ApOrdersEntityUsingOrderDBIDStatic, () => new HistoryRelations().ApOrdersEntityUsingOrderDBID, null, new int[] { (int)HistoryFieldIndex.OrderDBID }, null, true, 5);
				// AppUser is joined through AppUserDBID. The lambdas give the framework direct
				// access to the backing field, so it can sync the reference without going back
				// through the public setter.
				AddNavigatorMetaData<HistoryEntity, AppUsersEntity>("AppUser", "History", (a, b) => a._appUser = b, a => a._appUser, (a, b) => a.AppUser = b, StaticHistoryRelations.AppUsersEntityUsingAppUserDBIDStatic, () => new HistoryRelations().AppUsersEntityUsingAppUserDBID, null, new int[] { (int)HistoryFieldIndex.AppUserDBID }, null, true, 10);
				// Dbuser is bound to DBUserDBID. The navigator name strings must match those
				// passed to SetSingleRelatedEntityNavigator and GetPrefetchPathElement below.
				AddNavigatorMetaData<HistoryEntity, DbuserEntity>("Dbuser", "History", (a, b) => a._dbuser = b, a => a._dbuser, (a, b) => a.Dbuser = b, StaticHistoryRelations.DbuserEntityUsingDBUserDBIDStatic, () => new HistoryRelations().DbuserEntityUsingDBUserDBID, null, new int[] { (int)HistoryFieldIndex.DBUserDBID }, null, true, 17);
				// Ebayuser is bound to EbayUserDBID, the marketplace account the history entry
				// refers to.
				AddNavigatorMetaData<HistoryEntity, EbayuserEntity>("Ebayuser", "History", (a, b) => a._ebayuser = b, a => a._ebayuser, (a, b) => a.Ebayuser = b, StaticHistoryRelations.EbayuserEntityUsingEbayUserDBIDStatic, () => new HistoryRelations().EbayuserEntityUsingEbayUserDBID, null, new int[] { (int)HistoryFieldIndex.EbayUserDBID }, null, true, 19);
				// StockItem is bound to StockItemDBID. Every navigator on this entity names
				// "History" as the reverse side on the related entity.
				AddNavigatorMetaData<HistoryEntity, StockItemEntity>("StockItem", "History", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, StaticHistoryRelations.StockItemEntityUsingStockItemDBIDStatic, () => new HistoryRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)HistoryFieldIndex.StockItemDBID }, null, true, 58);
			}
		}

		/// <summary>Static CTor for setting up the static meta data and the relations factory. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static HistoryEntity()
		{
			// The metadata must exist before any instance is built, because
			// GetEntityStaticMetaData hands this shared object to the base class for every
			// instance.
			_staticMetaData = new HistoryEntityStaticMetaData();
			_relationsFactory = new HistoryRelations();
		}

		/// <summary>CTor</summary>
		public HistoryEntity()
		{
			// Every constructor goes through InitClassEmpty, so initialization hooks and
			// dependency injection run the same way whichever overload is used.
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HistoryEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this HistoryEntity</param>
		public HistoryEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for History which data should be fetched into this History object</param>
		public HistoryEntity(System.Int64 iD) : this(iD, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for History which data should be fetched into this History object</param>
		/// <param name="validator">The custom validator object for this HistoryEntity</param>
		public HistoryEntity(System.Int64 iD, IValidator validator)
		{
			// The fields are created before ID is assigned, because SetValue needs a populated
			// Fields object. The key is only set here; nothing is read from the database.
			InitClassEmpty(validator, null);
			this.ID = iD;

			// __LLBLGENPRO_USER_CODE_REGION_START CTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected HistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DESERIALIZATIONCTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApOrders' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocument()
		{
			return CreateRelationInfoForNavigator("Document");
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AppUsers' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAppUser()
		{
			return CreateRelationInfoForNavigator("AppUser");
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Dbuser' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDbuser()
		{
			return CreateRelationInfoForNavigator("Dbuser");
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Ebayuser' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEbayuser()
		{
			return CreateRelationInfoForNavigator("Ebayuser");
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'StockItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem()
		{
			return CreateRelationInfoForNavigator("StockItem");
		}

		/// <summary>Returns the EntityStaticMetaDataBase object for this entity. This function is only for framework internal usage.</summary>
		/// <returns></returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}


		/// <summary> Performs the complete init action for this object.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs after the fields and validator are set, so anything
			// injected can rely on them being present.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the this instance.</summary>
		/// <param name="validator">The validator for this instance.</param>
		/// <param name="fields">Fields to initialize this entity instance with.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The OnInitializing and OnInitialized hooks surround the whole setup, so overrides
			// see the object before and after the fields and validator are attached.
			OnInitializing();
			// A null fields argument gives a fresh field set. A supplied one is used as it is, so
			// the caller decides its contents.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}



		
		/// <summary>Gets the HistoryRelations object.</summary>
		/// <returns></returns>
		public static HistoryRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApOrdersEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching the fields of related entities through this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocument
		{
			// Each access builds a new prefetch element with its own empty collection, so callers
			// can change one path without affecting another.
			get { return _staticMetaData.GetPrefetchPathElement("Document", CommonEntityBase.CreateEntityCollection<ApOrdersEntity>()); }
		}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AppUsersEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching the fields of related entities through this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathAppUser
		{
			get { return _staticMetaData.GetPrefetchPathElement("AppUser", CommonEntityBase.CreateEntityCollection<AppUsersEntity>()); }
		}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DbuserEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching the fields of related entities through this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathDbuser
		{
			get { return _staticMetaData.GetPrefetchPathElement("Dbuser", CommonEntityBase.CreateEntityCollection<DbuserEntity>()); }
		}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EbayuserEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching the fields of related entities through this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathEbayuser
		{
			get { return _staticMetaData.GetPrefetchPathElement("Ebayuser", CommonEntityBase.CreateEntityCollection<EbayuserEntity>()); }
		}
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemEntity' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use for prefetching the fields of related entities through this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItem
		{
			get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); }
		}

		#region Custom Entity property code

		/// <summary> The ID property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."ID".<br/>Table field type characteristics (type, precision, scale, length): BigInt, 8, 0, 8.<br/>Table primary key field</remarks/>		
		[DataMember]
		public virtual System.Int64 ID
		{
			// The cast is to a non-nullable type, so a database NULL or an unset field cannot be
			// read as is. The schema bigint gives a 64-bit key, unlike the 32-bit foreign keys
			// below.
			get { return (System.Int64)GetValue((int)HistoryFieldIndex.ID, true); }
			set { SetValue((int)HistoryFieldIndex.ID, value);}
		}
		/// <summary> The EnvID property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."envID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks/>		
		[DataMember]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)HistoryFieldIndex.EnvID, true); }
			set { SetValue((int)HistoryFieldIndex.EnvID, value);}
		}
		/// <summary> The AppUserDBID property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."appUserDBID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks/>		
		[DataMember]
		public virtual System.Int32 AppUserDBID
		{
			get { return (System.Int32)GetValue((int)HistoryFieldIndex.AppUserDBID, true); }
			set { SetValue((int)HistoryFieldIndex.AppUserDBID, value);}
		}
		/// <summary> The DBUserDBID property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."DBUserDBID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks/>		
		[DataMember]
		public virtual System.Int32 DBUserDBID
		{
			get { return (System.Int32)GetValue((int)HistoryFieldIndex.DBUserDBID, true); }
			set { SetValue((int)HistoryFieldIndex.DBUserDBID, value);}
		}
		/// <summary> The EbayUserDBID property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."eBayUserDBID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks/>		
		[DataMember]
		public virtual System.Int32 EbayUserDBID
		{
			get { return (System.Int32)GetValue((int)HistoryFieldIndex.EbayUserDBID, true); }
			set { SetValue((int)HistoryFieldIndex.EbayUserDBID, value);}
		}
		/// <summary> The OrderDBID property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."orderDBID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks/>		
		[DataMember]
		public virtual System.Int32 OrderDBID
		{
			// OrderDBID is the key that the Document navigator resolves against an ApOrders
			// entity.
			get { return (System.Int32)GetValue((int)HistoryFieldIndex.OrderDBID, true); }
			set { SetValue((int)HistoryFieldIndex.OrderDBID, value);}
		}
		/// <summary> The StockItemDBID property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."stockItemDBID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 4.</remarks/>		
		[DataMember]
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)HistoryFieldIndex.StockItemDBID, true); }
			set { SetValue((int)HistoryFieldIndex.StockItemDBID, value);}
		}
		/// <summary> The DateCreated property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."dateCreated".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 8.</remarks/>		
		[DataMember]
		public virtual System.DateTime DateCreated
		{
			// The column is a SQL datetime with precision 3, so values coming back from the
			// database may not match the in-memory DateTime to the tick.
			get { return (System.DateTime)GetValue((int)HistoryFieldIndex.DateCreated, true); }
			set { SetValue((int)HistoryFieldIndex.DateCreated, value);}
		}
		/// <summary> The Type property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."type".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 2.</remarks/>		
		[DataMember]
		public virtual System.Int16 Type
		{
			// A smallint is stored here; values outside the Int16 range cannot be assigned.
			get { return (System.Int16)GetValue((int)HistoryFieldIndex.Type, true); }
			set { SetValue((int)HistoryFieldIndex.Type, value);}
		}
		/// <summary> The Importance property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."importance".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 2.</remarks/>		
		[DataMember]
		public virtual System.Int16 Importance
		{
			get { return (System.Int16)GetValue((int)HistoryFieldIndex.Importance, true); }
			set { SetValue((int)HistoryFieldIndex.Importance, value);}
		}
		/// <summary> The DescrShort property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."descrShort".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.</remarks/>		
		[DataMember]
		public virtual System.String DescrShort
		{
			// The column is limited to 200 characters. Longer text would go in DescrLong, which is
			// an ntext column with no practical limit.
			get { return (System.String)GetValue((int)HistoryFieldIndex.DescrShort, true); }
			set { SetValue((int)HistoryFieldIndex.DescrShort, value);}
		}
		/// <summary> The DescrLong property of the Entity History<br/><br/></summary>
		/// <remarks>Mapped on  table field: "History"."descrLong".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.</remarks/>		
		[DataMember]
		public virtual System.String DescrLong
		{
			get { return (System.String)GetValue((int)HistoryFieldIndex.DescrLong, true); }
			set { SetValue((int)HistoryFieldIndex.DescrLong, value);}
		}
	
		/// <summary> Gets / sets related entity of type 'ApOrdersEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual ApOrdersEntity Document
		{
			get
			{
				// This returns only what is already loaded. No lazy fetch takes place here.
				return _document;
			}
			set
			{
				// Assigning through the framework keeps OrderDBID and the reverse "History" side
				// in step. Setting null detaches the related entity.
				SetSingleRelatedEntityNavigator(value, "Document");
			}
		}

		/// <summary> Gets / sets related entity of type 'AppUsersEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual AppUsersEntity AppUser
		{
			get
			{
				return _appUser;
			}
			set
			{
				SetSingleRelatedEntityNavigator(value, "AppUser");
			}
		}

		/// <summary> Gets / sets related entity of type 'DbuserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual DbuserEntity Dbuser
		{
			get
			{
				return _dbuser;
			}
			set
			{
				SetSingleRelatedEntityNavigator(value, "Dbuser");
			}
		}

		/// <summary> Gets / sets related entity of type 'EbayuserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual EbayuserEntity Ebayuser
		{
			get
			{
				return _ebayuser;
			}
			set
			{
				SetSingleRelatedEntityNavigator(value, "Ebayuser");
			}
		}

		/// <summary> Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(true)]
		[DataMember]
		public virtual StockItemEntity StockItem
		{
			get
			{
				return _stockItem;
			}
			set
			{
				SetSingleRelatedEntityNavigator(value, "StockItem");
			}
		}

		#endregion


		#region Included code

		#endregion
	}
}
