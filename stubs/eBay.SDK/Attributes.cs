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

namespace eBay.SDK.Model.Attributes
{
    public interface IAttributeSet : System.Collections.IEnumerable
    {
        int CategoryId { get; set; }
        int Count { get; }
        int CSId { get; set; }
        string ProductId { get; set; }
        void Add(IAttribute attribute);
    }
    public interface IAttributeSetCollection : System.Collections.IList
    {
        new IAttributeSet this[int index] { get; set; }
        IAttributeSet ItemAt(int index);
        int ItemCount();
        int Add(IAttributeSet value);
    }
    public class AttributeSetCollection : SdkCollection<IAttributeSet>, IAttributeSetCollection { }
    public interface IAttribute
    {
        int AttributeId { get; set; }
        AttributeTypes Type { get; set; }
        ValueList ValueList { get; set; }
    }
    public interface IValue
    {
        ValueTypes Type { get; set; }
        int ValueId { get; set; }
        string ValueLiteral { get; set; }
    }
    public enum ValueTypes { Literal }
    public enum AttributeTypes { Text }
    public interface IAttributes
    {
        IAttributeSetCollection AttributeSets { get; set; }
    }
    public interface IXslFileInfo
    {
        string XslText { get; set; }
        int Version { get; set; }
    }
    public class XslFileInfo : IXslFileInfo
    {
        public string XslText { get; set; }
        public int Version { get; set; }
    }
    public interface IXslFileInfoCollection : System.Collections.IList
    {
        new IXslFileInfo this[int index] { get; set; }
    }
    public class XslFileInfoCollection : SdkCollection<IXslFileInfo>, IXslFileInfoCollection { }
}
