namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The document members BLL's TransactionsWrapper reads on an order line of another generation: the document's type and
	/// custom type caption, and the supplier order line's received state and sent flag. This DAL has no column for them, so
	/// they are kept in memory (unset: no document type, state 0, not sent).
	/// </summary>
	public partial class TransactionsEntity
	{
		public int? dT_DocumentType { get; set; }
		public string SEL_dT_DocumentType { get; set; }
		public int SEL_nKECPA { get; set; }
		public bool SEL_nKEP_Sent { get; set; }
	}
}
