/*
 * Wraps one message string and turns it into HTML. Text that carries the <!--HTML--> marker is
 * treated as HTML. Other text has its placeholder tokens rewritten and is wrapped in an h3
 * element.
 */
using System;
using System.Web.Services;
using Utils;
using System.Reflection;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class NotifyMessage : WebObject
	{
		public NotifyMessage() 
		{
		}

        public NotifyMessage(string x_sMessage) 
		{
            Message = x_sMessage;
		}

        public bool IsMessageHtml
        {
            get
            {
                // Requires the marker at the very start after trimming, while GenerateHtml accepts
                // it anywhere in the text. A null Message throws here.
                if (this.Message.Trim().IndexOf("<!--HTML-->",0) == 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Generates a html representation of the messages
        /// </summary>
        /// <returns>string with all messages.</returns>
        public string GenerateHtml(bool x_AddEvretroStyle = true)
        {
            if (Message.Contains("<!--HTML-->"))
            {
                string sHtml = Message.Replace("<!--HTML-->", "");
                sHtml = sHtml.Replace("\r", "");
                // Carriage returns are dropped before newlines become <br />, so a CRLF pair gives
                // one break, not two.
                sHtml = sHtml.Replace("\n", "<br />");
                sHtml = sHtml.Replace("<hr />", "<div style=\"height:0px; width:100%; border-top:1px solid #000; border-bottom:1px solid #000; margin-top:10px; margin-bottom:10px;\"></div>");

                if (x_AddEvretroStyle == true)
                {
                    return @"<div class=""Evretro"" style=""background-color:#fff;"">" + sHtml + "</div>";
                }
                else
                {
                    return "<html>" + sHtml + "</html>";
                }
            }
            else
            {
                // This branch overwrites Message itself, so the converted text stays in the field.
                // Example: "Done%BRok" becomes "<h3>Done<br/>ok</h3>".
                Message = Message.Replace("%BR", "<br/>");
                Message = Message.Replace("%T", "<T>");
                Message = Message.Replace("%/T", "</T>");
                Message = Message.Replace("$BR", "<br/>");
                Message = Message.Replace("$T", "<T>");
                Message = Message.Replace("$/T", "</T>");


                return "<h3>" + Message + "</h3>";
            }
        }

        public string Message;
        public string ID;
	}
}
