namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The first and last name for shipping documents that BLL's EbayuserWrapper joins into ShippingFullname. This DAL has no
	/// column for them, so they are kept in memory (null while unset).
	/// </summary>
	public partial class EbayuserEntity
	{
		public string ShippingDocumentFirstName { get; set; }
		public string ShippingDocumentLastName { get; set; }
	}
}
