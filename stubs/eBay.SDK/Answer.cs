// Stand-in for the older eBay SDK: only the types and members this project calls.
// Reads model objects out of the answers of the calls: a record is an element named like its model
// class (Item, Sale, User, Category, ...), each member a child element named like the member.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml;
using eBay.SDK.Model;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.Sale;
using eBay.SDK.Model.User;
using eBay.SDK.Util;

namespace eBay.SDK.API
{
    internal static class Answer
    {
        /// <summary>Sets each settable member of plain type (text, number, flag, date, enum) that x_Node has a child
        /// element for; the rest keep their values. A flag is set by 1 or true.</summary>
        public static T Fill<T>(XmlNode x_Node, T x_Target)
        {
            if (x_Node == null) return x_Target;
            foreach (PropertyInfo p in x_Target.GetType().GetProperties())
            {
                XmlElement e = x_Node[p.Name];
                Type t = p.PropertyType;
                if (e == null || !p.CanWrite || !(t == typeof(string) || t.IsPrimitive || t.IsEnum || t == typeof(decimal) || t == typeof(DateTime))) continue;
                string s = e.InnerText;
                p.SetValue(x_Target, t == typeof(string) ? s : t.IsEnum ? Enum.Parse(t, s, true) : t == typeof(bool) ? (object)(s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ChangeType(s, t, CultureInfo.InvariantCulture), null);
            }
            return x_Target;
        }

        /// <summary>Fill, or null when the answer has no such element.</summary>
        public static T Read<T>(XmlNode x_Node, T x_Target) where T : class { return x_Node == null ? null : Fill(x_Node, x_Target); }

        public static C List<C>(XmlNodeList x_Nodes, Func<XmlNode, object> x_Read) where C : IList, new()
        {
            C c = new C();
            foreach (XmlNode n in x_Nodes) c.Add(x_Read(n));
            return c;
        }

        /// <summary>The numbers in the child elements of x_Node, or null without x_Node.</summary>
        public static IntCollection Ints(XmlNode x_Node)
        {
            if (x_Node == null) return null;
            IntCollection c = new IntCollection();
            foreach (XmlNode n in x_Node.SelectNodes("*")) c.Add(int.Parse(n.InnerText));
            return c;
        }

        /// <summary>The texts of the child elements of x_Node, or null without x_Node.</summary>
        public static StringCollection Strings(XmlNode x_Node)
        {
            if (x_Node == null) return null;
            StringCollection c = new StringCollection();
            foreach (XmlNode n in x_Node.SelectNodes("*")) c.Add(n.InnerText);
            return c;
        }

        public static CategoryCollection ReadCategories(XmlDocument x_Doc)
        {
            return List<CategoryCollection>(x_Doc.SelectNodes("//Category"), n =>
            {
                Category c = Fill(n, new Category());
                c.CS = Read(n["CS"], new CharacteristicSet());
                c.FinanceOfferIDs = Ints(n["FinanceOfferIDs"]);
                c.MappedSiteWideCSIDs = Ints(n["MappedSiteWideCSIDs"]);
                return c;
            });
        }

        /// <summary>A seller event; its ModifiedProperties name the members the answer gave.</summary>
        public static SellerEvent ReadSellerEvent(XmlNode x_Node)
        {
            StringCollection names = new StringCollection();
            foreach (XmlNode n in x_Node.SelectNodes("*")) names.Add(n.Name);
            SellerEvent e = Fill(x_Node, new SellerEvent());
            e.ModifiedProperties = names;
            return e;
        }

        /// <summary>The checkout of an item, sale or order. SaveItem, SaveSale and SaveOrder use both parts, which are
        /// empty where the answer has none.</summary>
        public static CheckoutData ReadCheckout(XmlNode x_Node)
        {
            CheckoutStatusData status = Fill(x_Node?["Status"], new CheckoutStatusData());
            status.ShippingAddress = Read(x_Node?["Status"]?["ShippingAddress"], new Address());
            return new CheckoutData { Details = Fill(x_Node?["Details"], new CheckoutDetailsData()), Status = status };
        }

        /// <summary>An item; the parts SaveItem uses without a check (checkout, shipping options, payment terms, gift
        /// settings, Uuid) are empty where the answer has none.</summary>
        public static Item ReadItem(XmlNode x_Node)
        {
            if (x_Node == null) return null;
            Item item = Fill(x_Node, new Item());
            item.HighBidder = Read(x_Node["HighBidder"], new User());
            item.Seller = Read(x_Node["Seller"], new User());
            item.Checkout = ReadCheckout(x_Node["Checkout"]);
            item.ShippingOptions = Fill(x_Node["ShippingOptions"], new ShippingOptions());
            item.PaymentTerms = Fill(x_Node["PaymentTerms"], new PaymentTerms());
            item.GiftOptions = Fill(x_Node["GiftOptions"], new GiftSettings());
            item.Uuid = new Uuid(x_Node["Uuid"]?.InnerText);
            item.ListingDesigner = Read(x_Node["ListingDesigner"], new ListingDesigner());
            item.ProductInfo = Read(x_Node["ProductInfo"], new ProductInfo());
            item.ShipToLocations = Strings(x_Node["ShipToLocations"]);
            item.Attributes = ReadAttributes(x_Node["Attributes"]);
            return item;
        }

        /// <summary>The attribute sets under x_Node, or null without x_Node.</summary>
        public static eBay.SDK.Model.Attributes.Attributes ReadAttributes(XmlNode x_Node)
        {
            if (x_Node == null) return null;
            eBay.SDK.Model.Attributes.Attributes a = new eBay.SDK.Model.Attributes.Attributes();
            a.FromXml(x_Node.OuterXml);
            return a;
        }

        public static Sale ReadSale(XmlNode x_Node)
        {
            Sale sale = Fill(x_Node, new Sale());
            sale.Buyer = Read(x_Node["Buyer"], new User());
            sale.Checkout = ReadCheckout(x_Node["Checkout"]);
            return sale;
        }

        /// <summary>An order with its sales (the Sale elements under it).</summary>
        public static Order ReadOrder(XmlNode x_Node)
        {
            Order order = Fill(x_Node, new Order());
            order.Checkout = ReadCheckout(x_Node["Checkout"]);
            order.PaymentTerms = Read(x_Node["PaymentTerms"], new PaymentTerms());
            order.Sales = List<SaleCollection>(x_Node.SelectNodes(".//Sale"), ReadSale);
            return order;
        }
    }
}
