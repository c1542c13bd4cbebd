using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HistoryEntity</summary>
	public class HistoryFields
	{
		/// <summary>Creates a new HistoryFields class</summary>
		public HistoryFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the field ID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every getter makes a new EntityField2 from the shared provider, so each property
			// read gives its own handle.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.ID); }
		}
		/// <summary>Gets the EntityField2 object for the field EnvID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.EnvID); }
		}
		/// <summary>Gets the EntityField2 object for the field AppUserDBID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppUserDBID
		{
			// The several DBID fields are separate handles chosen by HistoryFieldIndex; the enum
			// value alone decides which column is meant.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.AppUserDBID); }
		}
		/// <summary>Gets the EntityField2 object for the field DBUserDBID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DBUserDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.DBUserDBID); }
		}
		/// <summary>Gets the EntityField2 object for the field EbayUserDBID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbayUserDBID
		{
			// The cast to Enum is needed because CreateField2 takes the boxed index.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.EbayUserDBID); }
		}
		/// <summary>Gets the EntityField2 object for the field OrderDBID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.OrderDBID); }
		}
		/// <summary>Gets the EntityField2 object for the field StockItemDBID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockItemDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.StockItemDBID); }
		}
		/// <summary>Gets the EntityField2 object for the field DateCreated</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCreated
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.DateCreated); }
		}
		/// <summary>Gets the EntityField2 object for the field Type</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type
		{
			// The property named Type hides System.Type inside this class, so code here needing
			// the system type must qualify it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.Type); }
		}
		/// <summary>Gets the EntityField2 object for the field Importance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Importance
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.Importance); }
		}
		/// <summary>Gets the EntityField2 object for the field DescrShort</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DescrShort
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.DescrShort); }
		}
		/// <summary>Gets the EntityField2 object for the field DescrLong</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DescrLong
		{
			// A new entity field needs a HistoryFieldIndex value and a
			// property here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)HistoryFieldIndex.DescrLong); }
		}
		/// <summary>Creates a new HistoryEntity.OldData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OldData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(HistoryFieldIndex.OldData); }
		}

		/// <summary>Creates a new HistoryEntity.NewData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(HistoryFieldIndex.NewData); }
		}

		/// <summary>Creates a new HistoryEntity.Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(HistoryFieldIndex.Notes); }
		}

		/// <summary>Creates a new HistoryEntity.DocumentDisplayValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentDisplayValue
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(HistoryFieldIndex.DocumentDisplayValue); }
		}

		/// <summary>Creates a new HistoryEntity.Context field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Context
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(HistoryFieldIndex.Context); }
		}

		/// <summary>Creates a new HistoryEntity.IsSecurityRelated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSecurityRelated
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(HistoryFieldIndex.IsSecurityRelated); }
		}

	}
}
