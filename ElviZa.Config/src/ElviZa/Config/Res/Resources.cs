/*
 * Static lookups that map a string key, a feedback type, an item or listing type, or a feedback
 * star code to an Icon or Bitmap. Every method here returns null, so callers have to cope with a
 * null image.
 */
using System.Reflection;
using System.Drawing;
using eBay.Service.Core.Soap;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.Config.Res
{
  // Declarations
  public class Res
	{
    
    #region Icons
    /// <summary>
    /// Gets the transparent Icon of resource
    /// </summary>
    /// <returns>Bitmap</returns>
    public static System.Drawing.Bitmap GetTransparentIcon()
    {
      return null;
    }

		/// <summary>
		/// Gets an Icon of resource
		/// </summary>
		/// <param name="x_sKey">Key to get</param>
		/// <returns>Icon</returns>
		public static System.Drawing.Icon GetIcon(string x_sKey)
		{
      return null;
		}
		#endregion

		#region Bitmaps
		/// <summary>
		/// Gets an Bitmap of resource
		/// </summary>
		/// <param name="x_sKey">Key to get</param>
		/// <returns>Bitmap</returns>
		public static System.Drawing.Bitmap GetBitmap(string x_sKey)
		{
      return null;
    }
    
    #region Feedback
    
    /// <summary>
    /// Overload of GetBitmap picked by argument types: a FeedbackTypeCode plus a flag, versus the
    /// single string key above.
    /// </summary>
    public static Bitmap GetBitmap(ElviZa.DAL.TypeClasses.FeedbackTypeCode x_Feedback, bool x_LeftFeedback)
    {
      return null;
    }
    
    #endregion

    #region ItemType

    public static Bitmap GetBitmapForItemType(int x_iItemType)
    {
      return null;
    }
    
    public static Bitmap GetBitmapForListingType(int x_iListingType)
    {
      return null;
    }

    /// <summary>
    /// Enum overload of GetBitmapForListingType that adds a relist flag; the int overload above
    /// takes no flag.
    /// </summary>
    public static Bitmap GetBitmapForListingType(ListingTypeCodeType x_ListingType, bool x_bRelist)
    {
      return null;
    }
    #endregion

    #region Feedback-Stars
    
    public static Bitmap GetBitmapForFeedbackRatingStar(FeedbackRatingStarCodeType x_Star)
    {
      return null;
    }
    #endregion
    
    #endregion
	}

  /// <summary>
  /// Empty public class. A second, internal ResDummy in the nested Icons namespace shares its
  /// simple name, so references need the namespace to tell them apart.
  /// </summary>
  public class ResDummy {}

  namespace Icons
  {
	  #region Administration Icons
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	  internal	class ResDummy {}
	  #endregion
  }
}
