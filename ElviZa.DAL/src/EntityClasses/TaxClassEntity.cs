using System;
using System.Diagnostics.CodeAnalysis;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TaxClass'.<br/><br/></summary>
	[Serializable]
	[DataContract]

	public class TaxClassEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Shared across all TaxClass instances; filled once by the static constructor.
		/// </summary>
		private static TaxClassEntityStaticMetaData _staticMetaData;
		private static ElviZa.DAL.RelationClasses.TaxClassRelations _relationsFactory;
		#endregion
		
		/// <summary>
		/// Static CTor for setting up custom type information.
		/// </summary>
		static TaxClassEntity()
		{
			// Metadata is built before relations and before any instance, since instance setup
			// reads it.
			_staticMetaData = new TaxClassEntityStaticMetaData();
			_relationsFactory = new ElviZa.DAL.RelationClasses.TaxClassRelations();
		}
		
		/// <summary> CTor</summary>
		public TaxClassEntity() 
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TaxClassEntity(IEntityFields2 fields)
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TaxClassEntity</param>
		public TaxClassEntity(IValidator validator)
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TaxClass which data should be fetched into this TaxClass object</param>
		public TaxClassEntity(System.Int32 iD) : this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TaxClass which data should be fetched into this TaxClass object</param>
		/// <param name="validator">The custom validator object for this TaxClassEntity</param>
		public TaxClassEntity(System.Int32 iD, IValidator validator)
		{
			InitClassEmpty(validator, null);
			// Assigning the key after initialisation marks it as set on an otherwise empty entity;
			// no fetch happens here.
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "It is used by (de)-serializer")]
		protected TaxClassEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>Gets the type safe version of the EntityStaticMetaData object. Used by inheriting classes to access meta-data information.</summary>
		/// <returns> the static meta data object</returns>
		protected override EntityCore<IEntityFields2>.EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			return _staticMetaData;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes this object as an empty instance.</summary>
		/// <param name="validator">The custom validator object for this TaxClassEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null argument yields a new empty field set; any other value is used as given.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
				
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary>Gets the static RelationFactory instance which is used to obtain entity relations and predicate expressions.</summary>
		/// <remarks>Used by Linq integration</remarks>
		public static TaxClassRelations Relations
		{
			get	{ return _relationsFactory; }
		}

		/// <summary>The ID property of the Entity TaxClass<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)TaxClassFieldIndex.ID, true); }
			set	{ SetValue((int)TaxClassFieldIndex.ID, value); }
		}

		/// <summary>The Description property of the Entity TaxClass<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)TaxClassFieldIndex.Description, true); }
			set	{ SetValue((int)TaxClassFieldIndex.Description, value); }
		}

		/// <summary>The VatPercent property of the Entity TaxClass<br/><br/></summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public virtual System.Double VatPercent
		{
			// VatPercent is a double, so rates such as 19.0 are held as binary floating point and
			// may round slightly in sums.
			get { return (System.Double)GetValue((int)TaxClassFieldIndex.VatPercent, true); }
			set	{ SetValue((int)TaxClassFieldIndex.VatPercent, value); }
		}

		/// <summary>The tax class as a TaxClassTypeEnum value: its database ID.</summary>
		public virtual System.Int32 TaxClassType
		{
			get { return this.ID; }
		}
		#endregion
		
		/// <summary>
		/// Contains the static meta-data for this entity
		/// </summary>
		protected class TaxClassEntityStaticMetaData : EntityCore<IEntityFields2>.EntityStaticMetaDataBase
		{
			/// <summary>CTor</summary>
			public TaxClassEntityStaticMetaData()
			{
				// Type slot 78 must stay unique among entities and match the factory registration.
				SetEntityCoreInfo("TaxClassEntity", InheritanceHierarchyType.None, false, 78, typeof(TaxClassEntity), typeof(ElviZa.DAL.FactoryClasses.TaxClassEntityFactory), false);
			}
		}
	}
}
