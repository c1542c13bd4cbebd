namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Filter'.<br/><br/></summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContractAttribute()]
	public partial class FilterEntity : CommonEntityBase
	{
		/// <summary>
		/// Unlike the other two entities, no custom property tables are set up here, so this type
		/// has no CustomProperties members of its own.
		/// </summary>
		static FilterEntity()
		{
			// The metadata must exist before any constructor calls CreateFields.
			_staticMetaData = new FilterEntityStaticMetaData();
			_relationsFactory = new global::ElviZa.DAL.RelationClasses.FilterRelations();
		}

		/// <summary> CTor</summary>
		public FilterEntity():base()
		{
			// A null validator means no custom validation. Null fields make InitClassEmpty build a
			// fresh field set.
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		public FilterEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base()
		{
			// The passed fields object is used as is and shared with the caller.
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FilterEntity</param>
		public FilterEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>		
		/// <param name="iD">PK value for Filter which data should be fetched into this Filter object</param>
		public FilterEntity(System.Int32 iD):this(iD, null)
		{
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Filter which data should be fetched into this Filter object</param>
		/// <param name="validator">The custom validator object for this FilterEntity</param>
		public FilterEntity(System.Int32 iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base()
		{
			// Initialisation creates the fields before ID is assigned. This only sets the key
			// value and does not load the row.
			InitClassEmpty(validator, null);
			this.ID = iD;
		}

		/// <summary> Protected CTor, for EntityFactory's. Only useful in entity inheritance scenarios, when stacking entity inheritance.</summary>
		/// <param name="info">Serialization info object framework uses.</param>
		/// <param name="context">Serialization context object framework uses</param>
		protected FilterEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}


		/// <summary>Returns the static meta-data for this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData() { return _staticMetaData; }


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Injection happens before OnInitClassMembersComplete, so that hook already sees
			// injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fixed hook order: OnInitializing runs before fields exist, and OnInitialized runs
			// after fields, validator and members are set.
			OnInitializing();
			// Fields are assigned before the validator and the member setup, which may read field
			// values.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> Represents the navigator which is mapped onto the association relations this entity has.</summary>
		/// <returns>Relations object</returns>
		public static global::ElviZa.DAL.RelationClasses.FilterRelations Relations { get { return _relationsFactory; } }




		/// <summary> The ID property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)FilterFieldIndex.ID, true); }
			set	{ SetValue((int)FilterFieldIndex.ID, value); }
		}


		/// <summary> The EnvID property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 EnvID
		{
			// EnvID and DBUserID are stored as plain integers. This class holds no reference to
			// the related entities.
			get { return (System.Int32)GetValue((int)FilterFieldIndex.EnvID, true); }
			set	{ SetValue((int)FilterFieldIndex.EnvID, value); }
		}


		/// <summary> The DBUserID property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DBUserID
		{
			get { return (System.Int32)GetValue((int)FilterFieldIndex.DBUserID, true); }
			set	{ SetValue((int)FilterFieldIndex.DBUserID, value); }
		}


		/// <summary> The Name property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.Name, true); }
			set	{ SetValue((int)FilterFieldIndex.Name, value); }
		}


		/// <summary> The TypeID property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 TypeID
		{
			// Int16, so the value must lie between -32768 and 32767. A larger int cannot be stored
			// without an explicit cast, which would truncate it.
			get { return (System.Int16)GetValue((int)FilterFieldIndex.TypeID, true); }
			set	{ SetValue((int)FilterFieldIndex.TypeID, value); }
		}


		/// <summary> The SortOrder property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int16 SortOrder
		{
			// Int16 like TypeID, so the same range of -32768 to 32767 limits how many distinct
			// sort positions can be stored.
			get { return (System.Int16)GetValue((int)FilterFieldIndex.SortOrder, true); }
			set	{ SetValue((int)FilterFieldIndex.SortOrder, value); }
		}


		/// <summary> The FilterData property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String FilterData
		{
			// Free-form text. Its format is decided by the code that writes and reads it, not by
			// this entity.
			get { return (System.String)GetValue((int)FilterFieldIndex.FilterData, true); }
			set	{ SetValue((int)FilterFieldIndex.FilterData, value); }
		}


		/// <summary> The ColumnData property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ColumnData
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.ColumnData, true); }
			set	{ SetValue((int)FilterFieldIndex.ColumnData, value); }
		}


		/// <summary> The TooltipData property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String TooltipData
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.TooltipData, true); }
			set	{ SetValue((int)FilterFieldIndex.TooltipData, value); }
		}


		/// <summary> The IconData property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String IconData
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.IconData, true); }
			set	{ SetValue((int)FilterFieldIndex.IconData, value); }
		}


		/// <summary> The Notes property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.Notes, true); }
			set	{ SetValue((int)FilterFieldIndex.Notes, value); }
		}


		/// <summary> The ShowCount property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean ShowCount
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.ShowCount, true); }
			set	{ SetValue((int)FilterFieldIndex.ShowCount, value); }
		}


		/// <summary> The ShowInQuickFilterList property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean ShowInQuickFilterList
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.ShowInQuickFilterList, true); }
			set	{ SetValue((int)FilterFieldIndex.ShowInQuickFilterList, value); }
		}


		/// <summary> The ShowRowsForCurrentUserOnly property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean ShowRowsForCurrentUserOnly
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.ShowRowsForCurrentUserOnly, true); }
			set	{ SetValue((int)FilterFieldIndex.ShowRowsForCurrentUserOnly, value); }
		}


		/// <summary> The IncludeInFolderList property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IncludeInFolderList
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.IncludeInFolderList, true); }
			set	{ SetValue((int)FilterFieldIndex.IncludeInFolderList, value); }
		}


		/// <summary> The ParentFolderKey property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String ParentFolderKey
		{
			// Stored as a string key, not as a reference to another FilterEntity. Nothing here
			// checks that the key exists.
			get { return (System.String)GetValue((int)FilterFieldIndex.ParentFolderKey, true); }
			set	{ SetValue((int)FilterFieldIndex.ParentFolderKey, value); }
		}


		/// <summary> The IncludeParentFilter property of the Entity Filter<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IncludeParentFilter
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.IncludeParentFilter, true); }
			set	{ SetValue((int)FilterFieldIndex.IncludeParentFilter, value); }
		}
		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		private static global::ElviZa.DAL.RelationClasses.FilterRelations _relationsFactory;
		private static FilterEntityStaticMetaData _staticMetaData;


		/// <summary>The Axcdembranches property of the Entity Filter</summary>
		public virtual System.Boolean Axcdembranches
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.Axcdembranches, true); }
			set { SetValue((int)FilterFieldIndex.Axcdembranches, value); }
		}

		/// <summary>The Bulkoffer property of the Entity Filter</summary>
		public virtual System.Boolean Bulkoffer
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.Bulkoffer, true); }
			set { SetValue((int)FilterFieldIndex.Bulkoffer, value); }
		}

		/// <summary>The Groupsale property of the Entity Filter</summary>
		public virtual System.Boolean Groupsale
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.Groupsale, true); }
			set { SetValue((int)FilterFieldIndex.Groupsale, value); }
		}

		/// <summary>The Posbuyer property of the Entity Filter</summary>
		public virtual System.Boolean Posbuyer
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.Posbuyer, true); }
			set { SetValue((int)FilterFieldIndex.Posbuyer, value); }
		}

		/// <summary>The Winningtype property of the Entity Filter</summary>
		public virtual System.Int32 Winningtype
		{
			get { return (System.Int32)GetValue((int)FilterFieldIndex.Winningtype, true); }
			set { SetValue((int)FilterFieldIndex.Winningtype, value); }
		}

		/// <summary>The Usenextbidandbillingaddress property of the Entity Filter</summary>
		public virtual System.Boolean Usenextbidandbillingaddress
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.Usenextbidandbillingaddress, true); }
			set { SetValue((int)FilterFieldIndex.Usenextbidandbillingaddress, value); }
		}

		/// <summary>The Viewtype property of the Entity Filter</summary>
		public virtual System.Int32 Viewtype
		{
			get { return (System.Int32)GetValue((int)FilterFieldIndex.Viewtype, true); }
			set { SetValue((int)FilterFieldIndex.Viewtype, value); }
		}

		/// <summary>The LastUpdate property of the Entity Filter</summary>
		public virtual System.DateTime LastUpdate
		{
			get { return (System.DateTime)GetValue((int)FilterFieldIndex.LastUpdate, true); }
			set { SetValue((int)FilterFieldIndex.LastUpdate, value); }
		}

		/// <summary>
		/// Holds the per-type data that the base class reads through GetEntityStaticMetaData. The
		/// factory type here creates instances of this entity.
		/// </summary>
		protected class FilterEntityStaticMetaData : SD.LLBLGen.Pro.ORMSupportClasses.EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public FilterEntityStaticMetaData()
			{
				// The entity name and the two types must match the class and factory. The number
				// passed differs from the one in each other entity in this file.
				SetEntityCoreInfo("FilterEntity", SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None, false, 22, typeof(global::ElviZa.DAL.EntityClasses.FilterEntity), typeof(global::ElviZa.DAL.FactoryClasses.FilterEntityFactory), false);
			}
		}
	}
}
