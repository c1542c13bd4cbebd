using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PickItemEntity</summary>
	public class PickItemFields
	{
		/// <summary>Creates a new PickItemFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)PickItemFieldIndex.ID); }
		}

		/// <summary>Creates a new PickItemFields.PickListID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickListID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)PickItemFieldIndex.PickListID); }
		}

		/// <summary>Creates a new PickItemFields.StatusID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)PickItemFieldIndex.StatusID); }
		}

		/// <summary>Creates a new PickItemFields.TransactionDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionDBID
		{
			// This TransactionDBID is built from PickItemFieldIndex and is a different field from
			// ParcelSNTransMappingFields.TransactionDBID. Comparing the two relates pick items to
			// mapping rows rather than filtering a single entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)PickItemFieldIndex.TransactionDBID); }
		}

		/// <summary>Creates a new PickItemFields.StockItemDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)PickItemFieldIndex.StockItemDBID); }
		}

		/// <summary>Creates a new PickItemFields.StockLocationFromDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockLocationFromDBID
		{
			// StockLocationFromDBID and StockLocationToDBID pass distinct index members. If the
			// enum members in these two getters were swapped, the code would still compile, and
			// every query built from them would use the two locations the other way round.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)PickItemFieldIndex.StockLocationFromDBID); }
		}

		/// <summary>Creates a new PickItemFields.StockLocationToDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockLocationToDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)PickItemFieldIndex.StockLocationToDBID); }
		}

		/// <summary>Creates a new PickItemFields.Quantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity
		{
			// This Quantity comes from PickItemFieldIndex and describes a pick item column. It is
			// not the same field as ParcelSNTransMappingFields.Quantity, although both properties
			// have the same name and return type.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)PickItemFieldIndex.Quantity); }
		}

		/// <summary>Creates a new PickItemFields.Comment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comment
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)PickItemFieldIndex.Comment); }
		}
		/// <summary>Creates a new PickItemEntity.QuantityPreset field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuantityPreset
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickItemFieldIndex.QuantityPreset); }
		}

		/// <summary>Creates a new PickItemEntity.QuantityPicked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuantityPicked
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickItemFieldIndex.QuantityPicked); }
		}

		/// <summary>Creates a new PickItemEntity.CompletedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompletedDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickItemFieldIndex.CompletedDate); }
		}

		/// <summary>Creates a new PickItemEntity.Created field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Created
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickItemFieldIndex.Created); }
		}

		/// <summary>Creates a new PickItemEntity.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickItemFieldIndex.CreatedBy); }
		}

		/// <summary>Creates a new PickItemEntity.LastModified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastModified
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickItemFieldIndex.LastModified); }
		}

		/// <summary>Creates a new PickItemEntity.ModifiedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickItemFieldIndex.ModifiedBy); }
		}

		/// <summary>Creates a new PickItemEntity.SequenceValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SequenceValue
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickItemFieldIndex.SequenceValue); }
		}

		/// <summary>Creates a new PickItemEntity.OrderDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickItemFieldIndex.OrderDBID); }
		}

	}
}
