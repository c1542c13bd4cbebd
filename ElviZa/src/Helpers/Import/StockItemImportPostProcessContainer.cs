using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using System.Linq;
using Utils.Sys;

namespace ElviZa.Helpers.Import
{
  /// <summary>
  /// Simple container, holds a list of stockitem ids for post processing duties
  /// </summary>
  public partial class StockItemImportPostProcessContainer
  {
    /// <summary>
    /// Options and status publisher are taken once in the constructor and used for every item
    /// processed later.
    /// </summary>
    private StockItemImportOptions _ImportOptions;
    private StatusPublisherHelper _Sph;

    /// <summary>
    /// Just holds a List of DBIDs of StockItems for later Post Process and add them on Demand.
    /// </summary>
    /// <param name="x_ImportOptions"></param>
    /// <param name="x_Sph"></param>
    public StockItemImportPostProcessContainer(StockItemImportOptions x_ImportOptions, StatusPublisherHelper x_Sph)
    {
      _ImportOptions = x_ImportOptions;
      _Sph = x_Sph;
    }

    /// <summary>
    /// The List of Items, that need PostProcessing after import is done.
    /// </summary>
    public List<PostProcessItem> ItemsForPostProcess { get; private set; } = new List<PostProcessItem>();

    /// <summary>
    /// The DBID of the ImportTag that has been set in Import Options.
    /// </summary>
    public int OptimizedImportTagDBID { get; set; }

    /// <summary>
    /// A list of containers for StockItems with Unresolved (0) IDs.
    /// Keeping reference to the StockItem Instance due to new ID needed for PostProcessing.
    /// Can happen if eBay Item hasn't been listed yet, but StockItem/PostProcessing already ongoing.
    /// </summary>
    private List<PostProcessItemInternal> _ListPostProcessItemsWithUnresolvedStockItemDBID = new List<PostProcessItemInternal>();

    /// <summary>
    /// Reset the collection of items that are for post process. Called prior every full import
    /// of the whole marketplace.
    /// </summary>
    public void Reset()
    {
      // Only the public list is replaced; entries still tracked as unresolved stay tracked and
      // keep being patched by UpdateStockItemDBIDs.
      ItemsForPostProcess = new List<PostProcessItem>();
    }

    /// <summary>
    /// Explicitly adds a range of StockItem objects for post process duties and delayed add.
    /// </summary>
    /// <param name="x_StockItems"></param>
    public void AddStockItems(EntityCollection x_StockItems)
    {
      if (x_StockItems != null)
      {
        // The collection is copied first, so AddStockItem can change the entities without
        // disturbing the enumeration.
        var list = x_StockItems.ToList();
        list.ForEach(itm => AddStockItem(itm as StockItemEntity));
      }
    }

    /// <summary>
    /// Must run after the new StockItems are saved and before DoPostProcessStockItems; until then
    /// those entries carry DBID 0 and are loaded by that id.
    /// </summary>
    public void UpdateStockItemDBIDs()
    {
      if (_ListPostProcessItemsWithUnresolvedStockItemDBID.Count > 0)
      {
        // Update already added items that have unresolved id, due to the addition of a 
        // unsaved/new instance of a StockItemEntity
        // the DB Save then has resolved a new ID, that we patch here.
        _ListPostProcessItemsWithUnresolvedStockItemDBID.ToList().ForEach(itm =>
        {
          // A reference that is still null or unsaved yields 0, so the entry stays unresolved
          // rather than failing.
          itm.StockItemDBID = itm.TempStockItemReferenceForStockItemsWithUnresolvedID?.ID ?? 0;
        });
      }
    }

    /// <summary>
    /// Explicitly adds a StockItem object for post process duties and delayed add.
    /// </summary>
    /// <param name="x_StockItem"></param>
    public void AddStockItem(StockItemEntity x_StockItem)
    {
      if (x_StockItem != null)
      {
        // Duplicates are detected by DBID, so two different unsaved items (both DBID 0) count as
        // the same item once one of them is in the list.
        if (!ContainsStockItem(x_StockItem))
        {
          var newItem = new PostProcessItemInternal()
          {
            StockItemDBID = x_StockItem.ID,
            TempStockItemReferenceForStockItemsWithUnresolvedID = (x_StockItem.ID == 0) ? x_StockItem : null
          };
          ItemsForPostProcess.Add(newItem);

          // Only unsaved items (DBID 0) keep an entity reference; saved items are tracked by DBID
          // alone.
          if (newItem.TempStockItemReferenceForStockItemsWithUnresolvedID != null)
          {
            // Keep track of stockitems with "0" ids, so we can later resolve the new ids
            _ListPostProcessItemsWithUnresolvedStockItemDBID.Add(newItem);
          }

          // Remove the Importer Mark after Processing and before AddSave, 
          // to prevent forced import of non-changed products later.
          Utils.Helpers.Import.ImportHelper.RemoveImportMarkFromStockItem(x_StockItem, _Sph);
        }
      }
    }

    /// <summary>
    /// Removes a StockItem from the Post Process collection. To be used if an import
    /// of new data was issued after post process, due to patches.
    /// </summary>
    /// <param name="x_StockItem"></param>
    public void RemoveStockItem(StockItemEntity x_StockItem)
    {
      if (x_StockItem != null)
      {
        // Removes every entry with this DBID, including all unresolved entries at 0 when an
        // unsaved item is passed.
        var items = ItemsForPostProcess.Where(itm => itm.StockItemDBID == x_StockItem.ID).ToList();
        if (items.Count > 0)
          items.ForEach(item => ItemsForPostProcess.Remove(item));
      }
    }

    /// <summary>
    /// Checks, if an explicit StockItem already exists in the list of objects to be used for post process
    /// </summary>
    /// <param name="x_StockItem"></param>
    /// <returns></returns>
    private bool ContainsStockItem(StockItemEntity x_StockItem)
    {
      var result = false;
      if (x_StockItem != null)
      {
        var items = ItemsForPostProcess.Where(itm => itm.StockItemDBID == x_StockItem.ID).ToList();
        // Exactly one match counts as contained; two or more entries with the same DBID report
        // false, so a further duplicate can be added.
        result = items.Count == 1; // ok we found that item, return true
      }
      return result;
    }

    /// <summary>
    ///  Called in central import manager to determine if 
    ///  post process is neccessary for the specified item.
    ///  needed to prevent unneccessary database load.
    /// </summary>
    /// <param name="x_StockItem"></param>
    /// <returns></returns>
    public bool CheckPostProcessStockItem(StockItemEntity x_StockItem)
    {
      var isNewItem = false;
      var isDelayedItem = false;
      if (x_StockItem != null)
      {
        var items = ItemsForPostProcess.Where(itm => itm.StockItemDBID == x_StockItem.ID).ToList();
        if (items.Count == 1)
        {
          var item = items.Single();
          // IsStockItemCurrentlyImported is never set here, so it stays false and isNewItem is
          // true for every item found.
          isNewItem = !item.IsStockItemCurrentlyImported;
          isDelayedItem = true;
        }
      }
      // Returns true exactly when the item is in the list once; false for null, absent or
      // duplicated ids.
      return isNewItem || isDelayedItem;
    }

    /// <summary>
    /// Called at the very end of the import to execute the post 
    /// tasks only once. 
    /// </summary>
    public void DoPostProcessStockItems()
    {
      DoPostProcessStockItemsOptimized();
    }

    private void DoPostProcessStockItemsOptimized()
    {
      if (ItemsForPostProcess.Count > 0)
      {
        // Outer loop, since we need to assume that during PostProcessing
        // the collection may have been modified, in that case the Data pulled next must be taken into account!
        while (ItemsForPostProcess.Count > 0)
        {
          // The list is taken as a snapshot and emptied before processing, so items added during
          // post processing land in a fresh list and trigger another pass of the outer loop.
          var items = ItemsForPostProcess.ToList();
          items.ForEach(itm => ItemsForPostProcess.Remove(itm)); // remove beforehand

          // Get the affected stockitems in chunks of 250, loading all at once
          // may be to much for the DB to handle
          const int batchsize = 250;
          while (items.Count > 0)
          {
            // Ids are taken 250 at a time; for 600 items the batches are 250, 250 and 100.
            var stockitemstoprocess = EntityLoadHelper.GetAllStockItemsByIDList(items.Take(batchsize)
              .Select(itm => itm.StockItemDBID).ToList());
            stockitemstoprocess.ForEach(si =>
            {
              _Sph.ProcessedUnit3 = si.ID;
              _Sph.ProcessedUnit1 = si.ID;
              var ebayitem = si.MappingDefaultEbayItem();
              if (ebayitem != null)
              {
                _Sph.ProcessedUnit2 = ebayitem.ExternalItemName;
              }
              // SingleOrDefault throws if the current batch snapshot holds the same DBID twice.
              var item = items.Where(itmsi => itmsi.StockItemDBID == si.ID).SingleOrDefault();
              bool isCurimp = (item == null) ? false : item.IsStockItemCurrentlyImported;
              DoPostProcessStockItem(si, isCurimp);
            });
            // Removes only the ids just requested, whether or not each was found in the database;
            // for 100 remaining items all 100 are removed.
            items.RemoveRange(0, (items.Count < batchsize) ? items.Count : batchsize);
          }
        }
      }
    }

    private void DoPostProcessStockItem(StockItemEntity x_StockItem, bool x_IsStockItemNew)
    {
      _Sph.OnStatus(Status.Started());
      // ProcessedUnit4 collects one letter code per step taken, e.g. "GVSIBU" for a non-new bundle
      // item with PriceTaxOption 1.
      _Sph.ProcessedUnit4 = string.Empty;

      // Bundle/Package/ValuePrice VAT treatment
      if (_ImportOptions.GroupPackageBundleOption == 2)
      {
        switch (_ImportOptions.PriceTaxOption)
        {
          case 1:
            // Pruning happens only for items that are not new, and only under PriceTaxOption 1;
            // other tax options skip straight to re-applying prices.
            if (!x_IsStockItemNew)
            {
              // Purge Values from Sale Price + VAT
              _Sph.ProcessedUnit4 += "G";
              _Sph.ProcessedUnit4 += "V";
              ImportHelper.PrunePriceTaxListing(x_StockItem);
            }
            break;
        }

        // re-apply the ValuePrice as needed
        _Sph.ProcessedUnit4 += "SIB";
        // The order matters: VAT to sale price, then listing price to value price, then value
        // price to stock item level, and display prices last from those results.
        ImportHelper.AdoptStockItemVatToSalePrice(x_StockItem);
        ImportHelper.AdoptListingPriceToValuePrice(x_StockItem);
        ImportHelper.AdoptValuePriceToStockItemLevel(x_StockItem);
        ImportHelper.SetListingPricesForBehavioralDisplays(x_StockItem);

        _Sph.ProcessedUnit4 += "U";
        EntityRelationListingFree.UpdateMultiListingsWithStatus(x_StockItem.ID);
      }
      else
      {
        // Assign a Category
        _Sph.ProcessedUnit4 += "A";
        ImportHelper.AssignShopCategoryFromSettings(x_StockItem);

        // Do the behavioral display assignment here
        _Sph.ProcessedUnit4 += "B";
        ImportHelper.SetListingPricesForBehavioralDisplays(x_StockItem);
        ImportHelper.WriteBehavioralDisplayToListings(x_StockItem);
      }

      // Runs independently of the branch above; option 1 takes the else branch and then also
      // patches quantities.
      if (_ImportOptions.GroupPackageBundleOption == 1)
      {
        // Finally, maybe patch the quantities
        _Sph.ProcessedUnit4 += "L";
        ImportHelper.PatchQuantitiesOnMultiQuantityListings(x_StockItem);
      }

      // Assign Supply Info for Related Items
      _Sph.ProcessedUnit4 += "SC";
      // Runs for every item regardless of the group/package/bundle option.
      SupplyConnector.AssignSupplyInfoForEachRelatedMappedListing(x_StockItem.ID);

      _Sph.OnStatus(Status.Finished());
    }

    /// <summary>
    /// Post process entry that keeps a reference to a StockItem whose DBID is not resolved yet
    /// </summary>
    public class PostProcessItemInternal : PostProcessItem
    {
      public StockItemEntity TempStockItemReferenceForStockItemsWithUnresolvedID { get; set; }
    }

    /// <summary>
    /// A single entry for post processing
    /// </summary>
    public class PostProcessItem
    {
      public bool IsStockItemCurrentlyImported { get; set; }

      public int StockItemDBID { get; set; }
    }
  }
}
