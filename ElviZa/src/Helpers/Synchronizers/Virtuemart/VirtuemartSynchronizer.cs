/*
 * Downloads Virtuemart orders changed since the last sync and stores each one as serialized XML
 * for later import. RetrieveSales starts DownloadOrders, which pages through the orders twenty at
 * a time and loads the currency, country and state lookups once. For each order it collects the
 * users, items, currency code and payment method into a VirtuemartOrderSerializationContainer.
 * GetOrderUsers turns each order user into a UserInfoSerializationWrapper carrying the resolved
 * country and state names. An order that fails any lookup is reported and skipped, while the rest
 * of the page still proceeds.
 */
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Virtuemart_Orders;
using ElviZa.Virtuemart_Products;
using ElviZa.Virtuemart_Users;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using Utils.Sys;
using Utils.DataManipulation;
using CancelableObject = Utils.DataTypes.CancelableObject;
using ElviZa.Helpers.Synchronizers.Virtuemart;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
	public partial class VirtuemartSynchronizer : SynchronizerBase
	{
		/// <summary>
		/// Construct new VirtuemartSynchronizer
		/// </summary>
		public VirtuemartSynchronizer()
		{
		}

		/// <summary>
		/// Returns -1 only when DownloadOrders signals failure with null. An empty download and a
		/// full download both return 0.
		/// </summary>
		public override int RetrieveSales(StatusPublisherHelper x_Sph)
		{
			// Download orders, then convert to orderdownload data.
			string l_ChangedOrderIDs =
				DownloadOrders(x_Sph, Core.GetLastSyncDate());

			if (l_ChangedOrderIDs == null)
				return -1;

			return 0;
		}

		private string DownloadOrders(StatusPublisherHelper x_Sph, DateTime x_LastSyncDate)
		{

			x_Sph.UpdateStatus("Downloading Virtuemart orders...");
			// A new client is built from the configured URL and credentials on each download run.
			VirtuemartClient l_Client = new VirtuemartClient(Core.Settings.Url, Core.Settings.Username, Core.Settings.Password);

			// Request all orders
			int l_Index = 0;
			// The page index starts at 0 and is post-incremented, so the first request fetches
			// page 0 and the loop then asks for pages 1, 2, and so on.
			List<Order> l_Orders = l_Client.GetOrders("", l_Index++, 20, x_LastSyncDate);

			// With no changed orders the method returns before loading any shop lookups, which
			// saves those web calls.
			if (l_Orders == null || l_Orders.Count <= 0)
				return "";


			// The lookups are loaded once and shared by every order on every page.
			VirtuemartHelper.VirtuemartOrderMappingInfo l_MappingInfo = new VirtuemartHelper.VirtuemartOrderMappingInfo();

			if (!l_MappingInfo.Load(l_Client, x_Sph))
			{
				x_Sph.ReportStatus("Error while loading mapping info", true);
				return null;
			}

			// Paging stops at the first page that comes back null or empty.
			while (l_Orders != null && l_Orders.Count > 0)
			{
				x_Sph.UpdateStatus(l_Orders.Count + " Virtuemart order(s) found.");

				x_Sph.UpdateStatus("Processing orders...");

				foreach (Order l_Order in l_Orders)
				{
					// The try block is per order, so an exception in one order is logged and the
					// loop moves on to the next.
					try
					{
						List<UserInfoSerializationWrapper> l_UserInfos = GetOrderUsers(l_Client, l_Order, l_MappingInfo, x_Sph);

						// A null here covers both a missing and an empty user list from
						// GetOrderUsers.
						if (l_UserInfos == null)
						{
							x_Sph.ReportStatus("Error while downloading consignee info", true);
							continue;
						}

						OrderItemInfo[] l_OrderItems = l_Client.GetOrderItems(l_Order.id);

						if (l_OrderItems == null || l_OrderItems.Length <= 0)
						{
							x_Sph.ReportStatus("Getting order items failed", true);
							continue;
						}

						// order_currency is a shop currency ID, mapped to its three-letter code.
						// An ID missing from the shop's currency list skips the order.
						if (!l_MappingInfo.CurrencyExists(l_Order.order_currency))
						{
							x_Sph.ReportStatus("order " + l_Order.order_number + " has unknown currency code (" + l_Order.order_currency + "). Skipping order...", true);
							continue;
						}

						string l_CurrencyCode = l_MappingInfo.GetCurrencyCode(l_Order.order_currency);

						PaymentMethod l_PayMethod = VirtuemartHelper.GetOrderPaymentMethod(l_Client, l_Order.id);

						if (l_PayMethod == null)
						{
							x_Sph.ReportStatus("Error while retrieving payment method", true);
							continue;
						}

						// Add new AS-order

						VirtuemartOrderSerializationContainer l_OrderContainer = new VirtuemartOrderSerializationContainer();

						l_OrderContainer.Order = l_Order;
						l_OrderContainer.OrderItems = l_OrderItems;
						l_OrderContainer.CurrencyCode = l_CurrencyCode;
					
						l_OrderContainer.UserInfos = l_UserInfos;
						l_OrderContainer.PaymentMethod = l_PayMethod;

						// The whole container is stored as one XML string, keyed by order ID and
						// creation time.
						this.WriteDownloadedOrder(l_Order.id, l_Order.created_on, ElviZa.Config.XmlHelper.XmlSerializeToString(l_OrderContainer));

						Program.WaitHandle();
						
					}
					catch (Exception x_Exc)
					{
						// Errors go out as a plain status update, unlike the lookup failures
						// above, which use ReportStatus.
						x_Sph.UpdateStatus("Error while downloading order " + l_Order.id + ": " + x_Exc.Message);
					}
				}

				x_Sph.UpdateStatus("Done.");
					
				// Request next orders
				l_Orders = l_Client.GetOrders("", l_Index++, 20, x_LastSyncDate);
			}


			x_Sph.UpdateStatus("Virtuemart orders downloaded.");
				
			return "";
		}

		/// <summary>
		/// Converts the given userinfo string to an address entity, also an associated person-entity
		/// </summary>
		/// <param name="x_Order"></param>
		/// <param name="x_MappingInfo"></param>
		/// <param name="x_Sph"></param>
		/// <returns></returns>
		private List<UserInfoSerializationWrapper> GetOrderUsers(VirtuemartClient x_Client, Order x_Order, VirtuemartHelper.VirtuemartOrderMappingInfo x_MappingInfo, StatusPublisherHelper x_Sph)
		{
			// Returns null both for a null result and for an empty list, but only a null result is
			// reported here. An empty list is reported by the caller.
			List<User> l_UserInfos = x_Client.GetOrderUsers(x_Order.id);

			if (l_UserInfos == null || l_UserInfos.Count <= 0)
			{

				if (l_UserInfos == null)
				{
					x_Sph.ReportStatus("Order " + x_Order.id + " has no userinfo", true);
				}

				return null;
			}

			List<UserInfoSerializationWrapper> l_UserInfoSerializationWrappers = new List<UserInfoSerializationWrapper>();
			

			foreach (User l_UserInfo in l_UserInfos)
			{
				UserInfoSerializationWrapper l_UserInfoSerializationWrapper = new UserInfoSerializationWrapper();
				string l_CountryCode = null;

				// A country ID of "0" means none was set, so the configured default is written
				// into the User object itself, and that changed value ends up in the serialized
				// order.
				if (l_UserInfo.virtuemart_country_id == "0")
				{
					x_Sph.UpdateStatus("Order " + x_Order.id + " has no country id, using default!");
					l_UserInfo.virtuemart_country_id = Program.GetConfigInstance().Synchronizer.Virtuemart.DefaultCountryID;
				}

				if (x_MappingInfo.CountryExists(l_UserInfo.virtuemart_country_id))
				{
					l_CountryCode = x_MappingInfo.GetCountryCode(l_UserInfo.virtuemart_country_id);
				}
				else
				{
					// After the replacement above, this report is skipped only when the ID is
					// still "0", which happens when the configured default is "0".
					if (l_UserInfo.virtuemart_country_id != "0")
					{
						x_Sph.ReportStatus("Order " + x_Order.id + " has no country id, and its not configured as  default!", true);
					}
				}

				string l_State = null;

				// A state ID of "0" means no state, and State stays null.
				if (l_UserInfo.virtuemart_state_id != "0")
				{
					if (x_MappingInfo.StateExists(l_UserInfo.virtuemart_state_id))
					{
						l_State = x_MappingInfo.GetStateName(l_UserInfo.virtuemart_state_id);
					}
					else
					{
						// An ID missing from the shop's state list is kept as the raw ID instead
						// of being dropped.
						l_State = l_UserInfo.virtuemart_state_id;
					}
				}
								
				l_UserInfoSerializationWrapper.UserInfo = l_UserInfo;
				// Country holds the name from the shop's country list, looked up through
				// GetCountryCode.
				l_UserInfoSerializationWrapper.Country = l_CountryCode;
				l_UserInfoSerializationWrapper.State = l_State;

				l_UserInfoSerializationWrappers.Add(l_UserInfoSerializationWrapper);
			}

			return l_UserInfoSerializationWrappers;
		}

		#region Virtuemart order serialization

		/// <summary>
		/// Serialization container object for serializing the Virtuemart order
		/// </summary>
		public class VirtuemartOrderSerializationContainer : SerializeableObject
		{
			/// <summary>
			/// The order, items, currency code, users and payment method are held together so one
			/// XML string describes the whole order.
			/// </summary>
			private Order m_Order;

			private OrderItemInfo[] m_OrderItems;

			private string m_CurrencyCode;
		
			private List<UserInfoSerializationWrapper> m_UserInfos;

			private PaymentMethod m_PaymentMethod;

			/// <summary>
			/// Construct new container
			/// </summary>
			public VirtuemartOrderSerializationContainer()
			{
			}

			public Order Order
			{
				get { return m_Order; }
				set { m_Order = value; }
			}

			public OrderItemInfo[] OrderItems
			{
				get { return m_OrderItems; }
				set { m_OrderItems = value; }
			}

			public string CurrencyCode
			{
				get { return m_CurrencyCode; }
				set { m_CurrencyCode = value; }
			}

			public List<UserInfoSerializationWrapper> UserInfos
			{
				get { return m_UserInfos; }
				set { m_UserInfos = value; }
			}

			public PaymentMethod PaymentMethod
			{
				get { return m_PaymentMethod; }
				set { m_PaymentMethod = value; }
			}

		}

		#endregion

		#region Helper classes

		/// <summary>
		/// Simple class that wraps the country code and the User object 
		/// to prevent problems with serialization of entity objects
		/// </summary>
		public class UserInfoSerializationWrapper : SerializeableObject
		{
			/// <summary>
			/// The User object is stored next to the resolved country and state, so importing needs
			/// no further shop lookups.
			/// </summary>
			private User m_UserInfo;

			private string m_Country;

			private string m_State;

			/// <summary>
			/// The userinfo
			/// </summary>
			public User UserInfo
			{
				get { return m_UserInfo; }
				set { m_UserInfo = value;}
			}

			/// <summary>
			/// The ISO-country code
			/// </summary>
			public string Country
			{
				get { return m_Country; }
				set { m_Country = value; }
			}

			/// <summary>
			/// The state name
			/// </summary>
			public string State
			{
				get { return m_State; }
				set { m_State = value; }
			}
		}

		#endregion
	}
}
