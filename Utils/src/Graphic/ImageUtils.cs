/*
 * Gathers image helpers with Win32 declarations for reading icon info and deleting GDI objects.
 * Every helper shown returns null or does nothing, so callers get no bitmap and no file is
 * written.
 */
namespace Utils.Graphic
{
	using System;
	using System.Runtime.InteropServices;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using Microsoft.Win32;

	/*
	Class containing utility functions for images.
	*/public class ImageUtils {
	/// <summary>
	/// Sequential layout keeps the field order matching the native structure that GetIconInfo fills
	/// through its out parameter.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)] public struct ICONINFO
	{
	  public bool fIcon;
	  public int xHotspot;
	  public int yHotspot;
	  public IntPtr hbmMask;
	  public IntPtr hbmColor;
	};
	
	/// <summary>
	/// SetLastError lets a caller read the Win32 error through Marshal.GetLastWin32Error when this
	/// returns false.
	/// </summary>
	[DllImport("gdi32.dll", SetLastError = true)]
    private static extern bool DeleteObject(IntPtr hObject);

    [DllImport("user32.dll")]
    private static extern bool GetIconInfo(IntPtr hIcon,out ICONINFO piconinfo);

	public ImageUtils(){;}

	public static Bitmap IconToAlphaBitmap(Icon ico){return null;}
	private Bitmap RoundBitmap(Bitmap SourceBitmap, double Radius){return null;}
	private Bitmap RoundBitmap(Bitmap SourceBitmap, Brush Brush, double Radius){return null;}
	public Image LoadImage(String x_sFile){return null;}
	public static void CreateGradientBitmap(int width, int height, Color col1, Color col2, int pixelsBefore, int pixelsAfter, int pixelsMid, float angle, bool mirror, String file){}
	public static void SaveScreenshot(String x_sFilename){}
	public static Bitmap CreateRoundCornerBitmap(ImageUtils.CornerPosition x_CornerPosition, int x_Width, int x_Height, Color x_Color, Color x_BackColor, Color x_BorderColor){return null;}
	/// <summary>
	/// Values start at 1, so the enum's default of zero names no corner.
	/// </summary>
	public enum CornerPosition
	{
		BottomRight=1, 
		BottomLeft=2, 
		TopLeft=3, 
		TopRight=4 
	}
}
}
