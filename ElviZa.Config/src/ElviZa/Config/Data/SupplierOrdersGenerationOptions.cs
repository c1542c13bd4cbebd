/*
 * Stores the options for generating supplier orders as plain properties over private fields, with
 * no logic of its own. Three boolean switches sit alongside a decimal percent, a From/To date pair
 * and a day count, and the class derives from SerializeableObject.
 */
using System;
using System.Windows.Forms;
using Utils.DataManipulation;

namespace ElviZa.Config.Data {
  public partial class SupplierOrdersGenerationOptions : SerializeableObject {
    private bool setQuantityByMinStock;
    private decimal minStockMultiplierPercent;
    private bool setQuantityBySaleHistory;
    private DateTime setQuantityBySaleHistoryFrom;
    private DateTime setQuantityBySaleHistoryTo;
    private int forDaysInFuture;
    private bool setQuantityByReorderQuantity;

    /// <summary>
    /// The empty constructor leaves every field at its default: flags false, percent and day count
    /// zero, and both dates DateTime.MinValue.
    /// </summary>
    public SupplierOrdersGenerationOptions() {

    }

    public bool SetQuantityByMinStock {
      get{ return this.setQuantityByMinStock; }
      set{ this.setQuantityByMinStock = value; }
    }

    public decimal MinStockMultiplierPercent {
      get{ return this.minStockMultiplierPercent; }
      set{ this.minStockMultiplierPercent = value; }
    }

    public bool SetQuantityBySaleHistory {
      get{ return this.setQuantityBySaleHistory; }
      set{ this.setQuantityBySaleHistory = value; }
    }

    /// <summary>
    /// Setters accept any value, and nothing here keeps From before To or limits the percent and
    /// day count.
    /// </summary>
    public DateTime SetQuantityBySaleHistoryFrom {
      get{ return this.setQuantityBySaleHistoryFrom; }
      set{ this.setQuantityBySaleHistoryFrom = value; }
    }

    public DateTime SetQuantityBySaleHistoryTo {
      get{ return this.setQuantityBySaleHistoryTo; }
      set{ this.setQuantityBySaleHistoryTo = value; }
    }

    public int ForDaysInFuture {
      get{ return this.forDaysInFuture; }
      set{ this.forDaysInFuture = value; }
    }

    public bool SetQuantityByReorderQuantity {
      get{ return this.setQuantityByReorderQuantity; }
      set{ this.setQuantityByReorderQuantity = value; }
    }
  }
}
