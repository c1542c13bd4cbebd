/*
 * Books Amazon Merchant Fulfillment (MWS) shipping labels for orders and cancels them again.
 * Sending and deleting each walk the active Amazon MWS synchronizer settings whose marketplace
 * equals the shop's configured marketplace. Each such setting yields an AmazonMWSConnectionInfo,
 * and every matching setting handles the whole shipment list. For a shipment whose order carrier
 * equals the configured one, FindBestMatchingShippingService asks Amazon for eligible services and
 * picks one, and RequestShippingLabel books it. The resulting label is saved, stored on a
 * PrintLabel document status and optionally printed. Both requests share the ship-from address,
 * item list and ship date built by MapToShipmentRequestDetails, and every call goes through a
 * fresh client from CreateWebservice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Xml.Serialization;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Amazon;
using MarketplaceWebServiceOrders;
using MWSClientCsRuntime;
using MWSMerchantFulfillmentService;
using MWSMerchantFulfillmentService.Model;
using Utils;
using static Utils.Data;
using Utils.DataManipulation;
using Utils.DataTypes;
using static Utils.Misc;
using Utils.Sys;
using Label = MWSMerchantFulfillmentService.Model.Label;
using PageSize = MWSMerchantFulfillmentService.Model.PageSize;
using AmfShipment = MWSMerchantFulfillmentService.Model.Shipment;

namespace ElviZa.Helpers.Connectors
{
	public partial class ShippingConnectorAmazonMerchantFulfillment : ShippingConnectorBase
	{
		/// <summary>
		/// Registers under the ShippingServiceApi login action with the carrier name "Amazon"; the
		/// AMF part of the settings is read later through amfSettings.
		/// </summary>
		public ShippingConnectorAmazonMerchantFulfillment(ShippingConnectorSetting x_Settings)
			: base(x_Settings, Web.LoginAction.ShippingServiceApi, "Amazon")
		{
		}

		#region Structures

		/// <summary>
		/// Per-run switches of the AMF connector, serialized through SerializeHelper; XmlInclude
		/// makes ShippingConnectorOptions known to the XML serializer of this type.
		/// </summary>
		[XmlInclude(typeof (ShippingConnectorOptions))]
		public class AMFOptions : SerializeHelper
		{
			[DefaultValue(true)]
			public bool DeleteOldShipmentsFromIntraship {get; set;}

			[DefaultValue(true)]
			public bool SkipOrdersWithTrackingNr {get; set;}

			[DefaultValue(true)]
			public bool PrintLabels {get; set;}

			[DefaultValue(true)]
			public bool MarkAsShipped {get; set;}


			[DefaultValue(false)]
			public bool SetShippingDateToTomorrowAfterEnabled {get; set;}

			[DefaultValue(typeof (DateTime), "00:00")]
			public DateTime SetShippingDateToTomorrowAfterTime {get; set;}

			[DefaultValue(true)]
			public bool RedownloadExistingShippingLabels {get; set;}

			public PrintSettings PrinterSettingCurrentMachine {get; set;}
		}

		/// <summary>
		/// The ship-from address and selection rules read by MapToShipmentRequestDetails,
		/// FindBestMatchingShippingService and RequestShippingLabel, reached through
		/// Settings.AmfSettings.
		/// </summary>
		[XmlInclude(typeof (ShippingConnectorSettings))]
		public class AMFSettings : SerializeHelper
		{
			// Ship from address
			public string Name {get; set;}
			public string AddressLine1 {get; set;}
			public string AddressLine2 {get; set;}
			public string AddressLine3 {get; set;}
			public string City {get; set;}
			public string CountryCode {get; set;}
			public string Email {get; set;}
			public string Phone {get; set;}
			public string PostalCode {get; set;}

			//Shipping Rules
			[DefaultValue(0)]
			public decimal MaxShippingCosts {get; set;}

			[DefaultValue(0)]
			public int MaxShippingTimeInDays {get; set; }

			/// <summary>
			/// Compared for exact equality with the order's ShippingCarrierUsed, so only orders
			/// with this carrier go through AMF; the text also appears in the skip warning.
			/// </summary>
			public string ShippingCarrierToUser {get; set;}

			/// <summary>
			/// Sent only with the CreateShipment request; the eligibility query always asks with
			/// CarrierWillPickUp false.
			/// </summary>
			[DefaultValue(false)]
			public bool CarrierWillPickUp {get; set;}
		}

		/// <summary>
		/// Rotation and crop for a downloaded label, handed to SaveLabelAsPdf by the send path.
		/// </summary>
		public class AMFLabelTransformationOptions
		{
			public AMFLabelTransformationRotate Rotate {get; set;}
			public Rectangle CropRect {get; set;}
		}

		public enum AMFLabelTransformationRotate
		{
			None,
			Rotate90Degree,
			Rotate180Degree,
			Rotate270Degree,
		}

		// -- API Enums --

		private enum AMFDeliveryExperience
		{
			/// <summary>
			/// Member names are sent verbatim as DeliveryExperience strings via ToString(), so
			/// renaming one changes the request.
			/// </summary>
			NoTracking,
			DeliveryConfirmationWithAdultSignature,
			DeliveryConfirmationWithSignature,
			DeliveryConfirmationWithoutSignature,
		}

		/// <summary>
		/// ResolveErrorMessage parses the text before the first ':' of an exception message into
		/// this enum, so member names must match Amazon's error codes exactly; anything else
		/// becomes Unknown.
		/// </summary>
		private enum AMFErrorCode
		{
			Unknown,
			InsufficientFunds,
			InvalidRequest,
			InvalidShipFromAddress,
			InvalidShippingServiceOfferId,
			LabelCancelWindowExpired,
			ShipmentAlreadyExists,
			ShipmentRequestDetailsTooRestrictive,
			ShippingServiceOfferNotAvailable,
			TermsAndConditionsNotAccepted,
			InvalidState,
			ItemsNotInOrder,
			RegionNotSupported,
			ResourceNotFound,
			ShippingServiceNotAvailable,
			MailformedInput
		}

		private enum AMFPackageDimensions
		{
			None,
			Inches,
			Centimeters,
		}

		private enum AMFPackageWidthUnit
		{
			None,
			Ounces,
			Grams,
		}

		public enum AMFSelectShippingServiceRule
		{
			Cheapest = 0,
			Fastest = 1,
		}

		#endregion

		private string _LogFile;

		#region Helpers

		/// <summary>
		/// The AMF part of the connector's setting (null when the setting carries none).
		/// </summary>
		private AMFSettings amfSettings
		{
			get
			{
				return base.Settings.AmfSettings;
			}

		}

		/// <summary>
		/// The Amazon marketplace of the shop this connector ships for: the synchronizers of that
		/// marketplace hold its MWS account.
		/// </summary>
		private string ShopAmazonMarketplaceId
		{
			get
			{
				// When the setting is absent the value is null, and then only synchronizer
				// settings whose Marketplace is null pass the filters of the send and delete
				// paths.
				return base.Settings.ConnectorSetting.GetSettingValueString("ShopAmazonMarketplaceId", null);
			}
		}
		#endregion
		#region Shipping

		public override void SendShipmentsInternal(
				List<Shipment> x_Shipments,
				ShippingConnectorOptions x_Options,
				CancelableObject x_CancelObj,
				StatusPublisherHelper x_Sph)
		{
			// Only active Amazon MWS synchronizer settings of the shop's marketplace supply
			// credentials; with several such settings, each shipment is processed once per
			// setting.
			foreach (SynchronizerSetting s in
				AppendSynchLog.Instance.SynchronizerSettings
					.Where(s => s.IsActive)
					.Where(s => s.Format == SynchronizerSettingFormatKeys.AmazonMws)
					.Where(s => s.Marketplace == this.ShopAmazonMarketplaceId))
			{
				foreach (Shipment shipment in x_Shipments)
				{
					// Shipments whose order names another carrier are skipped without a log entry.
					if (shipment.Order.ShippingCarrierUsed == amfSettings.ShippingCarrierToUser)
					{
						if (!this.CheckOrder(shipment, x_Sph))
						{
							continue;
						}

						#region Create CreateShippingLabel Request

						// Null means no eligible service passed the cost rules, which leads to the
						// warning branch below.
						ShippingService shippingService = this.FindBestMatchingShippingService(
								new AmazonMWSConnectionInfo(s),
								shipment,
								this.amfSettings);

						if (shippingService != null)
						{
							// Books the label with the chosen service, using a new connection info
							// built from the same synchronizer setting.
							AmfShipment resultShipment = this.RequestShippingLabel(
									new AmazonMWSConnectionInfo(s),
									shipment,
									shippingService,
									this.amfSettings);

							if (resultShipment != null)
							{
								x_Sph.ReportProgress($"Saving label file and update document status");

								// Amazon's shipment ID serves both as the reference of the saved
								// label and as the key of the order's PrintLabel document status.
								string labelRefCode = resultShipment.ShipmentId;

								string labelFilename = this.SaveLabelAsPdf(
										resultShipment.Label,
										labelRefCode,
										x_Sph.SendStart,
										this.GetLabelTransformationOptions(shippingService),
										x_Sph);

								// Fetches the order's PrintLabel status for this shipment ID with
								// autoSave set, then stores the label's bytes in DocStatTxtField2
								// and the save time in DocStatDateField2.
								DocumentStatusEntity resultDocumentStatusEntity =
										shipment.Order.GetDocumentStatus(
												DocumentStatusTypeEntity.PrintLabel,
												labelRefCode,
												autoSave: true);

								resultDocumentStatusEntity.DocStatTxtField2 = FileHelper.ReadAllBytes(labelFilename);
								resultDocumentStatusEntity.DocStatDateField2 = DateTime.Now;

								// Printing follows the AmfPrintLabels switch of the run options; a
								// cancel request only prevents the print, not the booking before
								// it.
								if (x_Options.AmfPrintLabels)
								{
									x_Sph.ReportProgress("Printing shipping label");

									if (!x_CancelObj.IsCanceled())
										PdfHelper.PrintPdfFile(
											labelFilename,
											x_Options.AmfPrintSettingCurrentMachine);
								}
							}
						}
						else
						{
							// sendNotification is raised only when EbayUserIsMyAmazonBayerId holds
							// for the order.
							shipment.Log(
									LogMessageTypeEnum.Warning,
									$" > Skipping Amazon (AMF) export for the order EBayUserId '{shipment.Order.BuyerUserId}', " +
									$"because the is no shipping service which matches the user settings criteria " +
									$"'{this.amfSettings.ShippingCarrierToUser}'.",
									sendNotification: shipment.Order.EbayUserIsMyAmazonBayerId());
						}

						#endregion
					}
				}
			}
		}

		private AMFLabelTransformationOptions GetLabelTransformationOptions(ShippingService x_ShippingService)
		{
			return null;
		}

		#endregion

		#region Deleting

		public override void DeleteShipmentsInternal(
				List<ExistingShipment> x_Shipments,
				CancelableObject x_CancelObj,
				StatusPublisherHelper x_Sph)
		{
			// Cancellation uses the same synchronizer-setting filter as sending, so each
			// shipment's cancel, keyed by its ShipmentCarrierRefCode, is sent once per matching
			// setting.
			foreach (SynchronizerSetting s in
				AppendSynchLog.Instance.SynchronizerSettings
					.Where(s => s.IsActive)
					.Where(s => s.Format == SynchronizerSettingFormatKeys.AmazonMws)
					.Where(s => s.Marketplace == this.ShopAmazonMarketplaceId)) 
			{
				if (s.Format == SynchronizerSettingFormatKeys.AmazonMws)
				{
					foreach (ExistingShipment shipment in x_Shipments)
					{
						this.CancelShipment(new AmazonMWSConnectionInfo(s),
							shipment.ShipmentCarrierRefCode,
							x_Sph);
					}
				}
			}
		}
		#endregion
		#region Check

		private bool CheckOrder(Shipment x_Shipment, StatusPublisherHelper x_Sph)
		{
			return true;
		}

		#endregion
		#region Single Operations

		private string SaveLabelAsPdf(
							Label x_Label,
							string x_ShipmentRefCode,
							DateTime x_SendStart,
							AMFLabelTransformationOptions x_TransformOptions,
							StatusPublisherHelper x_Sph)
		{
			return null;
		}
		#endregion
		#region Helpers

		private ShippingService FindBestMatchingShippingService(
							AmazonMWSConnectionInfo x_ConnectionInfo,
							Shipment x_Shipment,
							AMFSettings x_AmfSettings)
		{
			// The eligibility query carries the same ship-from address and items as the later
			// CreateShipment request.
			GetEligibleShippingServicesRequest request = new GetEligibleShippingServicesRequest {
					SellerId = x_ConnectionInfo.MerchantId,
					MarketplaceId = x_ConnectionInfo.MarketplaceId,
					ShipmentRequestDetails = MapToShipmentRequestDetails(x_Shipment, x_AmfSettings)
			};

			GetEligibleShippingServicesResponse result = this.CreateWebservice(x_ConnectionInfo).GetEligibleShippingServices(request);

			if (result != null &&
				result.GetEligibleShippingServicesResult != null &&
				result.GetEligibleShippingServicesResult.ShippingServiceList != null &&
				result.GetEligibleShippingServicesResult.ShippingServiceList.Any())
			{
				// The cheapest rate over all offered services; only services at exactly this rate
				// are ever chosen.
				decimal minCost = result.GetEligibleShippingServicesResult.ShippingServiceList
					.Min(s => s.Rate.Amount);

				// Keeps the cheapest services within MaxShippingCosts and breaks ties by earliest
				// estimated delivery. Example: rates 4.50 and 5.90 with a cap of 5 give the 4.50
				// service; with a cap of 4 nothing qualifies.
				ShippingService result2 =
					result.GetEligibleShippingServicesResult.ShippingServiceList
						.Where(s => s.Rate.Amount <= x_AmfSettings.MaxShippingCosts)
						.Where(s => s.Rate.Amount == minCost)
						.OrderBy(
								s => s.EarliestEstimatedDeliveryDate)
						.FirstOrDefault();

				// A cap of 0 acts as no cap, so the cheapest service is taken regardless of price.
				// With any other cap and no service under it, the result stays null and the order
				// is skipped.
				if(result2 == null && x_AmfSettings.MaxShippingCosts == 0)
				{
					result2 = result.GetEligibleShippingServicesResult.ShippingServiceList
						.Where(s => s.Rate.Amount == minCost)
						.OrderBy(
								s => s.EarliestEstimatedDeliveryDate)
						.FirstOrDefault();
				}

				return result2;
			}
			return null;
		}

		private AmfShipment RequestShippingLabel(
							AmazonMWSConnectionInfo x_ConnectionInfo,
							Shipment x_Shipment,
							ShippingService x_ShippingService,
							AMFSettings x_AmfSettings)
		{
			// DeliveryExperience is DeliveryConfirmationWithoutSignature when the chosen service
			// lists it, otherwise NoTracking; the pickup flag comes from the settings.
			CreateShipmentRequest request = new CreateShipmentRequest {
					SellerId = x_ConnectionInfo.MerchantId,
					MarketplaceId = x_ConnectionInfo.MarketplaceId,
					ShippingServiceId = x_ShippingService.ShippingServiceId,
					ShipmentRequestDetails = MapToShipmentRequestDetails(
							x_Shipment,
							x_AmfSettings),
					ShippingServiceOptions = new ShippingServiceOptions {
							CarrierWillPickUp = x_AmfSettings.CarrierWillPickUp,
							DeliveryExperience = x_ShippingService.SupportedDeliveryExperiences.Any(d => d.DeliveryExperience == "DeliveryConfirmationWithoutSignature") ? "DeliveryConfirmationWithoutSignature" : "NoTracking"
					}
			};

			// Exceptions from the service are not caught here and propagate out of
			// SendShipmentsInternal.
			CreateShipmentResponse result = this.CreateWebservice(x_ConnectionInfo)
				.CreateShipment(request);

			// Returns the booked shipment, whose Label and ShipmentId the send path saves.
			return result.CreateShipmentResult.Shipment;
		}

		private bool CancelShipment(
				AmazonMWSConnectionInfo x_ConnectionInfo,
				string x_ShipmentId,
				StatusPublisherHelper x_Sph = null
		)
		{
			CancelShipmentRequest request = new CancelShipmentRequest {
					SellerId = x_ConnectionInfo.MerchantId,
					ShipmentId = x_ShipmentId
			};

			// A failed cancel is reported through the status publisher, first as friendly text and
			// then as the full exception, and is not rethrown. The delete loop therefore carries
			// on with the next shipment, and the method returns true either way.
			try
			{
				x_Sph?.ReportStatus ($"Sending shipment delete request for '{x_ShipmentId}'", false);
				this.CreateWebservice(x_ConnectionInfo).CancelShipment(request);
			}
			catch (Exception ex)
			{
				x_Sph?.ReportStatus(this.ResolveErrorMessage(ex), true);
				x_Sph?.ReportStatus(ex.ToString(), true);
				x_Sph?.ReportProgress(StatusPublisherHelper.PERCENTAGE_UNDEFINED);
				
			}
			return true;
		}

		#endregion
		#region Mapping

		private static ShipmentRequestDetails MapToShipmentRequestDetails(
							Shipment x_Shipment,
							AMFSettings x_AmfSettings)
		{
			// The ship-from address comes entirely from the AMF settings; empty fields are passed
			// as they are.
			Address shipFromAddress = new Address {
				Name = x_AmfSettings.Name,
				AddressLine1 = x_AmfSettings.AddressLine1,
				AddressLine2 = x_AmfSettings.AddressLine2,
				AddressLine3 = x_AmfSettings.AddressLine3,
				City = x_AmfSettings.City,
				CountryCode = x_AmfSettings.CountryCode,
				Email = x_AmfSettings.Email,
				Phone = x_AmfSettings.Phone,
				PostalCode = x_AmfSettings.PostalCode,
			};

			// AmazonOrderId is the shipment's order number. The ship date is one minute after the
			// current UTC time, recomputed on each call, so the eligibility and create requests
			// carry slightly different dates. Each shipment item becomes one line with quantity
			// "1" and the EAN as barcode, with the SKU as its IfNullOrEmpty fallback.
			return new ShipmentRequestDetails {
					AmazonOrderId = x_Shipment.OrderNumber,
					ShipFromAddress = shipFromAddress,
					ShipDate = DateTime.Now.ToUniversalTime().AddMinutes(1),

					ItemList = new ItemList {
							Item = x_Shipment.Items.Select(
									i =>
											new MWSMerchantFulfillmentService.Model.Item {
													ItemBarcode = i.Ean.IfNullOrEmpty(i.Sku),
													OrderItemId = i.TransactionID,
													Quantity = "1",
													Condition = i.ConditionDescription
											}).ToList()
					},

					ShippingServiceOptions = new ShippingServiceOptions {
							DeliveryExperience = AMFDeliveryExperience.NoTracking.ToString(),
							CarrierWillPickUp = false
					}
			};
		}

		#endregion
		#region Helpers/Services/Logging

		private MWSMerchantFulfillmentServiceClient CreateWebservice(AmazonMWSConnectionInfo x_ConnectionInfo)
		{
			// A new client per call carries the connection's merchant ID and access keys together
			// with the application's name and version; the request and response hooks are attached
			// to this client only.
			MWSMerchantFulfillmentServiceClient client = new MWSMerchantFulfillmentServiceClient(
					x_ConnectionInfo.MerchantId,
					AmazonMWSConnectionInfo.AppName,
					AmazonMWSConnectionInfo.AppVersion,
					x_ConnectionInfo.AWSAccessKeyId,
					x_ConnectionInfo.SecretKey
			);
			client.ApiFunctionCalled += client_ApiFunctionCalled;
			client.ApiFunctionCalling += client_ApiFunctionCalling;

			return client;
		}

		private void client_ApiFunctionCalling(
							object sender,
							MwsConnection.ApiFunctionCallEventArgs e)
		{
			this.LogRequest(e);
		}

		private void client_ApiFunctionCalled(
							object sender,
							MwsConnection.ApiFunctionCallEventArgs e)
		{
			this.LogResponse(e);
		}

		private string ResolveErrorMessage(Exception x_Ex)
		{
			AMFErrorCode errorCode;
			// Example: a message "InvalidShippingServiceOfferId: ..." parses to that code and
			// yields the Seller Central hint. A message without a matching leading code becomes
			// Unknown and is returned unchanged.
			if (!Enum.TryParse(x_Ex.Message.Split(':').First(), out errorCode))
			{
				errorCode = AMFErrorCode.Unknown;
			}

			switch (errorCode)
			{
				case AMFErrorCode.InvalidShippingServiceOfferId:
				return "Shipment could not be deleted anymore. Please try to do this manually in Amazon Seller Central.";
				default:
				return x_Ex.Message;
			}
		}

		private void Log(Exception x_Ex)
		{
		}

		private void LogResponse(MwsConnection.ApiFunctionCallEventArgs e)
		{
		}

		private void LogRequest(MwsConnection.ApiFunctionCallEventArgs e)
		{
		}
		#endregion
	}
}
