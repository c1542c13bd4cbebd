using ElviZa.Connectors.SellingPlatforms.Interfaces;
using System.Collections.Generic;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Kaufland
{
	/// <summary>
	/// Order state command for this connector; calling UploadPaidAndShippedState sends nothing and
	/// writes no status messages.
	/// </summary>
	public class UploadModifiedOrderStateCommand : IConnectorUploadOrderStateCommand
	{
		private KauflandConnector _Connector;

		public UploadModifiedOrderStateCommand(KauflandConnector x_Connector)
		{
			this._Connector = x_Connector;
		}

		/// <summary>
		/// Uploads the paid and shipped state of orders to the selling platform.
		/// </summary>
		/// <param name="x_UploadData">List of order states to upload.</param>
		/// <param name="x_Sph">Status publisher helper used to write status messages to.</param>
		/// <param name="x_CancelableObject">Cancelable object that can be used to cancel upload if lengthy.</param>
		public void UploadPaidAndShippedState(IEnumerable<IUploadOrderStateData> x_UploadData, StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
		{

		}
	}
}
