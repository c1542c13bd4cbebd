namespace ElviZa.Controls.Editors
{
	/// <summary>
	/// The row type ItemVariationEditor's binding source names: one variation entry.
	/// </summary>
	public class EbayProductVariation : ItemVariationEditor.VariationEntry
	{
	}
}
