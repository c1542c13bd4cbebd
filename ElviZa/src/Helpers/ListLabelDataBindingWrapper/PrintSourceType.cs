namespace ElviZa.Helpers.ListLabelDataBindingWrapper
{
	/// <summary>
	/// What a List &amp; Label print is made from; ListLabelDataBindingWrapperFactory and FPrintTemplate pick the
	/// data binding wrapper by it.
	/// </summary>
	public enum PrintSourceType
	{
		Sales,
		StockItem,
		StockItems,
		SalesLocation,
		Collection,
		StorageLocations,
	}
}
