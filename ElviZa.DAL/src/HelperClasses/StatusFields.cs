namespace ElviZa.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity StatusEntity</summary>
	public class StatusFields
	{
		/// <summary>Creates a new StatusEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatusFieldIndex.ID); }}
		/// <summary>Creates a new StatusEntity.Type field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatusFieldIndex.Type); }}
		/// <summary>Creates a new StatusEntity.IsSystem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSystem { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatusFieldIndex.IsSystem); }}
		/// <summary>Creates a new StatusEntity.Key field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Key { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatusFieldIndex.Key); }}
		/// <summary>Creates a new StatusEntity.Value field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatusFieldIndex.Value); }}
		/// <summary>Creates a new StatusEntity.Caption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Caption { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatusFieldIndex.Caption); }}
		/// <summary>Creates a new StatusEntity.Color field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Color { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatusFieldIndex.Color); }}
		/// <summary>Creates a new StatusEntity.Icon field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Icon { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatusFieldIndex.Icon); }}
		/// <summary>Creates a new StatusEntity.Data field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Data { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)StatusFieldIndex.Data); }}
	}
}
