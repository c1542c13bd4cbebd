using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Wrapper;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.Panes
{
	// The members FAddStockItemVariations calls on the pane, and the older self-servicing reads (StockItemDAO,
	// PrefetchPathHelper) the pane makes, done through the adapter. A variation is a StockItem row whose
	// ParentStockItemDBID is the parent's ID (see StockItemWrapper.Variations.cs in the BLL).
	public partial class StockItemAddVariationPane
	{
		/// <summary>The variations of the parent, one row each (UpdateDataGrid).</summary>
		private UltraGrid ugVariations;
		/// <summary>Shown over the variations while the parent has any (ToggleHintLabelGridOrderEdit).</summary>
		private Infragistics.Win.Misc.UltraLabel lblGridOrderEditHint;

		/// <summary>
		/// The variation specs new variations are made of. Set before init, they replace the parent's stored specs; set
		/// later, they replace the parent wrapper's specs, which SaveVariations stores.
		/// </summary>
		public List<ItemVariationSpec> VariationSpecs
		{
			get { return _VariationSpecs; }
			set
			{
				_VariationSpecs = new List<ItemVariationSpec>(value);
				if (_ParentStockItemWrapper != null)
				{
					_ParentStockItemWrapper.Wrapped_VariationSpecs.Clear();
					_ParentStockItemWrapper.Wrapped_VariationSpecs.AddRange(value);
				}
			}
		}

		public StockItemWrapper ParentStockItemWrapper
		{
			get { return _ParentStockItemWrapper; }
		}

		/// <summary>The variations of the parent stock item as last read.</summary>
		public EntityCollection<StockItemEntity> StockItemVariations
		{
			get { return _ParentStockItemWrapper.StockItem.ChildStockItem; }
		}

		/// <summary>The pane's own link besides the add link; hidden where the host has its own navigation.</summary>
		public bool NavigationLinksVisible
		{
			get { return ultraFormattedLinkLabel1.Visible; }
			set { ultraFormattedLinkLabel1.Visible = value; }
		}

		/// <summary>Reads the parent stock item of the ID and sets the pane up for it (Init), with the specs set before.</summary>
		public void init(int x_ParentStockItemDBID)
		{
			StockItemEntity parent = new StockItemEntity(x_ParentStockItemDBID);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntity(parent);
			}
			List<ItemVariationSpec> specs = _VariationSpecs;
			Init(parent);
			if (specs != null)
				VariationSpecs = specs;

			if (ugVariations == null)
			{
				lblGridOrderEditHint = new Infragistics.Win.Misc.UltraLabel { Name = "lblGridOrderEditHint", Visible = false };
				ugVariations = new UltraGrid { Name = "ugVariations", Dock = System.Windows.Forms.DockStyle.Fill };
				tableLayoutPanel1.Controls.Add(lblGridOrderEditHint);
				tableLayoutPanel1.Controls.Add(ugVariations);
			}
			UpdateDataGrid();
		}

		/// <summary>Reads the parent's variations again and shows them.</summary>
		public void UpdateDataGrid()
		{
			StockItemEntity parent = _ParentStockItemWrapper.StockItem;
			parent.ChildStockItem.Clear();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(parent.ChildStockItem, new RelationPredicateBucket(StockItemFields.ParentStockItemDBID == parent.ID));
			}
			if (ugVariations != null)
				ugVariations.DataSource = parent.ChildStockItem.Select(v => new { v.ID, v.RefCode, v.VariationName, v.Stock }).ToList();
		}

		public void ToggleHintLabelGridOrderEdit(bool x_Visible)
		{
			if (lblGridOrderEditHint != null)
				lblGridOrderEditHint.Visible = x_Visible;
		}

		/// <summary>Saves the parent with its specs and the variations; true when done.</summary>
		public bool SaveVariations()
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				_ParentStockItemWrapper.ParentWrapper.SaveItem(adapter);
				adapter.SaveEntityCollection(StockItemVariations, true, false);
			}
			return true;
		}

		/// <summary>Lets go of the parent and the specs Init took.</summary>
		public void Cleanup()
		{
			_ParentStockItemWrapper = null;
			_VariationSpecs = null;
		}

		/// <summary>The older generation's stock item reads, through the adapter.</summary>
		private class StockItemDAO
		{
			/// <summary>The stock items whose ParentStockItemDBID is x_ParentDBID; x_MaxItems 0: all.</summary>
			public void GetMultiByVariationParentObjectID(EntityCollection<StockItemEntity> x_Collection, int x_MaxItems, int x_ParentDBID)
			{
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					adapter.FetchEntityCollection(x_Collection, new RelationPredicateBucket(StockItemFields.ParentStockItemDBID == x_ParentDBID), x_MaxItems);
				}
			}

			/// <summary>
			/// The stock items joined over x_Relations whose variation specs hold the spec of ID x_SpecID (x_FieldName names
			/// that member of the spec, x_CollectionName the older generation's collection the join went to), with the
			/// prefetch path; x_Distinct: each stock item once, however often the join returns it.
			/// </summary>
			public void GetMultiByExtraConditionFilter(EntityCollection<StockItemEntity> x_Collection, string x_CollectionName, RelationCollection x_Relations, string x_FieldName, int x_SpecID, bool x_Distinct, IPrefetchPath2 x_PrefetchPath)
			{
				RelationPredicateBucket bucket = new RelationPredicateBucket();
				foreach (IRelation relation in x_Relations)
					bucket.Relations.Add(relation);

				EntityCollection<StockItemEntity> fetched = new EntityCollection<StockItemEntity>();
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					adapter.FetchEntityCollection(fetched, bucket, 0, null, x_PrefetchPath);
				}
				IEnumerable<StockItemEntity> matching = fetched.Where(i => i.GetWrapper().Wrapped_VariationSpecs.Any(s => s.ItemVariationSpecID == x_SpecID));
				if (x_Distinct)
					matching = matching.GroupBy(i => i.ID).Select(g => g.First());
				x_Collection.AddRange(matching.ToList());
			}
		}

		private static class PrefetchPathHelper
		{
			/// <summary>What to do for a stock item that is new; DoNothing: no details are made for it.</summary>
			public enum IfStockItemNewCreateDetails
			{
				DoNothing
			}

			/// <summary>A stock item with its details and its variations.</summary>
			public static IPrefetchPath2 GetPrefetchPath_StockItemDetails(IfStockItemNewCreateDetails x_IfNew)
			{
				PrefetchPath2 prefetch = new PrefetchPath2(EntityType.StockItemEntity);
				prefetch.Add(StockItemEntity.PrefetchPathStockItemDetails);
				prefetch.Add(StockItemEntity.PrefetchPathChildStockItem);
				return prefetch;
			}
		}
	}
}
