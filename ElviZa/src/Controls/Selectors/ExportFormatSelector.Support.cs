using ElviZa.BLL.Misc;

namespace ElviZa.Controls.Selectors
{
	/// <summary>
	/// The kind of data a selector's export configurations are for (the foreign stock editor limits its
	/// selectors to Shipping).
	/// </summary>
	public enum ExportConfigurationCategory
	{
		Shipping
	}

	public partial class ExportFormatSelector
	{
		private ExportConfigurationCategory _ExportConfigurationCategory;

		/// <summary>
		/// New configurations made from this selector go into the root of the list; nothing in this selector
		/// makes configurations yet, so the value is only kept.
		/// </summary>
		public bool CreateNewConfigInRoot { get; set; }

		/// <summary>
		/// Loads the configurations of the category's data (Shipping: the shipping notes), as Init does.
		/// </summary>
		public ExportConfigurationCategory ExportConfigurationCategory
		{
			get { return _ExportConfigurationCategory; }
			set
			{
				_ExportConfigurationCategory = value;
				Init(ExportConfig.ExportDataSource.ShippingNotes);
			}
		}
	}
}
