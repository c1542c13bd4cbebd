using ElviZa.Connectors.SellingPlatforms.Interfaces;
using System.Collections.Generic;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Kaufland
{
	/// <summary>
	/// Invoice upload command for this connector; the method body is empty, so calling it sends
	/// nothing and reports nothing.
	/// </summary>
	public class UploadInvoiceCommand : IConnectorUploadInvoiceCommand
	{
		private KauflandConnector _Connector;

		public UploadInvoiceCommand(KauflandConnector x_Connector)
		{
			this._Connector = x_Connector;
		}

		/// <summary>
		/// Uploads invoices to the selling platform.
		/// </summary>
		/// <param name="x_UploadData">List of invoices to upload.</param>
		/// <param name="x_Sph">Status publisher helper used to write status messages to.</param>
		/// <param name="x_CancelableObject">Cancelable object that can be used to cancel upload if lengthy.</param>
		public void UploadInvoices(IEnumerable<IUploadInvoiceData> x_UploadData, StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
		{

		}
	}
}
