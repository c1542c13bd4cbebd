namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older address's contact phone that ElviZa's DHL REST connector reads between the phone and the mobile phone. This
	/// table has no column for it: it is kept in memory only (not stored).
	/// </summary>
	public partial class AddressEntity
	{
		public string ContactPhone { get; set; }
	}
}
