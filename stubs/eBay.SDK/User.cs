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

namespace eBay.SDK.Model.User
{
    public interface IUser { }
    public class User : IUser { }
    public interface IUserCollection : System.Collections.IList
    {
        IUser ItemAt(int index);
        int ItemCount();
        int Add(IUser value);
    }
    public class UserCollection : SdkCollection<IUser>, IUserCollection { }
    public enum UserStarEnum {  }
    public enum UserStatusEnum {  }
    public enum VATStatusEnum {  }
}
