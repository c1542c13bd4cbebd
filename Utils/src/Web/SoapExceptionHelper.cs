namespace Utils.Web
{
	using System;
	using System.Xml;
	using System.Web.Services.Protocols;
	using System.Reflection;

	/// <summary>
	/// Reads the first detail element's children by position, as written by SoapExceptionFactory.
	/// Detail written in another order maps to the wrong properties.
	/// </summary>
	[Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true)]
	public class SoapExceptionHelper
	{
		#region Private Fields (1)

		private SoapException _soapException;

		#endregion Private Fields

		#region Constructors (1)

		public SoapExceptionHelper(SoapException soapException)
		{
			this._soapException = soapException;
		}

		#endregion Constructors

		// <summary>
		// Gets the detail message of this soapException.
		// </summary>
		public string Message
		{
			get
			{
				XmlNode detail = this._soapException.Detail;
				// Returns null when there is no detail or too few children, and also when the text
				// is empty. A helper built around null throws here, so check IsValid first.
				if (detail == null || !detail.HasChildNodes || detail.ChildNodes[0].ChildNodes.Count < 1)
					return null;
				string message = detail.ChildNodes[0].ChildNodes[0].InnerText;
				if (message == null || message.Length == 0)
					return null;
				return message;
			}
		}

		// <summary>
		// Gets the detail description of this soapException.
		// </summary>
		public string Description
		{
			get
			{
				XmlNode detail = this._soapException.Detail;

				// first node is 'message', Node[0] is text
				if (detail == null || !detail.HasChildNodes || detail.ChildNodes[0].ChildNodes.Count < 2)
					return null;
				string desc = detail.ChildNodes[0].ChildNodes[1].InnerText;

				if (desc == null || desc.Length == 0)
					return null;
				return desc;
			}
		}

		// <summary>
		// Gets the error type of this soapException.
		// </summary>
		public string ErrorType
		{
			get
			{
				XmlNode detail = this._soapException.Detail;

				// first node is 'message', Node[0] is text
				if (detail == null || !detail.HasChildNodes || detail.ChildNodes[0].ChildNodes.Count < 3)
					return null;

				string desc = detail.ChildNodes[0].ChildNodes[2].InnerText;

				if (desc == null || desc.Length == 0)
					return null;
				return desc;
			}
		}

		// <summary>
		// Gets the error code of this soapException.
		// </summary>
		public string ErrorCode
		{
			get
			{
				XmlNode detail = this._soapException.Detail;

				// first node is 'message', Node[0] is text
				if (detail == null || !detail.HasChildNodes || detail.ChildNodes[0].ChildNodes.Count < 4)
					return null;

				string desc = detail.ChildNodes[0].ChildNodes[3].InnerText;

				if (desc == null || desc.Length == 0)
					return null;
				return desc;
			}
		}

		// <summary>
		// Gets reference to the SoapException used to create this instance.
		// </summary>
		public SoapException SoapException
		{
			get { return this._soapException; }
		}

		// <summary>
		// Returns <see langword="true"/> if this instance is correctly initializes; otherwise <see langword="false"/>.
		// </summary>
		public bool IsValid
		{
			get { return this._soapException != null; }
		}
	}
}
