using System.Linq;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Config
{
    /// <summary>
    /// The status entries of a document (DocumentStatusEntity: a shipping label and the like).
    /// </summary>
    public static class DocumentStatusExtensions
    {
        /// <summary>
        /// The document's status entry of the type (DocumentStatusTypeEntity) and reference: the one in its
        /// DocumentStatus collection, else the stored one, else a new one; a found or new entry is kept in
        /// the collection, so saving the document with what hangs on it stores what is set on the entry.
        /// With autoSave a new entry is stored at once.
        /// </summary>
        public static DocumentStatusEntity GetDocumentStatus(this DocumentEntity x_Document, int x_StatusTypeID, string x_RefCode, bool autoSave = false)
        {
            DocumentStatusEntity entry = x_Document.DocumentStatus.FirstOrDefault(l_Entry => l_Entry.DocumentStatusTypeID == x_StatusTypeID && l_Entry.RefCode == x_RefCode);
            if (entry != null)
                return entry;

            using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                if (!x_Document.IsNew)
                {
                    EntityCollection<DocumentStatusEntity> stored = new EntityCollection<DocumentStatusEntity>();
                    RelationPredicateBucket filter = new RelationPredicateBucket(DocumentStatusFields.DocumentDBID == x_Document.ApAppId);
                    filter.PredicateExpression.Add(DocumentStatusFields.DocumentStatusTypeID == x_StatusTypeID);
                    filter.PredicateExpression.Add(DocumentStatusFields.RefCode == x_RefCode);
                    adapter.FetchEntityCollection(stored, filter);
                    entry = stored.FirstOrDefault();
                }
                if (entry == null)
                {
                    entry = new DocumentStatusEntity();
                    entry.DocumentStatusTypeID = x_StatusTypeID;
                    entry.RefCode = x_RefCode;
                    if (!x_Document.IsNew)
                        entry.DocumentDBID = x_Document.ApAppId;
                    if (autoSave && !x_Document.IsNew)
                        adapter.SaveEntity(entry, true);
                }
            }
            x_Document.DocumentStatus.Add(entry);
            return entry;
        }
    }
}
