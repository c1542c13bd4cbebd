/*
 * Exposes the four TagTransactionMappingFieldIndex entries as static EntityField2 properties. Each
 * getter builds its field through the IFieldInfoProvider view of ModelInfoProviderSingleton, with
 * nothing cached between reads.
 */
namespace ElviZa.DAL.HelperClasses
{
	public class TagTransactionMappingFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagTransactionMappingFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TagDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagTransactionMappingFieldIndex.TagDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Count 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagTransactionMappingFieldIndex.Count); }
		}
		/// <summary>
		/// TransactionDBID is resolved exactly like the other three fields in this class; it gets
		/// no special join or key handling here.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagTransactionMappingFieldIndex.TransactionDBID); }
		}
	}
}
