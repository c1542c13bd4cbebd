using ElviZa.Helpers.Connectors.DPInternational;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Utils.Sys;
using Utils.DataTypes;
using ElviZa.Helpers.Synchronizers;

namespace ElviZa.Helpers.Connectors.DPInternational
{
	public class ShippingConnectorDPInternational : ShippingConnectorBase
	{
		public ShippingConnectorDPInternational(ShippingConnectorSetting x_Settings)
			: base(x_Settings, Web.LoginAction.ShippingServiceApi, "Deutsche Post")
		{
		}

		#region properties

		/// <summary>
		/// Fixed product catalogue, shared and mutable as a static list; IDs run from 1 to 15
		/// without gaps and are what settings store.
		/// </summary>
		public static List<DPIntlProduct> Products = new List<DPIntlProduct>()
		{
			new DPIntlProduct ()
			{
				// Changing an ID breaks saved settings that refer to it; the EU and non-EU codes
				// are the values sent to the carrier.
				ID = 1,
				Caption = "",
				ProductCodeEU = 10254,
				ProductCodeNoneEU = 10246
			},
			new DPIntlProduct ()
			{
				ID = 2,
				Caption = "",
				ProductCodeEU = 10258,
				ProductCodeNoneEU = 10250
			},
			new DPIntlProduct ()
			{
				ID = 3,
				Caption = "",
				ProductCodeEU = 10284,
				ProductCodeNoneEU = 10280
			},
			new DPIntlProduct ()
			{
				ID = 4,
				Caption = "",
				ProductCodeEU = 10255,
				ProductCodeNoneEU = 10247
			},
			new DPIntlProduct ()
			{
				ID = 5,
				Caption = "",
				ProductCodeEU = 10259,
				ProductCodeNoneEU = 10251
			},
			new DPIntlProduct ()
			{
				ID = 6,
				Caption = "",
				ProductCodeEU = 10285,
				ProductCodeNoneEU = 10281
			},
			new DPIntlProduct ()
			{
				ID = 7,
				Caption = "",
				ProductCodeEU = 10256,
				ProductCodeNoneEU = 10248
			},
			new DPIntlProduct ()
			{
				ID = 8,
				Caption = "",
				ProductCodeEU = 10260,
				ProductCodeNoneEU = 10252
			},
			new DPIntlProduct ()
			{
				ID = 9,
				Caption = "",
				ProductCodeEU = 10286,
				ProductCodeNoneEU = 10282
			},
			new DPIntlProduct ()
			{
				ID = 10,
				Caption = "",
				ProductCodeEU = 10257,
				ProductCodeNoneEU = 10249
			},
			new DPIntlProduct ()
			{
				ID = 11,
				Caption = "",
				ProductCodeEU = 10261,
				ProductCodeNoneEU = 10253
			},
			new DPIntlProduct ()
			{
				ID = 12,
				Caption = "",
				ProductCodeEU = 10287,
				ProductCodeNoneEU = 10283
			},
			new DPIntlProduct ()
			{
				ID = 13,
				Caption = "",
				ProductCodeEU = 10270,
				ProductCodeNoneEU = 10272
			},
			new DPIntlProduct ()
			{
				ID = 14,
				Caption = "",
				ProductCodeEU = 10271,
				ProductCodeNoneEU = 10273
			},
			new DPIntlProduct ()
			{
				ID = 15,
				Caption = "",
				ProductCodeEU = 10292,
				ProductCodeNoneEU = 10293
			}
		};

		#endregion properties
		
		#region methods

		/// <summary>
		/// Empty body, so calling it sends nothing and reports no progress or failure through the
		/// status publisher.
		/// </summary>
		public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
		{
		}

		/// <summary>
		/// Empty body, so existing shipments stay as they are.
		/// </summary>
		public override void DeleteShipmentsInternal(List<ExistingShipment> x_Shipments, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
		{
		}

		#endregion methods
	}
}
