namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CsEntity</summary>
	public class CsFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each getter casts the factory's result to EntityField2. The cast throws if
			// CsFieldIndex maps to a field of another type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(CsFieldIndex.ID);}
		}

		/// <summary>Creates a new EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(CsFieldIndex.EnvID);}
		}

		/// <summary>Creates a new SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(CsFieldIndex.SiteID);}
		}

		/// <summary>Creates a new CSID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CSID
		{
			// CSID is a separate field from the ID key at the top, so a filter on one does not
			// match the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(CsFieldIndex.CSID);}
		}

		/// <summary>Creates a new CSVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CSVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(CsFieldIndex.CSVersion);}
		}

		/// <summary>Creates a new Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(CsFieldIndex.Name);}
		}

		/// <summary>Creates a new CharacteristicsBasevalue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CharacteristicsBasevalue
		{
			// The two Basevalue fields come from their own CsFieldIndex entries, so a filter on
			// one never reads the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(CsFieldIndex.CharacteristicsBasevalue);}
		}

		/// <summary>Creates a new ExcludedCategoriesBasevalue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExcludedCategoriesBasevalue
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(CsFieldIndex.ExcludedCategoriesBasevalue);}
		}

		/// <summary>Creates a new SiteWide field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteWide
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(CsFieldIndex.SiteWide);}
		}

	}
}
