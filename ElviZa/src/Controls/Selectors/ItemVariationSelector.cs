/*
 * Shows a link for adding or editing an item's variations or, in read-only mode, plain text
 * telling whether the item has none, one or several variations. Init stores the item, the category
 * features and the read-only flag and draws the caption, and setting ReadOnly later draws it
 * again. In edit mode a click opens FItemVariations and refreshes the caption only when the dialog
 * ends with OK. UpdateOptions asks the category-change question when the item has variations not
 * marked deleted, showing in-stock and listed counts built by the nested row classes, and on Yes
 * deletes all variations.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using Infragistics.Win.FormattedLinkLabel;
using System.Linq;
using Utils.Controls;
using Utils.Forms;
using ElviZa.Forms.NonMDI.Item;

namespace ElviZa.Controls.Selectors
{
  public partial class ItemVariationSelector:UserControl
  {
    /// <summary>
    /// UpdateLinkCaption reads this item's variations without a null check, so Init must run before
    /// the caption is drawn.
    /// </summary>
    private ItemsEntity _Item;
    private CategoryFeatureType _Cf;
    private Boolean _ReadOnly;

    public ItemVariationSelector()
    {
      InitializeComponent();
    }

    // Event handler
    private void lnkCaption_LinkClicked(object sender,Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
      // In read-only mode a click does nothing.
      if(ReadOnly==false)
      {
        using(FItemVariations f=new FItemVariations())
        {
          f.Init(_Item,_Cf,false);
          if(f.ShowDialog(this)==DialogResult.OK)
          {
            UpdateLinkCaption();
          }
        }
      }
    }

    public void Init(ItemsEntity x_Item,CategoryFeatureType x_Cf,Boolean x_ReadOnly)
    {
      _Item=x_Item;
      _Cf=x_Cf;
      _ReadOnly=x_ReadOnly;    //This can be changed externally e.g. from window. Used for disabling and enabling the selector based on a checkbox state

      UpdateLinkCaption();
    }

    /// <summary>
    /// The counts here cover the whole variation collection, deleted entries included. In edit mode
    /// a count of 0 gives the AddVariations link and any other count the EditVariations link. In
    /// read-only mode 0 gives NoVariations, 1 gives Variated, and 2 or more give
    /// VariatedWithVariations.
    /// </summary>
    private void UpdateLinkCaption()
    {
      if(ReadOnly==false)
      {
        if(_Item.VariationEntities.Count==0)
          lnkCaption.Text="<APPEARANCE effect=\"underline;action\">"+Resources.Main.Strings.AddVariations+"</APPEARANCE>";
        else
          lnkCaption.Text="<APPEARANCE effect=\"underline;action\">"+Resources.Main.Strings.EditVariations+"</APPEARANCE>";

        this.Controls.Remove(this.lnkCaption);
        this.Controls.Add(this.lnkCaption);
      }
      else
      {
        if(_Item.VariationEntities.Count==0)
          lnkCaption.Text=Resources.Main.Strings.NoVariations;
        else if(_Item.VariationEntities.Count==1)
          lnkCaption.Text=Resources.Main.Strings.Variated;
        else
          lnkCaption.Text=Resources.Main.Strings.VariatedWithVariations;
      }
    }

    /// <summary>
    /// The check and the statistics count only variations not marked Deleted. No variations, or
    /// only deleted ones, means the user is not asked and nothing changes.
    /// </summary>
    public void UpdateOptions(CategoryFeatureType x_Cf)
    {
      //Wrong category selected?
      if(_Item.VariationEntities.Any(item => item.Status!=ElviZa.DAL.TypeClasses.ItemStatus.Deleted)==true)
      {
        var v=new ItemVariations(_Item);

        // With three undeleted variations, two of whose stock items have stock and one listed, the
        // message shows Shots: 2 and Listed: 1. The listed count goes through
        // MsgBox.AssignEmptyStringIfZero.
        var dialogResult=ShortMessageForm.ShowYesNoCancel(Resources.Main.Strings.ChangedCategoryOfVariatedItem+"\r\n\r\n"+
          Resources.Main.Strings.Statistics+":\r\n"+
          Resources.Main.Strings.Shots+": "+v.DataView.Where(item => item.StockItem.Stock.Status==ElviZa.DAL.TypeClasses.StockStatus.InStock).Count().ToString()+"\r\n"+
          Resources.Main.Strings.Listed+": "+MsgBox.AssignEmptyStringIfZero(v.DataView.Where(item2 => item2.Listed).Count()),
          this,lnkCaption.TextAppearance);

        if(dialogResult==DialogResult.Yes)
        {
          // The dialog is created only so that DeleteAll can run on the item's variations;
          // ShowDialog is never called on it.
          using(FItemVariations f=new FItemVariations())
          {
            f.Init(_Item,_Cf,false);
            f.DeleteAll();

            //Done
            UpdateLinkCaption();
          }
        }
      }
    }

    /// <summary>
    /// The item's variations (those not deleted) as the category-change question counts them: the
    /// stock state of each one's stock item and whether it is listed.
    /// </summary>
    private class ItemVariations
    {
      /// <summary>
      /// The filter matches the Any check in UpdateOptions, so the statistics describe the same
      /// variations that triggered the question.
      /// </summary>
      public ItemVariations(ItemsEntity x_Item)
      {
        DataView=x_Item.VariationEntities.Where(item => item.Status!=ElviZa.DAL.TypeClasses.ItemStatus.Deleted)
          .Select(item => new VariationRow(x_Item,item)).ToList();
      }

      public List<VariationRow> DataView { get; private set; }
    }

    private class VariationRow
    {
      public VariationRow(ItemsEntity x_Item,ItemVariationEntity x_Variation)
      {
        StockItem=new StockItemRow(x_Variation.StockItem);
        // Listed: the item is on the platform and the variation still has pieces to sell.
        Listed=x_Item.ItemStatus==ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemListed && x_Variation.QuantityAvailable>0;
      }

      public StockItemRow StockItem { get; private set; }
      public bool Listed { get; private set; }
    }

    private class StockItemRow
    {
      public StockItemRow(StockItemEntity x_StockItem)
      {
        // A variation without a stock item counts as not in stock.
        Stock=new StockRow(x_StockItem!=null && x_StockItem.Stock>0 ? ElviZa.DAL.TypeClasses.StockStatus.InStock : ElviZa.DAL.TypeClasses.StockStatus.NotInStock);
      }

      public StockRow Stock { get; private set; }
    }

    private class StockRow
    {
      public StockRow(ElviZa.DAL.TypeClasses.StockStatus x_Status) { Status=x_Status; }

      public ElviZa.DAL.TypeClasses.StockStatus Status { get; private set; }
    }

    /// <summary>
    /// Setting this draws the caption again at once, which needs the item that Init stores.
    /// </summary>
    public Boolean ReadOnly
    {
      get { return _ReadOnly; }
      set
      {
        _ReadOnly=value;
        UpdateLinkCaption();
      }
    }
  }
}
