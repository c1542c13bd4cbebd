using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataManipulation;

namespace ElviZa.BLL.Wrapper {
	// The variation part of StockItemWrapper that ElviZa's StockItemAddVariationPane calls. The older generation wrapped a stock
	// item version below its stock item (Wrapped_StockItemVersionItem, ParentWrapper); here a stock item has no versions, so
	// the wrapper's stock item is its own version item and, with no parent wrapper, its own parent wrapper. A variation is a
	// StockItem row with ParentStockItemDBID and IsVariation set; the specs are the ItemVariations in StockItem.VariationSpecs.
	public partial class StockItemWrapper {
		private StockItemWrapper _ParentWrapper;
		private List<ItemVariationSpec> _VariationSpecs;

		/// <summary>
		/// Wraps x_StockItem. x_LoadVariations: its variations (ChildStockItem) are read; x_Refetch: the stock item is read
		/// again first. x_Adapter may be null: a new adapter is used then.
		/// </summary>
		public static StockItemWrapper CreateWrapper(DataAccessAdapterBase x_Adapter, StockItemEntity x_StockItem, bool x_IsNew, bool x_LoadVariations, bool x_Refetch) {
			StockItemWrapper wrapper = new StockItemWrapper(x_StockItem);
			wrapper.IsNew = x_IsNew;
			if (!x_IsNew && (x_LoadVariations || x_Refetch)) {
				DataAccessAdapterBase adapter = x_Adapter ?? new DataAccessAdapter();
				try {
					if (x_Refetch)
						adapter.FetchEntity(x_StockItem);
					if (x_LoadVariations) {
						x_StockItem.ChildStockItem.Clear();
						adapter.FetchEntityCollection(x_StockItem.ChildStockItem, new RelationPredicateBucket(StockItemFields.ParentStockItemDBID == x_StockItem.ID));
					}
				} finally {
					if (x_Adapter == null)
						adapter.Dispose();
				}
			}
			return wrapper;
		}

		/// <summary>
		/// A new variation of the parent stock item: the parent is the first stock item of x_VersionWrapper's
		/// ParentStockItemCollection (else x_ParentWrapper's). It carries each of the version item's specs with the value at
		/// x_Index only, and their values as its VariationName.
		/// </summary>
		public static StockItemWrapper CreateVariationWrapper(DataAccessAdapterBase x_Adapter, StockItemWrapper x_ParentWrapper, StockItemWrapper x_VersionWrapper, bool x_IsNew, int x_Index) {
			StockItemEntity parent = (x_VersionWrapper.ParentStockItemCollection != null && x_VersionWrapper.ParentStockItemCollection.Count > 0)
				? x_VersionWrapper.ParentStockItemCollection[0]
				: x_ParentWrapper.StockItem;

			List<ItemVariationSpec> specs = x_VersionWrapper.Wrapped_VariationSpecs
				.Where(s => s.Values != null && s.Values.Count > x_Index)
				.Select(s => new ItemVariationSpec { VariationName = s.VariationName, Values = new List<ItemVariationSpecValue> { s.Values[x_Index] } })
				.ToList();

			StockItemEntity variation = new StockItemEntity {
				EnvID = parent.EnvID,
				Title = parent.Title,
				ParentStockItemDBID = parent.ID,
				IsVariation = true,
				VariationName = string.Join(" ", specs.Select(s => s.Values[0].ValueName)),
				VariationSpecs = Serializer.Serialize(new ItemVariations { VariationSpecs = specs, VariationInstances = new List<ItemVariationInstance>() })
			};
			StockItemWrapper wrapper = CreateWrapper(x_Adapter, variation, x_IsNew, false, false);
			wrapper._ParentWrapper = x_ParentWrapper;
			return wrapper;
		}

		/// <summary>Whether saving inserts the stock item (the entity's IsNew).</summary>
		public bool IsNew {
			get { return _Entity.IsNew; }
			set { _Entity.IsNew = value; }
		}

		/// <summary>The wrapper of the stock item this one belongs to; itself when none was given.</summary>
		public StockItemWrapper ParentWrapper {
			get { return _ParentWrapper ?? this; }
		}

		public EntityBase2 Wrapped {
			get { return _Entity; }
		}

		public StockItemEntity Wrapped_StockItemVersionItem {
			get { return StockItem; }
		}

		/// <summary>
		/// The stock item's variation specs, read once from StockItem.VariationSpecs (empty when none are stored); SaveItem
		/// writes this list back.
		/// </summary>
		public List<ItemVariationSpec> Wrapped_VariationSpecs {
			get {
				if (_VariationSpecs == null) {
					ItemVariations variations = string.IsNullOrWhiteSpace(StockItem.VariationSpecs)
						? null
						: Serializer.Deserialize<ItemVariations>(StockItem.VariationSpecs);
					_VariationSpecs = (variations != null && variations.VariationSpecs != null) ? variations.VariationSpecs : new List<ItemVariationSpec>();
				}
				return _VariationSpecs;
			}
		}

		/// <summary>The parent stock item a variation is created under (see CreateVariationWrapper).</summary>
		public EntityCollection<StockItemEntity> ParentStockItemCollection { get; set; }

		/// <summary>Saves the stock item with a new adapter.</summary>
		public bool SaveItem(bool x_UseTransaction, bool x_Refetch, bool x_Recurse) {
			using (DataAccessAdapter adapter = new DataAccessAdapter()) {
				if (!x_UseTransaction)
					return SaveItem(adapter, x_Refetch, x_Recurse);

				adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "SaveItem");
				try {
					bool saved = SaveItem(adapter, x_Refetch, x_Recurse);
					adapter.Commit();
					return saved;
				} catch {
					adapter.Rollback();
					throw;
				}
			}
		}

		public bool SaveItem(DataAccessAdapterBase x_Adapter) {
			return SaveItem(x_Adapter, true, false);
		}

		/// <summary>
		/// Writes the specs read through Wrapped_VariationSpecs back into StockItem.VariationSpecs (keeping the stored
		/// variation instances) and saves the stock item.
		/// </summary>
		private bool SaveItem(DataAccessAdapterBase x_Adapter, bool x_Refetch, bool x_Recurse) {
			if (_VariationSpecs != null) {
				ItemVariations variations = (string.IsNullOrWhiteSpace(StockItem.VariationSpecs) ? null : Serializer.Deserialize<ItemVariations>(StockItem.VariationSpecs))
					?? new ItemVariations { VariationInstances = new List<ItemVariationInstance>() };
				variations.VariationSpecs = _VariationSpecs;
				StockItem.VariationSpecs = Serializer.Serialize(variations);
			}
			return x_Adapter.SaveEntity(StockItem, x_Refetch, x_Recurse);
		}
	}
}
