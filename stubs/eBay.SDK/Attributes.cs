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

namespace eBay.SDK.Model.Attributes
{
    public interface IAttributeSet { }
    public interface IAttributeSetCollection : System.Collections.IList
    {
        IAttributeSet ItemAt(int index);
        int ItemCount();
        int Add(IAttributeSet value);
    }
    public class AttributeSetCollection : SdkCollection<IAttributeSet>, IAttributeSetCollection { }
    public interface IAttribute { }
    public interface IValue { }
    public class ValueList { }
    public enum ValueTypes { Literal }
    public enum AttributeTypes { Text }
    public interface IErrorSetCollection { }
    public interface IXslFileInfoCollection { }
}
