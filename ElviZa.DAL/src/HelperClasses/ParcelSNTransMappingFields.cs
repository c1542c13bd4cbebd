using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParcelSNTransMappingEntity</summary>
	public class ParcelSNTransMappingFields
	{
		/// <summary>Creates a new ParcelSNTransMappingFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelSNTransMappingFieldIndex.ID); }
		}

		/// <summary>Creates a new ParcelSNTransMappingFields.TransactionDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionDBID
		{
			// TransactionDBID and Quantity also exist in PickItemFields. These two are built from
			// ParcelSNTransMappingFieldIndex, so they describe columns of the mapping entity, not
			// of pick items.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelSNTransMappingFieldIndex.TransactionDBID); }
		}

		/// <summary>Creates a new ParcelSNTransMappingFields.Quantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelSNTransMappingFieldIndex.Quantity); }
		}

		/// <summary>Creates a new ParcelSNTransMappingFields.ParcelDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParcelDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelSNTransMappingFieldIndex.ParcelDBID); }
		}
	}
}
