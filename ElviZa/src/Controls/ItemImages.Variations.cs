namespace ElviZa.Controls
{
	// Used by the variation instance list (Controls/Items/ItemVariations/VariationInstanceList.cs),
	// which hosts the images of the selected variation.
	public partial class ItemImages
	{
		/// <summary>
		/// The caption of the images' toolbar ("tbImages"), which the variation instance list sets
		/// to its term for the variation's extra images.
		/// </summary>
		public string StyrungDropdownCaption
		{
			get { return this.tb.Toolbars["tbImages"]?.Text; }
			set
			{
				if (this.tb.Toolbars["tbImages"] != null)
					this.tb.Toolbars["tbImages"].Text = value;
			}
		}
	}
}
