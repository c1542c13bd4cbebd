using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;


namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LogAct'.<br /><br /></summary>
	[Serializable]
	[DataContract]
	public class LogActEntity : CommonEntityBase
	{
		#region Statics

		/// <summary>
		/// One shared metadata instance serves every LogActEntity, since GetEntityStaticMetaData
		/// returns this field rather than building a new object per entity.
		/// </summary>
		private static LogActEntityStaticMetaData _staticMetaData = new LogActEntityStaticMetaData();
		private static ElviZa.DAL.RelationClasses.LogActRelations _relationsFactory = new ElviZa.DAL.RelationClasses.LogActRelations();

		/// <summary>
		/// Registers the entity name, the EntityType value and the factory type with the ORM core.
		/// The name string and the enum member must stay in step with LogActEntityFactory and the
		/// EntityType enum, or the entity is registered under a mismatched identity.
		/// </summary>
		protected class LogActEntityStaticMetaData : EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase
		{
			public LogActEntityStaticMetaData()
			{
				// Set Entity Core Information
				base.SetEntityCoreInfo("LogActEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.LogActEntity, typeof(LogActEntity), typeof(LogActEntityFactory), false);
			}
		}

		#endregion

		/// <summary> CTor</summary>
		public LogActEntity()
		{
			// Every public constructor goes through InitClassEmpty, so fields, validator and the
			// OnInitializing/OnInitialized hooks run the same way whichever overload is used.
			InitClassEmpty(null, null);
		}
		

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Fetch Logic.</remarks>
		public LogActEntity(IEntityFields2 fields)
		{
			// When fields are passed in, they are used as they are and CreateFields is skipped, so
			// the entity takes on whatever values and state that field set already holds.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this LogActEntity</param>
		public LogActEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for LogAct which data should be fetched into this LogAct object</param>
		public LogActEntity(System.Int32 iD) : this(iD, null)
		{
		}
		

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for LogAct which data should be fetched into this LogAct object</param>
		/// <param name="validator">The custom validator object for this LogActEntity</param>
		public LogActEntity(System.Int32 iD, IValidator validator)
		{
			// InitClassEmpty has to run first, because the ID setter writes through SetValue into
			// Fields, and Fields is only assigned inside InitClassEmpty.
			InitClassEmpty(validator, null);
			// This only stores the key value on a fresh entity. Nothing in this constructor reads
			// from the database, so a caller who wants the stored row must fetch it separately.
			this.ID = iD;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		protected LogActEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Gets the singleton of the static Meta information provider for this entity. It will be the same instance across all instances of this type of Entity</summary>
		/// <returns></returns>
		protected override EntityCore<SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so any override of that
			// hook already sees the injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this LogActEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a brand-new entity with a freshly created field set. A
			// non-null one is taken over as the entity's fields.
			this.Fields = fields ?? CreateFields();
			// This runs after Fields is set and before InitClassMembers, so the validator is in
			// place before any injected code or the OnInitialized hook runs.
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.LogActRelations Relations
		{
			get	{ return _relationsFactory; }
		}


		/// <summary>The ID property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 ID
		{
			// The value is unboxed straight to Int32. If GetValue ever returned null here, the
			// cast would throw instead of giving 0. The same applies to the other Int32, DateTime
			// and Decimal getters in this class.
			get { return (System.Int32)GetValue((int)LogActFieldIndex.ID, true); }
			set	{ SetValue((int)LogActFieldIndex.ID, value); }
		}
		/// <summary>The Date property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.DateTime Date
		{
			get { return (System.DateTime)GetValue((int)LogActFieldIndex.Date, true); }
			set	{ SetValue((int)LogActFieldIndex.Date, value); }
		}
		/// <summary>The EUID property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.String EUID
		{
			// Reference-typed fields such as this string cast null without error, so callers may
			// receive null where value-typed properties cannot.
			get { return (System.String)GetValue((int)LogActFieldIndex.EUID, true); }
			set	{ SetValue((int)LogActFieldIndex.EUID, value); }
		}
		/// <summary>The EAIST property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.String EAIST
		{
			get { return (System.String)GetValue((int)LogActFieldIndex.EAIST, true); }
			set	{ SetValue((int)LogActFieldIndex.EAIST, value); }
		}
		/// <summary>The EIID property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.String EIID
		{
			get { return (System.String)GetValue((int)LogActFieldIndex.EIID, true); }
			set	{ SetValue((int)LogActFieldIndex.EIID, value); }
		}
		/// <summary>The ETID property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.String ETID
		{
			get { return (System.String)GetValue((int)LogActFieldIndex.ETID, true); }
			set	{ SetValue((int)LogActFieldIndex.ETID, value); }
		}
		/// <summary>The Qty property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 Qty
		{
			get { return (System.Int32)GetValue((int)LogActFieldIndex.Qty, true); }
			set	{ SetValue((int)LogActFieldIndex.Qty, value); }
		}
		/// <summary>The LogACode property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 LogACode
		{
			get { return (System.Int32)GetValue((int)LogActFieldIndex.LogACode, true); }
			set	{ SetValue((int)LogActFieldIndex.LogACode, value); }
		}
		/// <summary>The LogASrc property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 LogASrc
		{
			get { return (System.Int32)GetValue((int)LogActFieldIndex.LogASrc, true); }
			set	{ SetValue((int)LogActFieldIndex.LogASrc, value); }
		}
		/// <summary>The ESID property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Int32 ESID
		{
			get { return (System.Int32)GetValue((int)LogActFieldIndex.ESID, true); }
			set	{ SetValue((int)LogActFieldIndex.ESID, value); }
		}
		/// <summary>The Price property of the Entity LogAct<br/><br/></summary>
		[DataMember]
		 
		public virtual System.Decimal Price
		{
			get { return (System.Decimal)GetValue((int)LogActFieldIndex.Price, true); }
			// Decimal is kept exactly as stored, with no rounding applied in this class.
			set	{ SetValue((int)LogActFieldIndex.Price, value); }
		}
	}
}
