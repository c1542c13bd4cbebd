/*
 * Presents a collection of buyer payment method codes as one boolean property per code, so callers
 * can tick or untick methods instead of editing the list. Each getter reports whether its code is
 * present, and each setter adds the code when true and absent or removes it when true and present,
 * through the private SetValue, Contains and GetIndex helpers. The wrapped collection is held by
 * reference, so changes made through the flags show up in the instance the caller passed in or
 * assigned, and changes made to that instance show up in the flags.
 */
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.SdkUtils
{
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class BuyerPaymentMethodsCollectionAdapter
	{
		/// <summary>
		/// Never null once constructed, because a null input is replaced with an empty collection;
		/// every flag reads and writes this instance.
		/// </summary>
		private BuyerPaymentMethodCodeTypeCollection _List;

		/// <summary>
		/// Keeps the caller's collection itself rather than a copy, so later flag changes alter
		/// that object.
		/// </summary>
		public BuyerPaymentMethodsCollectionAdapter(BuyerPaymentMethodCodeTypeCollection x_PaymentMethods)
		{
			if (x_PaymentMethods != null)
				_List = x_PaymentMethods;
			else
				_List = new BuyerPaymentMethodCodeTypeCollection();
		}

		public BuyerPaymentMethodsCollectionAdapter()
		{
			_List = new BuyerPaymentMethodCodeTypeCollection();
		}
		
		/// <summary>
		/// Every flag property below follows this same pattern and differs only in the code it
		/// tests.
		/// </summary>
		public bool MOCC
		{
			get { return GetValue(BuyerPaymentMethodCodeType.MOCC); }
			set { SetValue(BuyerPaymentMethodCodeType.MOCC, value); }
		}

		public bool AmEx
		{
			get { return GetValue(BuyerPaymentMethodCodeType.AmEx); }
			set { SetValue(BuyerPaymentMethodCodeType.AmEx, value); }
		}

		public bool PaymentSeeDescription
		{
			get { return GetValue(BuyerPaymentMethodCodeType.PaymentSeeDescription); }
			set { SetValue(BuyerPaymentMethodCodeType.PaymentSeeDescription, value); }
		}

		public bool CCAccepted
		{
			get { return GetValue(BuyerPaymentMethodCodeType.CCAccepted); }
			set { SetValue(BuyerPaymentMethodCodeType.CCAccepted, value); }
		}

		public bool PersonalCheck
		{
			get { return GetValue(BuyerPaymentMethodCodeType.PersonalCheck); }
			set { SetValue(BuyerPaymentMethodCodeType.PersonalCheck, value); }
		}

		public bool COD
		{
			get { return GetValue(BuyerPaymentMethodCodeType.COD); }
			set { SetValue(BuyerPaymentMethodCodeType.COD, value); }
		}

		public bool VisaMC
		{
			get { return GetValue(BuyerPaymentMethodCodeType.VisaMC); }
			set { SetValue(BuyerPaymentMethodCodeType.VisaMC, value); }
		}

		public bool PaisaPayAccepted
		{
			get { return GetValue(BuyerPaymentMethodCodeType.PaisaPayAccepted); }
			set { SetValue(BuyerPaymentMethodCodeType.PaisaPayAccepted, value); }
		}

		public bool Other
		{
			get { return GetValue(BuyerPaymentMethodCodeType.Other); }
			set { SetValue(BuyerPaymentMethodCodeType.Other, value); }
		}

		public bool PayPal
		{
			get { return GetValue(BuyerPaymentMethodCodeType.PayPal); }
			set { SetValue(BuyerPaymentMethodCodeType.PayPal, value); }
		}

		public bool Discover
		{
			get { return GetValue(BuyerPaymentMethodCodeType.Discover); }
			set { SetValue(BuyerPaymentMethodCodeType.Discover, value); }
		}

		public bool CashOnPickup
		{
			get { return GetValue(BuyerPaymentMethodCodeType.CashOnPickup); }
			set { SetValue(BuyerPaymentMethodCodeType.CashOnPickup, value); }
		}

		public bool MoneyXferAccepted
		{
			get { return GetValue(BuyerPaymentMethodCodeType.MoneyXferAccepted); }
			set { SetValue(BuyerPaymentMethodCodeType.MoneyXferAccepted, value); }
		}

		public bool MoneyXferAcceptedInCheckout
		{
			get { return GetValue(BuyerPaymentMethodCodeType.MoneyXferAcceptedInCheckout); }
			set { SetValue(BuyerPaymentMethodCodeType.MoneyXferAcceptedInCheckout, value); }
		}

		public bool OtherOnlinePayments
		{
			get { return GetValue(BuyerPaymentMethodCodeType.OtherOnlinePayments); }
			set { SetValue(BuyerPaymentMethodCodeType.OtherOnlinePayments, value); }
		}

		public bool Escrow
		{
			get { return GetValue(BuyerPaymentMethodCodeType.Escrow); }
			set { SetValue(BuyerPaymentMethodCodeType.Escrow, value); }
		}

		public bool PrePayDelivery
		{
			get { return GetValue(BuyerPaymentMethodCodeType.PrePayDelivery); }
			set { SetValue(BuyerPaymentMethodCodeType.PrePayDelivery, value); }
		}

		public bool CODPrePayDelivery
		{
			get { return GetValue(BuyerPaymentMethodCodeType.CODPrePayDelivery); }
			set { SetValue(BuyerPaymentMethodCodeType.CODPrePayDelivery, value); }
		}

		public bool PostalTransfer
		{
			get { return GetValue(BuyerPaymentMethodCodeType.PostalTransfer); }
			set { SetValue(BuyerPaymentMethodCodeType.PostalTransfer, value); }
		}

		public bool CustomCode
		{
			get { return GetValue(BuyerPaymentMethodCodeType.CustomCode); }
			set { SetValue(BuyerPaymentMethodCodeType.CustomCode, value); }
		}

		/// <summary>
		/// None is handled like any other code: setting it true adds it to the collection but
		/// leaves other codes in place.
		/// </summary>
		public bool None
		{
			get { return GetValue(BuyerPaymentMethodCodeType.None); }
			set { SetValue(BuyerPaymentMethodCodeType.None, value); }
		}

		/// <summary>
		/// Assigning swaps the wrapped instance, so every flag then reports on the new collection;
		/// null is turned into an empty collection.
		/// </summary>
		public BuyerPaymentMethodCodeTypeCollection PaymentMethodsCollection
		{
			get { return _List; }
			set
			{
				if (value != null)
					_List = value;
				else
					_List = new BuyerPaymentMethodCodeTypeCollection();
			}
		}
		/// <summary>
		/// Adds or removes at most one entry per call, so repeated calls are harmless: with
		/// [PayPal], setting PayPal true changes nothing, setting VisaMC false changes nothing, and
		/// setting PayPal false removes index 0. Only the first match is removed, so a
		/// caller-supplied list holding a code twice still reads true after one false set.
		/// </summary>
		private void SetValue(BuyerPaymentMethodCodeType x_PaymentMethod, bool x_bValue)
		{
			if (x_bValue)
			{
				if (Contains(x_PaymentMethod) == false)
					_List.Add(x_PaymentMethod);
			}
			else
			{
				if (Contains(x_PaymentMethod))
					_List.RemoveAt(GetIndex(x_PaymentMethod));
			}
		}
		private bool GetValue(BuyerPaymentMethodCodeType x_codeType)
		{
			return Contains(x_codeType);
		}
		private bool Contains(BuyerPaymentMethodCodeType x_codeType)
		{
			return GetIndex(x_codeType) != -1;
		}
		/// <summary>
		/// Linear scan that returns the first matching position, or -1 when the code is absent.
		/// </summary>
		private int GetIndex (BuyerPaymentMethodCodeType x_codeType)
		{
			for (int iIndex = 0; iIndex <  _List.Count; iIndex ++)
			{
				if (_List[iIndex] == x_codeType)
					return iIndex;
			}

			return -1;
		}
		
	}
}
