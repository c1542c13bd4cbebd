/*
 * The accepted payment methods of an item as boolean switches, plus escrow, a finance offer ID and
 * a PayPal address. Clone returns another IPaymentTerms, and ModifiedProperties is a string
 * collection with no setter.
 */
namespace eBay.SDK.Model.Item
{
	public interface IPaymentTerms
	{
		IPaymentTerms Clone();

		#region Properties

		bool AmEx { set; get; }

		
		bool CashOnPickupAccepted { set; get; }

		
		bool CCAccepted { set; get; }

		
		bool COD { set; get; }

		
		bool CODPrePayDelivery { set; get; }

		
		bool Discover { set; get; }

		
		/// <summary>
		/// Escrow is an EscrowEnum: none, paid by the buyer, or paid by the seller.
		/// </summary>
		EscrowEnum Escrow { set; get; }

		
		int FinanceOfferId { set; get; }

		
		bool MOCashiers { set; get; }

		
		IStringCollection ModifiedProperties { get; }

		
		bool MoneyXferAccepted { set; get; }

		
        bool MoneyXferAcceptedinCheckout { set; get; }

		
		bool Other { set; get; }

		
		bool PayPalAccepted { set; get; }

		
        string PayPalEmailAddress
        {
            set;
            get;
        }

		
		bool PersonalCheck { set; get; }

		
		bool PostalTransfer { set; get; }

		
		bool PrePayDelivery { set; get; }

		
		bool SeeDescription { set; get; }

		
		bool VisaMaster { set; get; }

		#endregion
	}
}
