using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

using ElviZa.DAL.EntityClasses;

using Utils.DataManipulation;

namespace ElviZa.BLL.Wrapper
{
  /// <summary>
  /// Asked after a property of a price tier in x_BindingList was changed through its binding (a
  /// grid cell); false undoes the change back to the values of the tier's last BeginEdit.
  /// </summary>
  public delegate bool ScalePriceEntryChangingHandler(BindingList<StockItemScalePriceEntry> x_BindingList, ListChangedEventArgs x_Args, int x_NewIndex);

  public partial class StockItemScalePriceEntry
  {
    private StockItemScalePriceEntry _EditValues;

    /// <summary>
    /// Whether the price of this tier includes VAT.
    /// </summary>
    public Boolean VatIncluded { get; set; }

    /// <summary>
    /// The editor's delete mark (a grid column); not stored.
    /// </summary>
    [XmlIgnore]
    public Boolean Delete { get; set; }

    public event ScalePriceEntryChangingHandler AfterItemChanging;

    /// <summary>
    /// Keeps the current values; a change that AfterItemChanging refuses goes back to them.
    /// </summary>
    public void BeginEdit()
    {
      _EditValues = (StockItemScalePriceEntry)MemberwiseClone();
      _EditValues.AfterItemChanging = null;
    }

    internal void OnItemChanged(BindingList<StockItemScalePriceEntry> x_BindingList, ListChangedEventArgs x_Args)
    {
      if (AfterItemChanging == null || AfterItemChanging(x_BindingList, x_Args, x_Args.NewIndex))
      {
        if (_EditValues != null)
          BeginEdit();
        return;
      }
      if (_EditValues == null)
        return;
      IsPercent = _EditValues.IsPercent;
      Price = _EditValues.Price;
      MinSaleQuantity = _EditValues.MinSaleQuantity;
      VatIncluded = _EditValues.VatIncluded;
      x_BindingList.ResetItem(x_Args.NewIndex);
    }
  }

  /// <summary>
  /// The price tiers of a stock item as an editable list: a property set through its descriptor
  /// (data binding, a grid cell) reaches the tier's AfterItemChanging.
  /// </summary>
  public class StockItemScalePriceBindingList : BindingList<StockItemScalePriceEntry>
  {
    private readonly Dictionary<StockItemScalePriceEntry, EventHandler[]> _Handlers = new Dictionary<StockItemScalePriceEntry, EventHandler[]>();

    public StockItemScalePriceBindingList(IEnumerable<StockItemScalePriceEntry> x_Entries)
    {
      foreach (StockItemScalePriceEntry entry in x_Entries)
        Add(entry);
    }

    protected override void InsertItem(int index, StockItemScalePriceEntry item)
    {
      base.InsertItem(index, item);
      PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
      EventHandler[] handlers = new EventHandler[properties.Count];
      for (int i = 0; i < properties.Count; i++)
      {
        PropertyDescriptor property = properties[i];
        handlers[i] = (sender, e) => Entry_Changed(item, property);
        property.AddValueChanged(item, handlers[i]);
      }
      _Handlers[item] = handlers;
    }

    protected override void RemoveItem(int index)
    {
      StockItemScalePriceEntry item = this[index];
      EventHandler[] handlers;
      if (_Handlers.TryGetValue(item, out handlers))
      {
        PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
        for (int i = 0; i < handlers.Length; i++)
          properties[i].RemoveValueChanged(item, handlers[i]);
        _Handlers.Remove(item);
      }
      base.RemoveItem(index);
    }

    private void Entry_Changed(StockItemScalePriceEntry x_Entry, PropertyDescriptor x_Property)
    {
      int index = IndexOf(x_Entry);
      if (index < 0)
        return;
      ListChangedEventArgs args = new ListChangedEventArgs(ListChangedType.ItemChanged, index, x_Property);
      x_Entry.OnItemChanged(this, args);
      OnListChanged(args);
    }
  }

  /// <summary>
  /// The fields of a price tier by name, as the grid's columns are keyed.
  /// </summary>
  public static class StockItemScalePriceFields
  {
    public static PropertyDescriptor MinSaleQuantity
    {
      get { return TypeDescriptor.GetProperties(typeof(StockItemScalePriceEntry))["MinSaleQuantity"]; }
    }
  }

  public static class StockItemScalePriceExtensions
  {
    /// <summary>
    /// The stock item's price tiers as a new editable list: its ScalePriceData (base64 of the
    /// XML text of a StockItemScalePriceData) read afresh, so edits do not touch the item; no
    /// tiers for empty data.
    /// </summary>
    public static BindingList<StockItemScalePriceEntry> GetPrefetchedScalePricesClone(this StockItemEntity x_StockItem)
    {
      StockItemScalePriceData data = string.IsNullOrWhiteSpace(x_StockItem.ScalePriceData) ? null
        : Serializer.Deserialize<StockItemScalePriceData>(Encoding.UTF8.GetString(Convert.FromBase64String(x_StockItem.ScalePriceData)));
      return new StockItemScalePriceBindingList(data == null || data.ScalePrices == null ? new List<StockItemScalePriceEntry>() : data.ScalePrices);
    }
  }
}

namespace ElviZa
{
  /// <summary>
  /// A list change with the name of the changed property (FStockItemPriceDataEditor's tier hook
  /// reads PropertyName).
  /// </summary>
  public class ListChangedEventArgs : System.ComponentModel.ListChangedEventArgs
  {
    public ListChangedEventArgs(ListChangedType x_Type, int x_NewIndex, PropertyDescriptor x_Property)
      : base(x_Type, x_NewIndex, x_Property)
    { }

    public string PropertyName
    {
      get { return PropertyDescriptor == null ? null : PropertyDescriptor.Name; }
    }
  }
}
