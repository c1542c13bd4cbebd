namespace ElviZa.Config.Data
{
	/// <summary>
	/// Wir definieren hier bloß mal einige Dateiendungen für LiveListenvorlagen.
	/// </summary>
	public class FileExtensions
	{
		/// <summary>
		/// The order-list extension is the shortest one, and each of the others ends with it. A
		/// check that tests only the ending against ".lst" therefore matches every template type.
		/// </summary>
		public const string LLTemplate_OrderList = ".lst";
		public const string LLTemplate_SupplierOrderList = ".solst";
		public const string LLTemplate_OfferList = ".oflst";
		public const string LLTemplate_ReturnedOrderList = ".rolst";
		public const string LLTemplate_CreditNoteList = ".cnlst";
		public const string LLTemplate_ShippingNote = ".snlst";
	}
}
