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

namespace eBay.SDK.Attributes
{
    public interface IErrorSetCollection
    {
        int Count { get; }
    }
    public interface IAttributesMaster
    {
        IAttributeSetCollection NameValuesToAttributeSets(IKeyValueCollection request);
        string RenderHtml(IAttributeSetCollection attrSets, IErrorSetCollection errList);
        IErrorSetCollection Validate(IAttributeSetCollection attrSets);
    }
    public interface ICategoryCSProvider { }
    public interface IAttributesXslProvider { }
    public interface IAttributesXmlProvider { }
}
