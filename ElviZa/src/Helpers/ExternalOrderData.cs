using System.Collections.Generic;

// Namespace
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Class ExternalOrderData
    /// </summary>
    public partial class ExternalOrderData
    {
        #region Class Member Declarations
        /// <summary>
        /// Held as given; nothing in this class keeps it in step with TotalCost, CostDifference or
        /// the orders.
        /// </summary>
        private string m_ExternalRefCode;
        /// <summary>
        /// Decimal keeps currency amounts exact, so comparing this total with an order total does
        /// not pick up binary rounding error.
        /// </summary>
        private decimal m_TotalCost;
        /// <summary>
        /// Stays null when no candidate was chosen, including after the parameterless constructor.
        /// </summary>
        private ApOrdersEntity m_OrderBestMatch;
        /// <summary>
        /// Never worked out here from TotalCost and OrderBestMatch; it holds whatever the caller
        /// passed or set, and is 0 by default.
        /// </summary>
        private decimal m_CostDifference;
        /// <summary>
        /// Null, not an empty list, unless a list is supplied, so callers must check for null
        /// before enumerating.
        /// </summary>
        private List<ApOrdersEntity> m_Orders;
        #endregion

        #region Class Properties

        /// <summary>
        /// Gets or sets the external reference code.
        /// </summary>
        /// <value>
        /// The external reference code.
        /// </value>
        public string ExternalRefCode
        {
            get
            {
                return m_ExternalRefCode;
            }
            set
            {
                m_ExternalRefCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the total cost.
        /// </summary>
        /// <value>
        /// The total cost.
        /// </value>
        public decimal TotalCost
        {
            get
            {
                return m_TotalCost;
            }
            set
            {
                m_TotalCost = value;
            }
        }

        /// <summary>
        /// Gets or sets the order best match.
        /// </summary>
        /// <value>
        /// The order best match.
        /// </value>
        public ApOrdersEntity OrderBestMatch
        {
            get
            {
                return m_OrderBestMatch;
            }
            set
            {
                m_OrderBestMatch = value;
            }
        }

        /// <summary>
        /// Gets or sets the cost difference.
        /// </summary>
        /// <value>
        /// The cost difference.
        /// </value>
        public decimal CostDifference
        {
            get
            {
                return m_CostDifference;
            }
            set
            {
                m_CostDifference = value;
            }
        }

        /// <summary>
        /// Gets or sets the orders.
        /// </summary>
        /// <value>
        /// The orders.
        /// </value>
        public List<ApOrdersEntity> Orders
        {
            get
            {
                return m_Orders;
            }
            // The list reference is stored as is, so later changes the caller makes to that list
            // show up here as well.
            set
            {
                m_Orders = value;
            }
        }

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalOrderData"/> class.
        /// </summary>
        public ExternalOrderData()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalOrderData"/> class.
        /// </summary>
        /// <param name="x_ExternalRefCode">The x_ external reference code.</param>
        /// <param name="x_TotalCost">The x_ total cost.</param>
        /// <param name="x_OrderBestMatch">The x_ order best match.</param>
        /// <param name="x_Orders">The x_ orders.</param>
        /// <param name="x_CostDifference">The x_ cost difference.</param>
        public ExternalOrderData(string x_ExternalRefCode, decimal x_TotalCost, ApOrdersEntity x_OrderBestMatch = null, List<ApOrdersEntity> x_Orders = null, decimal x_CostDifference = 0)
        {
            m_ExternalRefCode = x_ExternalRefCode;
            m_TotalCost = x_TotalCost;
            // OrderBestMatch is not checked against Orders, so it may be absent from that list.
            m_OrderBestMatch = x_OrderBestMatch;
            // With the defaults, the best match and the list are both null and the cost difference
            // is 0.
            m_Orders = x_Orders;
            m_CostDifference = x_CostDifference;
        }
    }
}
