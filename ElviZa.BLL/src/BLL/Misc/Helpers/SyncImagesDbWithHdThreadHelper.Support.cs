using System.Collections.Generic;
using System.Drawing;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.Misc.Helpers
{
	/// <summary>
	/// The database profile and language of the older generation: the program sets neither, so both are null.
	/// </summary>
	internal static class MyHelper
	{
		public static string GetAppDBProfileName()
		{
			return null;
		}

		public static string GetAppDBLanguage()
		{
			return null;
		}
	}

	/// <summary>
	/// The per-profile minimum image sizes: none is kept, so no minimum (Size.Empty) and no image is enlarged.
	/// </summary>
	internal static class ImageResolutions
	{
		public static Size GetMinimumImageSize(string x_ProfileName, string x_Language)
		{
			return Size.Empty;
		}
	}

	/// <summary>
	/// No setting chooses a folder for the originals of adjusted files: null, so they are not kept.
	/// </summary>
	internal static class AppHelper
	{
		public static string GetImageMoveChosenAdjustedFilesTo()
		{
			return null;
		}
	}

	/// <summary>
	/// The older self-saving entity's Save(): the image is saved through a DataAccessAdapter.
	/// </summary>
	internal static class ApImagesEntitySaveExtensions
	{
		public static bool Save(this ApImagesEntity x_Image)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				return adapter.SaveEntity(x_Image);
		}
	}
}

namespace ElviZa.BLL.Helper
{
	/// <summary>
	/// The image files on disk by their MD5 hash. Nothing fills it, so no hash is found.
	/// </summary>
	public class FileHashDictionary : Dictionary<string, List<string>>
	{
		public static FileHashDictionary Instance { get; } = new FileHashDictionary();

		public List<string> GetByHash(string x_Hash)
		{
			return this[x_Hash];
		}
	}
}
