using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FilterEntity</summary>
	public class FilterFields
	{
		/// <summary>Creates a new FilterFields class</summary>
		public FilterFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the field ID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each getter builds a new EntityField2 from the shared model provider, so a handle
			// can be altered for one query without touching others.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.ID); }
		}
		/// <summary>Gets the EntityField2 object for the field EnvID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			// The handle is picked by FilterFieldIndex position; reordering that enum changes the
			// field this returns.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.EnvID); }
		}
		/// <summary>Gets the EntityField2 object for the field DBUserID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DBUserID
		{
			// DBUserID keeps its capitals as in FilterFieldIndex; the property name must match the
			// enum member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.DBUserID); }
		}
		/// <summary>Gets the EntityField2 object for the field Name</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.Name); }
		}
		/// <summary>Gets the EntityField2 object for the field TypeID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.TypeID); }
		}
		/// <summary>Gets the EntityField2 object for the field SortOrder</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.SortOrder); }
		}
		/// <summary>Gets the EntityField2 object for the field FilterData</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterData
		{
			// FilterData, ColumnData, TooltipData and IconData are separate fields, each with its
			// own handle; this class says nothing of what they hold.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.FilterData); }
		}
		/// <summary>Gets the EntityField2 object for the field ColumnData</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.ColumnData); }
		}
		/// <summary>Gets the EntityField2 object for the field TooltipData</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TooltipData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.TooltipData); }
		}
		/// <summary>Gets the EntityField2 object for the field IconData</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IconData
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.IconData); }
		}
		/// <summary>Gets the EntityField2 object for the field Notes</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.Notes); }
		}
		/// <summary>Gets the EntityField2 object for the field ShowCount</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowCount
		{
			// No field type is checked here, so a mismatched comparison value is only caught when
			// the query runs.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.ShowCount); }
		}
		/// <summary>Gets the EntityField2 object for the field ShowInQuickFilterList</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowInQuickFilterList
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.ShowInQuickFilterList); }
		}
		/// <summary>Gets the EntityField2 object for the field ShowRowsForCurrentUserOnly</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowRowsForCurrentUserOnly
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.ShowRowsForCurrentUserOnly); }
		}
		/// <summary>Gets the EntityField2 object for the field IncludeInFolderList</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeInFolderList
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.IncludeInFolderList); }
		}
		/// <summary>Gets the EntityField2 object for the field ParentFolderKey</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentFolderKey
		{
			// ParentFolderKey is a plain field handle; this class sets up no self-relation between
			// filters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.ParentFolderKey); }
		}
		/// <summary>Gets the EntityField2 object for the field IncludeParentFilter</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeParentFilter
		{
			// New entity fields need both a FilterFieldIndex value and a
			// property here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FilterFieldIndex.IncludeParentFilter); }
		}
		/// <summary>Creates a new FilterEntity.Axcdembranches field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Axcdembranches
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(FilterFieldIndex.Axcdembranches); }
		}

		/// <summary>Creates a new FilterEntity.Bulkoffer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Bulkoffer
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(FilterFieldIndex.Bulkoffer); }
		}

		/// <summary>Creates a new FilterEntity.Groupsale field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Groupsale
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(FilterFieldIndex.Groupsale); }
		}

		/// <summary>Creates a new FilterEntity.Posbuyer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Posbuyer
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(FilterFieldIndex.Posbuyer); }
		}

		/// <summary>Creates a new FilterEntity.Winningtype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Winningtype
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(FilterFieldIndex.Winningtype); }
		}

		/// <summary>Creates a new FilterEntity.Usenextbidandbillingaddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Usenextbidandbillingaddress
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(FilterFieldIndex.Usenextbidandbillingaddress); }
		}

		/// <summary>Creates a new FilterEntity.Viewtype field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Viewtype
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(FilterFieldIndex.Viewtype); }
		}

		/// <summary>Creates a new FilterEntity.LastUpdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastUpdate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(FilterFieldIndex.LastUpdate); }
		}

	}
}
