namespace ElviZa.BLL.Misc
{
	/// <summary>
	/// The load option DataViews' ViewDefinition.GetCount reads: the query timeout in seconds (0 keeps the adapter's).
	/// </summary>
	public partial class DbLoadOptions
	{
		public int QueryTimeout { get; set; }
	}
}
