/*
 * Converts text between plain and HTML forms: it turns URLs, e-mail addresses and carriage returns
 * into markup, escapes markup characters, and strips tags back out. FormatTextForBrowser chains
 * the linking and break steps in a fixed order, and CreateEmailLinks relies on
 * WebUtils.IsTrashEmail to recognise addresses.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Utils.Web
{
	/// <summary>
	/// String Module.
	/// </summary>
	public class WebStrings
	{

		private static string DoWebLinking(string x_Url)
		{
			StringBuilder sbHref = new StringBuilder();
			String sTemp = x_Url;
			Boolean bFoundLink;
			do
			{
				int iFirst = sTemp.IndexOf("http");
				bFoundLink = (iFirst > -1);
				if (bFoundLink)
				{
					int iLast = (iFirst + 1);
					for (int x = iFirst; x < sTemp.Length; x++)
						if (" \n\r()<".IndexOf(sTemp.Substring(x, 1)) > -1)
							break;
						else
							iLast = x;
					string sURL = sTemp.Substring(iFirst, iLast + 1 - iFirst);
					sbHref.Append(sTemp.Substring(0, iFirst) + "<a href=\"" + sURL + "\">" + sURL + "</a>");
					// Scanning resumes after the link, so linked text is not matched again; once
					// no "http" remains, the tail is appended and the loop ends.
					sTemp = sTemp.Substring(iLast + 1);
				}
				else
					sbHref.Append(sTemp);
			} while (bFoundLink);
			return sbHref.ToString();
		}

        public static string FormatBreaks(string value)
        {
            // Only "\r" is replaced, so a "\r\n" pair becomes "<br>\n".
            return value.Replace("\r", "<br>");
        }

		public static string FilterHtmlTags(string value)
		{
			value = value.Replace("<", "&lt;");
			value = value.Replace(">", "&gt;");
			value = value.Replace("\"", "&quot;");
			value = value.Replace("\'", "&#39;");
			// "\r\n" is folded first so a Windows line end becomes one space, not two.
			value = value.Replace("\r\n", " ");
			value = value.Replace("\r", " ");
			value = value.Replace("\n", " ");
			return value;
		}
		public static string CreateWebLinks(string value)
		{
			string sHtmlText = value;
			sHtmlText = DoWebLinking(sHtmlText);
			return sHtmlText;
		}

        /// <summary>
        /// Works line by line from the last line up, splitting each line on '&lt;' and spaces. A
        /// line with two or more pieces gets one mailto anchor built from its first address piece,
        /// and a piece following "xlink:href=" overrides the link target. On single-piece lines,
        /// each address piece is wrapped directly.
        /// </summary>
        public static string CreateEmailLinks(string value)
        {
            string x_HtmlText = value;
            string[] arrayLines = Utils.ICT.Strings.SplitLines(x_HtmlText);
            for (int i = arrayLines.Length - 1; i >= 0; i--)
            {
                string sLine = arrayLines[i];
                char[] cKeyChars = new char[] { '<', ' ' };
                string[] sArry = sLine.Split(cKeyChars);
                if (sArry.Length >= 2)
                {
                    string sDisplay = "";
                    string sMailTo = "";

                    for (int j = 0; j < sArry.Length; j++)
                    {
                        string sTemp = sArry[j];

                        if (WebUtils.IsTrashEmail(sTemp))
                        {
                            if (sDisplay == "")
                                sDisplay = sTemp;

                            if (sMailTo == "")
                                sMailTo = sTemp;
                        }

                        if (sTemp.ToLower().Equals("xlink:href="))
                        {
                            if ((j + 1) < sArry.Length)
                            {
                                j++;
                                string sGuess = sArry[j];
                                if (WebUtils.IsTrashEmail(sGuess))
                                    sMailTo = sGuess;
                            }
                        }
                    }

                    string sReplace;
                    // When the display text and the target differ, the target is also shown after
                    // the anchor, between &lt; and &gt;, with its colons removed.
                    if (sDisplay.Equals(sMailTo))
                        sReplace = "<a href=\"mailto:" + sMailTo + "\">" + sDisplay + "</a>";
                    else
                        sReplace = "<a href=\"mailto:" + sMailTo + "\">" + sDisplay + "</a> &lt;" + sMailTo.Replace(":", "") + "&gt;";

                    string sEmail = "";
                    if (sMailTo.IndexOf("mailto:") > -1)
                        sEmail = sMailTo.Substring(sMailTo.IndexOf("mailto:") + 7);

                    // The replacement lands on the display text only when the address after
                    // "mailto:" equals it; otherwise the line's "<address>" form is replaced.
                    if (sEmail.Equals(sDisplay))
                        arrayLines[i] = arrayLines[i].Replace(sDisplay, sReplace);
                    else
                        arrayLines[i] = arrayLines[i].Replace(("<" + sEmail + ">"), sReplace);
                }
                else
                {
                    for (int j = 0; j < sArry.Length; j++)
                    {
                        string sTemp = sArry.GetValue(j).ToString();
                        if (WebUtils.IsTrashEmail(sTemp))
                        {
                            sLine = sLine.Replace(sTemp, "<A href=\"mailto:" + sTemp + "\">" + sTemp + "</A>");
                        }
                    }
                    arrayLines[i] = sLine;
                }
            }
            x_HtmlText = Utils.ICT.Strings.Mash(arrayLines);
            return x_HtmlText;
        }

		public static string FormatTextForBrowser(string value)
		{
			var sHtmlText = value;
			sHtmlText = DoWebLinking(sHtmlText);
			sHtmlText = CreateEmailLinks(sHtmlText);
			sHtmlText = FormatBreaks(sHtmlText);
			return sHtmlText;
		}

		/// <summary>
		/// Removes script and style blocks together with their content, then every remaining tag,
		/// then every entity such as "&amp;amp;" or "&amp;#39;", which is deleted rather than
		/// decoded. Lazy matching ends each block at its first closing tag.
		/// </summary>
		public static string HtmlToPlainSimple(string value)
		{
			string HTML = value;

			// patterns
			const string P_scripts = @"<script[^>]*>[\s\S]*?</script>";
			const string P_styles = @"<style[^>]*>[\s\S]*?</style>";
			const string P_tags = @"</?\w+((\s+\w+(\s*=\s*(?:"".*?""|'.*?'|[^'"">\s]+))?)+\s*|\s*)/?>";
			const string P_special = @"&#?\w+;";

			// strip away style and script tags (block and content)
			HTML = new Regex(P_scripts, RegexOptions.Singleline | RegexOptions.IgnoreCase).Replace(HTML, "");
			HTML = new Regex(P_styles, RegexOptions.Singleline | RegexOptions.IgnoreCase).Replace(HTML, "");

			// strip away tags
			HTML = new Regex(P_tags).Replace(HTML, "");

			// strip away special entities
			HTML = new Regex(P_special).Replace(HTML, "");

			// done.
			return HTML;
		}

        /// <summary>
        /// Decodes &amp;lt; and &amp;gt; first so that encoded markup is treated as tags. The text
        /// kept starts at the first "&lt;" after the last "&lt;!" when that "&lt;!" is past
        /// position 0, or else at the first "&lt;". Text without any "&lt;" is returned after only
        /// that decoding.
        /// </summary>
        public static string HtmlToPlain(string source)
        {
            source = source.Replace("&lt;", "<");
            source = source.Replace("&gt;", ">");

            // find the POS of the first "<" after the last "<!".
            //this should fix the problem in the case where a UI  label or property includes a "<" followed by a "!"

            // if there's no last "<", take the first "<" period!
            int lastStartTag = source.LastIndexOf("<!");
            int newTagStart = lastStartTag > -1 ? source.IndexOf("<", lastStartTag + 1) : -1;
            string xmlDoc;
            if (lastStartTag > 0 && newTagStart > -1)
                xmlDoc = source.Substring(newTagStart);
            else
            {
                int startTag = source.IndexOf("<");

                // parse out the header, since we don't need that here

                if (startTag >= 0)
                    xmlDoc = source.Substring(startTag);
                else
                    return source;
            }

            // These separators are matched exactly, so lowercase closing tags such as "</div>" do
            // not start a new line.
            string[] splitArray = { "</DIV>", "<BR>", "</P>", "</TD>", "</TR>", "</TABLE>", "</TH>" };
            string[] lines = xmlDoc.Split(splitArray, StringSplitOptions.RemoveEmptyEntries);

            StringBuilder plainTextDoc = new StringBuilder();

            foreach (string line in lines)
            {
                string str = Regex.Replace(line, "<[^>]*>", "");

                if (str.Trim().Length > 0)
                {
                    try
                    {
                        // Escaping here and the unescaping below round-trip, with "&amp;" decoded
                        // last: a literal "&lt;" becomes "&amp;lt;" here and ends as "&lt;" again
                        // rather than "<".
                        plainTextDoc.Append(System.Security.SecurityElement.Escape(str)).Append("\r\n");
                    }
                    catch (Exception)
                    {
                        plainTextDoc.Append(str).Append("\r\n");
                    }
                }
            }

            plainTextDoc.Replace("&lt;", "<");
            plainTextDoc.Replace("&gt;", ">");
            plainTextDoc.Replace("&quot;", "\"");
            plainTextDoc.Replace("&apos;", "'");
            plainTextDoc.Replace("&amp;", "&");

            return plainTextDoc.ToString();
        }

        /// <summary>
        /// Converts PlainText to HTML-Text
        /// </summary>
        /// <param name="x_Text"></param>
        /// <param name="x_ConvertUrlsToLinks"></param>
        /// <returns></returns>
        public static string PlainToHtml(string x_Text, bool x_ConvertUrlsToLinks)
        {
            if (x_ConvertUrlsToLinks)
                return
                    Regex.Replace(
                        Utils.ICT.Web.StringUtils.HtmlEncode(x_Text), @"(http://\S+)",
                        @"<a class=""link"" href=""$1"">$1</a>").Replace("\n", "<br/>");
            else
                return Utils.ICT.Web.StringUtils.HtmlEncode(x_Text).Replace("\n", "<br/>");
        }
	}
}
