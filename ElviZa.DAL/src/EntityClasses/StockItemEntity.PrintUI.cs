namespace ElviZa.DAL.EntityClasses
{
	using System.ComponentModel;

	/// <summary>
	/// The print layer's dummy stock item (ElviZa StockItemListLabelDataBindingWrapper.PrintForDummyStockItem): a stock item
	/// made up for printing only, not stored. Its additional text is handed to the template in P_DummyItemAdditionalInfo.
	/// Not browsable, so lists bound to stock items show no extra column.
	/// </summary>
	public partial class StockItemEntity
	{
		/// <summary>True for a dummy item made out of an order: its sales lines are printed with it.</summary>
		[Browsable(false)]
		public virtual bool P_OutOfTheOrderDummyItem { get; set; }

		/// <summary>The dummy item's additional text.</summary>
		[Browsable(false)]
		public virtual string DummyItemAdditionalInfo { get; set; }

		/// <summary>The additional text as the template reads it.</summary>
		[Browsable(false)]
		public virtual string P_DummyItemAdditionalInfo { get; set; }
	}
}
