using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TemplateMaps'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class TemplateMapsEntity : CommonEntityBase
	{
		private static TemplateMapsEntityStaticMetaData _staticMetaData = new TemplateMapsEntityStaticMetaData();
		private static TemplateMapsRelations _relationsFactory = new TemplateMapsRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class TemplateMapsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public TemplateMapsEntityStaticMetaData()
			{
				SetEntityCoreInfo("TemplateMapsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.TemplateMapsEntity, typeof(TemplateMapsEntity), typeof(TemplateMapsEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public TemplateMapsEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TemplateMapsEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this TemplateMapsEntity</param>
		public TemplateMapsEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for TemplateMaps which data should be fetched into this TemplateMaps object</param>
		public TemplateMapsEntity(System.Int32 iD) : base()
		{
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected TemplateMapsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static TemplateMapsRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."ID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)TemplateMapsFieldIndex.ID, true); }
			set { SetValue((int)TemplateMapsFieldIndex.ID, value); }
		}

		/// <summary>The TemplateNumber property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."TemplateNumber".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Nullable<System.Int32> TemplateNumber
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)TemplateMapsFieldIndex.TemplateNumber, false); }
			set { SetValue((int)TemplateMapsFieldIndex.TemplateNumber, value); }
		}

		/// <summary>The MappedTemplateNumber property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."MappedTemplateNumber".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 MappedTemplateNumber
		{
			get { return (System.Int32)GetValue((int)TemplateMapsFieldIndex.MappedTemplateNumber, true); }
			set { SetValue((int)TemplateMapsFieldIndex.MappedTemplateNumber, value); }
		}

		/// <summary>The OrderBy property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."OrderBy".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 OrderBy
		{
			get { return (System.Int32)GetValue((int)TemplateMapsFieldIndex.OrderBy, true); }
			set { SetValue((int)TemplateMapsFieldIndex.OrderBy, value); }
		}

		/// <summary>The ActionTypeApplied property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."ActionTypeApplied".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ActionTypeApplied
		{
			get { return (System.Int32)GetValue((int)TemplateMapsFieldIndex.ActionTypeApplied, true); }
			set { SetValue((int)TemplateMapsFieldIndex.ActionTypeApplied, value); }
		}

		/// <summary>The MinPagesCount property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."MinPagesCount".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 MinPagesCount
		{
			get { return (System.Int32)GetValue((int)TemplateMapsFieldIndex.MinPagesCount, true); }
			set { SetValue((int)TemplateMapsFieldIndex.MinPagesCount, value); }
		}

		/// <summary>The MaxPagesCount property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."MaxPagesCount".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 MaxPagesCount
		{
			get { return (System.Int32)GetValue((int)TemplateMapsFieldIndex.MaxPagesCount, true); }
			set { SetValue((int)TemplateMapsFieldIndex.MaxPagesCount, value); }
		}

		/// <summary>The MinAmount property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."MinAmount".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Double MinAmount
		{
			get { return (System.Double)GetValue((int)TemplateMapsFieldIndex.MinAmount, true); }
			set { SetValue((int)TemplateMapsFieldIndex.MinAmount, value); }
		}

		/// <summary>The MaxAmount property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."MaxAmount".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Double MaxAmount
		{
			get { return (System.Double)GetValue((int)TemplateMapsFieldIndex.MaxAmount, true); }
			set { SetValue((int)TemplateMapsFieldIndex.MaxAmount, value); }
		}

		/// <summary>The CostPerStampUsd property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."CostPerStampUsd".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Double CostPerStampUsd
		{
			get { return (System.Double)GetValue((int)TemplateMapsFieldIndex.CostPerStampUsd, true); }
			set { SetValue((int)TemplateMapsFieldIndex.CostPerStampUsd, value); }
		}

		/// <summary>The CostPerStampUkl property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."CostPerStampUkl".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Double CostPerStampUkl
		{
			get { return (System.Double)GetValue((int)TemplateMapsFieldIndex.CostPerStampUkl, true); }
			set { SetValue((int)TemplateMapsFieldIndex.CostPerStampUkl, value); }
		}

		/// <summary>The CostPerStampUd property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."CostPerStampUd".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Double CostPerStampUd
		{
			get { return (System.Double)GetValue((int)TemplateMapsFieldIndex.CostPerStampUd, true); }
			set { SetValue((int)TemplateMapsFieldIndex.CostPerStampUd, value); }
		}

		/// <summary>The TemplateActionType property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."TemplateActionType".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 TemplateActionType
		{
			get { return (System.Int32)GetValue((int)TemplateMapsFieldIndex.TemplateActionType, true); }
			set { SetValue((int)TemplateMapsFieldIndex.TemplateActionType, value); }
		}

		/// <summary>The IsDeleted property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."IsDeleted".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)TemplateMapsFieldIndex.IsDeleted, true); }
			set { SetValue((int)TemplateMapsFieldIndex.IsDeleted, value); }
		}

		/// <summary>The IsAuctionStudioData property of the Entity TemplateMaps<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateMaps"."IsAuctionStudioData".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean IsAuctionStudioData
		{
			get { return (System.Boolean)GetValue((int)TemplateMapsFieldIndex.IsAuctionStudioData, true); }
			set { SetValue((int)TemplateMapsFieldIndex.IsAuctionStudioData, value); }
		}

	}
}
