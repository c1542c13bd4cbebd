/*
 * Exposes the five columns of the VwMailAttachmentInfos entity as EntityField2 objects for LLBLGen
 * Pro queries. On every read, each getter casts the model info provider singleton to
 * IFieldInfoProvider and calls CreateField2 with the matching VwMailAttachmentInfosFieldIndex
 * member.
 */
namespace ElviZa.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Field Creation Class for entity VwMailAttachmentInfosEntity. </summary>
	public class VwMailAttachmentInfosFields
	{
		/// <summary>
		/// AID, MessageId and MOID are three separate columns, and none of them is derived from
		/// another here.
		/// </summary>
		public static EntityField2 AID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMailAttachmentInfosFieldIndex.AID); }}
		public static EntityField2 MessageId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMailAttachmentInfosFieldIndex.MessageId); }}
		public static EntityField2 MOID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMailAttachmentInfosFieldIndex.MOID); }}
		public static EntityField2 Filename { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMailAttachmentInfosFieldIndex.Filename); }}
		public static EntityField2 Filesize { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwMailAttachmentInfosFieldIndex.Filesize); }}
	}
}
