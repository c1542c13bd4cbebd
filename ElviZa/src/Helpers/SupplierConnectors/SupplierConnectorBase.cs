/*
 * Pages through a supplier's pending orders and hands each page of order IDs to the subclass's
 * SendSupplierOrders. PageSize comes from the supplier's settings the first time it is read,
 * unless a value was set before.
 */
using System.Linq;
using Utils.Sys;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.Helpers.SupplierConnectors
{
	public abstract class SupplierConnectorBase
	{
		public EbayuserEntity _Supplier;
		protected StatusPublisherHelper _Sph;

		private int _PageSize = -1;

		public int PageSize
		{
			get
			{
				if (_PageSize < 0)
				{
					SupplierConnectorSettingsBase tmpSettings = SupplierConnectorSettingsFactory.Get(_Supplier);
					_PageSize = tmpSettings.PageSize;
				}

				return _PageSize;
			}
			set { _PageSize = value; }
		}

		protected SupplierConnectorBase(EbayuserEntity x_Supplier, StatusPublisherHelper x_Sph)
		{
			_Sph = x_Sph;
			_Supplier = x_Supplier;
		}

		public int SendPendingSupplierOrders()
		{
			int tmpPageSize = PageSize;

			DB_DAO tmpDAO = new DB_DAO();

			int tmpPendingSupplierOrdersCount = tmpDAO.GetPendingSupplierOrdersCount(_Supplier.ID);

			// Offsets step by the page size up to the count read once at the start; e.g. 45
			// pending at page size 20 fetch offsets 0, 20 and 40. Each page gets a fresh success
			// list that is not read afterwards, and the pending count is returned.
			for (int tmpOrderIndex = 0; tmpOrderIndex < tmpPendingSupplierOrdersCount; tmpOrderIndex += tmpPageSize)
			{
				var tmpSelectedOrders = tmpDAO.GetPendingSupplierOrders(_Supplier.ID, tmpOrderIndex, tmpPageSize);
				SendSupplierOrders(tmpSelectedOrders.ID.ToList(), new System.Collections.Generic.List<int>());
			}

			return tmpPendingSupplierOrdersCount;
		}

		protected abstract void SendSupplierOrders(System.Collections.Generic.List<int> x_SupplierOrderDBIDs, System.Collections.Generic.List<int> x_OutSuccessfulTransferedSupplierOrderDBIDs);
	}
}
