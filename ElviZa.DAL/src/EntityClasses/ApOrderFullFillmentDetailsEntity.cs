using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApOrderFullFillmentDetails'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class ApOrderFullFillmentDetailsEntity : CommonEntityBase
	{
		private static ApOrderFullFillmentDetailsEntityStaticMetaData _staticMetaData = new ApOrderFullFillmentDetailsEntityStaticMetaData();
		private static ApOrderFullFillmentDetailsRelations _relationsFactory = new ApOrderFullFillmentDetailsRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class ApOrderFullFillmentDetailsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public ApOrderFullFillmentDetailsEntityStaticMetaData()
			{
				SetEntityCoreInfo("ApOrderFullFillmentDetailsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.ApOrderFullFillmentDetailsEntity, typeof(ApOrderFullFillmentDetailsEntity), typeof(ApOrderFullFillmentDetailsEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public ApOrderFullFillmentDetailsEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApOrderFullFillmentDetailsEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApOrderFullFillmentDetailsEntity</param>
		public ApOrderFullFillmentDetailsEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="apOrderId">PK value for ApOrderFullFillmentDetails which data should be fetched into this ApOrderFullFillmentDetails object</param>
		public ApOrderFullFillmentDetailsEntity(System.Int32 apOrderId) : base()
		{
			InitClassEmpty(null, null);
			this.ApOrderId = apOrderId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected ApOrderFullFillmentDetailsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static ApOrderFullFillmentDetailsRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ApOrderId property of the Entity ApOrderFullFillmentDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrderFullFillmentDetails"."ApOrderId".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ApOrderId
		{
			get { return (System.Int32)GetValue((int)ApOrderFullFillmentDetailsFieldIndex.ApOrderId, true); }
			set { SetValue((int)ApOrderFullFillmentDetailsFieldIndex.ApOrderId, value); }
		}

		/// <summary>The TemplateUsed property of the Entity ApOrderFullFillmentDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrderFullFillmentDetails"."TemplateUsed".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 TemplateUsed
		{
			get { return (System.Int32)GetValue((int)ApOrderFullFillmentDetailsFieldIndex.TemplateUsed, true); }
			set { SetValue((int)ApOrderFullFillmentDetailsFieldIndex.TemplateUsed, value); }
		}

		/// <summary>The FileUsed property of the Entity ApOrderFullFillmentDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrderFullFillmentDetails"."FileUsed".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String FileUsed
		{
			get { return (System.String)GetValue((int)ApOrderFullFillmentDetailsFieldIndex.FileUsed, true); }
			set { SetValue((int)ApOrderFullFillmentDetailsFieldIndex.FileUsed, value); }
		}

		/// <summary>The PagesPrinted property of the Entity ApOrderFullFillmentDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrderFullFillmentDetails"."PagesPrinted".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 PagesPrinted
		{
			get { return (System.Int32)GetValue((int)ApOrderFullFillmentDetailsFieldIndex.PagesPrinted, true); }
			set { SetValue((int)ApOrderFullFillmentDetailsFieldIndex.PagesPrinted, value); }
		}

		/// <summary>The PostalCode property of the Entity ApOrderFullFillmentDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrderFullFillmentDetails"."PostalCode".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String PostalCode
		{
			get { return (System.String)GetValue((int)ApOrderFullFillmentDetailsFieldIndex.PostalCode, true); }
			set { SetValue((int)ApOrderFullFillmentDetailsFieldIndex.PostalCode, value); }
		}

		/// <summary>The FFCity property of the Entity ApOrderFullFillmentDetails<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApOrderFullFillmentDetails"."FFCity".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String FFCity
		{
			get { return (System.String)GetValue((int)ApOrderFullFillmentDetailsFieldIndex.FFCity, true); }
			set { SetValue((int)ApOrderFullFillmentDetailsFieldIndex.FFCity, value); }
		}

	}
}
