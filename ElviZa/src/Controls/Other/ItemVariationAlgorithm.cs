using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using Utils.DataManipulation;

namespace ElviZa.Controls.Other
{
	/// <summary>
	/// The older variation generator StockItemVariationList runs when a variation's algorithm dialog is confirmed: the
	/// variation's figures are kept (in memory, VariationParentManager) and, with its specs applied, its variation name is made
	/// anew from the values of its stored specs (as StockItemWrapper.CreateVariationWrapper names a new variation).
	/// </summary>
	public class ItemVariationAlgorithm
	{
		public void GenerateRawVariation(int x_StockItemDBID, int x_NumberOfRatings, int x_TotalAmountOfFeedbacks, bool x_ItemVariationSpecAppliy)
		{
			VariationParentManager.SetFigures(x_StockItemDBID, x_TotalAmountOfFeedbacks, x_NumberOfRatings);
			if (!x_ItemVariationSpecAppliy)
				return;

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				StockItemEntity variation = new StockItemEntity(x_StockItemDBID);
				if (!adapter.FetchEntity(variation) || string.IsNullOrWhiteSpace(variation.VariationSpecs))
					return;
				ItemVariations specs = Serializer.Deserialize<ItemVariations>(variation.VariationSpecs);
				if (specs == null || specs.VariationSpecs == null)
					return;
				variation.VariationName = string.Join(" ", specs.VariationSpecs.Where(s => s.Values != null && s.Values.Count > 0).Select(s => s.Values[0].ValueName));
				adapter.SaveEntity(variation);
			}
		}
	}
}
