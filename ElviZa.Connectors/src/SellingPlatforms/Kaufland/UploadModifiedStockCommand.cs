using ElviZa.Connectors.Core;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using System.Collections.Generic;
using System.Linq;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Kaufland
{
	/// <summary>
	/// Stock command; both flags ask the framework for prices by site and full item data, but
	/// UpdateItemStock sends nothing.
	/// </summary>
	public class UploadModifiedStockCommand : IConnectorUploadModifiedStockCommand
	{
		private KauflandConnector _Connector;

		public UploadModifiedStockCommand(KauflandConnector x_Connector)
		{
			this._Connector = x_Connector;
		}

		/// <summary>
		/// Indicates whether the connectors implementation of UploadItemStock needs x_PiceBySiteId
		/// </summary>
		public bool NeedsPriceBySiteId
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Indicates whether the connectors implementation of UploadItemStock needs data from the AS database (from UploadItemStockData.AllItemData)
		/// </summary>
		public bool NeedsAllItemDataForStockUpload
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Updates item stock on selling platforms.
		/// </summary>
		/// <param name="x_UploadData">List of data to upload.</param>
		/// <param name="x_Sph">Status publisher helper used to write status messages to.</param>
		/// <param name="x_CancelableObject">Cancelable object that can be used to cancel upload if lengthy.</param>
		public void UpdateItemStock(IEnumerable<IUploadItemStockData> x_UploadData, StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
		{

		}
	}
}
