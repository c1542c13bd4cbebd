namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApUploadedImage. </summary>
	public class ApUploadedImageRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>CTor</summary>
		public ApUploadedImageRelations()
		{
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApUploadedImageRelations
	{
		/// <summary>CTor</summary>
		static StaticApUploadedImageRelations()
		{
		}
	}
}
