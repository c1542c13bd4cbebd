namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older address's third name line that ElviZa's Vario 7 export reads. This table has no column for it: it is
	/// kept in memory only (not stored).
	/// </summary>
	public partial class AddressEntity
	{
		public string Name3 { get; set; }
	}
}
