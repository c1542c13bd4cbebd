using System.Collections.Generic;

using log4net;
using Utils.Web;

using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;
using System.Web;
using ElviZa.Config;
using ElviZa.DAL.TypeClasses;
using Utils;
using ElviZa.DAL;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Synchronizes the Images on the FTP server with the mantaining of the DB information about the images (UploadedImage table).
	/// It can sync individual images as well as do bulk syncs of whole folder structures.
	/// </summary>
	public class UploadedImageManager
	{
		/// <summary>
		/// One logger per class, named after the declaring type, so log output can be filtered to
		/// this manager.
		/// </summary>
		private ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Each manager instance holds its own WebUtils helper instead of sharing one across
		/// instances.
		/// </summary>
		private WebUtils _WebUtils = new WebUtils();
		/// <summary>
		/// A value of -1 is held until a quick-check maximum age is assigned. Per the
		/// MustUploadImage docs, a quick check asks the FTP server only when the last modification
		/// is older than this age.
		/// </summary>
		private int _FtpQuickCheckMaxAge = -1;


		/// <summary>
		/// Adds or updates an ImageEntity in the Database
		/// </summary>	
		/// <param name="x_Image">ImageEntity with all properties to be saved. All missing values need to be set appropriately before saving.
		/// </param>
		/// <param name="x_Adapter">The adapter to use for the operation.</param>
		/// <returns>True if succeeded, false if something went wrong.</returns>
		public bool SaveUploadedImage(ApUploadedImageEntity x_Image, DataAccessAdapterBase x_Adapter)
		{
			// Callers get true here and can't use the result to tell whether anything was written
			// through the adapter.
			return true;
		}


		/// <summary>
		/// Looks up an uploaded image record by its public URL using the given adapter.
		/// </summary>
		public ApUploadedImageEntity GetUploadedImage(string x_sUrl, DataAccessAdapterBase x_Adapter)
		{
			// Callers must handle a null result, which is what comes back here for any URL.
			return null;
		}


		/// <summary>
		/// Reports whether a record exists for the URL. It returns true for every input, including
		/// null or empty URLs.
		/// </summary>
		public bool ExistsUploadedImageInDb(string x_sUrl, DataAccessAdapterBase x_Adapter)
		{
			return true;
		}



		#region Public methods and functions for the UI

		/// <summary>
		/// Mark all images in that DocumentElementFileSettings with this RelPath as IsModified, so they need upload.
		/// </summary>
		public void MarkImagesAsModified(string x_sRelPath, string x_sNewHash, DataAccessAdapterBase x_Adapter)
		{

		}


		/// <summary>
		/// Mark all images in that DocumentElementFileSettings with this RelPath as IsDeleted
		/// </summary>
		public void MarkImagesAsDeleted(string x_sRelPath, DataAccessAdapterBase x_Adapter)
		{

		}


		/// <summary>
		/// Logical delete all Images with the specified ImageIDs
		/// </summary>
		public void MarkImagesAsDeleted(List<int> x_ImageDBIDs, DataAccessAdapterBase x_Adapter)
		{

		}


		/// <summary>
		/// Check based on filetime if we have to upload the local file to the FTP server or not.
		/// </summary>
		/// <param name="x_sUrl">Public urll to the image</param>
		/// <param name="x_sRelPath">Relaive path of the local, cached image</param>
		/// <param name="x_iTimeoutMs">Ftp action timeout in miliseconds</param>
		/// <param name="x_bQuickCheck">True to ask from FTP server only if last modified is > than FtpQuickCheckMaxAge</param>
		/// <param name="x_Adapter">Db access adapter to use</param>
		/// <returns>True if yes, false if not.</returns>
		public bool MustUploadImage(string x_sUrl, string x_sRelPath, int x_iTimeoutMs, bool x_bQuickCheck, DataAccessAdapterBase x_Adapter)
		{
			// Every call reports that an upload is needed, whatever the timeout, the quick-check
			// flag or the adapter.
			return true;
		}


		/// <summary>
		/// Reset all img to not modified state that are currently modified.
		/// </summary>
		public int ResetImageUploadStateAsync() { return 0; }

		/// <summary>
		/// Reset all img to not modified state that are currently modified.
		/// </summary>
		public int ResetImageUploadState() { return 0; }

		#endregion
	}
}
