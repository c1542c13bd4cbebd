using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
	/// <summary>
	/// The older synchronizer base's members XtcSynchronizer calls, over the program's base: the setting is the
	/// Core's, the session manager the one Init was given; the script's requests go to the setting's Url with
	/// the password in the hash type the login found (MD5 of the password, with the script's challenge for
	/// challenge-response). Only the stock command is handed out: the item and order-state commands are empty
	/// and do nothing.
	/// </summary>
	partial class XtcSynchronizer
	{
		public XtcSynchronizer()
		{
			CommandUploadModifiedStock = new XtcUploadModifiedStockCommand() { IsBeta = IsUploadModifiedStockBeta, Synchronizer = this };
		}

		private SynchronizerSetting _Settings
		{
			get { return Core.Settings; }
		}

		private EbaySessionManager _Esm
		{
			get { return EbaySessionMgr; }
		}

		internal XtcPasswordHashType PasswordHashType { get; set; }

		private string _PasswordChallange;

		/// <summary>
		/// The older setting's site information: this generation's setting names no country, so Init builds no
		/// fallback map and takes the shop configuration's.
		/// </summary>
		private readonly SiteInformation _SiteInformation = new SiteInformation();

		private class SiteInformation
		{
			public string COUNTRY = null;
		}

		private static class LanguageMappingUtil
		{
			/// <summary>
			/// There is no country-to-language table: no site is mapped before the shop names
			/// its languages.
			/// </summary>
			public static Dictionary<int, int> BuildLanguageMapping(string x_Country)
			{
				return new Dictionary<int, int>();
			}
		}

		private static class Database
		{
			/// <summary>
			/// The settings are kept in memory (AppendSynchLog): the changed setting takes the place of the stored
			/// one with its connector ID.
			/// </summary>
			public static void UpdateRecord(SynchronizerSetting x_Setting)
			{
				List<SynchronizerSetting> tSettings = Amazon.AppendSynchLog.Instance.SynchronizerSettings;
				int tIndex = tSettings.FindIndex(s => s.ConnectorID == x_Setting.ConnectorID);
				if (tIndex >= 0)
					tSettings[tIndex] = x_Setting;
			}
		}

		private static class PersistenceManager
		{
			public static readonly object SqlServerPersistenceLock = new object();
		}

		private static class XslHelper
		{
			public static XsltArgumentList GetXsltArgumentList()
			{
				return new XsltArgumentList();
			}
		}

		private static string GetFormatted(string x_Key)
		{
			return ElviZa.Base.Localization.Translate(x_Key);
		}

		/// <summary>
		/// The action (with its own query parameters) sent to the shop script; with fields they are posted. A
		/// request that fails is an UNKNOWN error with the failure's message.
		/// </summary>
		internal XtcResponse GetXtcRequest(string x_Action, NameValueCollection x_Fields = null)
		{
			try
			{
				XtcResponse tResponse = new XtcResponse(SendXtcRequest(x_Action, x_Fields), _Settings);
				if (tResponse.PasswordChallange != null)
					_PasswordChallange = tResponse.PasswordChallange;
				return tResponse;
			}
			catch (WebException ex)
			{
				XtcSynchronizerHelper.LogException(ex, x_Action);
				return new XtcResponse("", _Settings) { ErrorCode = XtcReturnCodes.UNKNOWN, ErrorMessage = ex.Message };
			}
		}

		/// <summary>
		/// The script's XML reply to the action; "" with a warning when the request fails. With
		/// x_ReadTotalCount the reply's products_cnt_total (0 where it has none) becomes the session's count.
		/// </summary>
		private string ProcessXtcXmlRequest(string x_Action, StatusPublisherHelper x_Sph, bool x_ReadTotalCount = true)
		{
			string tReply;
			try
			{
				tReply = SendXtcRequest(x_Action, null);
			}
			catch (WebException ex)
			{
				XtcSynchronizerHelper.LogException(ex, x_Action);
				x_Sph.StatusBarWarning(ex.Message);
				return "";
			}
			if (x_ReadTotalCount)
				_Esm.XtcSession.ProductsTotalCount = new XtcResponse(tReply, _Settings).ProductsTotalCount;
			return tReply;
		}

		private string SendXtcRequest(string x_Action, NameValueCollection x_Fields)
		{
			Encoding tEncoding = _Encoding ?? Encoding.UTF8;
			string tUrl = XtcSynchronizerHelper.GetXtcScriptUrl(_Settings.Url, _Settings.Username, GetHashedPassword(), x_Action, null, tEncoding);
			using (WebClient tClient = new WebClient())
			{
				tClient.Encoding = tEncoding;
				if (x_Fields == null)
					return tClient.DownloadString(tUrl);
				return tEncoding.GetString(tClient.UploadValues(tUrl, x_Fields));
			}
		}

		private string GetHashedPassword()
		{
			if (PasswordHashType == XtcPasswordHashType.PasswordHash)
				return _Settings.PasswordHash;
			if (PasswordHashType == XtcPasswordHashType.ChallangeResponse)
				return SynchronizerSetting.GetMd5Hash(_Settings.PasswordHash + _PasswordChallange);
			return _Settings.Password;
		}

		/// <summary>
		/// The XSL file under the program's folder; none ships with the program, so the block goes on as it is (as
		/// Transform hands on XML without a transform) to the importer, which reports its missing import definition.
		/// </summary>
		private string TransformXmlBlock(string x_Xml, string x_XslFile)
		{
			string tFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, x_XslFile.TrimStart('/'));
			XslCompiledTransform tTransform = File.Exists(tFile) ? new XslCompiledTransform() : null;
			if (tTransform != null)
				tTransform.Load(tFile);
			return Transform(x_Xml, tTransform, XslHelper.GetXsltArgumentList(), null);
		}

		private XslCompiledTransform _XslTransformer
		{
			get
			{
				if (_XsltFile == null)
					return null;
				XslCompiledTransform tTransform = new XslCompiledTransform();
				tTransform.Load(_XsltFile);
				return tTransform;
			}
		}

		/// <summary>
		/// The XML through the transform (as it is without one), then through x_After where given.
		/// </summary>
		private static string Transform(string x_Xml, XslCompiledTransform x_Transform, XsltArgumentList x_Arguments, Func<string, string> x_After)
		{
			string tResult = x_Xml;
			if (x_Transform != null)
			{
				using (StringWriter tWriter = new StringWriter())
				using (XmlReader tReader = XmlReader.Create(new StringReader(x_Xml)))
				{
					x_Transform.Transform(tReader, x_Arguments, tWriter);
					tResult = tWriter.ToString();
				}
			}
			return x_After == null ? tResult : x_After(tResult);
		}
	}
}
