/*
 * Converts Richtext markup to HTML in two passes. A lexer over the input yields content,
 * opening-tag and closing-tag tokens, which are queued in input order, and the text inside a
 * <param> is attached to the preceding command. Each queued item is then written out: content is
 * HTML-encoded, and commands are mapped through two name-to-case tables that ToHtmlCommand builds
 * on first use and shares across calls. Tag names missing from the tables produce no output, so
 * their content passes through as plain encoded text.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Security;
using jallaTia.Net.Mail.Parsing;
using jallaTia.Net.Mail.IO;
using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail.Codecs
{
	/// <summary>
	/// RFC 1896 Richtext parser.
	/// </summary>
	public class RichtextCodec
	{
		/// <summary>
		/// Maps a closing-tag name to a case number. It stays null until the first ToHtmlCommand
		/// call and is assigned last, so a non-null value means both tables are filled.
		/// </summary>
		private static Hashtable m_CloseTable;
		/// <summary>
		/// Maps an opening-tag name to a case number. Each name's number runs one higher than in
		/// m_CloseTable because "lt" takes 0.
		/// </summary>
		private static Hashtable m_OpenTable;

		private RichtextCodec()
		{
		}

		#region RichtextCommand class

		/// <summary>
		/// A queued tag plus the text of any &lt;param&gt; that followed it. m_param stays null
		/// when no &lt;param&gt; followed.
		/// </summary>
		internal class RichtextCommand
		{
			public RichtextToken m_token;
			public string m_param;

			public RichtextCommand(RichtextToken token)
			{
				m_token = token;
			}
		}

		#endregion

		#region function ToHtml

		/// <summary>
		/// Converts Richtext to HTML.
		/// </summary>
		/// <param name="value">Richtext string value.</param>
		/// <returns>E-mail body text as HTML.</returns>
		public static string RichtextToHtml(string value)
		{
			StringWriter retVal = new StringWriter();
			RichtextToHtml(value,retVal);
			
			return retVal.GetStringBuilder().ToString();
		}

		/// <summary>
		/// Converts Richtext to HTML.
		/// </summary>
		/// <param name="value">Richtext string value.</param>
		/// <param name="writer">Writer that receives the HTML.</param>
		public static void RichtextToHtml(string value,TextWriter writer)
		{
			CharReader reader = new CharReader(value);
			RichtextLexer lexer = new RichtextLexer(reader);

			// Holds a RichtextToken for content and a RichtextCommand for each tag. Output waits
			// for the second loop because a later <param> fills in m_param on a command that is
			// already queued.
			Queue items = new Queue();
			// List items with params.
			RichtextCommand PrevCommand = null;
			RichtextToken token = null;

			// Parse richtext tags.
			bool lexer_done=true;
			// lexer_done stays true until Eof arrives, and the loop runs while it is true.
			while(lexer_done){
				token = lexer.NextToken();
				
				switch (token.Type)
				{
					case RichtextTokenType.Eof:			
					lexer_done=false;
						break;
					case RichtextTokenType.Content:
					items.Enqueue(token);
						break;
					case RichtextTokenType.OpeningTag:	
						// <param> tag will override existing command's parameters .
						if(token.Value == "param"){
							// Collects every token value up to the first closing tag of any name,
							// or Eof; that closing tag is consumed and not queued. Example:
							// "<color><param>red</param>hi</color>" sets m_param to "red" on the
							// color command and queues "hi" and the closing color, giving <font
							// color='red'>hi</font>.
							StringBuilder b = new StringBuilder();
							bool paramDone=true;
							while(paramDone){
								token=lexer.NextToken();
								switch (token.Type)
								{
									case RichtextTokenType.ClosingTag:
									case RichtextTokenType.Eof:
									paramDone=false;
										break;
									default:
										b.Append(token.Value);
										break;
								}																
							}
							// If there is no earlier regular opening tag, the collected text is
							// dropped. Otherwise it goes to the most recent one, even if that tag
							// was already closed.
							if(PrevCommand != null){
								PrevCommand.m_param = b.ToString();
							}
						}
						// Regular command.
						else{
							PrevCommand=new RichtextCommand(token);
							items.Enqueue(PrevCommand);
						}
						break;
					case RichtextTokenType.ClosingTag:		
						items.Enqueue(new RichtextCommand(token));
						break;					
				}
			}
			
			// Convert richtext tags to HTML.
			while(items.Count > 0){
				object nextItem = items.Dequeue();
				if(nextItem is RichtextCommand){
					ToHtmlCommand((RichtextCommand)nextItem,writer);
				}
				else{
					// Content is HTML-encoded here, while ToHtmlCommand writes command output
					// verbatim.
					writer.Write(MailUtils.HtmlEncode(((RichtextToken)nextItem).Value));
				}
			}            
		}

		private static void ToHtmlCommand(RichtextCommand command,TextWriter writer)
		{
			// Richtext tag to string table.
			if(m_CloseTable == null){
				// Two threads may both build the tables; each builds equal contents and the last
				// assignment stands.
				Hashtable htmlClosingTags = new Hashtable(26,0.5f);
				htmlClosingTags.Add("nl",0);
				htmlClosingTags.Add("bold",1);
				htmlClosingTags.Add("italic",2);
				htmlClosingTags.Add("underline",3);
				htmlClosingTags.Add("fixed",4);
				htmlClosingTags.Add("fontfamily",5);
				htmlClosingTags.Add("color",6);
				htmlClosingTags.Add("smaller",7);
				htmlClosingTags.Add("bigger",8);
				htmlClosingTags.Add("center",9);
				htmlClosingTags.Add("flushleft",10);
				htmlClosingTags.Add("flushright",11);
				htmlClosingTags.Add("flushboth",12);

				if(m_OpenTable == null){
					Hashtable htmlOpeningTags = new Hashtable(28,0.5f);
					// "lt" exists only as an opening tag. It yields a literal '<' as &lt;.
					htmlOpeningTags.Add("lt",0);
					htmlOpeningTags.Add("nl",1);
					htmlOpeningTags.Add("bold",2);
					htmlOpeningTags.Add("italic",3);
					htmlOpeningTags.Add("underline",4);
					htmlOpeningTags.Add("fixed",5);
					htmlOpeningTags.Add("fontfamily",6);
					htmlOpeningTags.Add("color",7);
					htmlOpeningTags.Add("smaller",8);
					htmlOpeningTags.Add("bigger",9);
					htmlOpeningTags.Add("center",10);
					htmlOpeningTags.Add("flushleft",11);
					htmlOpeningTags.Add("flushright",12);
					htmlOpeningTags.Add("flushboth",13);
					m_OpenTable = htmlOpeningTags;
				}
				// The fence keeps the writes to m_OpenTable and to the closing table's entries
				// ahead of publishing m_CloseTable, which the null check above relies on.
				System.Threading.Thread.MemoryBarrier();
				m_CloseTable = htmlClosingTags;
			}

			switch (command.m_token.Type)
			{
				case RichtextTokenType.OpeningTag:
					// A null name, or one the table lacks (the Hashtable indexer then returns
					// null), writes nothing; the tag vanishes but its content still prints.
					if(command.m_token.Value == null || m_OpenTable[command.m_token.Value] == null){
						break;
					}
					switch ((int)m_OpenTable[command.m_token.Value])
					{
						case 0:	// <lt>
							writer.Write("&lt;");
							break;
						case 1:	// <nl>
							// <nl> emits a <br> line whether it arrives as an opening or a closing
							// tag.
							writer.WriteLine("<br>");
							break;
						case 2:	// <bold>
							writer.Write("<b>");
							break;
						case 3:	// <italic>
							writer.Write("<i>");
							break;
						case 4:	// <underline>
							writer.Write("<u>");
							break;
						case 5:	// <fixed>
							writer.Write("<pre>");
							break;
						case 6:	// <fontfamily>
							// Escape turns quotes and angle brackets in the param text into
							// entities. When no <param> followed, m_param is null, Escape returns
							// null and the attribute comes out empty.
							writer.Write("<font face='{0}'>",SecurityElement.Escape(command.m_param));
							break;
						case 7:	// <color>
							writer.Write("<font color='{0}'>",SecurityElement.Escape(command.m_param));
							break;
						case 8:	// <smaller>
							writer.Write("<small>");
							break;
						case 9:	// <bigger>
							writer.Write("<big>");
							break;
						case 10:	// <center>
							writer.Write("\r\n<center>\r\n");
							break;
						case 11:	// <flushleft>
							writer.Write("\r\n<p align='left'>\r\n");
							break;
						case 12:	// <flushright>
							writer.Write("\r\n<p align='right'>\r\n");
							break;
						case 13:	// <flushboth>
							writer.Write("\r\n<p align='justify'>\r\n");
							break;
					}
					break;
				case RichtextTokenType.Content:
					writer.Write(command.m_token.Value);
					break;
				case RichtextTokenType.ClosingTag:
					// Closing names use the table without "lt", so "bold" is 1 here and 2 in
					// m_OpenTable. A closing lt finds no entry and writes nothing.
					if(command.m_token.Value == null || m_CloseTable[command.m_token.Value] == null){
						break;
					}
					switch ((int)m_CloseTable[command.m_token.Value])
					{
						case 0:	// <nl>
							writer.WriteLine("<br>");
							break;
						case 1: // <bold>
							writer.Write("</b>");
							break;
						case 2:	// <italic>
							writer.Write("</i>");
							break;
						case 3:	// <underline>
							writer.Write("</u>");
							break;
						case 4:	// <fixed>
							writer.Write("</pre>");
							break;
						case 5:	// <fontfamily>
							writer.Write("</font>");
							break;
						case 6:	// <color>
							writer.Write("</font>");
							break;
						case 7:	// <smaller>
							writer.Write("</small>");
							break;
						case 8:	// <bigger>
							writer.Write("</big>");
							break;
						case 9:	// <center>
							writer.Write("\r\n</center>\r\n");
							break;
						case 10:	// <flushleft>
							writer.Write("\r\n</p>\r\n");
							break;
						case 11:	// <flushright>
							writer.Write("\r\n</p>\r\n");
							break;
						case 12:	// <flushboth>
							writer.Write("\r\n</p>\r\n");
							break;
					}
					break;
			}
		}

		#endregion
	}
}
