namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CustomPropertyEntity</summary>
	public class CustomPropertyFields
	{
		/// <summary>Creates a new CustomPropertyEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)CustomPropertyFieldIndex.ID); }
		}
		/// <summary>Creates a new CustomPropertyEntity.StockItemDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)CustomPropertyFieldIndex.StockItemDBID); }
		}
		/// <summary>Creates a new CustomPropertyEntity.Fieldname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fieldname
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)CustomPropertyFieldIndex.Fieldname); }
		}
		/// <summary>Creates a new CustomPropertyEntity.Value field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)CustomPropertyFieldIndex.Value); }
		}
	}
}
