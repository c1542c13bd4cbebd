using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto EbayuserEntity
	/// </summary>
	public static class EbayuserWrapperExtension
	{
		/// <summary>
		/// Extension on EbayuserEntity
		/// </summary>
		/// <param name="x_Ebayuser">EbayuserEntity to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the EbayuserEntity</returns>
		public static EbayuserWrapper GetWrapper(this EbayuserEntity x_Ebayuser)
		{
			// Each call wraps the given eBay user in a new object, so changes held only by the
			// wrapper are not shared.
			return (new EbayuserWrapper(x_Ebayuser));
		}
	}
}
