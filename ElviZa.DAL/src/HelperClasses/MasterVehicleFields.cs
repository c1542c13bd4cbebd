namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MasterVehicleEntity</summary>
	public class MasterVehicleFields
	{
		/// <summary>Creates a new MasterVehicleEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every access builds a new EntityField2, so a field can be changed (aliased, given an
			// expression) in one query without affecting another query that reads the same
			// property.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.ID); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			// The field comes from the shared model info provider by its index in
			// MasterVehicleFieldIndex, so the enum member and this property must name the same
			// field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.EnvID); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.EPID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EPID
		{
			// The cast to IFieldInfoProvider is needed because CreateField2 is reached through
			// that interface rather than through the singleton's own type.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.EPID); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.KTypeNr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 KTypeNr
		{
			// Reading this property in a loop creates one field object per pass; keep the result
			// in a local when the same field is used more than once in a single predicate.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.KTypeNr); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.ABENr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ABENr
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.ABENr); }
		}

		/// <summary>Creates a new MasterVehicleEntity.HSNTSN field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HSNTSN
		{
			// Renaming or removing the matching MasterVehicleFieldIndex member breaks this getter
			// at compile time, which keeps the two lists in step.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.HSNTSN); }
		}

		/// <summary>Creates a new MasterVehicleEntity.Make field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Make
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Make); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.Model field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Model
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Model); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.Engine field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Engine
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Engine); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.Type field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Type); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.KW field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 KW
		{
			// The property only describes the column for a query; it holds no value of any row.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.KW); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.ModelConstructionFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelConstructionFrom
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.ModelConstructionFrom); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.ModelConstructionTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelConstructionTo
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.ModelConstructionTo); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.ProductionFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductionFrom
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.ProductionFrom); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.ProductionTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductionTo
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.ProductionTo); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.Ccm field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ccm
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Ccm); }
		}

		/// <summary>Creates a new MasterVehicleEntity.Chassis field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Chassis
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Chassis); }
		}

		/// <summary>Creates a new MasterVehicleEntity.ChassisModel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChassisModel
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.ChassisModel); }
		}

		/// <summary>Creates a new MasterVehicleEntity.DisplayName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayName
		{
			// Entries here follow the order of the index enum only by habit; lookup goes by enum
			// value, so reordering the properties changes nothing.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.DisplayName); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.Cylinders field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cylinders
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Cylinders); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.Facelift field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Facelift
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Facelift); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.FuelType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FuelType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.FuelType); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.MotorNumbers field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MotorNumbers
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.MotorNumbers); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.NominalKbaTireSizes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NominalKbaTireSizes
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.NominalKbaTireSizes); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.Platform field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Platform
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Platform); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.Version field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Version
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Version); }
		}
		
		/// <summary>Creates a new MasterVehicleEntity.Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes
		{
			// A field created here belongs to MasterVehicleEntity and should not be mixed into a
			// predicate on another entity without a relation that joins them.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MasterVehicleFieldIndex.Notes); }
		}
	}
}
