using System.Collections.Generic;

using System.Data.SqlClient;

using Utils;
using Utils.Sys;
using Utils.IO;
using Utils.Extensions.SqlClient;
using ElviZa.BLL;
using ElviZa.Helpers.SupplierConnectors;
using ElviZa.Helpers.StribStockConnector;

using ElviZa.Config;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using AuctionStudio.Core.Types;
using ElviZa.Helpers.AuctionStudioEbayHelper;

using AuctionStudio.Core;

namespace ElviZa.Helpers.SupplierConnectors
{
	public partial class EmailSupplierConnector : SupplierConnectorBase
	{
		protected override void SendSupplierOrders(List<int> x_SupplierOrderDBIDs, List<int> x_OutSuccessfulTransferedSupplierOrderDBIDs)
		{
		}
	}
}
