using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity StockItemIdentifierEntity</summary>
	public class StockItemIdentifierFields
	{
		/// <summary>Creates a new StockItemIdentifier.ID field instance</summary>
		public static EntityField2 ID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemIdentifierFieldIndex.ID);}}

		/// <summary>Creates a new StockItemIdentifier.EnvID field instance</summary>
		public static EntityField2 EnvID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemIdentifierFieldIndex.EnvID);}}

		/// <summary>Creates a new StockItemIdentifier.StockItemDBID field instance</summary>
		public static EntityField2 StockItemDBID { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemIdentifierFieldIndex.StockItemDBID);}}

		/// <summary>Creates a new StockItemIdentifier.ItemTitle field instance</summary>
		public static EntityField2 ItemTitle { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemIdentifierFieldIndex.ItemTitle);}}

		/// <summary>Creates a new StockItemIdentifier.UseWildcards field instance</summary>
		public static EntityField2 UseWildcards { get { return ModelInfoProviderSingleton.GetInstance().CreateField2(StockItemIdentifierFieldIndex.UseWildcards);}}
	
		/// <summary>Creates a new StockItemIdentifierEntity.IdentifierType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdentifierType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StockItemIdentifierFieldIndex.IdentifierType); }
		}
	}
}
