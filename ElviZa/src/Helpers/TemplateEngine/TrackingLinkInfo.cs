using System;
using ElviZa.DAL.EntityClasses;
using ElviZa.Config;
using ElviZa.BLL.Misc.Helpers;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// Returns a list with the Keys of booststock infos for an TransactionBookstatus Entity + the StockLocation of the entity.
	/// </summary>
	public class TrackingLinkInfo : IListLabelDataProviderItem
	{
		private Hashtable _ht;
	

		/// <summary>
		/// Initializes a TrackingLink obj
		/// </summary>
		/// <param name="x_UrlData">TrackingUrlData</param>
		public TrackingLinkInfo(TrackingUrlHelper.TrackingUrlData x_UrlData)
		{
			_ht = new Hashtable();
			// The URL and name are HTML-encoded, so quotes and markup in them stay text inside the tag.
			string link = "<a target=\"_blank\" href=\"" + System.Net.WebUtility.HtmlEncode(x_UrlData.Url) + "\">" + System.Net.WebUtility.HtmlEncode(x_UrlData.TrackingNumber) + "</a>";

			_ht.Add("TrackingLink_Link", link);
			_ht.Add("TrackingLink_Url", x_UrlData.Url);
		}

		/// <summary>
		/// Returns the Tracking delivery menthod url with a full a-tag
		/// </summary>
		public string GetLink()
		{
			return (string)_ht["TrackingLink_Link"];
		}

		/// <summary>
		/// Returns the Tracking delivery menthod url
		/// </summary>
		public string GetUrl()
		{
			return (string)_ht["TrackingLink_Url"];
		}


		/// <summary>
		/// Gets the value of the field at a given index position for ListLabel.
		/// </summary>
		/// <param name="x_Key">Key for value.</param>
		public string Get(string x_Key)
		{
			// Keeps only the part after the last colon and drops brackets:
			// "Group:[TrackingLink_Url]" becomes "TrackingLink_Url".
			x_Key = x_Key.Split(':')[x_Key.Split(':').Length - 1].Replace("[", "").Replace("]", "");		//desc. for '[' and ']'
			return (string)_ht[x_Key];
		}


		/// <summary>
		/// Gets the value of the field at a given index position for ListLabel.
		/// </summary>
		/// <param name="x_Key">Key for value.</param>
		public string GetString(string x_Key)
		{
			// Throws when the key is missing.
			return (_ht[x_Key].ToString());
		}

		/// <summary>
		/// Returns the hashtable that holds the keys and values for booksstock + the stocklocationkey.
		/// </summary>
		public Hashtable GetValuesByKey()
		{
			return _ht;
		}
	}
}
