/*
 * Exposes TaxClassFieldIndex values ID, Description and VatPercent as static EntityField2
 * properties, each one created by the IFieldInfoProvider view of ModelInfoProviderSingleton when
 * it is read.
 */
namespace ElviZa.DAL.HelperClasses
{
	public class TaxClassFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TaxClassFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TaxClassFieldIndex.Description); }
		}
		/// <summary>
		/// VatPercent is returned as a raw field; this class does no percentage scaling or range
		/// checking.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VatPercent 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TaxClassFieldIndex.VatPercent); }
		}
	}
}
