using System.Collections.Generic;
using static Utils.Data;
using Utils.DataManipulation;
using Utils.DataTypes;
using static Utils.Misc;
using Utils.Sys;

namespace ElviZa.Helpers.Connectors
{
	public class ShippingConnectorDhlOnlineRetoure : ShippingConnectorBase
	{
		public ShippingConnectorDhlOnlineRetoure(ShippingConnectorSetting x_Settings)
			: base(x_Settings, Web.LoginAction.DhlIntrashipApi, "DHL")
		{
		}

		#region Shipping

		public override void SendShipmentsInternal(
				List<Shipment> x_Shipments,
				ShippingConnectorOptions x_Options,
				CancelableObject x_CancelObj,
				StatusPublisherHelper x_Sph)
		{
		}
		#endregion
		#region Deleting

		public override void DeleteShipmentsInternal(
				List<ExistingShipment> x_Shipments,
				CancelableObject x_CancelObj,
				StatusPublisherHelper x_Sph)
		{
		}

		#endregion
		#region Helpers

		public class DhlOnlineRetoureSettings
		{
			public string Username {get; set;}
			public string Password {get; set;}

			/// <summary>
			/// Regions are by country code:
			/// DE, NL, AT, BE, FR, ES, IT, SE, POL, UK, CZ, RO, HU, PT, CH, LU, IE, DK, SK, FI, NOR, TR, RUS
			/// </summary>
			public SerializableDictionary<string, string> ReceiverIdByCountryCode {get; set;}

			/// <summary>
			/// Settings count as incomplete when credentials are missing or no receiver id is
			/// mapped for any country; a non-empty map still need not cover the shipment's country.
			/// </summary>
			public bool IsIncomplete
			{
				get
				{
					if (string.IsNullOrEmpty(this.Username)) return true;
					if (string.IsNullOrEmpty(this.Password)) return true;
					// A null map and an empty map are both treated as unconfigured.
					if (this.ReceiverIdByCountryCode == null) return true;
					if (this.ReceiverIdByCountryCode.Count == 0) return true;

					return false;
				}
			}
		}
		#endregion
	}
}
