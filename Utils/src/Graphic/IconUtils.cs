/*
 * Groups icon helpers for color palettes and GIF color tables; each method shown either returns
 * null or does nothing, and none of them share state.
 */
namespace Utils.Graphic
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using Microsoft.Win32;

	/*
	Class containing utility functions for icons.
	*/public class IconUtils {public  IconUtils(){;}

	protected ColorPalette GetColorPalette(uint nColors){return null;}
	protected void SaveGIFWithNewColorTable(Image image, string filename, uint nColors, bool fTransparent){}
	public Bitmap GetBitmapFromGIFWithNewColorTable(Image image, uint nColors, bool fTransparent){return null;}
}
}
