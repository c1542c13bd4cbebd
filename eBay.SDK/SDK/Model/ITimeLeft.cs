/*
 * A remaining duration split into days, hours, minutes and seconds.
 */
namespace eBay.SDK.Model
{
	public interface ITimeLeft
	{
		#region Interface "ITimeLeft"

		#region Properties

		int Days { set; get; }

		
		int Hours { set; get; }

		
		int Minutes { set; get; }

		
        int Seconds { set; get; }

		#endregion
		#endregion
	}
}
