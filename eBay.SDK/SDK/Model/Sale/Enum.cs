/*
 * Order status uses negative values for saved, pending and deleted and positive values for active
 * through cancelled, plus three aliases; order roles start at 1.
 */
namespace eBay.SDK.Model.Sale
{
	#region Enums

	public enum OrderStatusEnum
	{
		Saved = -1,
		Pending = -2,
		Deleted = -3,
		Active = 1,
		Inactive = 2,
		Completed = 3,
		Cancelled = 4,
		Successful = Completed,
		PendingAdd = Pending,
		NotConfirmed = Saved,
	}

	public enum OrderRoles
	{
		Buyer = 1,
		Seller = 2,
	}

	public enum ShippingPackages
	{
		None = 0,
		Letter = 1,
		LargeEnvelope = 2,
		USPS_FlatRateEnvelope = 3,
		PackageThickEnvelope = 4,
        USPS_LargePackage_Oversize_1 = 5,
        VeryLargePackage_Oversize_2 = 6,
        UPS_Letter = 7,
	}
	#endregion
}
