using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EbayuserOptions'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class EbayuserOptionsEntity : CommonEntityBase
	{
		private static EbayuserOptionsEntityStaticMetaData _staticMetaData = new EbayuserOptionsEntityStaticMetaData();
		private static EbayuserOptionsRelations _relationsFactory = new EbayuserOptionsRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class EbayuserOptionsEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public EbayuserOptionsEntityStaticMetaData()
			{
				SetEntityCoreInfo("EbayuserOptionsEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.EbayuserOptionsEntity, typeof(EbayuserOptionsEntity), typeof(EbayuserOptionsEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public EbayuserOptionsEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EbayuserOptionsEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EbayuserOptionsEntity</param>
		public EbayuserOptionsEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for EbayuserOptions which data should be fetched into this EbayuserOptions object</param>
		public EbayuserOptionsEntity(System.Int32 iD) : base()
		{
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected EbayuserOptionsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static EbayuserOptionsRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity EbayuserOptions<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EbayuserOptions"."ID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)EbayuserOptionsFieldIndex.ID, true); }
			set { SetValue((int)EbayuserOptionsFieldIndex.ID, value); }
		}

		/// <summary>The AutoSendOrderStatus property of the Entity EbayuserOptions<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EbayuserOptions"."AutoSendOrderStatus".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Nullable<System.Boolean> AutoSendOrderStatus
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EbayuserOptionsFieldIndex.AutoSendOrderStatus, false); }
			set { SetValue((int)EbayuserOptionsFieldIndex.AutoSendOrderStatus, value); }
		}

	}
}
