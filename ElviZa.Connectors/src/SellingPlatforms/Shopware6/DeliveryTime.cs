/*
 * Carries one delivery time option as read by Shopware6Client.GetDeliveryTimes: its ID and the
 * minimum and maximum days taken from the shop's min and max fields, with no checks on their
 * range.
 */
namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public class DeliveryTime
    {
        #region Fields

        string _ID;
        int _MinDeliveryDays;
        int _MaxDeliveryDays;

        #endregion Fields

        #region Properties

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public int MinDeliveryDays
        {
            get { return _MinDeliveryDays; }
            set { _MinDeliveryDays = value; }
        }

        public int MaxDeliveryDays
        {
            get { return _MaxDeliveryDays; }
            set { _MaxDeliveryDays = value; }
        }

        #endregion Properties
    }
}
