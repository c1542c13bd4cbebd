using eBay.SDK.Model;
using eBay.SDK.Model.Item;

namespace eBay.SDK.Integration 
{
	/// <summary>
	/// Summary description for ImageFlagsEnum.
	/// </summary>
	public enum ImageFlagsEnum
	{
        /// <summary>
        /// A bit flag, so it can be combined with others in a mask.
        /// </summary>
        SuperSize = 0x01,
	}	
}
