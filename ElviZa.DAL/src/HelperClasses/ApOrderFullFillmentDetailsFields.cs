/*
 * Provides query-building field objects for ApOrderFullFillmentDetailsEntity. Each static property
 * has no state of its own: it gets the shared model info provider from ModelInfoProviderSingleton
 * and asks it for the field matching one ApOrderFullFillmentDetailsFieldIndex value. Callers use
 * these properties wherever a predicate, sort or projection needs a column of this entity.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApOrderFullFillmentDetailsEntity</summary>
	public class ApOrderFullFillmentDetailsFields
	{
		/// <summary>Creates a new ApOrderFullFillmentDetailsEntity.ApOrderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApOrderId
		{
			// The singleton is cast to IFieldInfoProvider so that this interface's CreateField2 is
			// called. The enum index is boxed to System.Enum for that call. The same lookup
			// repeats for every property below.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ApOrderFullFillmentDetailsFieldIndex.ApOrderId); }
		}
		/// <summary>Creates a new ApOrderFullFillmentDetailsEntity.TemplateUsed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateUsed
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ApOrderFullFillmentDetailsFieldIndex.TemplateUsed); }
		}
		/// <summary>Creates a new ApOrderFullFillmentDetailsEntity.FileUsed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileUsed
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ApOrderFullFillmentDetailsFieldIndex.FileUsed); }
		}
		/// <summary>Creates a new ApOrderFullFillmentDetailsEntity.PagesPrinted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PagesPrinted
		{
			// Only the enum member chosen decides which column comes back, so a property paired
			// with the wrong index compiles but yields the wrong field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ApOrderFullFillmentDetailsFieldIndex.PagesPrinted); }
		}
		/// <summary>Creates a new ApOrderFullFillmentDetailsEntity.PostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ApOrderFullFillmentDetailsFieldIndex.PostalCode); }
		}
		/// <summary>Creates a new ApOrderFullFillmentDetailsEntity.FFCity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FFCity
		{
			// Each index used here must be a member of ApOrderFullFillmentDetailsFieldIndex, or
			// this file does not compile.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)ApOrderFullFillmentDetailsFieldIndex.FFCity); }
		}
	}
}
