using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.DB.DataViews;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.Selectors
{
  // The older column model the quick filter column selector names: the tables of its
  // tree are the lists of this DAL - items and stock items; the bid and bidder lists have no table here, so their
  // fetch fails and the selector leaves them out -, and a table's fields are its entity's field names.
  public partial class QuickFilterColumnSelector
  {
    /// <summary>One entry of the column list: the field's key and the caption shown for it.</summary>
    private class ListBoxItem
    {
      public readonly String Name;
      public readonly String Caption;

      public ListBoxItem(String x_Name,String x_Caption)
      {
        Name=x_Name;
        Caption=x_Caption;
      }

      public override string ToString()
      {
        return Caption;
      }
    }

    /// <summary>Display names of fields; the program holds no localized field names, so a field shows its own name.</summary>
    private static class GlobalLists
    {
      public static String GetFieldLocalized(String x_Field)
      {
        return x_Field;
      }

      public static String GetInvoicesHistoryFieldsDisplayname(String x_Field)
      {
        return x_Field;
      }
    }

    private static class MsgBox
    {
      /// <summary>The caption without its mnemonic prefix character.</summary>
      public static String RemovalPrefix(String x_Text)
      {
        return x_Text==null?null:x_Text.Replace("&","");
      }
    }

    /// <summary>The tree keys of the item list's child tables.</summary>
    private static class ItemsView
    {
      public const String FieldDisplayNameTableBidList="BidList";
      public const String FieldDisplayNameTableChildItems="ChildItems";
    }

    private static class InvoicesView
    {
      /// <summary>No invoice history table is in this DAL.</summary>
      public static readonly String[] FullFieldListHistory=new String[0];
    }

    private static class Fields
    {
      internal static String[] Names(Type x_FieldIndex)
      {
        return Enum.GetNames(x_FieldIndex).Where(name => name!="AmountOfFields").ToArray();
      }

      public class Entity
      {
        public readonly String FullName;

        public Entity(String x_FullName)
        {
          FullName=x_FullName;
        }
      }

      /// <summary>The tables; a FullName is the key of the table's node in the tree.</summary>
      public static class Entities
      {
        public static readonly Entity ItemsFull=new Entity("Items");
        public static readonly Entity BidList=new Entity("BidList");
        public static readonly Entity BidderList=new Entity("BidderList");
        public static readonly Entity StockItem=new Entity("StockItems");
        public static readonly Entity Stock=new Entity("Stock");
      }

      public static class CustomColumnsEntityView
      {
        /// <summary>The main table's fields (the items).</summary>
        public static readonly Dictionary<String,String> FieldDbToView=Names(typeof(ItemsFieldIndex)).ToDictionary(name => name);
        /// <summary>The fields of the tables below it (the stock items).</summary>
        public static readonly Dictionary<String,String> FieldDbToViewMap=Names(typeof(StockItemFieldIndex)).ToDictionary(name => name);

        public static IEnumerable<String> MapListableFields
        {
          get { return FieldDbToViewMap.Keys; }
        }

        /// <summary>The writable fields of the table given by its key.</summary>
        public static IEnumerable<String> GetFullEditableList(String x_TableKey,String x_Menu)
        {
          Table table=Table.ByKey(x_TableKey);
          if(table==null || table.Factory==null)
            return new String[0];
          return table.Factory.CreateFields().Cast<IEntityField2>().Where(field => !field.IsReadOnly).Select(field => field.Name).ToArray();
        }
      }

      public class CalculatedField
      {
        public enum EntityLevel
        {
          Default,
          BidList,
          BidderList
        }

        public String Name;
        public EntityLevel SupportedLevel;

        /// <summary>The program defines no calculated fields.</summary>
        public static List<CalculatedField> GetList()
        {
          return new List<CalculatedField>();
        }
      }

      public static class SortedList
      {
        public static readonly String[] ItemsListview=Names(typeof(ItemsFieldIndex));
        public static readonly String[] BidListListview=new String[0];
        public static readonly String[] BidderListListview=new String[0];
        public static readonly String[] StockItemsListview=Names(typeof(StockItemFieldIndex));
      }
    }

    /// <summary>A table of the tree: its key and the factory of its entity (null: no such table in this DAL).</summary>
    internal class Table:EntityInstance
    {
      public readonly String Key;
      public readonly IEntityFactory2 Factory;

      protected Table(String x_Key,IEntityFactory2 x_Factory)
      {
        Key=x_Key;
        Factory=x_Factory;
      }

      internal static Table ByKey(String x_Key)
      {
        switch(x_Key)
        {
          case "Items": return new Items();
          case "StockItems": return new StockItems();
          default: return null;
        }
      }

      internal Table CloneTable()
      {
        return (Table)MemberwiseClone();
      }

      internal int GetCount()
      {
        if(Factory==null)
          return 0;
        using(DataAccessAdapter adapter=new DataAccessAdapter())
          return adapter.GetDbCount(Factory.CreateFields(),null);
      }
    }

    internal class Items:Table
    {
      public Items():base("Items",new ItemsEntityFactory()) { }
      public static Items Init() { return new Items(); }
    }

    internal class StockItems:Table
    {
      public StockItems():base("StockItems",new StockItemEntityFactory()) { }
      public static StockItems Init() { return new StockItems(); }
    }

    internal class BidList:Table
    {
      public BidList():base("BidList",null) { }
      public static BidList Init() { return new BidList(); }
    }

    internal class BidderList:Table
    {
      public BidderList():base("BidderList",null) { }
      public static BidderList Init() { return new BidderList(); }
    }
  }

  /// <summary>The older entity instance calls of the quick filter column selector, on its tables.</summary>
  internal static class QuickFilterTableExtensions
  {
    public static object Clone(this EntityInstance x_Entity)
    {
      return ((QuickFilterColumnSelector.Table)x_Entity).CloneTable();
    }

    /// <summary>True when this DAL has the table.</summary>
    public static bool Fetch(this EntityInstance x_Entity)
    {
      return ((QuickFilterColumnSelector.Table)x_Entity).Factory!=null;
    }

    /// <summary>The table's row count.</summary>
    public static int GetCount(this EntityInstance x_Entity,int x_Level)
    {
      return ((QuickFilterColumnSelector.Table)x_Entity).GetCount();
    }

    /// <summary>The table's key (the node key), which names its fields for GetFullEditableList.</summary>
    public static String GetSortExpressionTypeSpecific(this EntityInstance x_Entity,String x_Key)
    {
      return x_Key;
    }
  }
}
