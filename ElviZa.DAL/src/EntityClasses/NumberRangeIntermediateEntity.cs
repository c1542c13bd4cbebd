using System;
using System.Runtime.Serialization;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NumberRangeIntermediate'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public class NumberRangeIntermediateEntity : CommonEntityBase
	{
		private static NumberRangeIntermediateEntityStaticMetaData _staticMetaData = new NumberRangeIntermediateEntityStaticMetaData();
		private static NumberRangeIntermediateRelations _relationsFactory = new NumberRangeIntermediateRelations();

		/// <summary>Static meta-data storage for navigator related information</summary>
		protected class NumberRangeIntermediateEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public NumberRangeIntermediateEntityStaticMetaData()
			{
				SetEntityCoreInfo("NumberRangeIntermediateEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.NumberRangeIntermediateEntity, typeof(NumberRangeIntermediateEntity), typeof(NumberRangeIntermediateEntityFactory), false);
			}
		}

		/// <summary>CTor</summary>
		public NumberRangeIntermediateEntity() : base()
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public NumberRangeIntermediateEntity(IEntityFields2 fields) : base()
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this NumberRangeIntermediateEntity</param>
		public NumberRangeIntermediateEntity(IValidator validator) : base()
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for NumberRangeIntermediate which data should be fetched into this NumberRangeIntermediate object</param>
		public NumberRangeIntermediateEntity(System.Int32 iD) : base()
		{
			InitClassEmpty(null, null);
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		protected NumberRangeIntermediateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static NumberRangeIntermediateRelations Relations { get { return _relationsFactory; } }

		/// <summary>The ID property of the Entity NumberRangeIntermediate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NumberRangeIntermediate"."ID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)NumberRangeIntermediateFieldIndex.ID, true); }
			set { SetValue((int)NumberRangeIntermediateFieldIndex.ID, value); }
		}

		/// <summary>The DBUserID property of the Entity NumberRangeIntermediate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NumberRangeIntermediate"."DBUserID".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 DBUserID
		{
			get { return (System.Int32)GetValue((int)NumberRangeIntermediateFieldIndex.DBUserID, true); }
			set { SetValue((int)NumberRangeIntermediateFieldIndex.DBUserID, value); }
		}

		/// <summary>The Country property of the Entity NumberRangeIntermediate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NumberRangeIntermediate"."Country".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Country
		{
			get { return (System.String)GetValue((int)NumberRangeIntermediateFieldIndex.Country, true); }
			set { SetValue((int)NumberRangeIntermediateFieldIndex.Country, value); }
		}

		/// <summary>The Prefix property of the Entity NumberRangeIntermediate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NumberRangeIntermediate"."Prefix".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Prefix
		{
			get { return (System.String)GetValue((int)NumberRangeIntermediateFieldIndex.Prefix, true); }
			set { SetValue((int)NumberRangeIntermediateFieldIndex.Prefix, value); }
		}

		/// <summary>The Postfix property of the Entity NumberRangeIntermediate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NumberRangeIntermediate"."Postfix".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Postfix
		{
			get { return (System.String)GetValue((int)NumberRangeIntermediateFieldIndex.Postfix, true); }
			set { SetValue((int)NumberRangeIntermediateFieldIndex.Postfix, value); }
		}

		/// <summary>The Borders property of the Entity NumberRangeIntermediate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NumberRangeIntermediate"."Borders".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Borders
		{
			get { return (System.Int32)GetValue((int)NumberRangeIntermediateFieldIndex.Borders, true); }
			set { SetValue((int)NumberRangeIntermediateFieldIndex.Borders, value); }
		}

		/// <summary>The Type property of the Entity NumberRangeIntermediate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NumberRangeIntermediate"."Type".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 Type
		{
			get { return (System.Int32)GetValue((int)NumberRangeIntermediateFieldIndex.Type, true); }
			set { SetValue((int)NumberRangeIntermediateFieldIndex.Type, value); }
		}

		/// <summary>The UseYearMonth property of the Entity NumberRangeIntermediate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NumberRangeIntermediate"."UseYearMonth".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Boolean UseYearMonth
		{
			get { return (System.Boolean)GetValue((int)NumberRangeIntermediateFieldIndex.UseYearMonth, true); }
			set { SetValue((int)NumberRangeIntermediateFieldIndex.UseYearMonth, value); }
		}

		/// <summary>The LastSerialNumber property of the Entity NumberRangeIntermediate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NumberRangeIntermediate"."LastSerialNumber".</remarks>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 LastSerialNumber
		{
			get { return (System.Int32)GetValue((int)NumberRangeIntermediateFieldIndex.LastSerialNumber, true); }
			set { SetValue((int)NumberRangeIntermediateFieldIndex.LastSerialNumber, value); }
		}

	}
}
