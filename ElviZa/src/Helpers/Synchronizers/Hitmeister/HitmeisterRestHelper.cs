/*
 * Static helpers for the Hitmeister commands. The stock and order-state commands call
 * HandleException in the catch around each item or order, so a failure is written to the
 * synchronizer core's log with its description and, when a status publisher is given, also shown
 * as an error.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.Xml;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;
using Utils.Web;

namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
	internal class HitmeisterRestHelper
	{
		public static string MapHitmeisterCondition(int x_AuctionStudioConditionID, StatusPublisherHelper x_Sph)
		{
			return null;
		}

		public static void MapDeliveryTime(int x_DeliveryTimeInDays, out int x_MinDeliveryTime, out int x_MaxDeliveryTime)
		{
			x_MinDeliveryTime = 0;
			x_MaxDeliveryTime = 0;
		}

		public static XmlDocument MapShippingStateToXml(string x_CarrierCode, string x_TrackingNumber)
		{
            return null;
        }

		private static string MapCarrierCode(string x_CarrierCode)
		{
			return null;
		}

		public static XmlDocument MapProductToXml(UploadItemCommandData x_Data, int x_IncreaseDeliveryTime, StatusPublisherHelper x_Sph)
		{
            return null;
		}

		public static XmlDocument MapForInvoiceUpload(string x_OrderID, string x_InvoiceNr, byte[] x_InvoiceData)
		{
            return null;
		}

		public static XmlDocument SerializeJsonToXmlNode(string x_Json, string x_RootName)
		{
            return null;
		}

		public static string SerializeXmlNodeToJson(XmlDocument x_Xml)
		{
            return null;
        }

		public static void HandleException(Exception x_Ex, StatusPublisherHelper x_Sph, string x_Description, SynchronizerBase x_Synchronizer)
		{
			x_Synchronizer.Core.LogException(x_Ex, x_Description);
			// The status text is the description, a colon and the message, so title "Lamp" with
			// message "Not found" gives "Lamp: Not found". A null helper skips only this step, not
			// the log entry.
			x_Sph?.AddStatus(StatusPublisherResult.Error, x_Description + ": " + x_Ex.Message);
		}

		public static int GetErrorCode(Exception x_Exception)
        {
            return 0;
        }
	}
}
