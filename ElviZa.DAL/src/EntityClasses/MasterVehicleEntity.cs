using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MasterVehicle'.<br/><br/></summary>
	[Serializable]
	[DataContract]
	public partial class MasterVehicleEntity : CommonEntityBase
	{
		/// <summary>
		/// One metadata instance is shared by every MasterVehicleEntity. It is created once per
		/// type and handed out by GetEntityStaticMetaData.
		/// </summary>
		private static MasterVehicleEntityStaticMetaData _staticMetaData = new MasterVehicleEntityStaticMetaData();
		/// <summary>
		/// A single relations object is shared across all instances and exposed through the static
		/// Relations property.
		/// </summary>
		private static ElviZa.DAL.RelationClasses.MasterVehicleRelations _relationsFactory = new ElviZa.DAL.RelationClasses.MasterVehicleRelations();

		/// <summary>Private class to initialize the static metadata of this entity</summary>
		protected class MasterVehicleEntityStaticMetaData : EntityStaticMetaDataBase
		{
			public MasterVehicleEntityStaticMetaData()
			{
				// This registers the entity name, the absence of an inheritance hierarchy, its
				// EntityType value, the entity class and the factory class that creates instances.
				SetEntityCoreInfo("MasterVehicleEntity", InheritanceHierarchyType.None, false, (int)ElviZa.DAL.EntityType.MasterVehicleEntity, typeof(MasterVehicleEntity), typeof(MasterVehicleEntityFactory), false);
			}
		}

		/// <summary> CTor</summary>
		public MasterVehicleEntity():base()
		{
			// The entity starts empty with no validator, as if it were a new record.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields instance which will be used in accessing values of this entity</param>
		public MasterVehicleEntity(IEntityFields2 fields):base()
		{
			// The given fields set becomes this entity's storage, and no validator is attached.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MasterVehicleEntity</param>
		public MasterVehicleEntity(IValidator validator):base()
		{
			// A fresh, empty fields set is created, and the given validator is attached.
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		public MasterVehicleEntity(System.Int32 iD):this(iD, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MasterVehicleEntity</param>
		public MasterVehicleEntity(System.Int32 iD, IValidator validator):base()
		{
			InitClassEmpty(validator, null);
			// ID is assigned only after InitClassEmpty has run, because SetValue writes into the
			// Fields set that the call creates. If these two lines were swapped, there would be no
			// field storage to write the key into.
			this.ID = iD;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		protected MasterVehicleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}


		/// <summary>Gets the static metadata object for this class</summary>
		/// <returns>EntityStaticMetaDataBase object with metadata for this class.</returns>
		protected override EntityStaticMetaDataBase GetEntityStaticMetaData()
		{
			// This always returns the same static instance, never a copy made for each entity.
			return _staticMetaData;
		}


		#region InitClass methods
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook sees any
			// injected members already set. The method body is empty, so nothing is injected at
			// present.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MasterVehicleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields is assigned, so a handler at that point must not
			// read or write any property.
			OnInitializing();
			// A caller-supplied fields set is used as it is and is not copied. Only when it is
			// null does the entity build a fresh, empty set through CreateFields. Either way,
			// every later GetValue and SetValue on this instance goes through whatever set ends up
			// here.
			this.Fields = fields ?? CreateFields();
			// The validator may be null. The parameterless constructor and the fields-only
			// constructor always pass null here.
			this.Validator = validator;
			// Class members are set up after Fields and Validator. Anything that runs during
			// member setup can therefore already rely on both.
			InitClassMembers();
			// OnInitialized runs last, after fields, validator and class members are all in place.
			// This is the first hook where every property can be used.
			OnInitialized();
		}
		
		#endregion
		

		/// <summary>Performs the dependency injection for classes which have been marked with the InjectDependenciesAttribute.
		/// Used internally.</summary>
		private void PerformDependencyInjection()
		{
		}
		
			
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ElviZa.DAL.RelationClasses.MasterVehicleRelations Relations
		{
			// Every caller receives the same shared instance.
			get	{ return _relationsFactory; }
		}

		/// <summary>The ID property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."ID".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.Int32 ID
		{
			// The getter casts the stored object straight to Int32. The cast only succeeds if the
			// field really holds a boxed Int32; a value of any other type fails here.
			get { return (System.Int32)GetValue((int)MasterVehicleFieldIndex.ID, true); }
			// ID is the value the constructor taking iD assigns right after initialisation.
			set	{ SetValue((int)MasterVehicleFieldIndex.ID, value);}
		}

		/// <summary>The EnvID property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."EnvID".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.Int32 EnvID
		{
			get { return (System.Int32)GetValue((int)MasterVehicleFieldIndex.EnvID, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.EnvID, value);}
		}

		/// <summary>The EPID property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."EPID".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.Int64 EPID
		{
			// EPID is held as a 64-bit integer, unlike ID and EnvID, which are 32-bit.
			get { return (System.Int64)GetValue((int)MasterVehicleFieldIndex.EPID, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.EPID, value);}
		}

		/// <summary>The KTypeNr property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."KTypeNr".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.Int64 KTypeNr
		{
			// KTypeNr is also read as a 64-bit integer, so the stored value must be a boxed Int64
			// for the cast to succeed.
			get { return (System.Int64)GetValue((int)MasterVehicleFieldIndex.KTypeNr, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.KTypeNr, value);}
		}

		/// <summary>The ABENr property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."ABENr".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String ABENr
		{
			// The string properties cast the stored object to String. A null field value comes
			// back as null rather than as an empty string.
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.ABENr, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.ABENr, value);}
		}

		/// <summary>The HSNTSN property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."HSNTSN".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String HSNTSN
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.HSNTSN, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.HSNTSN, value);}
		}

		/// <summary>The Make property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Make".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String Make
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.Make, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Make, value);}
		}

		/// <summary>The Model property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Model".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String Model
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.Model, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Model, value);}
		}

		/// <summary>The Engine property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Engine".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String Engine
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.Engine, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Engine, value);}
		}

		/// <summary>The Type property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Type".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String Type
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.Type, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Type, value);}
		}

		/// <summary>The KW property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."KW".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.Int16 KW
		{
			// KW is a 16-bit signed integer, so it holds values from -32768 to 32767.
			get { return (System.Int16)GetValue((int)MasterVehicleFieldIndex.KW, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.KW, value);}
		}

		/// <summary>The ModelConstructionFrom property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."ModelConstructionFrom".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.DateTime ModelConstructionFrom
		{
			// The construction and production dates are non-nullable DateTime values. Each getter
			// unboxes the stored object straight to DateTime.
			get { return (System.DateTime)GetValue((int)MasterVehicleFieldIndex.ModelConstructionFrom, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.ModelConstructionFrom, value);}
		}

		/// <summary>The ModelConstructionTo property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."ModelConstructionTo".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.DateTime ModelConstructionTo
		{
			// Nothing here checks that ModelConstructionTo is later than ModelConstructionFrom.
			// The two setters store their values independently.
			get { return (System.DateTime)GetValue((int)MasterVehicleFieldIndex.ModelConstructionTo, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.ModelConstructionTo, value);}
		}

		/// <summary>The ProductionFrom property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."ProductionFrom".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.DateTime ProductionFrom
		{
			get { return (System.DateTime)GetValue((int)MasterVehicleFieldIndex.ProductionFrom, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.ProductionFrom, value);}
		}

		/// <summary>The ProductionTo property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."ProductionTo".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.DateTime ProductionTo
		{
			// Nothing here checks that ProductionTo is later than ProductionFrom.
			get { return (System.DateTime)GetValue((int)MasterVehicleFieldIndex.ProductionTo, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.ProductionTo, value);}
		}

		/// <summary>The Ccm property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Ccm".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.Int16 Ccm
		{
			// Ccm is a 16-bit signed integer too, so the largest displacement it can hold is
			// 32767. A value of 32768 does not fit in this type.
			get { return (System.Int16)GetValue((int)MasterVehicleFieldIndex.Ccm, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Ccm, value);}
		}

		/// <summary>The Chassis property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Chassis".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String Chassis
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.Chassis, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Chassis, value);}
		}

		/// <summary>The ChassisModel property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."ChassisModel".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String ChassisModel
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.ChassisModel, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.ChassisModel, value);}
		}

		/// <summary>The DisplayName property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."DisplayName".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.DisplayName, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.DisplayName, value);}
		}

		/// <summary>The Cylinders property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Cylinders".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.Int16 Cylinders
		{
			// Cylinders shares the 16-bit signed range of KW and Ccm.
			get { return (System.Int16)GetValue((int)MasterVehicleFieldIndex.Cylinders, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Cylinders, value);}
		}

		/// <summary>The Facelift property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Facelift".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.Boolean Facelift
		{
			// Facelift is read as a non-nullable Boolean.
			get { return (System.Boolean)GetValue((int)MasterVehicleFieldIndex.Facelift, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Facelift, value);}
		}

		/// <summary>The FuelType property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."FuelType".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String FuelType
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.FuelType, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.FuelType, value);}
		}

		/// <summary>The MotorNumbers property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."MotorNumbers".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String MotorNumbers
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.MotorNumbers, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.MotorNumbers, value);}
		}

		/// <summary>The NominalKbaTireSizes property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."NominalKbaTireSizes".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String NominalKbaTireSizes
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.NominalKbaTireSizes, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.NominalKbaTireSizes, value);}
		}

		/// <summary>The Platform property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Platform".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String Platform
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.Platform, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Platform, value);}
		}

		/// <summary>The Version property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Version".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String Version
		{
			// This Version is the mapped column of that name. It is read and written like every
			// other string field.
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.Version, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Version, value);}
		}

		/// <summary>The Notes property of the Entity MasterVehicle<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterVehicle"."Notes".<br/></remarks>
		[DataMemberAttribute()]
		public virtual System.String Notes
		{
			get { return (System.String)GetValue((int)MasterVehicleFieldIndex.Notes, true); }
			set	{ SetValue((int)MasterVehicleFieldIndex.Notes, value);}
		}
	}
}
