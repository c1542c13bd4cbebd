namespace ElviZa.BLL.Wrapper
{
	public partial class StockItemWrapper
	{
		/// <summary>Lets go of the specs and collections the wrapper read (ElviZa StockItemEbayDetailsPane disposes it after a notice).</summary>
		public void Dispose()
		{
			_VariationSpecs = null;
			_ParentWrapper = null;
			ParentStockItemCollection = null;
		}
	}
}
