namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The order's short comment that BLL's LogHelper writes into its invoice number log. This DAL has no column for it,
	/// so it is kept in memory (null while unset).
	/// </summary>
	public partial class ApOrdersEntity
	{
		public string Shortcomment { get; set; }
	}
}
