/*
 * Carries one sale of an order for a state upload: its transaction id, SKU and purchased quantity,
 * copied by UploadOrderStateCommand.Execute from the sale's entity.
 */
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.Commands
{
	public class UploadOrderStateTransactionData
	{
        public string TransactionID
		{
			get
			{
				return this.transactionID;
			}
			set
			{
				this.transactionID = value;
			}
		}

		public string Sku
		{
			get
			{
				return this.sku;
			}
			set
			{
				this.sku = value;
			}
		}

		public int QuantityPurchased
		{
			get
			{
				return this.quantityPurchased;
			}
			set
			{
				this.quantityPurchased = value;
			}
		}

		private string transactionID;

		private string sku;

		private int quantityPurchased;
	}
}
