/*
 * Books each shipment as a one-item order with the carrier through DPIntlApiClient, takes the
 * returned barcode (or voucher id) as the tracking number, saves the item's label PDF to a temp
 * file and may print it. Account settings, the service client and the product are resolved once
 * before the loop and shared by every shipment of the batch. Each shipment runs in its own try
 * block, so a failure is recorded on that shipment and the loop moves on to the next. Deleting
 * shipments does nothing.
 */
using ElviZa.Helpers.Connectors.DPInternational;
using System;
using System.Collections.Generic;
using System.IO;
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
		/// The connector setting's address of the service (none is given by default).
		/// </summary>
		private const string SettingName_DPIntlServiceUrl = "DPIntlServiceUrl";

		/// <summary>
		/// Books one item per shipment (the setting's product, its EU or non-EU code by the receiver's country) and
		/// fetches its label; the item's barcode is the tracking number.
		/// </summary>
		public override void SendShipmentsInternal(List<Shipment> x_Shipments, ShippingConnectorOptions x_Options, CancelableObject x_CancelObj, StatusPublisherHelper x_Sph)
		{
			// Without a DPIntlSettings block the defaults are used rather than failing here, so a
			// missing account surfaces later as a refused order on each shipment.
			DPIntlSettings settings = base.Settings.DPIntlSettings ?? new DPIntlSettings();
			// An absent service URL setting yields "", and the client trims any trailing slash
			// from what it gets.
			DPIntlApiClient client = new DPIntlApiClient(this.ConnectorSetting.GetSettingValueString(SettingName_DPIntlServiceUrl, ""), settings.Username, settings.Password);
			// When no entry matches ProductID (for example 0 or 16), product stays null and the
			// check inside the try fails every shipment one by one instead of aborting the batch.
			DPIntlProduct product = Products.Find(l_Product => l_Product.ID == settings.ProductID);
			foreach (Shipment shipment in x_Shipments)
			{
				// Shipments left after a cancel get neither tracking data nor an error; those
				// already booked keep theirs.
				if (x_CancelObj.IsCanceled())
					break;
				try
				{
					if (product == null)
						throw new Exception("Deutsche Post: no product chosen.");
					// The specific sender is used only when the flag is set and an address is
					// stored; otherwise the shipment user's company is used, which throws when
					// there is none.
					ShippingConnectorSenderAddress sender = settings.UseSpecificSenderAddress && settings.SenderAddress != null ? settings.SenderAddress : this.GetCompanySenderAddress(shipment);
					// The receiver's country picks the code: with product 1, an EU receiver sends
					// 10254 and any other receiver sends 10246.
					DPIntlApiClientResponse response = client.UploadShipment(shipment, sender, new DPIntlApiClient.UploadShipmentOptions()
					{
						EKP = settings.EKP,
						ProductCode = Utils.CountryCodeHelper.IsCountryInEU(shipment.ReceiverCountryCode) ? product.ProductCodeEU : product.ProductCodeNoneEU,
						DefaultPackageWeight = settings.DefaultPackageWeight,
						IncreaseWeight = settings.IncreaseWeight,
						MinWeight = settings.MinWeight
					});
					// Both 200 and 201 count as accepted; ErrorMessage holds the service's
					// messages, or the status name when it gives none.
					if (response.StatusCode != System.Net.HttpStatusCode.OK && response.StatusCode != System.Net.HttpStatusCode.Created)
						throw new Exception("Deutsche Post: " + response.ErrorMessage);
					// The barcode is preferred, and the voucher id is used only when the barcode
					// is null.
					string trackingNumber = response.CreateOrderResponse.BarCode ?? response.CreateOrderResponse.VoucherID;
					if (string.IsNullOrEmpty(trackingNumber))
						throw new Exception("Deutsche Post: the order was accepted without an item.");

					// The tracking data is assigned before the label is fetched, so a failing
					// label download leaves a booked shipment that the catch block still marks as
					// failed.
					shipment.AssignShipmentData(base.Settings.ID, trackingNumber, this.CarrierName, ShippingConnectorType.DPIntl.ToString());
					string itemId = response.CreateOrderResponse.ItemID;
					if (!string.IsNullOrEmpty(itemId))
					{
						// The timestamp in the name, down to the second, keeps repeated labels for
						// one tracking number apart.
						string labelFilename = Path.Combine(Path.GetTempPath(), $"DPIntl_{trackingNumber}_{DateTime.Now.ToString("yyyyMMdd_HHmmss")}.pdf");
						File.WriteAllBytes(labelFilename, client.GetLabel(itemId));
						shipment.AssignShippingLabel(labelFilename);
						// A cancel after booking skips printing only; the label stays attached to
						// the shipment.
						if (x_Options.PrintShippingLabel && !x_CancelObj.IsCanceled())
							PdfHelper.PrintPdfFile(labelFilename, base.Settings.PrinterSettingCurrentMachine);
					}
					shipment.ClearShippingErrors(this.CarrierName);
					shipment.Success = true;
					// The override date applies only when it was set to something other than
					// default(DateTime).
					if (base.Settings.MarkAsShipped)
						shipment.MarkAsShipped(x_Options.OverrideASOrderShippingDate != default(DateTime) ? x_Options.OverrideASOrderShippingDate : DateTime.Now);
				}
				catch (Exception ex)
				{
					// Errors from booking, the label download, the file write and printing all end
					// here.
					shipment.Success = false;
					shipment.AssignError(ex.Message);
					this.HandleShipmentBasedError(ex.Message, shipment, x_Sph);
				}
			}
		}

		/// <summary>
		/// The sender when the setting names none: the company of the shipment's user.
		/// </summary>
		private ShippingConnectorSenderAddress GetCompanySenderAddress(Shipment x_Shipment)
		{
			ElviZa.DAL.EntityClasses.CompanyInfoEntity companyInfo;
			// The lookup is keyed by the shipment's DbUserID, and a missing entry throws, which
			// the send loop records as that shipment's error.
			if (this.LoadAllCompanyInfosByUserDBIDs().TryGetValue(x_Shipment.DbUserID, out companyInfo))
				return new ShippingConnectorSenderAddress(companyInfo);
			throw new Exception("Deutsche Post: no sender address for user " + x_Shipment.DbUserID);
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
