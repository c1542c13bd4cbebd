using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Loads documents (orders, shipping notes, ...) by their Db-ID.
	/// </summary>
	public static class DocumentManager
	{
		/// <summary>
		/// The shipping note with the given Db-ID, read through the caller's adapter (and so inside
		/// its transaction); null if there is none.
		/// </summary>
		public static DocumentEntity LoadShippingNote(int x_DocumentDBID, DataAccessAdapterBase x_Adapter)
		{
			var documents = new EntityCollection<DocumentEntity>();
			x_Adapter.FetchEntityCollection(documents, new RelationPredicateBucket(DocumentFields.ApAppId == x_DocumentDBID));
			return documents.Count > 0 ? documents[0] : null;
		}
	}
}
