using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApUploadedImageEntity</summary>
	public class ApUploadedImageFields
	{
		/// <summary>Creates a new ApUploadedImageEntity.Id field instance</summary>
		public static EntityField2 Id { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApUploadedImageFieldIndex.Id); } }
		/// <summary>Creates a new ApUploadedImageEntity.RelPath field instance</summary>
		public static EntityField2 RelPath { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApUploadedImageFieldIndex.RelPath); } }
		/// <summary>Creates a new ApUploadedImageEntity.Url field instance</summary>
		public static EntityField2 Url { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApUploadedImageFieldIndex.Url); } }
		/// <summary>Creates a new ApUploadedImageEntity.Uploaded field instance</summary>
		public static EntityField2 Uploaded { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApUploadedImageFieldIndex.Uploaded); } }
		/// <summary>Creates a new ApUploadedImageEntity.LastCheck field instance</summary>
		public static EntityField2 LastCheck { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApUploadedImageFieldIndex.LastCheck); } }
		/// <summary>Creates a new ApUploadedImageEntity.LastUse field instance</summary>
		public static EntityField2 LastUse { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApUploadedImageFieldIndex.LastUse); } }
		/// <summary>Creates a new ApUploadedImageEntity.Hash field instance</summary>
		public static EntityField2 Hash { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApUploadedImageFieldIndex.Hash); } }
		/// <summary>Creates a new ApUploadedImageEntity.Deleted field instance</summary>
		public static EntityField2 Deleted { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApUploadedImageFieldIndex.Deleted); } }
		/// <summary>Creates a new ApUploadedImageEntity.ApImageId field instance</summary>
		public static EntityField2 ApImageId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApUploadedImageFieldIndex.ApImageId); } }
		/// <summary>Creates a new ApUploadedImageEntity.Dirty field instance</summary>
		public static EntityField2 Dirty { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApUploadedImageFieldIndex.Dirty); } }
	}
}
