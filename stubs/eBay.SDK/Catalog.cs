// Stand-in for the older eBay SDK: only the types and members this project calls.
using System;
using System.Collections.Generic;
using eBay.SDK.Model;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.Sale;
using eBay.SDK.Model.User;
using eBay.SDK.Model.Feedback;
using eBay.SDK.Model.Catalog;
using eBay.SDK.Model.Attributes;

namespace eBay.SDK.Model.Catalog
{
    public interface IProduct { }
    public class Product : IProduct { }
    public interface IProductCollection : System.Collections.IList
    {
        IProduct ItemAt(int index);
        int ItemCount();
        int Add(IProduct value);
    }
    public class ProductCollection : SdkCollection<IProduct>, IProductCollection { }
    public interface IProductSellingPage { }
    public class ProductSellingPage : IProductSellingPage { }
    public interface IProductSellingPageCollection : System.Collections.IList
    {
        IProductSellingPage ItemAt(int index);
        int ItemCount();
        int Add(IProductSellingPage value);
    }
    public class ProductSellingPageCollection : SdkCollection<IProductSellingPage>, IProductSellingPageCollection { }
    public interface ISellingPageRequest { }
    public class SellingPageRequest : ISellingPageRequest { }
    public interface ISellingPageRequestCollection : System.Collections.IList
    {
        ISellingPageRequest ItemAt(int index);
        int ItemCount();
        int Add(ISellingPageRequest value);
    }
    public class SellingPageRequestCollection : SdkCollection<ISellingPageRequest>, ISellingPageRequestCollection { }
    public enum SellingPageUseCases { ListItem }
}
