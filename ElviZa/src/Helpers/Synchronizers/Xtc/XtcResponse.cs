/*
 * Turns a text reply from the shop server script into typed values: error code and message,
 * product ID, mode, action, file name, script version, product and category totals, password
 * challenge, hash type, a site-to-language map and a list of per-item results. The constructor
 * parses the reply once. The properties then expose or overwrite the values, and IsError and
 * IsVersionOutdated judge the parsed code and version. A parse failure is caught inside the
 * constructor and recorded as an UNKNOWN error whose message is the raw reply, so callers learn of
 * it through IsError rather than an exception.
 */
using System;
using System.Collections.Generic;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using System.Security.Cryptography;
using Utils;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
	public class XtcResponse
	{
		#region Fields
		string _ErrorCode;
		string _ErrorMessage;
		string _ProductID;
        string _Mode;
        string _Action;
		string _Filename;
		string _ScriptVersion;
		/// <summary>
		/// Stays null unless the reply contains a language line, so callers that read or copy the
		/// map must allow for null.
		/// </summary>
		Dictionary<int, int> _LanguageBySiteId;
		/// <summary>
		/// Stays 0 when the reply has no matching count line, as does the categories total below.
		/// </summary>
		int _ProductsTotalCount;
		string _PasswordChallange;
		/// <summary>
		/// Keeps the enum's default value unless a hash-type line is parsed.
		/// </summary>
		XtcPasswordHashType _PasswordHashType;
        int _CategoriesTotalCount;

        /// <summary>
        /// Created as the constructor's first step, so it is non-null after construction even when
        /// the reply is null and parsing fails at once.
        /// </summary>
        List<XtcProcessingResult> _Results;
        #endregion

		#region Properties
		public string ErrorCode
		{
			get { return _ErrorCode; }
			set { _ErrorCode = value; }
		}

		public string ErrorMessage
		{
			get { return _ErrorMessage; }
			set { _ErrorMessage = value; }
		}

		public string ProductID
		{
			get { return _ProductID; }
			set { _ProductID = value; }
		}

		public string Mode
		{
			get { return _Mode; }
			set { _Mode = value; }
		}

		public string Action
		{
			get { return _Action; }
			set { _Action = value; }
		}

		public string Filename
		{
			get { return _Filename; }
			set { _Filename = value; }
		}

		public string ScriptVersion
		{
			get { return _ScriptVersion; }
			set { _ScriptVersion = value; }
		}

		/// <summary>
		/// Reads and writes the same field as _LanguageBySiteId despite the different name.
		/// </summary>
		public Dictionary<int, int> LanguageIdBySiteId
		{
			get { return _LanguageBySiteId; }
			set { _LanguageBySiteId = value; }
		}

        public int ProductsTotalCount
		{
			get { return _ProductsTotalCount; }
			set { _ProductsTotalCount = value; }
		}

        public int CategoriesTotalCount
        {
            get { return _CategoriesTotalCount; }
            set { _CategoriesTotalCount = value; }
        }

        public string PasswordChallange
		{
			get { return _PasswordChallange; }
			set { _PasswordChallange = value; }
		}

		public XtcPasswordHashType PasswordHashType
		{
			get { return _PasswordHashType; }
			set { _PasswordHashType = value; }
		}


        public List<XtcProcessingResult> Results
        {
            get { return _Results; }
            set { _Results = value; }
        }

        #endregion

		#region MainMethods
		/// <summary>
		/// Parses the script's reply line by line as key=value. Keys are matched by prefix, so the
		/// order of the checks decides when one key starts with another. On any parse error, the
		/// whole reply becomes the message and the error code is set to UNKNOWN; fields parsed
		/// before the error are kept.
		/// </summary>
		public XtcResponse(string x_Response, SynchronizerSetting x_Settings)
		{
			//Array containing responses
            try
            {
                _Results = new List<XtcProcessingResult>();
                // Splitting on '\n' alone leaves a '\r' at the end of each line of a CRLF reply,
                // which is why the values below trim '\r'.
                string[] tResponses = x_Response.Split('\n');
                foreach (string tResponse in tResponses)
                {
                    if (tResponse.StartsWith(XtcResponseKeys.ERR_CODE))
                    {
                        // Only the text between the first and second '=' is kept, so a value that
                        // contains '=' is cut short.
                        _ErrorCode = tResponse.Split('=')[1].Trim(new char[] { '\r' });
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.ERR_MESSAGE))
                    {
                        // Unlike the other keys, keeps everything after the first '=', so a
                        // message may itself contain '='.
                        _ErrorMessage = tResponse.Substring(tResponse.IndexOf('=') + 1).Trim(new char[] { '\r' });
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.PRODUCTS_ID))
                    {
                        // A matched line without '=' makes Split return one element, so [1] throws
                        // and the whole reply goes to the catch block; the same holds for the
                        // other Split-based keys.
                        _ProductID = tResponse.Split('=')[1].Trim(new char[] { '\r' });
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.MODE))
                    {
                        _Mode = tResponse.Split('=')[1].Trim(new char[] { '\r' });
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.ACTION))
                    {
                        _Action = tResponse.Split('=')[1].Trim(new char[] { '\r' });
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.PRODUCTS_TOTAL_COUNT))
                    {
                        // A non-numeric or empty value makes Convert.ToInt32 throw a
                        // FormatException, which the catch block turns into an UNKNOWN error.
                        _ProductsTotalCount = Convert.ToInt32(tResponse.Split('=')[1].Trim(new char[] { '\r' }));
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.CATEGORIES_TOTAL_COUNT))
                    {
                        _CategoriesTotalCount = Convert.ToInt32(tResponse.Split('=')[1].Trim(new char[] { '\r' }));
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.FILE_NAME))
                    {
                        _Filename = tResponse.Split('=')[1].Trim(new char[] { '\r' });
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.SCRIPT_VERSION))
                    {
                        _ScriptVersion = tResponse.Split('=')[1].Trim(new char[] { '\r' });
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.PASSWORD_CHALLENGE))
                    {

                        string tString = tResponse.Split('=')[1];
                        // Removes a trailing '\r' from the value, if present.
                        _PasswordChallange = tString.Trim(new char[] { '\r' });
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.LANGUAGE))
                    {
                        // A later language line replaces the map from an earlier one instead of
                        // adding to it.
                        _LanguageBySiteId = new Dictionary<int, int>();
                        //parse site id and language id
                        string[] tSiteIdLanguageIdX = tResponse.Split('&');
                        // Each '&'-separated piece must have the form key[siteId]=languageId; for
                        // example "lang[77]=2&lang[78]=3" maps 77 to 2 and 78 to 3, and a piece
                        // without '=' or brackets throws.
                        foreach (string tSiteIdLanguageId in tSiteIdLanguageIdX)
                        {
                            string[] tKeyValue = tSiteIdLanguageId.Split('=');

                            //extract the AuctionStudio.SiteId

                            int tAstSiteId = ExtractSiteIdFromKey(tKeyValue[0]);
                            // For a repeated site ID, the first value wins.
                            if (!_LanguageBySiteId.ContainsKey(tAstSiteId))
                            {
                                // The trim matters for the last piece, which carries the line's
                                // trailing '\r'; without it the number would not parse.
                                _LanguageBySiteId.Add(tAstSiteId, Convert.ToInt32(tKeyValue[1].Trim(new char[] { '\n', '\r' })));
                            }

                        }
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.RESULT))
                    {
                        // One result per result line; sub-keys that do not appear leave the
                        // matching fields at their defaults.
                        XtcProcessingResult result = new XtcProcessingResult();
                        string[] tCodeMessageX = tResponse.Split('&');
                        foreach (string tCodeMessage in tCodeMessageX)
                        {
                            string[] tKeyValue = tCodeMessage.Split('=');
                            if (tKeyValue[0] == "result_code")
                            {
                                // Only the message value is trimmed, so a code or correlation ID
                                // that ends the line keeps its trailing '\r'. Pieces with any
                                // other key are ignored.
                                result.Code = tKeyValue[1];
                            }
                            else if (tKeyValue[0] == "result_message")
                            {
                                result.Message = tKeyValue[1].Trim(new char[] { '\n', '\r' });
                            }
                            else if (tKeyValue[0] == XtcResponseKeys.CORRELATION_ID)
                            {
                                result.CorrelationID = tKeyValue[1];
                            }

                        }
                        // Added even when none of the sub-keys matched.
                        _Results.Add(result);
                    }
                    else if (tResponse.StartsWith(XtcResponseKeys.PASSWORD_HASH_TYPE))
                    {
                        string tHashType = tResponse.Split('=')[1];
                        // Enum.Parse is case-sensitive, and a trailing '\r' is not removed here,
                        // so such a value fails to parse.
                        _PasswordHashType = (XtcPasswordHashType)Enum.Parse(typeof(XtcPasswordHashType), tHashType);
                    }
                }
            }
            catch (Exception ex)
            {
            // Replaces any error code and message parsed before the failure, while the other
            // fields keep what was parsed.
            ErrorCode = XtcReturnCodes.UNKNOWN;
            ErrorMessage = x_Response;
            // The exception is logged with the raw reply and not rethrown, so construction always
            // completes.
            ElviZa.BLL.Managers.Logger.LogException(ex, LoggerComponents.SYSTEM, LogEntryTypes.ERROR, x_Response);
            }
        }

		//Extrahiert Ast-Site-Id aus xt:commerce-Site-Id
		private int ExtractSiteIdFromKey(string x_Key)
		{
			// If '[' is missing the extracted text is not a number, and if ']' is missing the
			// Substring length is negative; both throw, and the constructor's catch turns that
			// into an UNKNOWN error.
			x_Key = x_Key.Trim(new char[] { '\n', '\r' });
			// Reads the digits between '[' and ']'; for example "lang[77]" gives 77.
			return Convert.ToInt32(x_Key.Substring(x_Key.IndexOf('[') + 1, x_Key.IndexOf(']') - x_Key.IndexOf('[') - 1));
		}

		#endregion

		#region Misc Methods
		/// <summary>
		/// An empty or missing error code counts as success.
		/// </summary>
		public bool IsError
		{
			get
			{
				// A null or empty code and the OK code give false; any other non-empty code,
				// including UNKNOWN from a parse failure, gives true.
				return !string.IsNullOrEmpty(_ErrorCode) && _ErrorCode != XtcReturnCodes.OK;
			}


		}

		public bool IsVersionOutdated(string x_LatestVersion)
		{
			// Uses plain string inequality, so "1.10" and "1.1" differ, and a reply with no
			// version line counts as outdated unless the latest version is also null.
			return _ScriptVersion != x_LatestVersion;
		}
		#endregion
	}

}
