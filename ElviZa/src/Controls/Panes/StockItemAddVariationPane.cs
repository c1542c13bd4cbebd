/*
 * Lets the user add variations to a stock item. Init wraps the parent entity and copies its
 * variation specs. A click on lnkAddVariation opens a spec selection dialog, saves one new
 * variation and the parent link, then raises VariationAdded with the parent ID and the child IDs.
 * A second path groups item IDs by variation spec, looks up items for specs that have none in the
 * database, and hands the groups to StockItemLinker on a background thread. Init must run before
 * either path, since both read _ParentStockItemWrapper and _VariationSpecs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using ElviZa.BLL.Wrapper;
using ElviZa.Controls;
using ElviZa.Controls.Misc;
using ElviZa.Forms.Dialogs;
using ElviZa.Forms.NonMDI.Item;
using ElviZa.Forms.NonMDI;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;
using StockItemCollection = ElviZa.DAL.HelperClasses.EntityCollection<ElviZa.DAL.EntityClasses.StockItemEntity>;
using StockItemEntityCollection = ElviZa.DAL.HelperClasses.EntityCollection<ElviZa.DAL.EntityClasses.StockItemEntity>;

namespace ElviZa.Controls.Panes
	{
	public partial class StockItemAddVariationPane : System.Windows.Forms.UserControl
		{
			#region eventhandler

			/// <summary>
			/// Carries the parent's version item ID and the created variation IDs; the constructor
			/// replaces the initialized list with the argument, so StockItemDBIDs holds whatever
			/// list the caller passed, null included.
			/// </summary>
			public class VariationAddedEventArgs : EventArgs
			{
				public readonly List<int> StockItemDBIDs = new List<int>();
				public readonly int ParentStockItemDBID;
				public VariationAddedEventArgs(int x_ParentStockItemDBID, List<int> iStockItemDBIDs)
				{
					StockItemDBIDs = iStockItemDBIDs;
					ParentStockItemDBID = x_ParentStockItemDBID;
				}
			}
			public event EventHandler<VariationAddedEventArgs> VariationAdded;

			/// <summary>
			/// Copying the delegate to a local before the null check keeps a handler removed in
			/// between from causing a call on null.
			/// </summary>
			protected virtual void OnVariationAdded(VariationAddedEventArgs e)
			{
				EventHandler<VariationAddedEventArgs> handler = VariationAdded;
				if (handler != null)
				{
					handler(this, e);
				}
			}

			#endregion

			#region Fields
			StockItemWrapper _ParentStockItemWrapper;
			private List<ItemVariationSpec> _VariationSpecs;
			#endregion

			public StockItemAddVariationPane()
			{
				InitializeComponent();
			}

			private void lnkAddVariation_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
			{
				DoAddNewVariationFromSelection();
			}

			#region Init
			public void Init(StockItemEntity x_ParentStockItem)
			{
				// setting the variation check on the parent - otherwise it will be created as a variation the family when
				// all forn together -> we need to make sure that we don't have the stock collection cached here when performing this
				x_ParentStockItem.IsVariation = true;  
				// After wrapping, both the wrapper and its ParentWrapper are marked as not new, so
				// later saves do not treat them as new items.
				_ParentStockItemWrapper = StockItemWrapper.CreateWrapper(null, x_ParentStockItem, false,  true, false);
				_ParentStockItemWrapper.IsNew = false;
				_ParentStockItemWrapper.ParentWrapper.IsNew = false;

				// A separate copy of the wrapper's specs, so specs appended after each added
				// variation leave the wrapper's own list unchanged.
				_VariationSpecs = new List<ItemVariationSpec>(_ParentStockItemWrapper.Wrapped_VariationSpecs);
			}
			#endregion

			#region Adding variations

			private void DoAddNewVariationFromSelection()
			{
				DlgSelectVariationSpec dlg = new ElviZa.Forms.Dialogs.DlgSelectVariationSpec(_ParentStockItemWrapper.Wrapped_StockItemVersionItem, _VariationSpecs, true, true);
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					int index = 0;
					// Resets the parent collection to hold only the parent wrapper's entity before
					// the variation wrapper is built from it at index 0.
					_ParentStockItemWrapper.ParentStockItemCollection = new StockItemCollection();
					_ParentStockItemWrapper.ParentStockItemCollection.Add(_ParentStockItemWrapper.ParentWrapper.Wrapped as StockItemEntity);

					// create the variation
					StockItemWrapper newVariation = StockItemWrapper.CreateVariationWrapper(null, _ParentStockItemWrapper.ParentWrapper, _ParentStockItemWrapper, true, index);

					// has to be called until the stock item is present in the DB because of the wrapper classes internal design -> it needs to know the rowversions of the lookup as well
					newVariation.SaveItem(false, true, true);

					// write back the link...
					using (DataAccessAdapterBase adapter = new DataAccessAdapter())
					{
						_ParentStockItemWrapper.ParentWrapper.SaveItem(adapter);
					}

					StockItemCollection coll = new StockItemCollection();
					// Reloads items by the parent version item ID after both saves; ids keeps only
					// those with IsVariation true and stays empty if none match.
					new StockItemDAO().GetMultiByVariationParentObjectID(coll, 0, _ParentStockItemWrapper.Wrapped_StockItemVersionItem.ID);
					List<int> ids = new List<int>();
					
					// get the ID -> but only for those that are children (IsVariation == TRUE)
					if (coll.Any(v => v.IsVariation == true))
						ids = coll.Where(v => v.IsVariation == true).Select(x => x.ID).ToList();

					// Every loaded entity, flagged as a variation or not, adds the first spec of
					// its wrapper; [0] throws if a wrapper has no specs.
					foreach (StockItemEntity temp in coll)
						_VariationSpecs.Add(temp.GetWrapper().Wrapped_VariationSpecs[0]);

					OnVariationAdded(new VariationAddedEventArgs(_ParentStockItemWrapper.Wrapped_StockItemVersionItem.ID, ids));
				}
			}
			#endregion
			
			#region Auto add of variations

			/// <summary>
			/// VariationAdded is raised on the background thread, so its handlers run off the UI
			/// thread, and the ID list is null when generation returns early.
			/// </summary>
			private void GenerateVariationsForAllPossibleCombinationsAsync()
			{
				Thread t = new Thread(delegate()
				{
					List<int> dbIDs = GenerateVariationsForAllPossibleCombinations();
					OnVariationAdded(new VariationAddedEventArgs(_ParentStockItemWrapper.Wrapped_StockItemVersionItem.ID, dbIDs));
				});
				t.IsBackground = true;
				t.Start();
			}

			#region GetVariationSpecsForAutoGeneratePossibleCombinations
			/// <summary>
			/// Builds one ID group per spec ID. Example: spec 7 with items 11 and 12 plus spec 9
			/// with items 21, 22 and 23 give itemVariationSpec [[11,12],[21,22,23]] and
			/// itemVariationPicture [[11,12,21,22,23]].
			/// </summary>
			private List<int> GenerateVariationsForAllPossibleCombinations()
			{
				List<List<int>> itemVariationSpec = new List<List<int>>();
				List<List<int>> itemVariationPicture = new List<List<int>>();

				// No specs means nothing to combine, so null is returned, not an empty list.
				if (_VariationSpecs.Count == 0) return null;

				Dictionary<int, StockItemEntityCollection> currentVariations = new Dictionary<int, StockItemEntityCollection>();

				foreach (ItemVariationSpec spec in _VariationSpecs)
				{
					// Specs sharing an ItemVariationSpecID merge their items into the collection
					// already stored for that ID.
					if (currentVariations.ContainsKey(spec.ItemVariationSpecID))
					{						
						currentVariations[spec.ItemVariationSpecID].AddRange(spec.VariationStockItems);
					}
					else
					{
						StockItemEntityCollection itemsForSpec = spec.VariationStockItems;

						// Specs with no items stay out of the dictionary here, so the next loop
						// looks their items up in the database.
						if (itemsForSpec.Count > 0)
						{
							currentVariations.Add(spec.ItemVariationSpecID, spec.VariationStockItems);
						}
					}
				}
				// if an item of a variation can't be determined -> add all
				foreach (ItemVariationSpec spec in _VariationSpecs)
				{
					if (!currentVariations.ContainsKey(spec.ItemVariationSpecID))
					{
						StockItemCollection variationItems = new StockItemCollection();
						
						StockItemDAO dao = new StockItemDAO();
						
						// Loads items filtered on ItemVariationSpecID through the
						// ParentStockItemDBID relation; the ContainsKey check below keeps only the
						// first result's ChildStockItem, and the spec stays absent if nothing is
						// returned.
						dao.GetMultiByExtraConditionFilter(variationItems, "VariationStockItemCollection", new RelationCollection(StockItemEntity.Relations.StockItemEntityUsingParentStockItemDBID), "ItemVariationSpecID", spec.ItemVariationSpecID, true, PrefetchPathHelper.GetPrefetchPath_StockItemDetails(PrefetchPathHelper.IfStockItemNewCreateDetails.DoNothing));

						foreach (StockItemEntity item in variationItems)
						{
							if (!currentVariations.ContainsKey(spec.ItemVariationSpecID))
							{
								currentVariations.Add(spec.ItemVariationSpecID, item.ChildStockItem);
							}
						}
					}
				}

				// pos advances once per spec group, while posPic stays 0, so every ID from every
				// group lands in itemVariationPicture[0].
				int pos = 0;
				int posPic = 0;

				foreach (int variationID in currentVariations.Keys)
				{
					StockItemEntityCollection stockItemsInThisVariation = currentVariations[variationID];
					for (int i = 0; i < stockItemsInThisVariation.Count; i++)
					{
						StockItemEntity stockItemInThisVariation = stockItemsInThisVariation[i];

						// add references
						if (itemVariationSpec.Count < (pos + 1))
							itemVariationSpec.Add(new List<int>());

						// The Contains checks drop repeated IDs, which the merge of duplicate spec
						// IDs above can produce.
						if (!itemVariationSpec[pos].Contains(stockItemInThisVariation.ID))
							itemVariationSpec[pos].Add(stockItemInThisVariation.ID);

						// add pictures
						if (itemVariationPicture.Count < (posPic + 1))
							itemVariationPicture.Add(new List<int>());

						if (!itemVariationPicture[posPic].Contains(stockItemInThisVariation.ID))
							itemVariationPicture[posPic].Add(stockItemInThisVariation.ID);
					}

					pos++;
				}

				// Combining needs at least two groups; a single group returns null.
				if (itemVariationSpec.Count < 2) return null;

				// create all combinations of the added items - not the spec itself but the links between the stockitems

				ElviZa.BLL.Implementations.StockItemLinker linker = new ElviZa.BLL.Implementations.StockItemLinker();
				// The linker gets the groups and the parent version item ID, and its result is the
				// list the async caller reports.
				return linker.GenerateVariationsForAllPossibleCombinations(itemVariationSpec, itemVariationPicture, _ParentStockItemWrapper.Wrapped_StockItemVersionItem.ID);
			}
			#endregion
			#endregion

			#region Designer
			private System.ComponentModel.IContainer components = null;
			private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
			private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkAddVariation;
			private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
			private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
			private ElviZa.Controls.Misc.NumericEditor neStock;
			private Infragistics.Win.Misc.UltraLabel ultraLabel1;
			private Infragistics.Win.Misc.UltraLabel ultraLabel2;
			private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRefCode;

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose(disposing);
			}

			private void InitializeComponent()
			{
				this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
				this.lnkAddVariation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
				this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
				this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
				this.neStock = new ElviZa.Controls.Misc.NumericEditor();
				this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
				this.txtRefCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
				//
				// lnkAddVariation
				//
				this.lnkAddVariation.Name = "lnkAddVariation";
				this.lnkAddVariation.LinkClicked += this.lnkAddVariation_LinkClicked;
				//
				// ultraGroupBox2
				//
				this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
				this.ultraGroupBox2.Controls.Add(this.neStock);
				this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
				this.ultraGroupBox2.Controls.Add(this.txtRefCode);
				this.ultraGroupBox2.Name = "ultraGroupBox2";
				//
				// tableLayoutPanel1
				//
				this.tableLayoutPanel1.Controls.Add(this.lnkAddVariation);
				this.tableLayoutPanel1.Controls.Add(this.ultraFormattedLinkLabel1);
				this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox2);
				this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.tableLayoutPanel1.Name = "tableLayoutPanel1";
				//
				// StockItemAddVariationPane
				//
				this.Controls.Add(this.tableLayoutPanel1);
				this.Name = "StockItemAddVariationPane";
			}
			#endregion
		}
	}
