using System.Collections.Generic;

using System.Data.SqlClient;

using Utils;
using Utils.Sys;
using ElviZa.BLL;
using ElviZa.Helpers.SupplierConnectors;

using ElviZa.Config;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;


namespace ElviZa.Helpers.SupplierConnectors
{
	public partial class EmailSupplierConnector : SupplierConnectorBase
	{
		protected override void SendSupplierOrders(List<int> x_SupplierOrderDBIDs, List<int> x_OutSuccessfulTransferedSupplierOrderDBIDs)
		{
		}
	}
}
