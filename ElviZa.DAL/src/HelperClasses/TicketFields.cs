using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TicketEntity</summary>
	public class TicketFields
	{
		/// <summary>Creates a new TicketEntity.ID field instance</summary>
		public static EntityField2 ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TicketFieldIndex.ID); }}
		/// <summary>Creates a new TicketEntity.CustomerDBID field instance</summary>
		public static EntityField2 CustomerDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TicketFieldIndex.CustomerDBID); }}
		/// <summary>Creates a new TicketEntity.OrderDBID field instance</summary>
		public static EntityField2 OrderDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TicketFieldIndex.OrderDBID); }}
		/// <summary>Creates a new TicketEntity.Title field instance</summary>
		public static EntityField2 Title { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TicketFieldIndex.Title); }}
		/// <summary>Creates a new TicketEntity.Status field instance</summary>
		public static EntityField2 Status { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TicketFieldIndex.Status); }}
		/// <summary>Creates a new TicketEntity.Flag field instance</summary>
		public static EntityField2 Flag { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TicketFieldIndex.Flag); }}
		/// <summary>Creates a new TicketEntity.MessageCount field instance</summary>
		public static EntityField2 MessageCount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TicketFieldIndex.MessageCount); }}
		/// <summary>Creates a new TicketEntity.DateCreated field instance</summary>
		public static EntityField2 DateCreated { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TicketFieldIndex.DateCreated); }}
		/// <summary>Creates a new TicketEntity.DateLastModified field instance</summary>
		public static EntityField2 DateLastModified { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TicketFieldIndex.DateLastModified); }}
		/// <summary>Creates a new TicketEntity.NotesData field instance</summary>
		public static EntityField2 NotesData { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TicketFieldIndex.NotesData); }}
	}

}
