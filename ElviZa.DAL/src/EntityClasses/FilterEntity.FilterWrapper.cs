namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The base64 custom filter data that BLL's FilterWrapper reads and writes. This DAL has no column for it (FilterData
	/// holds a filter list's text), so it is kept in memory (null while unset).
	/// </summary>
	public partial class FilterEntity
	{
		public string CustomFilter { get; set; }
	}
}
