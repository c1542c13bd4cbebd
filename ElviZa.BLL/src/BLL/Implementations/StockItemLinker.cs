using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Wrapper;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataManipulation;

namespace ElviZa.BLL.Implementations
{
	/// <summary>
	/// Links stock items of different variation specs (ElviZa's StockItemAddVariationPane: one group of stock item IDs per spec)
	/// into new variations of a parent stock item.
	/// </summary>
	public class StockItemLinker
	{
		/// <summary>
		/// Creates one variation of the parent for every combination of one stock item from each group: it carries the
		/// specs of the combined stock items and copies the images of those of them listed in x_PictureStockItemDBIDs.
		/// Returns the IDs of the new variations.
		/// </summary>
		public List<int> GenerateVariationsForAllPossibleCombinations(List<List<int>> x_StockItemDBIDsBySpec, List<List<int>> x_PictureStockItemDBIDs, int x_ParentStockItemDBID)
		{
			HashSet<int> pictureDBIDs = new HashSet<int>(x_PictureStockItemDBIDs.SelectMany(l => l));
			List<int> allDBIDs = x_StockItemDBIDsBySpec.SelectMany(l => l).Distinct().ToList();

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				StockItemEntity parent = new StockItemEntity(x_ParentStockItemDBID);
				adapter.FetchEntity(parent);

				EntityCollection<StockItemEntity> items = new EntityCollection<StockItemEntity>();
				PrefetchPath2 prefetch = new PrefetchPath2(EntityType.StockItemEntity);
				prefetch.Add(StockItemEntity.PrefetchPathStockItemImagesMapping);
				adapter.FetchEntityCollection(items, new RelationPredicateBucket(StockItemFields.ID == allDBIDs.ToArray()), prefetch);
				Dictionary<int, StockItemEntity> itemsByDBID = items.ToDictionary(i => i.ID);

				IEnumerable<List<int>> combinations = new[] { new List<int>() };
				foreach (List<int> group in x_StockItemDBIDsBySpec)
					combinations = combinations.SelectMany(c => group.Select(id => new List<int>(c) { id })).ToList();

				List<int> newDBIDs = new List<int>();
				foreach (List<int> combination in combinations)
				{
					List<StockItemEntity> combined = combination.Where(itemsByDBID.ContainsKey).Select(id => itemsByDBID[id]).ToList();
					List<ItemVariationSpec> specs = combined.SelectMany(i => new StockItemWrapper(i).Wrapped_VariationSpecs).ToList();

					StockItemEntity variation = new StockItemEntity
					{
						EnvID = parent.EnvID,
						Title = parent.Title,
						ParentStockItemDBID = parent.ID,
						IsVariation = true,
						VariationName = string.Join(" ", specs.Where(s => s.Values != null).SelectMany(s => s.Values).Select(v => v.ValueName)),
						VariationSpecs = Serializer.Serialize(new ItemVariations { VariationSpecs = specs, VariationInstances = new List<ItemVariationInstance>() })
					};
					foreach (StockItemEntity item in combined.Where(i => pictureDBIDs.Contains(i.ID)))
						foreach (StockItemImagesMappingEntity image in item.StockItemImagesMapping)
							variation.StockItemImagesMapping.Add(new StockItemImagesMappingEntity
							{
								ApImageDBID = image.ApImageDBID,
								Descr = image.Descr,
								IsActive = image.IsActive,
								UseForEbay = image.UseForEbay
							});

					adapter.SaveEntity(variation, true, true);
					newDBIDs.Add(variation.ID);
				}
				return newDBIDs;
			}
		}
	}
}
