using System.Collections.Generic;
using System.Xml.Serialization;
using Utils.DataManipulation;

namespace ElviZa.Config.Data
{
  /// <summary>
  /// Container for most recently viewed item lists. Provides serialization.
  /// </summary>
  public class MostRecentlyViewedContainer
  {
    /// <summary>
    /// These lists stay null after the parameterless constructor until serialization or a setter
    /// assigns them.
    /// </summary>
    private List<MostRecentlyViewedElement> _StockItems;
    private List<MostRecentlyViewedElement> _Orders;
    private List<MostRecentlyViewedElement> _Items;
  
    /// <summary>
    /// Default constructor used by serialization.
    /// </summary>
    public MostRecentlyViewedContainer()
    {
    }

    /// <summary>
    /// default constructor with initial values
    /// </summary>
    public MostRecentlyViewedContainer( List<MostRecentlyViewedElement> x_StockItems, List<MostRecentlyViewedElement> x_OrderDataList, List<MostRecentlyViewedElement> x_ItemDataList ) 
    {
      // The lists are stored by reference, so later changes by the caller show up here too.
      this._StockItems = x_StockItems;
      this._Orders = x_OrderDataList;
      this._Items = x_ItemDataList;
    }

    /// <summary>
    /// List of stock managament articles
    /// </summary>
    public List<MostRecentlyViewedElement> StockItems
    {      
      // May return null. Callers must check before adding elements.
      get 
      {
        return this._StockItems;
      }      
      set 
      {
        this._StockItems = value;
      }
    } 

    /// <summary>
    /// List of orders.
    /// </summary>
    public List<MostRecentlyViewedElement> Orders
    {
      get 
      {
        return this._Orders;
      }
      set
      {
        this._Orders = value;
      }
    }

    /// <summary>
    /// List of auctions.
    /// </summary>
    public List<MostRecentlyViewedElement> Items
    {
      get 
      {
        return this._Items;
      }
      set
      {
        this._Items = value;
      }
    }
  }
}
