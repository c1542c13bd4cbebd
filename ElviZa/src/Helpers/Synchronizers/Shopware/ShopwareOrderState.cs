using System;
using System.Web.Services;

using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
    /// <summary>
    /// Holds one order state as read from or written to the shop. Every field is a plain setter
    /// with no checks.
    /// </summary>
    public class ShopwareOrderState : IComparable<ShopwareOrderState>
    {
        /// <summary>
        /// Holds the order id.
        /// </summary>
        private string m_OrderID;

        /// <summary>
        /// Holds the order state.
        /// </summary>
        private string m_State;

        /// <summary>
        /// Holds the update time for the order state.
        /// </summary>
        private DateTime m_Date;

        /// <summary>
        /// Holds the order state comments.
        /// </summary>
        private string m_Comments;

        /// <summary>
        /// Holds the trackingnr;
        /// </summary>
        private string m_TrackingNr;

        public string OrderID
        {
            get
            {
                return m_OrderID;
            }
            set
            {
                m_OrderID = value;
            }
        }

        public string State
        {
            get
            {
                return m_State;
            }
            set
            {
                m_State = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return m_Date;
            }
            set
            {
                m_Date = value;
            }
        }

        public string Comments
        {
            get
            {
                return m_Comments;
            }
            set
            {
                m_Comments = value;
            }
        }

        public string TrackingNr
        {
            get
            {
                return m_TrackingNr;
            }
            set
            {
                m_TrackingNr = value;
            }
        }

        /// <summary>
        /// tis function is for list.sort etc., all order states compare as equal
        /// </summary>
        /// <returns></returns>
        public int CompareTo(ShopwareOrderState other)
        {            
            return 0;
        }
    }
}
