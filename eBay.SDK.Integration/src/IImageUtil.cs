using System.Drawing;

using eBay.SDK.Model;
using eBay.SDK.Model.Item;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IImageUtil.
	/// </summary>
	public interface IImageUtil
	{
        /// <summary>
        /// NameSeed and ImageFileExtension are properties that sit alongside the temp-path builder.
        /// </summary>
        string NameSeed { get; set; }
        string ImageFileExtension { get; set; }

        string GetTempImagePath(IItem item, int ordinal, string seed);		
		
        /// <summary>
        /// Hidden from COM because System.Drawing.Image cannot be marshalled to COM clients.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)] // Hide it from COM/VB
        System.Drawing.Image ExtractFromItemImage(IItemImage itemImg);
	}
}
