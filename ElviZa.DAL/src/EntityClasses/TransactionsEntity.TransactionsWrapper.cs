namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The document members BLL's TransactionsWrapper reads on an order line of another generation: the document's type is
	/// the line's DocumentType column (0, no valid type, reads as none); the custom type caption and the supplier order line's
	/// received state and sent flag have no column in this DAL, so they are kept in memory (unset: state 0, not sent).
	/// </summary>
	public partial class TransactionsEntity
	{
		public int? dT_DocumentType => DocumentType == 0 ? (int?)null : DocumentType;
		public string SEL_dT_DocumentType { get; set; }
		public int SEL_nKECPA { get; set; }
		public bool SEL_nKEP_Sent { get; set; }
	}
}
