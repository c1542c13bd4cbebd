namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MemberMessageFolderEntity</summary>
	public class MemberMessageFolderFields
	{
		/// <summary>Creates a new MemberMessageFolderEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every access builds a new field from the shared model info provider, so changes to
			// one instance stay within that query.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFolderFieldIndex.ID); }
		}
		
		/// <summary>Creates a new MemberMessageFolderEntity.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFolderFieldIndex.EnvID); }
		}
		
		/// <summary>Creates a new MemberMessageFolderEntity.DBUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DBUserID
		{
			// The name is spelled DBUserID here but DbUserID in MemberMessageFields; each property
			// follows its own entity's index enum, so the spelling must match that enum.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFolderFieldIndex.DBUserID); }
		}
		
		/// <summary>Creates a new MemberMessageFolderEntity.FolderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FolderID
		{
			// FolderID and ID are separate fields; which one a message's FolderID refers to is set
			// by the relation, not by this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFolderFieldIndex.FolderID); }
		}
		
		/// <summary>Creates a new MemberMessageFolderEntity.FolderName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FolderName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFolderFieldIndex.FolderName); }
		}
		
		/// <summary>Creates a new MemberMessageFolderEntity.Type field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFolderFieldIndex.Type); }
		}
		
		/// <summary>Creates a new MemberMessageFolderEntity.ParentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentID
		{
			// ParentID is created from its own index; a folder tree query must join or filter on
			// it explicitly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(MemberMessageFolderFieldIndex.ParentID); }
		}
	}
}
