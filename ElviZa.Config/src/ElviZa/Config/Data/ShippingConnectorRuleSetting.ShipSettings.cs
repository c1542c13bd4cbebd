// The members of the rule setting that ElviZa Controls/Lists/ShippingConnectorRulesList calls.
using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
    public partial class ShippingConnectorRuleSetting
    {
        public ShippingConnectorRuleSetting()
        {
        }

        /// <summary>
        /// A copy of the other rule (its filter lists are shared).
        /// </summary>
        public ShippingConnectorRuleSetting(ShippingConnectorRuleSetting x_Other)
        {
            IsActive = x_Other.IsActive;
            IsDefault = x_Other.IsDefault;
            ID = x_Other.ID;
            ShippingConnectorID = x_Other.ShippingConnectorID;
            DisplayName_ = x_Other.DisplayName_;
            FilterListOrders = x_Other.FilterListOrders;
            FilterListShippingNotes = x_Other.FilterListShippingNotes;
        }

        /// <summary>
        /// The rule's IsActive under the name the rules list uses.
        /// </summary>
        [XmlIgnore]
        public bool Active
        {
            get { return IsActive; }
            set { IsActive = value; }
        }

        /// <summary>
        /// The rule's name as the rules list shows it.
        /// </summary>
        public string DisplayName_ { get; set; }
    }
}
