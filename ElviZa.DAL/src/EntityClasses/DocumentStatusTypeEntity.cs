namespace ElviZa.DAL.EntityClasses
{
	/// <summary>The types of a document's status entries (DocumentStatus.DocumentStatusTypeID).</summary>
	public static class DocumentStatusTypeEntity
	{
		/// <summary>A shipping label made for the document (DocStatTxtField2: the label file, DocStatDateField2: when it was stored).</summary>
		public const int PrintLabel = 1;
	}
}
