using eBay.Service.Core.Soap;
using System.Xml.Serialization;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.TypeClasses
{
	/// <summary>
	/// Wraps an EbayuserEntity and maps each seller setting onto its Seller_-prefixed column, so
	/// nothing is cached here and the entity is the only copy of the data.
	/// </summary>
	public class SellerType
	{
		/// <summary>
		/// Set once in the constructor and never replaced, so every property of this wrapper reads
		/// and writes the same user record.
		/// </summary>
		private EbayuserEntity _User;

		/// <summary>
		/// The entity is kept as given, not copied or checked; a null here only surfaces as a
		/// NullReferenceException on the first property access.
		/// </summary>
		public SellerType(EbayuserEntity x_User)
		{
			_User = x_User;
		}

		#region Normal Field Properties

		/// <summary>
		/// Returns true if the payment detail can be edited; otherwise false.
		/// </summary>
		public bool AllowPaymentEdit
		{
			get { return _User.Seller_AllowPaymentEdit; }
			// Writes change the entity in memory only; they reach the database when the caller
			// saves the entity.
			set { _User.Seller_AllowPaymentEdit = value; }
		}

		/// <summary>
		/// eBay supports international currencies. The seller might use euros in Germany or pounds in the United Kingdom. This field indicates the currency accepted by the seller.
		/// </summary>
		public CurrencyCodeType BillingCurrency
		{
			get { return _User.Seller_BillingCurrency; }
			set { _User.Seller_BillingCurrency = value; }
		}

		/// <summary>
		/// A boolean flag that indicates if the seller lets his/her listings end early if buyers have paid for purchases. True, seller allows early checkout completion. ListingSubtype2 value must be SellerCompleteCheckout.
		/// </summary>
		public bool CheckoutEnabled
		{
			get { return _User.Seller_CheckoutEnabled; }
			set { _User.Seller_CheckoutEnabled = value; }
		}

		/// <summary>
		/// A state flag that indicates if the seller has supplied eBay with a valid bank account number to withdraw listing fees.
		/// </summary>
		public bool CIPBankAccountStored
		{
			get { return _User.Seller_CIPBankAccountStored; }
			set { _User.Seller_CIPBankAccountStored = value; }
		}

		/// <summary>
		/// Indicates if the seller is in good standing. If true, the seller may use the service. If false, it may not use the service. 
		/// </summary>
		public bool GoodStanding
		{
			get { return _User.Seller_GoodStanding; }
			set { _User.Seller_GoodStanding = value; }
		}

		/// <summary>
		/// True, if the seller is authorized to sell live. A seller must be registered as a Live Auction Authorized Seller on the Register as a Live Auction Seller Page to be authorized.
		/// </summary>
		public bool LiveAuctionAuthorized
		{
			get { return _User.Seller_LiveAuctionAuthorized; }
			set { _User.Seller_LiveAuctionAuthorized = value; }
		}

		/// <summary>
		/// The preferences of how the seller wants to be merchandised depends on what it sells.
		/// </summary>
		/// <remarks>The MerchandizingPref field is used in the store implementation.</remarks>
		public MerchandizingPrefCodeType MerchandizingPref
		{
			get { return _User.Seller_MerchandizingPref; }
			set { _User.Seller_MerchandizingPref = value; }
		}

		/// <summary>
		/// The seller is eligible for B2B VAT treatment if true.
		/// </summary>
		public bool QualifiesForB2BVAT
		{
			get { return _User.Seller_QualifiesForB2BVAT; }
			set { _User.Seller_QualifiesForB2BVAT = value; }
		}

		/// <summary>
		/// Indicates the seller's guarantee level. The seller's guarantee level will always have a value.
		/// </summary>
		public SellerGuaranteeLevelCodeType SellerGuaranteeLevel
		{
			get { return _User.Seller_SellerGuaranteeLevel; }
			set { _User.Seller_SellerGuaranteeLevel = value; }
		}

		/// <summary>
		/// Indicates the seller's seller-level. The value corresponds to the seller badge that the user has received.
		/// </summary>
		public SellerLevelCodeType SellerLevel
		{
			get { return _User.Seller_SellerLevel; }
			set { _User.Seller_SellerLevel = value; }
		}

		/// <summary>
		/// Indicates whether the seller owns a store.
		/// </summary>
		public bool StoreOwner
		{
			get { return _User.Seller_StoreOwner; }
			set { _User.Seller_StoreOwner = value; }
		}

		/// <summary>
		/// Indicates the seller's store's URL. This field will not be returned if the seller does not own a store.
		/// </summary>
		[XmlElement(DataType="anyURI")]
		public string StoreURL
		{
			// Returns whatever the column holds, so a seller without a store may yield null or an
			// empty string here.
			get { return _User.Seller_StoreURL; }
			set { _User.Seller_StoreURL = value; }
		}
		
		#endregion

	}
}
