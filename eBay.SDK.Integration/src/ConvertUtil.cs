/*
 * Casts an untyped app-data object to one of five typed app-data interfaces. Each method is a
 * plain cast, so an object of the wrong type throws InvalidCastException and a null argument comes
 * back as null.
 */
namespace eBay.SDK.Integration
{
	[System.Runtime.InteropServices.ClassInterfaceAttribute(
		 System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class ConvertUtil: IConvertUtil
	{
		public ConvertUtil()
		{
		
		}
		#region IConvertUtil Members

		public IBuyerAppData ToBuyerAppData(object appData)
		{
			return (IBuyerAppData)appData;
		}

		public IItemAppData ToItemAppData(object appData)
		{
			return (IItemAppData)appData;
		}

		public IFeedbackAppData ToFeedbackAppData(object appData)
		{
			return (IFeedbackAppData)appData;
		}

		public ISaleAppData ToSaleAppData(object appData)
		{
			return (ISaleAppData)appData;
		}

		public IOrderAppData ToOrderAppData(object appData)
		{
			return (IOrderAppData)appData;
		}
		#endregion
	}
}
