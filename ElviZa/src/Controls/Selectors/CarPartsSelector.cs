/*
 * Shows a link whose text is a localized caption followed by the number of vehicles compatible
 * with either a catalog item or a stock item, and opens the compatibility editor when it is
 * clicked. Init stores one of the two entities and clears the other, and FormatLink asks
 * CarPartsHelper for that entity's count. A click edits the stored entity and then re-reads its
 * count, but only when Globals.Config is set; otherwise a warning is shown. UpdateContent rebuilds
 * the text from whichever entity is stored.
 */
using ElviZa.DAL.EntityClasses;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ElviZa.Helpers;
using System.Linq;
using System.Text;
using Utils.Controls;
using ElviZa.BLL.DB.DataViews;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.Controls.Selectors
{
  public partial class CarPartsSelector: UserControl, IControlContentHandling
  {
    /// <summary>
    /// Init sets one of these two fields and clears the other; both are null until Init runs.
    /// </summary>
    private StockItemEntity _StockItem;
    private ItemsEntity _Item;

    public CarPartsSelector()
    {
      InitializeComponent();
    }

    public void Init(ItemsEntity x_Item)
    {
      _Item=x_Item;
      _StockItem=null;
      FormatLink();
    }
    public void Init(StockItemEntity x_StockItem)
    {
      _StockItem=x_StockItem;
      _Item=null;
      FormatLink();
    }

    /// <summary>
    /// The item is checked before the stock item, and with neither set the link shows a count of 0.
    /// </summary>
    void FormatLink()
    {
      if (_Item != null)
      {
        FormatLink(CarPartsHelper.GetCompatibleVehicleCount(_Item));
      }
      else if (_StockItem != null)
      {
        FormatLink(CarPartsHelper.GetCompatibleVehicleCount(_StockItem));
      }
      else
        FormatLink(0);
    }

    void FormatLink(int x_CompatibleVehicleCount)
    {
      // Builds "<caption> (<count>)"; a count of 3 gives the AddCompatibleVehicles text followed
      // by " (3)".
      var txt = new StringBuilder();
      txt.Append(Resources.Main.Strings.AddCompatibleVehicles);
      txt.Append(" ");
      txt.Append("(");
      txt.Append(x_CompatibleVehicleCount);
      txt.Append(")");

      lnk.Text = txt.ToString();
    }

    private void lnk_LinkClicked(object sender,Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
      if(Globals.Config!=null) // full license
      {
        if (_Item != null)
        {
          CarPartsHelper.EditCompatibleVehicles(_Item);
          // The count is read again after the editor closes, so the link shows vehicles that were
          // added or removed there.
          FormatLink(CarPartsHelper.GetCompatibleVehicleCount(_Item));
        }
        else if (_StockItem != null)
        {
          CarPartsHelper.EditCompatibleVehicles(_StockItem);
          FormatLink(CarPartsHelper.GetCompatibleVehicleCount(_StockItem));
        }
      }
      else
      {
        ShortMessageForm.ShowWarning(Resources.Main.Strings.ExtendedLicenseRequiredForSelectedFunction,this,lnk.TextAppearance);
      }
    }

    public void UpdateContent()
    {
      FormatLink();
    }
  }
}
