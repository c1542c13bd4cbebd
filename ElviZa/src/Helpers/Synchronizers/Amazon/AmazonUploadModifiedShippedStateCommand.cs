/*
 * Uploads the paid and shipped state of orders to Amazon. Execute keeps the base command's flow,
 * and the base command calls UploadPaidAndShippedState for each batch. That method passes the
 * batch on to the selling-platform connector's order-state command, which it reaches through the
 * owning AmazonSynchronizer.
 */
using ElviZa.DAL.EntityClasses;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.DataTypes;
using Utils.Sys;
using ElviZa.BLL.Data.DataClasses.Amazon;
using Newtonsoft.Json;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
	internal class AmazonUploadModifiedShippedStateCommand : UploadOrderStateCommand
	{
		private AmazonMWSConnectionInfo _ConnectionInfo;

		/// <summary>
		/// The cast is evaluated on each access and throws InvalidCastException if the command was
		/// attached to a synchronizer of any other type.
		/// </summary>
		private AmazonSynchronizer ResolvedSynchronizer => (AmazonSynchronizer) _Synchronizer;

		/// <summary>
		/// The paid and shipped state of the setting's orders (the base command's selection) through the SP-API
		/// connector.
		/// </summary>
		protected override bool Execute(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			return base.Execute(x_Sph, x_CancelableObject);
		}

		private bool ProcessPendingSubmittedFeeds(StatusPublisherHelper x_Sph)
		{
			return true;
		}

		protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadDatas,
			List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
		{
			// Builds a new connector command wrapper on every call. The same output list is passed
			// through, so failed orders are reported back to the base command.
			new SellingPlatformConnectorSynchronizer.SpcUploadOrderStateCommand(ResolvedSynchronizer.SpConnector.CommandUploadOrderState)
				.UploadPaidAndShippedStateThroughConnector(x_UploadDatas, x_OutUnsuccessfulTransfered, x_Sph, x_CancelableObject);
		}

		public string MapToCarrierCode(string x_CarrierName)
		{
			return default(string);
		}
		public string MapToShippingMethod(string x_CarrierCode, string x_ShippingType)
		{
			return null;
		}
	
	}
}
