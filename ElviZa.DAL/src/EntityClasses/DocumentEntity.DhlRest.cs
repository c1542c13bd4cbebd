using System;
using System.Linq;
using eBay.Service.Core.Soap;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The order members the REST DHL connector reads under its older order model's names, over this document's
	/// columns. The log entries and save flags of that model have no column: they stand in memory until the order is
	/// saved (ElviZa DhlRest ShippingConnectorDhlREST.Support.cs, Save).
	/// </summary>
	public partial class DocumentEntity
	{
		/// <summary>The order's new history entries, saved with the order.</summary>
		public EntityCollection<HistoryEntity> SalesOrderLogs { get; } = new EntityCollection<HistoryEntity>(new FactoryClasses.HistoryEntityFactory());

		/// <summary>What the next save has to do (in memory).</summary>
		public RequiredForcesData RequiredForces { get; } = new RequiredForcesData();

		public class RequiredForcesData
		{
			public bool Save { get; set; }
			public bool RecalcFlags { get; set; }
		}

		/// <summary>When the payment came in; none while the order is not paid.</summary>
		public DateTime? PaidTime
		{
			get { return this.AppPaid ? this.AppPaymentReceived : (DateTime?)null; }
		}

		/// <summary>The billing address's country, else the shipping address's.</summary>
		public CountryCodeType BillCountry
		{
			get { return this.BillingAddress?.Country ?? this.ShippingAddress?.Country ?? CountryCodeType.CustomCode; }
		}

		public CountryCodeType? ShipCountry
		{
			get { return this.ShippingAddress?.Country; }
		}

		/// <summary>The number of pieces of the order's items.</summary>
		public int GetNumberOfItems()
		{
			return this.Transactions.Sum(l_Item => l_Item.QuantityPurchased);
		}

		/// <summary>The items' total without VAT (each item's price less its VAT percentage).</summary>
		public decimal GetItemsNetSum()
		{
			return this.Transactions.Sum(l_Item => l_Item.QuantityPurchased * l_Item.TransactionPrice / (1M + (decimal)(l_Item.VATPercent ?? 0D) / 100M));
		}
	}
}
