using System;
using System.Collections.Generic;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Names of the older order model the demo data (ElviZa Helpers/Demo/DemoDataHelper) fills, over this DAL's order: the
	/// order date is OrderTime, the items are the Transactions; the values this DAL has no column for stand in memory.
	/// </summary>
	public partial class ApOrdersEntity
	{
		public DateTime? OrderDate
		{
			get { return OrderTime; }
			set { OrderTime = value.GetValueOrDefault(); }
		}

		public EntityCollection<TransactionsEntity> ApOrdersItem
		{
			get { return Transactions; }
			set
			{
				Transactions.Clear();
				Transactions.AddRange(value);
			}
		}

		// In memory: no column.
		public string DisplayName { get; set; }
		public string IpAddress { get; set; }
		public string Language { get; set; }
		public bool Updated { get; set; }
		public bool Warning { get; set; }
		public bool Checked { get; set; }
		public int AccountOrderId { get; set; }
		public bool PaymentInformationSent { get; set; }
		public bool PaymentReminderSent { get; set; }
		public bool DebtCollectionReminderSent { get; set; }
		public bool TrustCompanyHandover { get; set; }
		public bool GoodsReceived { get; set; }
		public int Year { get; set; }
		public int Month { get; set; }
		public int Day { get; set; }
		public decimal PaidShipping { get; set; }
		public string CancelReasonDescription { get; set; }
		public string CancelTransactionId { get; set; }
		/// <summary>In memory (no table); their sum is the order's AdjustmentAmount when the demo saves the order.</summary>
		public ApOrderAdjustmentCollection ApOrderAdjustments { get; set; }
	}

	/// <summary>An order line of the older model: the line's net sum is its quantity times its price.</summary>
	public partial class TransactionsEntity
	{
		public decimal NetPriceSum
		{
			get { return TransactionPrice * QuantityPurchased; }
			set { TransactionPrice = QuantityPurchased == 0 ? value : value / QuantityPurchased; }
		}

		/// <summary>The line's net unit price: its price.</summary>
		public decimal NetPrice
		{
			get { return TransactionPrice; }
			set { TransactionPrice = value; }
		}

		// In memory: no column.
		public string ItemCategory { get; set; }
		public int Type { get; set; }
	}

	/// <summary>A discount or surcharge on an order (in memory, no table).</summary>
	public class ApOrderAdjustmentEntity
	{
		public string Note { get; set; }
		public int Quantity { get; set; }
		public decimal Total { get; set; }
	}

	public class ApOrderAdjustmentCollection : List<ApOrderAdjustmentEntity>
	{
	}
}
