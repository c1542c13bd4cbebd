/*
 * Books DPD parcels through the DPD Cloud SOAP service and cancels them by parcel number. Sending
 * makes one setOrder call per shipment on a single client, with partner and user credentials and
 * order data from MapToOrderDataType. CheckErrors turns an unacknowledged answer or named errors
 * into exceptions; on success the parcel numbers, label PDF and shipped state are written to the
 * shipment. A failure marks only its own shipment, unless an error ID is listed as fatal, which
 * stops the batch. Deleting sends cancelOrder per shipment with the same credentials and error
 * check.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using ElviZa.DAL.EntityClasses;
using ElviZa.DPDCloudService;
using Utils;
using static Utils.Data;
using Utils.DataManipulation;
using Utils.DataTypes;
using static Utils.Misc;
using Utils.Sys;

namespace ElviZa.Helpers.Connectors
{
	public partial class ShippingConnectorDPDCloud : ShippingConnectorBase
	{
		/// <summary>
		/// Registers with carrier name "DPD"; the DPD part of the settings is read through
		/// _DpdSettings.
		/// </summary>
		public ShippingConnectorDPDCloud(ShippingConnectorSetting x_Settings)
			: base(x_Settings, Web.LoginAction.ShippingServiceApi, "DPD")
		{
		}

		/// <summary>
		/// Partner credentials copied into every request by CreatePartnerCredentials.
		/// </summary>
		private string _PartnerName;
		private string _PartnerToken;
		/// <summary>
		/// Error IDs that CheckErrors escalates to DpdCloudFatalException; while null, no error is
		/// treated as fatal.
		/// </summary>
		private List<int> _FatalErrorIDs;

		#region Helpers

		/// <summary>
		/// Keep-alive client, created once by each of the send and delete loops and reused for
		/// every shipment.
		/// </summary>
		private DPDCloudService_v1SoapClient CreateWebservice()
		{
			return this.CreateWebservice(true);
		}

		/// <summary>
		/// A client of the cloud service (SOAP 1.1 over HTTPS) at the host its contract names, or at the
		/// address of the connector's DpdCloudServiceUrl setting.
		/// </summary>
		private DPDCloudService_v1SoapClient CreateWebservice(bool x_KeepAlive)
		{
			return new DPDCloudService_v1SoapClient(
					Utils.Web.WebUtils.CreateWcfBinding(Utils.Web.WebUtils.WcfWebServiceAuthSecurityMode.None, 0, x_KeepAlive),
					new System.ServiceModel.EndpointAddress(base.Settings.ConnectorSetting.GetSettingValueString(SETTING_NAME_SERVICE_URL, DPD_CLOUD_SERVICE_URL)));
		}

		private const string DPD_CLOUD_SERVICE_URL = "https://cloud.dpd.com/";

		/// <summary>
		/// The connector's setting of another address of the cloud service (e.g. a test system).
		/// </summary>
		internal const string SETTING_NAME_SERVICE_URL = "DpdCloudServiceUrl";

		/// <summary>
		/// The product and endorsement codes the order data names.
		/// </summary>
		private enum EService
		{
			PARCEL
		}

		private enum EndorsementEnum
		{
			SHIPPER
		}

		/// <summary>
		/// The house number of the address's first street line ("" when it holds none).
		/// </summary>
		private static string StreetNo(AddressEntity x_Address)
		{
			// The addition part is discarded; the second flag is true only for German addresses.
			string number, addition;
			Utils.Parser.TextParser.SeperateStreetAndAdditionalAddress(x_Address.Street1, x_Address.CountryCodeByTwoLetters == "DE", out number, out addition);
			return number;
		}

		/// <summary>
		/// Read from the connector settings on every access, including once per reference built by
		/// GetReferenceFieldSkuList.
		/// </summary>
		private ShippingConnectorDPDCloudSettings _DpdSettings
		{
			get
			{
				ShippingConnectorDPDCloudSettings settings = base.Settings.DpdCloudSettings;

				return settings;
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
			// Settings and client are fetched once and shared by every shipment of the batch.
			ShippingConnectorDPDCloudSettings dpdSettings = this._DpdSettings;
			DPDCloudService_v1SoapClient service = this.CreateWebservice();

			foreach (Shipment shipment in x_Shipments)
			{
				// Cancellation is checked before each shipment; shipments after a cancel are not
				// sent.
				if (x_CancelObj.IsCanceled())
				{
					break;
				}

				try
				{
					// One order per shipment: the cloud answers with its parcel numbers and the label PDF.
					setOrderRequestType request = new setOrderRequestType {
							Version = 100,
							Language = "de_DE",
							PartnerCredentials = this.CreatePartnerCredentials(),
							UserCredentials = this.CreateUserCredentials(dpdSettings),
							OrderAction = "startOrder",
							OrderDataList = new[] { this.MapToOrderDataType(shipment, dpdSettings) }
					};

					// Request and response are written to the day's log file only when SaveLogs is
					// set.
					this.Log(request, dpdSettings.Token);

					setOrderResponseType response = service.setOrder(request);

					this.Log(response);

					// A null response counts as not acknowledged and throws, so response is not
					// null past this line; an acknowledged answer that still lists errors throws
					// too.
					this.CheckErrors(response?.Ack ?? false, response?.ErrorDataList);

					// An accepted order must return at least one parcel number; otherwise the
					// shipment fails with this message.
					if (response.LabelResponse == null ||
						response.LabelResponse.LabelDataList == null ||
						!response.LabelResponse.LabelDataList.Any())
					{
						throw new Exception("DPD: the order was accepted without a parcel number.");
					}

					// Each returned parcel number is assigned to the shipment in turn.
					foreach (LabelDataType labelData in response.LabelResponse.LabelDataList)
					{
						shipment.AssignShipmentData(base.Settings.ID, labelData.ParcelNo, this.CarrierName, "DPD");
					}

					// The label file goes to the temp folder, named after the first parcel number
					// and a second-resolution timestamp. It is printed only when the run asks for
					// it and was not cancelled.
					if (response.LabelResponse.LabelPDF != null && response.LabelResponse.LabelPDF.Length > 0)
					{
						string labelFilename = Path.Combine(
								Path.GetTempPath(),
								$"DPDCloud_{response.LabelResponse.LabelDataList.First().ParcelNo}_{DateTime.Now.ToString("yyyyMMdd_HHmmss")}.pdf");

						File.WriteAllBytes(labelFilename, response.LabelResponse.LabelPDF);
						shipment.AssignShippingLabel(labelFilename);

						if (x_Options.PrintShippingLabel && !x_CancelObj.IsCanceled())
						{
							PdfHelper.PrintPdfFile(labelFilename, base.Settings.PrinterSettingCurrentMachine);
						}
					}

					// Success is set before marking as shipped. The shipped date is the run's
					// override date unless that is default(DateTime), in which case it is now.
					shipment.Success = true;

					if (base.Settings.MarkAsShipped)
					{
						shipment.MarkAsShipped(x_Options.OverrideASOrderShippingDate != default(DateTime) ? x_Options.OverrideASOrderShippingDate : DateTime.Now);
					}
				}
				catch (Exception ex)
				{
					this.Log(ex, "setOrder");

					shipment.Success = false;
					shipment.AssignError(ex.Message);
					// The shipment keeps the error text and the base class handles it; the loop
					// continues with the next shipment.
					this.HandleShipmentBasedError(ex.Message, shipment, x_Sph);

					// An error the cloud names fatal (e.g. the account's credentials) fails every
					// further order as well.
					if (ex is DpdCloudFatalException)
					{
						break;
					}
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
			ShippingConnectorDPDCloudSettings dpdSettings = this._DpdSettings;
			DPDCloudService_v1SoapClient service = this.CreateWebservice();

			foreach (ExistingShipment shipment in x_Shipments)
			{
				if (x_CancelObj.IsCanceled())
				{
					break;
				}

				try
				{
					// Cancels by the parcel number stored as the shipment's ShipmentID, one call
					// per shipment.
					cancelOrderResponseType response = service.cancelOrder(new cancelOrderRequestType {
							Version = 100,
							Language = "de_DE",
							PartnerCredentials = this.CreatePartnerCredentials(),
							UserCredentials = this.CreateUserCredentials(dpdSettings),
							ParcelNoList = new[] { shipment.ShipmentID }
					});

					this.CheckErrors(response?.Ack ?? false, response?.ErrorDataList);

					shipment.Success = true;
				}
				catch (Exception ex)
				{
					// A failure is logged and stored in ErrorText only; no error handler runs, and
					// fatal errors do not stop this loop.
					this.Log(ex, "cancelOrder");

					shipment.Success = false;
					shipment.ErrorText = ex.Message;
				}
			}
		}
		#endregion
		#region Credentials & Errors

		private PartnerCredentialType CreatePartnerCredentials()
		{
			return new PartnerCredentialType {
					Name = _PartnerName,
					Token = _PartnerToken
			};
		}

		private UserCredentialType CreateUserCredentials(ShippingConnectorDPDCloudSettings x_DPDSettings)
		{
			int cloudUserID;
			// A missing or non-numeric CloudUserID leaves cloudUserID at 0; for example "abc"
			// gives 0.
			int.TryParse(x_DPDSettings.CloudUserID, out cloudUserID);

			return new UserCredentialType {
					cloudUserID = cloudUserID,
					Token = x_DPDSettings.Token
			};
		}

		/// <summary>
		/// Throws with the cloud's error texts when it did not acknowledge the call or named errors.
		/// </summary>
		private void CheckErrors(bool x_Ack, ErrorDataType[] x_Errors)
		{
			// Returns only when the call was acknowledged and no error is listed.
			if (x_Ack && (x_Errors == null || x_Errors.Length == 0))
			{
				return;
			}

			// Each error contributes its long text, or its short text when the long one is empty,
			// joined by spaces; two errors with texts A and B give "DPD: A B".
			string message = "DPD: " + (x_Errors == null || x_Errors.Length == 0
					? "the cloud service did not accept the call."
					: string.Join(" ", x_Errors.Select(e => e.ErrorMsgLong.IfNullOrEmpty(e.ErrorMsgShort))));

			// One fatal ID among the errors makes the whole message fatal.
			if (x_Errors != null && _FatalErrorIDs != null && x_Errors.Any(e => _FatalErrorIDs.Contains(e.ErrorID)))
			{
				throw new DpdCloudFatalException(message);
			}

			throw new Exception(message);
		}

		/// <summary>
		/// Marks errors after which SendShipmentsInternal stops the batch.
		/// </summary>
		private class DpdCloudFatalException : Exception
		{
			public DpdCloudFatalException(string x_Message)
				: base(x_Message)
			{
			}
		}
		#endregion
		#region Order Conversion

		private OrderDataType MapToOrderDataType(
				Shipment x_Shipment,
				ShippingConnectorDPDCloudSettings x_DPDSettings)
		{
			// The DPD Cloud interface expects the amount in cents
			decimal orderAmount = x_Shipment.OrderGrandTotal * 100;

			// COD orders use the COD parcel type code and others the normal one; an empty code
			// falls back to PARCEL. Recipient name1 is the company and name2 the first receiver
			// name line. name3 is that line prefixed with the salutation and trimmed, so an empty
			// salutation leaves just the name.
			OrderDataType result = new OrderDataType {
					generalShipmentData = new GeneralShipmentDataType {
							mpsCustomerReferenceNumber1 = this.GetReferenceFieldSkuList(
									x_Shipment,
									x_DPDSettings.IncludeSKUWithQuantityOfR1Reference),
							mpsCustomerReferenceNumber2 = this.GetReferenceFieldSkuList(
									x_Shipment,
									x_DPDSettings.IncludeSKUWithQuantityOfR2Reference),
							sendingDepot = x_DPDSettings.UseSendingDepot.IfNullOrEmpty("0990"),
							product = new ProductAndServiceDataType {
									productCode = (
											x_Shipment.OrderPaymentMethod ==
											(int) eBay.Service.Core.Soap.BuyerPaymentMethodCodeType.COD
													? x_DPDSettings.ShippingCODParcelTypeCode
													: x_DPDSettings.ShippingParcelTypeCode).IfNullOrEmpty(
											EService.PARCEL.ToCustomTypeCodeString())
							},
							sender = new AddressType {
									name1 = x_DPDSettings.ShipPay_Name1,
									name2 = x_DPDSettings.ShipPay_Name2,
									name3 = x_DPDSettings.ShipPay_Name3,
									street = x_DPDSettings.ShipPay_Street,
									houseNo = x_DPDSettings.ShipPay_HouseNo,
									country = x_DPDSettings.ShipPay_Country,
									zipCode = x_DPDSettings.ShipPay_ZipCode,
									city = x_DPDSettings.ShipPay_City
							},
							recipient = new RecipientAddressType {
									name1 = x_Shipment.ShippingAddress.Company,
									name2 = x_Shipment.ReceiverNameLines.FirstOrDefault(),
									name3 = $"{x_Shipment.ShippingAddress.Salutation} {x_Shipment.ReceiverNameLines.FirstOrDefault()}".Trim(),
									street = x_Shipment.ShippingAddress.Street1,
									houseNo = StreetNo(x_Shipment.ShippingAddress),
									country = x_Shipment.ShippingAddress.CountryCodeByTwoLetters,
									zipCode = x_Shipment.ShippingAddress.PostalCode,
									city = x_Shipment.ShippingAddress.CityName,
									phone = x_Shipment.ShippingAddress.Phone,
									email = x_Shipment.ShippingAddress.Email,
									internet = x_Shipment.Order.BuyerUserId,

									customerID = string.Empty,
							},

							services = new ProductAndServiceDataType {
								endorsement = EndorsementEnum.SHIPPER.ToCustomTypeCodeString()
							}
					},
					idfyData = new List<IdentifierDataType> {
							new IdentifierDataType {
									ID = this.GetReferenceFieldSkuList(
											x_Shipment,
											x_DPDSettings.IncludeSKUWithQuantityOfR2Reference),
									idfyDistributionmode = x_DPDSettings.IdentifierDistributionModeElementValue.IfNullOrEmpty(
											"U")
							}
					}
			};


			// For COD orders the amount goes into both amount fields in cents (49.90 becomes
			// 4990). Reference 2 is replaced by the order number, overriding the value set above.
			if (x_Shipment.OrderPaymentMethod == (int) eBay.Service.Core.Soap.BuyerPaymentMethodCodeType.COD)
			{
				result.generalShipmentData.services.cashOnDelivery = new CashOnDeliveryDataType
				{
					amount = orderAmount,
					amount2 = orderAmount,
					reference1 = this.GetReferenceFieldSkuList(x_Shipment, true)
				};
				result.generalShipmentData.mpsCustomerReferenceNumber2 = x_Shipment.OrderNumber;
			}


			return result;
		}

		private string GetReferenceFieldSkuList(Shipment x_Shipment, bool x_PrependQuantity)
		{
			// Delegates with the order document and no parts-list resolution.
			return this.GetReferenceFieldSkuList(x_Shipment.Order, x_PrependQuantity, false);
		}

		private string GetReferenceFieldSkuList(DocumentEntity x_Document, bool x_PrependQuantity, bool x_ResolvePartsList)
		{
			// The result depends on the settings only: either switch yields the buyer's user ID.
			// Otherwise it is the first transaction's ID, or null when the order has no
			// transactions.
			if (_DpdSettings.SaveEBayUsernameInReference1)
			{
				return x_Document.BuyerUserId;
			}
			else if (_DpdSettings.SaveShopOrderIdInReference2)
			{
				return x_Document.BuyerUserId;
			}
			else
			{
				return x_Document.Transactions.Select(l_Trans => l_Trans.TransactionID).FirstOrDefault();
			}
		}

		private void ResolveReferenceFields(
				string x_ReferenceField,
				Shipment x_Shipment,
				out string x_Reference1,
				out string x_Reference2)
		{
			// Splits a reference over two 35-character fields: 50 characters give the first 35 and
			// the remaining 15, while 20 characters give all 20 and an empty second reference. A
			// null input throws.
			int length = x_ReferenceField.Length;
			if (length > 35)
			{
				x_Reference2 = x_ReferenceField.Substring(35);
				length = 35;
			}
			else
			{
				x_Reference2 = "";
			}
			x_Reference1 = x_ReferenceField.Substring(0, length);
		}

		#endregion
		#region Extract Section

		private string ExtractRefCodeFromError(ErrorDataType x_Error)
		{
			return null;
		}
		#endregion
		#region Log Section

		private void Log(Exception x_Ex, string x_Description)
		{
			// Exceptions go to the default log file, and only when SaveLogs is true.
			if (this.Settings.SaveLogs == true)
			{
				Error.LogErrorToFilePath(x_Ex, $"{x_Ex.GetType().ToString()} while executing {x_Description}.", Default.LogFile);
			}
		}

		private void Log(setOrderRequestType x_Request, string x_UserToken)
		{
			if (this.Settings.SaveLogs == false)
			{
				return;
			}
			Error.LogMessageToFile(this.GetLogFilePath(), "Setting up order", SerializeHelper.ToString(x_Request));
		}

		private void Log(setOrderResponseType x_Response)
		{
			if (this.Settings.SaveLogs == false)
			{
				return;
			}
			Error.LogMessageToFile(this.GetLogFilePath(), "Order has been setup", SerializeHelper.ToString(x_Response));
		}

		private string GetLogFilePath()
		{
			// One XML log file per connector ID and day, in the default log folder.
			return Path.Combine(
					Default.LogFolder,
					$"ShippingConnector_{base.Settings.ID}_{DateTime.Now.ToString("yyyy-MM-dd")}_AnyLog.xml");
		}
		#endregion

		#region COD

		private bool ResolveCODShippingService(ref ShipServiceType x_ShipServiceType)
		{
			switch (x_ShipServiceType)
			{
				default:
					return false;
			}
		}
		#endregion
		#region Mapping

		private void MapAddress(AddressEntity x_From, AddressType x_To)
		{
		}

		#endregion
	}
}

namespace ElviZa.Helpers.Connectors
{
	internal static class ShippingConnectorDPDCloudTypeCodes
	{
		/// <summary>
		/// The code the cloud service takes for a product or endorsement value: its name.
		/// </summary>
		public static string ToCustomTypeCodeString(this Enum x_Value)
		{
			return x_Value.ToString();
		}
	}
}
