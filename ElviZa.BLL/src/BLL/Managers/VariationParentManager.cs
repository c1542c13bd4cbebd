using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The variations of a parent stock item, as ElviZa's StockItemVariationList makes and deletes them. A variation is a StockItem
	/// row with ParentStockItemDBID and IsVariation set (see StockItemWrapper.Variations.cs). The variation algorithm's figures
	/// (feedbacks, ratings) have no column in this DAL: they are kept in memory per variation.
	/// </summary>
	public class VariationParentManager
	{
		/// <summary>The figures of each variation (by its stock item ID): total amount of feedbacks, number of ratings.</summary>
		private static readonly Dictionary<int, Tuple<int, int>> _Figures = new Dictionary<int, Tuple<int, int>>();

		/// <summary>
		/// Makes the stock items variations of the parent (ParentStockItemDBID, IsVariation) and keeps the figures for each.
		/// </summary>
		public void CreateVariation(int x_ParentStockItemDBID, List<int> x_StockItemDBIDs, int x_TotalAmountOfFeedbacks, int x_NumberOfRatings)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				foreach (int id in x_StockItemDBIDs)
				{
					StockItemEntity variation = new StockItemEntity(id);
					if (!adapter.FetchEntity(variation))
						continue;
					variation.ParentStockItemDBID = x_ParentStockItemDBID;
					variation.IsVariation = true;
					adapter.SaveEntity(variation);
					SetFigures(id, x_TotalAmountOfFeedbacks, x_NumberOfRatings);
				}
			}
		}

		/// <summary>Deletes the parent's variations of the IDs (joined with ';').</summary>
		public void DeleteVariations(int x_ParentStockItemDBID, string x_StockItemDBIDs)
		{
			int[] ids = x_StockItemDBIDs.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
			if (ids.Length == 0)
				return;
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				RelationPredicateBucket filter = new RelationPredicateBucket(StockItemFields.ID == ids);
				filter.PredicateExpression.AddWithAnd(StockItemFields.ParentStockItemDBID == x_ParentStockItemDBID);
				adapter.DeleteEntitiesDirectly(typeof(StockItemEntity), filter);
			}
			lock (_Figures)
				foreach (int id in ids)
					_Figures.Remove(id);
		}

		/// <summary>Keeps the variation's figures.</summary>
		public static void SetFigures(int x_StockItemDBID, int x_TotalAmountOfFeedbacks, int x_NumberOfRatings)
		{
			lock (_Figures)
				_Figures[x_StockItemDBID] = Tuple.Create(x_TotalAmountOfFeedbacks, x_NumberOfRatings);
		}

		/// <summary>The variation's figures kept last; none (0, 0) when none were.</summary>
		public static void GetFigures(int x_StockItemDBID, out int x_TotalAmountOfFeedbacks, out int x_NumberOfRatings)
		{
			Tuple<int, int> figures;
			lock (_Figures)
				_Figures.TryGetValue(x_StockItemDBID, out figures);
			x_TotalAmountOfFeedbacks = figures == null ? 0 : figures.Item1;
			x_NumberOfRatings = figures == null ? 0 : figures.Item2;
		}
	}
}
