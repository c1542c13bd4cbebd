namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// What ElviZa's OrderInfoFactory reads of the older order model: whether the order is a business (B2B) order and the
	/// template type chosen for it. This DAL has no column for either, so they are kept in memory (false and 0 while unset).
	/// </summary>
	public partial class ApOrdersEntity
	{
		public bool B2B { get; set; }

		public bool IsB2B()
		{
			return B2B;
		}

		public int TemplateSelected { get; set; }
	}
}
