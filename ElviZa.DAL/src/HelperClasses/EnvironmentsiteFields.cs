namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvironmentsiteEntity</summary>
	public class EnvironmentsiteFields
	{
		/// <summary>Creates a new EnvironmentsiteEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)EnvironmentsiteFieldIndex.ID); }
		}
		/// <summary>Creates a new EnvironmentsiteEntity.EnvironmentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvironmentID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)EnvironmentsiteFieldIndex.EnvironmentID); }
		}
		/// <summary>Creates a new EnvironmentsiteEntity.SiteId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)EnvironmentsiteFieldIndex.SiteId); }
		}
		/// <summary>Creates a new EnvironmentsiteEntity.EbayAuctionStartTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayAuctionStartTime
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)EnvironmentsiteFieldIndex.EbayAuctionStartTime); }
		}
	}
}
