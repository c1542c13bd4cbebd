/*
 * Serializable container for scale (tiered) prices: a list of StockItemScalePriceEntry items plus
 * an IsPercent flag for the whole set.
 */
using System;
using System.Collections.Generic;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Utils.DataManipulation;

namespace ElviZa.BLL.Wrapper
{
  public partial class StockItemScalePriceData : SerializeableObject
  {
    #region Fields

    /// <summary>
    /// Defaults to false. Each entry also has its own IsPercent, and nothing here keeps the two in
    /// step.
    /// </summary>
    private Boolean _IsPercent = false;
    /// <summary>
    /// Starts as null, not an empty list, so callers must assign a list before adding entries.
    /// </summary>
    private List<StockItemScalePriceEntry> _ScalePrices;

    #endregion

    #region Constructors
    public StockItemScalePriceData()
      : base()
    { }
    #endregion Constructors

    #region Properties

    public Boolean IsPercent 
    {
      get { return _IsPercent; }
      set { _IsPercent = value; }
    }
    public List<StockItemScalePriceEntry> ScalePrices
    {
      get { return _ScalePrices; }
      set { _ScalePrices = value; }
    }

    #endregion
  }
}
