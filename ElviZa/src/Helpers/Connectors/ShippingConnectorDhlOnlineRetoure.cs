/*
 * Books DHL return (Online Retoure) labels, one per shipment, through the returns client of the
 * DHL REST connector. The account and the receiver ID for each return country come from
 * DhlOnlineRetoureSettings. The returned shipment number is assigned to the shipment, and the
 * base64 label is written as a temp PDF and optionally printed. Each failure is stored on its own
 * shipment, and the loop goes on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ElviZa.Connectors.Shipping.DHL.Client;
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
			// Each shipment's return label is booked at DHL's returns API (the REST connector's client) with the
			// setting's account and the receiver ID for the returning customer's country.
			DhlOnlineRetoureSettings settings = this.Settings.DhlOnlineRetoureSettings;
			// Missing settings leave user and signature null here. The completeness check inside
			// the loop then fails each shipment with its own error instead of aborting the run.
			Configuration config = new Configuration(OAuthCredentialsPath: "") { Sept2020User = settings?.Username, Sept2020Signature = settings?.Password, DebugMode = this.Settings.SaveLogs };
			XShippingAPIClient client = new XShippingAPIClient();
			foreach (Shipment shipment in x_Shipments)
			{
				if (x_CancelObj.IsCanceled())
					break;
				try
				{
					if (settings == null || settings.IsIncomplete)
						throw new Exception("DHL: the Online Retoure account (user, password, receiver IDs) is incomplete.");
					string receiverId;
					// A country without a receiver ID fails only this shipment.
					if (!settings.ReceiverIdByCountryCode.TryGetValue(shipment.ReceiverCountryCode, out receiverId))
						throw new Exception("DHL: no return receiver ID for the country " + shipment.ReceiverCountryCode + ".");

					XShippingAPIClient.CreateShipmentResponse response = client.CreateReturnShipment(
						new XShippingAPIClient.ReturnsRequestBuilder(config).WithShipment(shipment, null).WithReceiverId(receiverId).Build());
					string shipmentNo = response.CreationState.ShipmentNumber.AB;
					// An empty shipment number means DHL refused the label; its status messages
					// become the error text.
					if (string.IsNullOrWhiteSpace(shipmentNo))
						throw new Exception("DHL: " + string.Join(" ", response.CreationState.LabelData.Status.AB.statusMessage.AB));

					shipment.AssignShipmentData(this.Settings.ID, shipmentNo, this.CarrierName, ShippingConnectorType.DhlOnlineRetoure.ToString());
					// The label file goes to the temp folder, named by shipment number and
					// timestamp, and is printed only when requested and not cancelled.
					if (!string.IsNullOrEmpty(response.CreationState.LabelData.AB?.B64))
					{
						string labelFilename = Path.Combine(Path.GetTempPath(), $"DhlRetoure_{shipmentNo}_{DateTime.Now.ToString("yyyyMMdd_HHmmss")}.pdf");
						File.WriteAllBytes(labelFilename, Convert.FromBase64String(response.CreationState.LabelData.AB.B64));
						shipment.AssignShippingLabel(labelFilename);
						if (x_Options.PrintShippingLabel && !x_CancelObj.IsCanceled())
							PdfHelper.PrintPdfFile(labelFilename, this.Settings.PrinterSettingCurrentMachine);
					}
					// Earlier errors of this carrier are cleared before success is set.
					shipment.ClearShippingErrors(this.CarrierName);
					shipment.Success = true;
				}
				catch (Exception ex)
				{
					shipment.Success = false;
					shipment.AssignError(ex.Message);
					this.HandleShipmentBasedError(ex.Message, shipment, x_Sph);
				}
			}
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
			/// True when the user, the password or a non-empty receiver map is missing.
			/// </summary>
			public bool IsIncomplete
			{
				get
				{
					if (string.IsNullOrEmpty(this.Username)) return true;
					if (string.IsNullOrEmpty(this.Password)) return true;
					if (this.ReceiverIdByCountryCode == null) return true;
					if (this.ReceiverIdByCountryCode.Count == 0) return true;

					return false;
				}
			}
		}
		#endregion
	}
}
