/*
 * Holds a user name, IP address and time stamp for logging; Current fills in only the user name,
 * taken from the current HTTP request's user, with "anonymous" as the fallback.
 */
namespace Utils.Web
{
	using System;
	using System.Web;

	public class IP
	{
		#region Instance Fields

		private string _dUsername;
		private DateTime _dTimeStamp;
		private string _sIP;

		#endregion // Instance Fields

		#region Constructors

		public IP()
		{
		}

		#endregion // Constructors

		public static IP Current
		{
			get
			{
				IP res = new IP();

				res.Username = "";

				if ((HttpContext.Current != null) && (HttpContext.Current.User != null))
				{
					res.Username = HttpContext.Current.User.Identity.Name;
				}

				if ((res.Username == null) || (res.Username == ""))
					res.Username = "anonymous";

				return (res);
			}
		}



		#region Public Properties

		public string IPAddress
		{
			get { return _sIP; }
			set { _sIP = value; }
		}

		public DateTime TimeStamp
		{
			get { return _dTimeStamp; }
			set { _dTimeStamp = value; }
		}

		public string Username
		{
			get { return _dUsername; }
			set { _dUsername = value; }
		}

		#endregion // Public Properties

		public override string ToString()
		{
			string ret = "IP: " + _sIP + Environment.NewLine + "Username: " + _dUsername;

			return ret;
		}

		/// <summary>
		/// Builds "[IP]", the address, "[Username]" and the name on separate lines, writing
		/// "anonymous" for a null, empty or newline-only name, then cuts the text to x_MaxLength
		/// characters, which can cut into the name.
		/// </summary>
		public string ToLogString(int x_MaxLength)
		{
			string ret = "[IP]" + Environment.NewLine +

				this._sIP + Environment.NewLine +

				"[Username]" + Environment.NewLine;

			if ((this._dUsername == null) || (this._dUsername == "") || (this._dUsername == Environment.NewLine))
				ret = ret + "anonymous";

			else
				ret = ret + this._dUsername;

			if (ret.Length > x_MaxLength)
			{
				ret = ret.Substring(0, x_MaxLength);
			}

			return ret;
		}
	}
}
