/*
 * Decides whether an ended listing is to be relisted, then turns the listing entity itself into
 * the relisted item, with new dates, counters, state and ItemID, and saves it through ItemMgr. The
 * ids of relisted items and their original items are collected in two static lists shared by all
 * instances. Each relist decided by MustAutoRelistItem is reported to the log id given to the
 * constructor, or to the debug logger when there is none.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Utils;
using Utils.Sys;
using ElviZa.Config;

namespace ElviZa.BLL.Managers
{
  public class AutoRelistManager
  {
    #region AutoRelistManager Data

    EbaySessionManager _EbaySessionMgr;
    /// <summary>
    /// Static, so relists from every manager instance accumulate in the same lists;
    /// CreateRelistItem adds to both under a lock on this list.
    /// </summary>
    static List<int> _AutoRelistedItemDBIDs = new List<int>();
    static List<int> _AutoRelistedOrgItemDBIDs = new List<int>();
    int _LogId;
    object _LockObj;

    #endregion

    #region AutoRelistManager Functions

    public AutoRelistManager(EbaySessionManager x_EbaySessionMgr, int x_LogId)
    {
      _EbaySessionMgr = x_EbaySessionMgr;
      _LogId = x_LogId;
      _LockObj = new object();
    }

    public AutoRelistManager(EbaySessionManager x_EbaySessionMgr)
    {
      _EbaySessionMgr = x_EbaySessionMgr;
      _LogId = DBConstants.C_INT_NULL;
      _LockObj = new object();
    }

    #endregion
    
    #region AutoRelistManager Properties

    /// <summary>
    /// Returns the shared list object itself; CreateRelistItem adds to it while holding the lock on
    /// _AutoRelistedItemDBIDs.
    /// </summary>
    public List<int> AutoRelistedItemDBIDs
    {
      get { return _AutoRelistedItemDBIDs; }
    }

    public List<int> AutoRelistedOrgItemDBIDs
    {
      get { return _AutoRelistedOrgItemDBIDs; }
    }

    #endregion

    #region AutoRelistManager Functions

    #region Überprüfungsfunktionen

    public bool MustAutoRelistItem(ItemsEntity x_Item)
    {
      if (x_Item == null)
        return false;
      //Artikeltyp überprüfen
      if (x_Item.State != (int)AuctionStates.Ended)
        return false;
      // An ended ECIN item is relisted before the listing format and counter checks are reached.
      if (x_Item.AmazonItemTypeECIN)
        return true;
      if (x_Item.ListinFormat != (int)eBay.Service.Core.Soap.ListingTypeCodeType.Chinese)
        return false;
      //AutoRelist überprüfen
      if (x_Item.NumberAutoStarts <= 0)
        return false;
      // AutoStartNow relists even when bids were placed; in every other mode any bid prevents the
      // relist.
      if (x_Item.AutoStartNow == (int)AutoStartTypeCode.AutoStartNow)
        return true;
      if (x_Item.BiddingNum > 0)
        return false;
      if (x_Item.AutoStartNow == (int)AutoStartTypeCode.AutoStartWhenNotSold)
        return true;
      // With no bids, every remaining AutoStartNow mode relists.
      return true;
    }

    #endregion

    #region Einsteuerungsfunktionen

    public ItemsEntity CreateRelistItem(ItemsEntity x_OrgItem, bool x_Force)
    {
      // x_Force skips the state and counter checks and the status log, keeping only the
      // ECIN-or-Chinese format check.
      if (x_Force)
      {
        if (!x_OrgItem.AmazonItemTypeECIN)
          if (x_OrgItem.ListinFormat != (int)eBay.Service.Core.Soap.ListingTypeCodeType.Chinese)
            return null;
      }
      else
      {
        if (!MustAutoRelistItem(x_OrgItem))
          return null;
        //jeden AutoRelist in x_Log melden
        UpdateStatus(x_OrgItem.ID, x_OrgItem.ItemID, x_OrgItem.Title, DBConstants.C_INT_NULL);
      }
      //StartZeit updaten
      DateTime i_DateStartOrg = x_OrgItem.DateStart.Value;
      if (x_OrgItem.DateStart != null)
      {
        // The new start is one day from now, and the bid start keeps its original offset: a bid
        // start 2 hours after the old start lands 2 hours after the new one.
        x_OrgItem.DateStart = DateTime.Now.AddDays(1);
        TimeSpan i_DiffTimeBidStart = x_OrgItem.DateBidStart.Value.Subtract(i_DateStartOrg);
        x_OrgItem.DateBidStart = x_OrgItem.DateStart.Value.AddMilliseconds(i_DiffTimeBidStart.TotalMilliseconds);
        x_OrgItem.DateStartLocal = null;
      }
      //EndZeit updaten
      DateTime i_DateOrgEnd = x_OrgItem.DateEnd.Value;
      // Adds the new start's time of day to the old end value.
      x_OrgItem.DateEnd = i_DateOrgEnd.Add(x_OrgItem.DateStart.Value.TimeOfDay);
      if ((x_OrgItem.DateEnd.HasValue) && ((int)x_OrgItem.Duration == (int)DurationCode.BisZuEinemBestimmtenZeitpunkt))
      {
        DateTime i_DateEnd = x_OrgItem.DateEnd.Value;
        // Moves the end forward in 10-day steps until it is no more than 25 days in the past; an
        // end 40 days ago becomes 20 days ago after two steps.
        while (i_DateEnd.AddDays(25) < DateTime.Now)
          i_DateEnd = i_DateEnd.AddDays(10);
        x_OrgItem.DateEnd = i_DateEnd;
      }
      x_OrgItem.DateEndLocal = null;
      //letztes booking updaten
      x_OrgItem.DateClassfiedBooking = null;
      //Anzahl neustarts updaten
      int i_iNumberStarts = x_OrgItem.NumberStarts + 1;
      x_OrgItem.NumberStarts = i_iNumberStarts;
      // One automatic start is used up; MustAutoRelistItem refuses once this reaches 0.
      x_OrgItem.NumberAutoStarts = x_OrgItem.NumberAutoStarts - 1;
      //AutoStartNow updaten
      if (x_OrgItem.AutoStartNow == (int)AutoStartTypeCode.AutoStartWhenNotSold)
      {
        // WhenNotSold switches to AutoStartNoSold after its relist.
        x_OrgItem.AutoStartNow = (int)AutoStartTypeCode.AutoStartNoSold;
      }
      x_OrgItem.AuthorizeSendingResult = string.Empty;
      x_OrgItem.IsAlreadyCreated = false;
      //ersteinstelluhrzeit updaten
      if (x_OrgItem.IntervalStartCheck >= 0)
      {
        x_OrgItem.AuthorizedStart = CreationUtils.GetStartTimeInterval(x_OrgItem.DateStart, 
          IntervalStartChecks.Utils.ResolveToIntervalStartChoice(EbayAPIDataTypes.Instance.IntervalStartChecks, x_OrgItem.IntervalStartCheck));
      }
      else
      {
        x_OrgItem.AuthorizedStart = x_OrgItem.DateStart;
      }
      x_OrgItem.SoldAmountAgainstBuyingPrice = 0;
      //neue ItemID und neue DBID erzeugen
      x_OrgItem.ItemID = Guid.NewGuid().ToString();
      // With a new GUID as ItemID and IsNew set, LLBLGen treats the same entity as a new row to
      // insert.
      x_OrgItem.IsNew = true;
      x_OrgItem.State = (int)AuctionStates.Sells;
      //abspeichern
      _EbaySessionMgr.ItemMgr.SaveItem(x_OrgItem);
      //speichern der DBIDs von original und kopie in Liste, die bei der letzten AutoRelistId zurückgegeben wird
      lock (_AutoRelistedItemDBIDs)
      {
        // Records the saved ID and the OrgItemDBID together under the lock.
        AutoRelistedItemDBIDs.Add(x_OrgItem.ID);
        AutoRelistedOrgItemDBIDs.Add(x_OrgItem.OrgItemDBID);
      }
      return x_OrgItem;
    }

    #endregion

    private void UpdateStatus(int x_OrgItemDBID, string x_OrgItemID, string x_OrgItemTitle, int x_NewItemDBID)
    {
      string strNewDescr = string.Format(_EbaySessionMgr.GetResourceString("L_AUTOSTARTSTATUS"), x_OrgItemID, x_OrgItemTitle, x_OrgItemDBID, x_NewItemDBID);
      // Without a log id, the message goes to the debug logger instead of LogWatch.
      if (_LogId == DBConstants.C_INT_NULL)
      {
        Logger.Log(LogLevel.DEBUG, strNewDescr);
      }
      else
      {
        LogWatch.AddLog(_LogId, strNewDescr);
      }
    }

    #endregion
  }
}
