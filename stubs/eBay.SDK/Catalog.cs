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
using eBay.SDK.Util;

namespace eBay.SDK.Model.Catalog
{
    public interface IProduct
    {
        object AppData { get; set; }
        string Id { get; set; }
    }
    public class Product : IProduct
    {
        public object AppData { get; set; }
        public string Id { get; set; }
    }
    public interface IProductCollection : System.Collections.IList
    {
    }
    public class ProductCollection : SdkCollection<IProduct>, IProductCollection { }
    public interface IProductSellingPage
    {
        int AppId { get; set; }
        StringCollection CopyRights { get; set; }
        int CSId { get; set; }
        int CSVersion { get; set; }
        string CSXml { get; set; }
        string DetailsURL { get; set; }
        string ProductId { get; set; }
        string StockPhotoURL { get; set; }
        string Title { get; set; }
    }
    public class ProductSellingPage : IProductSellingPage
    {
        public int AppId { get; set; }
        public StringCollection CopyRights { get; set; }
        public int CSId { get; set; }
        public int CSVersion { get; set; }
        public string CSXml { get; set; }
        public string DetailsURL { get; set; }
        public string ProductId { get; set; }
        public string StockPhotoURL { get; set; }
        public string Title { get; set; }
    }
    public interface IProductSellingPageCollection : System.Collections.IList
    {
    }
    public class ProductSellingPageCollection : SdkCollection<IProductSellingPage>, IProductSellingPageCollection { }
    public interface ISellingPageRequest { }
    public class SellingPageRequest : ISellingPageRequest
    {
        public int CSId { get; set; }
        public int CSVersion { get; set; }
        public string ProductId { get; set; }
    }
    public interface ISellingPageRequestCollection : System.Collections.IList
    {
    }
    public class SellingPageRequestCollection : SdkCollection<ISellingPageRequest>, ISellingPageRequestCollection { }
    public enum SellingPageUseCases { ListItem }
}
