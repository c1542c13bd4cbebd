using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CustomProperty'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class CustomPropertyEntity : CommonEntityBase
	{
		private StockItemEntity _stockItem;
		private static CustomPropertyEntityStaticMetaData _staticMetaData = new CustomPropertyEntityStaticMetaData();
		private static CustomPropertyRelations _relationsFactory = new CustomPropertyRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class CustomPropertyEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public CustomPropertyEntityStaticMetaData()
			{
				SetEntityCoreInfo("CustomPropertyEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.CustomPropertyEntity, typeof(CustomPropertyEntity), typeof(CustomPropertyEntityFactory), false);
				AddNavigatorMetaData<CustomPropertyEntity, StockItemEntity>("StockItem", "CustomPropertyCollection", (a, b) => a._stockItem = b, a => a._stockItem, (a, b) => a.StockItem = b, ElviZa.DAL.RelationClasses.StaticCustomPropertyRelations.StockItemEntityUsingStockItemDBIDStatic, () => new ElviZa.DAL.RelationClasses.CustomPropertyRelations().StockItemEntityUsingStockItemDBID, null, new int[] { (int)CustomPropertyFieldIndex.StockItemDBID }, null, true, (int)ElviZa.DAL.EntityType.StockItemEntity);
			}
		}

		/// <summary>CTor</summary>
		public CustomPropertyEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CustomPropertyEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CustomPropertyEntity</param>
		public CustomPropertyEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for CustomProperty which data should be fetched into this CustomProperty object</param>
		public CustomPropertyEntity(System.Int32 iD) : base()
		{
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected CustomPropertyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the EntityStaticMetaDataBase instance which is bound to this Entity Class.</summary>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The property value as text (empty when unset).</summary>
		public string GetValueAsString() { return this.Value ?? string.Empty; }

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CustomPropertyRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity CustomProperty<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CustomProperty"."ID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)CustomPropertyFieldIndex.ID, true); }
			set { SetValue((int)CustomPropertyFieldIndex.ID, value); }
		}

		/// <summary>The StockItemDBID property of the Entity CustomProperty<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CustomProperty"."StockItemDBID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 StockItemDBID
		{
			get { return (System.Int32)GetValue((int)CustomPropertyFieldIndex.StockItemDBID, true); }
			set { SetValue((int)CustomPropertyFieldIndex.StockItemDBID, value); }
		}

		/// <summary>The Fieldname property of the Entity CustomProperty<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CustomProperty"."Fieldname".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Fieldname
		{
			get { return (System.String)GetValue((int)CustomPropertyFieldIndex.Fieldname, true); }
			set { SetValue((int)CustomPropertyFieldIndex.Fieldname, value); }
		}

		/// <summary>The Value property of the Entity CustomProperty<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CustomProperty"."Value".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Value
		{
			get { return (System.String)GetValue((int)CustomPropertyFieldIndex.Value, true); }
			set { SetValue((int)CustomPropertyFieldIndex.Value, value); }
		}

	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'StockItem' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStockItem() { return CreateRelationInfoForNavigator("StockItem"); }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItem' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStockItem { get { return _staticMetaData.GetPrefetchPathElement("StockItem", CommonEntityBase.CreateEntityCollection<StockItemEntity>()); } }

		/// <summary>Gets / sets related entity of type 'StockItemEntity' which has to be set using a fetch action earlier.</summary>
		public virtual StockItemEntity StockItem
		{
			get { return _stockItem; }
			set { SetSingleRelatedEntityNavigator(value, "StockItem"); }
		}
	}
}
