using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MailAttachments. </summary>
	public class MailAttachmentsRelations: RelationFactory
	{

	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticMailAttachmentsRelations
	{
		/// <summary>CTor.</summary>
		static StaticMailAttachmentsRelations()
		{
		}
	}
}
