// Stand-in for the older eBay SDK: only the types and members this project calls.
using System;
using System.Xml;

namespace eBay.SDK.Model
{
    public partial class PlatformNotification
    {
        /// <summary>Reads the kind (NotificationEventName) and the seller (RecipientUserID) of a platform notification.</summary>
        public static PlatformNotification Parse(string x_Xml)
        {
            XmlDocument d = new XmlDocument();
            d.LoadXml(x_Xml);
            string name = d.SelectSingleNode("//*[local-name()='NotificationEventName']")?.InnerText;
            NotificationTypes type;
            if (name == null || !Enum.TryParse(name, true, out type))
                throw new eBay.SDK.API.PlatformNotificationException("Unknown notification: " + name);
            return new PlatformNotification { Type = type, SellerUserId = d.SelectSingleNode("//*[local-name()='RecipientUserID']")?.InnerText };
        }
    }
}
