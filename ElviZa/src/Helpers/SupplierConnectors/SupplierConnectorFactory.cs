/*
 * Maps a supplier connector type to a new connector for the given supplier and status publisher;
 * Bratavan and Email are handled, any other type yields null.
 */
using Utils.Sys;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.SupplierConnectors
{
	public class SupplierConnectorFactory
	{
		public static SupplierConnectorBase Create(EbayuserEntity x_Supplier, SupplierConnectorType x_Type, StatusPublisherHelper x_Sph)
		{
			switch (x_Type)
			{
				case SupplierConnectorType.Bratavan:
					return new BratavanSupplierConnetor(x_Supplier, x_Sph);
				case SupplierConnectorType.Email:
					return new EmailSupplierConnector(x_Supplier, x_Sph);
				default:
					return null;
			}
		}
	}
}
