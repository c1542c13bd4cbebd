namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AttributesEntity</summary>
	public class AttributesFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every property calls the factory on each read and returns a new field object, so no
			// state is shared between filters built from the same property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.ID);}
		}

		/// <summary>Creates a new EnvironmentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvironmentID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.EnvironmentID);}
		}

		/// <summary>Creates a new SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.SiteID);}
		}

		/// <summary>Creates a new ItemDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemDBID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.ItemDBID);}
		}

		/// <summary>Creates a new ItemID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.ItemID);}
		}

		/// <summary>Creates a new AttributeSetID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeSetID
		{
			// AttributeSetID and AttributeSetVersion are separate fields, so a filter on one does
			// not constrain the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.AttributeSetID);}
		}

		/// <summary>Creates a new AttributeSetVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeSetVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.AttributeSetVersion);}
		}

		/// <summary>Creates a new AttributeID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.AttributeID);}
		}

		/// <summary>Creates a new ValueID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValueID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.ValueID);}
		}

		/// <summary>Creates a new ValueLiteral field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ValueLiteral
		{
			// ValueLiteral and SuggestedValueLiteral are separate fields, so a filter or sort on
			// one ignores the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.ValueLiteral);}
		}

		/// <summary>Creates a new SuggestedValueLiteral field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SuggestedValueLiteral
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributesFieldIndex.SuggestedValueLiteral);}
		}
	}
}
