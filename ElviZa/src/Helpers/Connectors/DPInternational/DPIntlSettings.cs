/*
 * Holds the connector's settable configuration: the EKP, the account user and password, a product
 * id, a sender address and three package weights, each kept in a private backing field.
 */
using Utils;

namespace ElviZa.Helpers.Connectors.DPInternational
{
	public class DPIntlSettings
	{
		private string _EKP;
		private string _Username;
		private string _Password;
		private int _ProductID;
		private bool _UseSpecificSenderAddress;
		private ShippingConnectorSenderAddress _SenderAddress;
		/// <summary>
		/// UploadShipmentOptions' weights of the same names set the weight sent as the larger of
		/// the shipment's weight (or the default when it is zero) and MinWeight, plus
		/// IncreaseWeight: 0, 0.5, 0.1 and 0.05 give 0.55, sent as 550.
		/// </summary>
		private decimal _DefaultPackageWeight;
		private decimal _IncreaseWeight;
		private decimal _MinWeight;

		public string EKP { get { return _EKP; } set { _EKP = value; } }
		public string Username { get { return _Username; } set { _Username = value; } }
		public string Password { get { return _Password; } set { _Password = value; } }
		public int ProductID { get { return _ProductID; } set { _ProductID = value; } }
		public bool UseSpecificSenderAddress { get { return true; } set { _UseSpecificSenderAddress = value; } }
		public ShippingConnectorSenderAddress SenderAddress { get { return _SenderAddress; } set { _SenderAddress = value; } }
		public decimal DefaultPackageWeight { get { return _DefaultPackageWeight; } set { _DefaultPackageWeight = value; } }
		public decimal IncreaseWeight { get { return _IncreaseWeight; } set { _IncreaseWeight = value; } }
		public decimal MinWeight { get { return _MinWeight; } set { _MinWeight = value; } }
	}
}
