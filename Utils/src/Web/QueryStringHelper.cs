/*
 * Reads a value from the current request's query string, giving "" when the key is absent.
 */
using System.Web;

namespace Utils.Web
{
	public class QueryStringHelper
	{
		public static string GetString(string x_Key)
		{
			string ret;

			ret = HttpContext.Current.Request.QueryString[x_Key];

			if (ret == null)
				ret = "";

			return ret;
		}
	}
}
