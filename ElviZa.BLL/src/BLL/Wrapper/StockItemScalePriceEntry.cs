/*
 * Serializable single tier of a scale price. It holds a price, the minimum sale quantity at which
 * that price applies and a flag marking the price as a percent. The class only stores these values
 * and never interprets them.
 */
using System;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Utils.DataManipulation;

namespace ElviZa.BLL.Wrapper
{
  public partial class StockItemScalePriceEntry : SerializeableObject
  {
    #region Fields

    private Boolean _IsPercent = false;
    /// <summary>
    /// Defaults to 0. This class does not read IsPercent, so whether Price is an amount or a
    /// percent is left to the caller.
    /// </summary>
    private Decimal _Price;
    /// <summary>
    /// Defaults to 0, and negative values are not rejected.
    /// </summary>
    private Int32 _MinSaleQuantity = 0;

    #endregion

    #region Constructors
    public StockItemScalePriceEntry()
      : base()
    { }
    #endregion Constructors

    #region Properties

    public Boolean IsPercent 
    {
      get { return _IsPercent; }
      set { _IsPercent = value; }
    }
    public Decimal Price
    {
      get { return _Price; }
      set { _Price = value; }
    }
    public Int32 MinSaleQuantity
    {
      get { return _MinSaleQuantity; }
      set { _MinSaleQuantity = value; }
    }

    #endregion
  }
}
