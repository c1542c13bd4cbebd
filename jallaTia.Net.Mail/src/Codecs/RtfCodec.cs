namespace jallaTia.Net.Mail.Codecs
{
	using System;
	using System.IO;
	using System.Text;
	using System.Collections;
	using System.Globalization;
	using jallaTia.Net.Mail.IO;
	/// <summary>
	/// RTF to HTML/text converter Version 1.4
	/// </summary>
	public class RtfCodec
	{
		#region member variables

		/// <summary>
		/// determines if we are putting out html or just text
		/// </summary>
		private bool m_html = true;

		/// <summary>
		/// keeps track of current font
		/// </summary>
		private int m_fontNum = 0;

		/// <summary>
		/// keeps track of current color
		/// </summary>
		private int m_colorNum = 0;

		/// <summary>
		/// keeps track of current type of image if any
		/// </summary>
		private string m_imageType = "";

		/// <summary>
		/// where the translated rtf is output
		/// </summary>
		private StringWriter m_writer = new StringWriter();

		/// <summary>
		/// holds the stack of styles for this RTF document
		/// </summary>
		private Stack m_styles = new Stack();

		/// <summary>
		/// holds the stack of styles for this RTF document
		/// </summary>
		private Stack m_prevStyles = new Stack();

		/// <summary>
		/// keeps track of current style
		/// </summary>
		private RtfStyle m_style = new RtfStyle();
		
		/// <summary>
		/// keeps track of current style
		/// </summary>
		private RtfStyle m_prevStyle = new RtfStyle();

		/// <summary>
		/// keeps track of all the fonts in RTF
		/// </summary>
		private Hashtable m_fontTable = new Hashtable();

		/// <summary>
		/// keeps track of all the colors in the RTF
		/// </summary>
		private Hashtable m_colorTable = new Hashtable();

		/// <summary>
		/// keeps track of the current font
		/// </summary>
		private RtfFont m_font = new RtfFont();

		/// <summary>
		/// keeps track of the current color
		/// </summary>
		private RtfColor m_color = new RtfColor(0, 0, 0);

		/// <summary>
		/// keeps track of the images found in the RTF
		/// </summary>
		private Hashtable m_images = new Hashtable();

		/// <summary>
		/// the reader that goes through the rtf document
		/// </summary>
		private CharReader m_rtfReader;

		/// <summary>
		/// Property Images (System.Collections.Hashtable)
		/// </summary>
		/// <value>The images.</value>
		public Hashtable Images
		{
			get { return m_images; }
		}

		Encoding m_currentEncoding = Encoding.ASCII;

		#endregion

		#region public methods

		/// <summary>
		/// Translates RTF to text
		/// </summary>
		/// <param name="rtf"></param>
		/// <returns></returns>
		public string ToText(string rtf)
		{
			m_html = false;

			return ToCustom(rtf);
		}

		/// <summary>
		/// Translates RTF to HTML
		/// </summary>
		/// <param name="rtf"></param>
		/// <returns></returns>
		public string ToHtml(string rtf)
		{
			m_html = true;

			return ToCustom(rtf);
		}

		#endregion

		#region private methods

		/// <summary>
		/// The workhorse function
		/// </summary>
		/// <param name="rtf"></param>
		/// <returns></returns>
		private string ToCustom(string rtf)
		{
			// initialize everything
			m_writer = new StringWriter();
			m_colorNum = 0;
			m_fontTable = new Hashtable();
			m_colorTable = new Hashtable();
			m_styles = new Stack();
			m_prevStyles = new Stack();
			m_style = new RtfStyle();
			m_prevStyle = new RtfStyle();
			m_font = new RtfFont();
			m_color = new RtfColor( 0, 0, 0 );
			m_images = new Hashtable();

			m_rtfReader = new CharReader( rtf );

			if( m_html )
			{
				m_writer.Write( "<html>" );
				m_writer.Write( "<head>" );
				m_writer.Write( "<meta http-equiv=Content-Type content=\"text/html; charset=utf-8\">" );
				m_writer.Write( "</head>" );
				m_writer.Write( "<body>" );
			}

			while( !m_rtfReader.Eof() )
			{
				char ch = m_rtfReader.GetNext();

				switch( ch )
				{
					case '\x000a': break;
					case '\x000d': break;
					case '{':
						pushStyles();
						break;
					case '}':
						popStyles();
						setStyle();
						break;
					case '\\':
						readCommand( ch );
						break;
					default:
						if( m_html )
							m_writer.Write( htmlEncode( ch.ToString() ) );
						else
							m_writer.Write( ch );
						break;
				}
			}

			if( m_html )
			{
				m_writer.Write( "</body>" );
				m_writer.Write( "</html>" );
			}

			return m_writer.ToString();
		}

		/// <summary>
		/// Keeps track of styles
		/// </summary>
		private void pushStyles()
		{
			m_style.Color = m_color;
			m_style.Font = m_font;

			m_styles.Push( m_style );
			m_prevStyles.Push( m_prevStyle );

			m_style = new RtfStyle();
			m_prevStyle = new RtfStyle();
		}

		/// <summary>
		/// Pops the current style off the style stack
		/// </summary>
		private void popStyles()
		{
			m_style = (RtfStyle) m_styles.Pop();
			m_prevStyle = (RtfStyle) m_prevStyles.Pop();

			m_font = m_style.Font;
			m_color = m_style.Color;

			if( m_html )
			{
				m_writer.Write( "<font face=\"" + htmlEncode( m_font.Name ) + "\">" );
				m_writer.Write( "<font color=\"" + m_color.ToString() + "\">" );
			}
		}


		/// <summary>
		/// Sets the current style
		/// </summary>
		private void setStyle()
		{
			if( m_html )
			{
				if( !m_style.Bold )
					m_writer.Write( "</b>" );
				if( !m_style.Italic )
					m_writer.Write( "</i>" );
				if( !m_style.Underline )
					m_writer.Write( "</u>" );

				if( m_style.Bold && !m_prevStyle.Bold )
					m_writer.Write( "<b>" );
				if( m_style.Italic && !m_prevStyle.Italic )
					m_writer.Write( "<i>" );
				if( m_style.Underline && !m_prevStyle.Underline )
					m_writer.Write( "<u>" );
			}

			m_prevStyle.Bold = m_style.Bold;
			m_prevStyle.Italic = m_style.Italic;
			m_prevStyle.Underline = m_style.Underline;
			m_prevStyle.Font = m_style.Font;
			m_prevStyle.Color = m_style.Color;
		}

		/// <summary>
		/// reads an rtf command
		/// </summary>
		/// <param name="ch"></param>
		private void readCommand(char ch)
		{
			StringBuilder command = new StringBuilder();

			command.Append( ch );

			while( !m_rtfReader.Eof() )
			{
				char nch = m_rtfReader.GetNext();

				switch( nch )
				{
					case '\x000a':
					case '\x000d':
					case ' ':
						handleCommand( command.ToString() );
						return;
					case '\'': //special situation of rtf code
						command.Append( nch );
						nch = m_rtfReader.GetNext();
						command.Append( nch );
						nch = m_rtfReader.GetNext();
						command.Append( nch );
						handleCommand( command.ToString() );
						return;
					case ';': 
						m_rtfReader.UnGet();
						handleCommand(command.ToString());
						return;
					case '\\': 
						if( command.Length == 1 )
						{
							m_writer.Write( nch );
							return;
						}
						int pos = m_rtfReader.Pos;
						handleCommand(command.ToString());
						if( m_rtfReader.Pos != pos ) //the command read its whole group
							return;
						readCommand(nch);
						return;
					case '{': //command was enclosed in {}
					case '}': 
						if( command.Length == 1 )
						{
							m_writer.Write( nch );
							return;
						}
						m_rtfReader.UnGet();
						handleCommand(command.ToString());
						return;
					default: command.Append( nch ); break;
				}
			}
		}

		/// <summary>
		/// determines the rtf command and handles it accordingly
		/// </summary>
		/// <param name="command"></param>
		private void handleCommand(string command)
		{
			RtfStyle newStyle = new RtfStyle();

			if( command.StartsWith( "\\" ) )
				command = command.Remove( 0, 1 );

			string extra = "";
			int num = 0;


			int firstIndex = command.IndexOfAny( "-0123456789".ToCharArray() );
			if( firstIndex > 0 )
				extra = command.Substring( 0, firstIndex );
			else
				extra = command;

			if( firstIndex < command.Length && firstIndex >= 0 )
			{
				try
				{
					num = Int32.Parse( command.Substring( firstIndex ) );
				}
				catch
				{
					num = 1;
				}
			}
			else
				num = 1;

			switch( extra )
			{
				case "pntext":
				case "tx":
				case "pard":
					break;
				case "*":
					checkForPictures();
					break;
				case "ansicpg":
					//set the current encoding
					m_currentEncoding = Encoding.GetEncoding( "Windows-" + num );
					break;
				case "par": //paragraphs
					if( m_html )
						m_writer.Write( "<br>" );
					else
						m_writer.Write( "\r\n" );
					break;
				case "tab":
					if( m_html )
						m_writer.Write( "&nbsp;&nbsp;&nbsp;&nbsp;" );
					else
						m_writer.Write( "\t" );
					break;
				case "b": //bolding
					m_style.Bold = num > 0;
					setStyle();
					break;
				case "i": //italics
					m_style.Italic = num > 0;
					setStyle();
					break;
				case "ul": //underline
					m_style.Underline = num > 0;
					setStyle();
					break;
				case "ulnone": //ulnone
					m_style.Underline = false;
					setStyle();
					break;
				case "fonttbl": //fonttbl
					buildFontTable();
					break;
				case "pict": //pict
					readPicture();
					break;
				case "colortbl": //colortbl
					buildColorTable();
					break;
				case "plain": //plain
					m_style = new RtfStyle();
					setStyle();
					break;
				case "cf": //colors
					if( num == 0 )
					{
						if( m_html )
							m_writer.Write( "<font color=\"#000000\">" );
						else
							break;
					}
					else
					{
						m_color = (RtfColor) m_colorTable[num - 1];

						if( m_html )
							m_writer.Write( "<font color=\"#" + ((RtfColor)m_colorTable[num-1]).ToString() + "\">" );
						else
							break;
					}
					break;
				case "stylesheet": //style sheets
					applyStyleSheet();
					break;
				case "ldblquote": //double quotes
				case "rdblquote":
					if( m_html )
						m_writer.Write( "&quot;" );
					else
						m_writer.Write( "\"" );
					break;
				case "ql": //left aligned
					if( m_html )
						m_writer.Write( "<div align=left>" );
					else
						break;
					break;
				case "qr": //right aligned
					if( m_html )
						m_writer.Write( "<div align=right>" );
					else
						break;
					break;
				case "qc": //centered
					if( m_html )
						m_writer.Write( "<div align=center>" );
					else
						break;
					break;
				case "qj": //justified
					if( m_html )
						m_writer.Write( "<div align=justify>" );
					else
						break;
					break;
				case "info":
				case "footnote":
				case "header":
				case "footer": //ignore these groups
					ignoreCommand();
					break;
				default:
					if( command.StartsWith( "'" ) ) //special symbols
					{
						var ch = command.Substring( 1 );
						if( m_html )
							m_writer.Write( htmlEncode( getSpecialChar( ch ) ) );
						else
							m_writer.Write( getSpecialChar( ch ) );
					}

					if( command.StartsWith( "fs" ) && isNumeric( command.Substring( 2 ) ) ) //fonts
					{
						var fontSize = Int32.Parse( command.Substring( 2 ) ) / 2;
						if( m_html )
							m_writer.Write( "<font style=\"font-size: " + fontSize + "pt;\">" );
					}

					if( command.StartsWith( "f" ) && isNumeric( command.Substring( 1 ) ) ) //fonts
					{
						m_fontNum = Int32.Parse( command.Substring( 1 ) );
						m_font = (RtfFont) m_fontTable[m_fontNum];

						if( m_html )
							m_writer.Write( "<font face=\"" + htmlEncode( m_font.Name ) + "\">" );
					}
					break;
			}
		}

		/// <summary>
		/// evaluates a special hex character and returns the appropriate character
		/// </summary>
		/// <param name="ch"></param>
		/// <returns></returns>
		private string getSpecialChar(string ch)
		{
			string hexcode = ch.ToLower( CultureInfo.InvariantCulture );

			byte[] codebytes = new byte[1];

			codebytes[0] = byte.Parse( hexcode, NumberStyles.HexNumber );

			return m_currentEncoding.GetString( codebytes );
		}

		/// <summary>
		/// reads a picture into the picture hash
		/// </summary>
		private void readPicture()
		{
			int braceCount = 0;
			char ch;
			StringBuilder command = new StringBuilder();
			
			braceCount = 1;

			while( braceCount != 0 )
			{
				ch = m_rtfReader.GetNext();

				switch( ch )
				{
						//determine whether it is a command or a pure piece of koad
					case '\\':
						if( command.ToString() != "" )
						{
							handlePictureCommand( command.ToString() );
							command = new StringBuilder();
						}
						break;
					case '{':
						braceCount ++;
						break;
					case '}':
						braceCount--;
						if( command.ToString() != "" )
						{
							handlePictureCommand( command.ToString() );
							command = new StringBuilder();
						}
						break;
					default:
						command.Append( ch );
						break;
				}
			}
		}

		/// <summary>
		/// Handles a command within an image
		/// </summary>
		/// <param name="command"></param>
		private void handlePictureCommand(string command)
		{
			switch( command )
			{
				case "pngblip":
					m_imageType = "png";
					return;
				case "jpegblip":
					m_imageType = "jpg";
					return;
				case "emfblip":
					m_imageType = "emf";
					return;
			}

			if( command.StartsWith( "wmetafile" ) )
				m_imageType = "wmf";

			if( command.StartsWith( "blipuid" ) )
			{
				byte[] image = readImage();

				int spaceindex = command.IndexOf( " " );
				string uid = "_temp";
				if( spaceindex > 0 )
					uid = command.Substring( spaceindex + 1 );

				if( m_html )
					m_writer.Write( "<IMG SRC=\"CID:" + htmlEncode( uid + "." + m_imageType ) + "\">" );

				m_images.Add( uid + "." + m_imageType, image );
			}
		}

		/// <summary>
		/// Reads in an image in byte format into a memory stream
		/// </summary>
		/// <returns></returns>
		private byte[] readImage()
		{
			StringBuilder imageString = new StringBuilder();

			if( m_rtfReader.Eof() )
				return null;

			char ch = m_rtfReader.GetNext();

			if( ch == '\\' ) // the next line specifies number of bytes
			{
				while( !m_rtfReader.Eof() )
				{
					ch = m_rtfReader.GetNext();

					if( Char.IsWhiteSpace( ch ) )
					{
						string numbytes = imageString.ToString();
						int bytesToRead = Int32.Parse( numbytes.Substring( 3 ) );

						MemoryStream ms = new MemoryStream( bytesToRead );
						int i;

						for( i = 0; i < bytesToRead; i++ )
							ms.WriteByte( (Byte) m_rtfReader.GetNext() );

						ms.Close();

						return ms.ToArray();
					}

					imageString.Append( ch );
				}
			}
			else
				m_rtfReader.UnGet();

			while( !m_rtfReader.Eof() )
			{
				ch = m_rtfReader.GetNext();

				switch( ch )
				{
					case '\x000a': break;
					case '\x000d': break;
					case '}': //we are done with the image
						if( imageString.ToString() != "" )
						{
							string imageData = imageString.ToString();

							byte[] image = new byte[imageData.Length/2];

							int imageIndex;

							for( imageIndex = 0 ; imageIndex < imageString.ToString().Length ; imageIndex += 2 )
								image[imageIndex / 2] = Byte.Parse( imageData.Substring( imageIndex, /* length: */ 2 ), NumberStyles.HexNumber );

							m_rtfReader.UnGet();
							return image;
						}
						break;
					default:
						imageString.Append( ch );
						break;
				}
			}

			return null;
		}

		/// <summary>
		/// Applies the style sheet in the RTF doc
		/// </summary>
		private void applyStyleSheet() // there are a few commands that you could use in the stylesheet.  Some are not very important.  However, right alignment might be impt
		{
			int braceCount = 0;
			char ch;
			StringBuilder command = new StringBuilder();

			braceCount = 1;

			while( braceCount != 0 )
			{
				ch = m_rtfReader.GetNext();

				switch( ch )
				{
					//determine whether it is a command or a pure piece of koad
					case '{':
						pushStyles();
						braceCount ++;
						break;
					case '}':
						popStyles();
						braceCount--;
						if( command.ToString() != "" )
						{
							handleStyleCommands( command.ToString() );
							command = new StringBuilder();
						}
						break;
					default:
						command.Append ( ch );
						break;
				}
			}
		}

		/// <summary>
		/// deals with applying the style in the stylesheet
		/// </summary>
		/// <param name="command"></param>
		private void handleStyleCommands(string command)
		{
			string[] commands = command.Split( new char[]{ '\\' } );

			foreach( var commandParam in commands )
			{
				switch( commandParam )
				{
					case "ql": //left aligned
						if( m_html )
							m_writer.Write( "<div align=left>" );
						break;
					case "qr": //right aligned
						if( m_html )
							m_writer.Write( "<div align=right>" );
						break;
					case "qc": //centered
						if( m_html )
							m_writer.Write( "<div align=center>" );
						break;
					case "qj": //justified
						if( m_html )
							m_writer.Write( "<div align=justify>" );
						break;
				}
			}

			int index = 0;
			int fsindex = 0;
			string fsString = "";

			index = command.IndexOf( @"\fs" );

			if( index >= 0 )
			{
				index += 3;
				fsindex = command.IndexOf( @"\", index );

				if( fsindex <= 0 )
				{
					fsindex = index;
					while( fsindex < command.Length && Char.IsDigit( command[fsindex] ) )
						fsindex++;
				}

				fsString = command.Substring( index, fsindex - index );

				var fontSize = Int32.Parse( fsString ) / 2;
				if( m_html )
					m_writer.Write( "<font style=\"font-size: " + fontSize + "pt;\">" );
			}
		}

		/// <summary>
		/// builds a table of rtf colors from the rtf document
		/// </summary>
		private void buildColorTable()
		{
			int braceCount = 0;
			char ch;
			StringBuilder command = new StringBuilder();

			braceCount = 1;

			while( braceCount != 0 )
			{
				ch = m_rtfReader.GetNext();

				switch( ch )
				{
					//determine whether it is a command or a pure piece of koad
					case '{':
						braceCount ++;
						break;
					case '}':
						braceCount--;
						if( command.ToString() != "" )
						{
							handleColorCommand( command.ToString() );
							command = new StringBuilder();
						}
						break;
					default:
						command.Append ( ch );
						break;
				}
			}
		}

		/// <summary>
		/// parses and adds an rtf color
		/// </summary>
		/// <param name="command"></param>
		private void handleColorCommand(string command)
		{
			int red = 0;
			int green = 0;
			int blue = 0;

			var commands = command.Split( new char[]{ ';' } );

			foreach( var commandParam in commands )
			{
				if( commandParam == "" )
					continue;

				var commandParams = commandParam.Split( new char[]{ '\\' } );

				foreach( var colCommand in commandParams )
				{
					if( colCommand == "" )
						continue;

					if( colCommand.StartsWith( "red" ) )
						red = Int32.Parse( colCommand.Substring( 3 ) );
					else if( colCommand.StartsWith( "green" ) )
						green = Int32.Parse( colCommand.Substring( 5 ) );
					else if( colCommand.StartsWith( "blue" ) )
						blue = Int32.Parse( colCommand.Substring( 4 ) );
				}

				m_colorTable.Add( (object) m_colorNum, new RtfColor( red, green, blue ) );

				m_colorNum++;
			}
		}

		/// <summary>
		/// builds a font table from the rtf doc
		/// </summary>
		private void buildFontTable()
		{
			int braceCount = 0;
			char ch;
			StringBuilder command = new StringBuilder();

			braceCount = 1;

			while( braceCount != 0 )
			{
				ch = m_rtfReader.GetNext();

				switch( ch )
				{
					//determine whether it is a command or a pure piece of koad
					case '\\':
						if( command.ToString() != "" )
						{
							handleFontCommand( command.ToString() );
							command = new StringBuilder();
						}
						break;
					case '{':
						braceCount ++;
						break;
					case '}':
						braceCount--;

						if( command.ToString() != "" )
						{
							handleFontCommand( command.ToString() );
							command = new StringBuilder();
						}
						break;
					case '*': break; // this means that this font did not exist
					default:
						command.Append ( ch );
						break;
				}
			}

			if( command.ToString() != "" )
				handleFontCommand( command.ToString() );
		}

		/// <summary>
		/// handles a command that was read in the font table
		/// </summary>
		/// <param name="command"></param>
		private void handleFontCommand(string command)
		{
			var fontCommand = ("" + command).Trim();

			// the font might not be there
			if( fontCommand == "" )
				return;

			if( fontCommand == ";" )
				return;

			if( isNumeric( command.Substring( 1 ) ) )
			{
				m_fontNum = Int32.Parse( command.Substring( 1 ) );
				m_fontTable.Add( m_fontNum, new RtfFont() );
				return;
			}
			switch( command )
			{
				case "fnil":
					((RtfFont) m_fontTable[m_fontNum]).Family = "Unknown";
					return;
				case "froman":
					((RtfFont) m_fontTable[m_fontNum]).Family = "Roman";
					return;
				case "fswiss":
					((RtfFont) m_fontTable[m_fontNum]).Family = "Swiss";
					return;
				case "fmodern":
					((RtfFont) m_fontTable[m_fontNum]).Family = "Modern";
					return;
				case "fscript":
					((RtfFont) m_fontTable[m_fontNum]).Family = "Script";
					return;
				case "fdecor":
					((RtfFont) m_fontTable[m_fontNum]).Family = "Decor";
					return;
				case "ftech":
					((RtfFont) m_fontTable[m_fontNum]).Family = "Tech";
					return;
				case "fbidi":
					((RtfFont) m_fontTable[m_fontNum]).Family = "Bidi";
					return;
				default: break;
			}

			if( command.StartsWith( "fcharset" ) )
			{
				string charset = command.Substring( 8 );

				if( charset.IndexOf( " " ) >= 0 ) // the name follows the charset
				{
					string name = charset.Substring( charset.IndexOf( " " ) );
					charset = charset.Substring( 0,charset.IndexOf( " " ) );
					((RtfFont) m_fontTable[m_fontNum]).Name = name.Replace( ";", "" ).Trim();

					if( m_html && m_fontNum == 0 )
						m_writer.Write( "<font face=\"" + htmlEncode( ((RtfFont)m_fontTable[m_fontNum]).Name ) + "\">" );

				}
				((RtfFont) m_fontTable[m_fontNum]).Charset = charset;

				return;
			}

			if( command.StartsWith( "fprq" ) )
			{
				((RtfFont) m_fontTable[m_fontNum]).Pitch = command.Substring( 4 );
				return;
			}

			if( command.StartsWith( "fname" ) )
			{
				var name = command.Substring( 6 );

				if( name.IndexOf( ";" ) >= 0 )
					name = name.Split( ';' )[0];

				((RtfFont) m_fontTable[m_fontNum]).Name = name;
				return;
			}

			if( command.StartsWith( "panose" ) )
				return;

			command = command.Replace( ";", "" );
			((RtfFont) m_fontTable[m_fontNum]).Name = command;
		}

		/// <summary>
		/// Checks to see if there is an image in this rtf document. Cheap hack.  Could be something else.
		/// </summary>
		private void checkForPictures()
		{
			int braceCount = 1;
			int totalOps = 0;
			int cmdOps = 0;
			var ch = default( char );
			string fifteenCharString = "";
			StringBuilder fifteenChar = new StringBuilder();

			braceCount = 1;

			while( braceCount != 0 )
			{
				if( m_rtfReader.Eof() )
					return;

				ch = m_rtfReader.GetNext();

				totalOps ++;
				cmdOps ++;

				if( cmdOps < 8 )
					fifteenChar.Append( ch );
				else
				{
					fifteenCharString = fifteenChar.ToString();

					if( fifteenCharString == "shppict" )
					{
						for( int i = 0; i < 8; i ++ )
							m_rtfReader.UnGet();

						readPicture();
						return;
					}

					if( fifteenCharString == "pngblip" )
					{
						for( int i = 0; i < 8; i ++ )
							m_rtfReader.UnGet();

						readPicture();
						return;
					}
				}

				if( ch == '{' )
				{
					braceCount ++;
					cmdOps = 0;
					fifteenChar.Length = 0;
				}
				else if( ch == '}' )
				{
					braceCount --;
					cmdOps = 0;
					fifteenChar.Length = 0;
				}
			}
		}

		/// <summary>
		/// See ya this command!  Hasta la vista!
		/// </summary>
		private void ignoreCommand()
		{
			int braceCount = 0;

			braceCount = 1;

			while( braceCount != 0 )
			{
				char ch = m_rtfReader.GetNext();

				if( ch == '{' )
					braceCount++;
				else if( ch == '}' )
					braceCount--;
			}
		}

		/// <summary>
		/// encodes text for use in html content or attribute values
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private static string htmlEncode(string text)
		{
			if( text == null )
				return null;

			StringBuilder sb = new StringBuilder( text.Length );

			foreach( char c in text )
			{
				switch( c )
				{
					case '&': sb.Append( "&amp;" ); break;
					case '<': sb.Append( "&lt;" ); break;
					case '>': sb.Append( "&gt;" ); break;
					case '"': sb.Append( "&quot;" ); break;
					case '\'': sb.Append( "&#39;" ); break;
					default: sb.Append( c ); break;
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// IsNumeric Method
		/// </summary>
		/// <param name="s">s</param>
		/// <returns></returns>
		private bool isNumeric(string s)
		{
			for( int i = 0; i < s.Length; i++ )
			{
				if( s.Substring( i, 1 ).IndexOfAny( "0123456789,.".ToCharArray() ) < 0 )
					return false;
			}

			return true;
		}

		#endregion
	}

	internal class RtfColor
	{
		private int m_red = 0;
		private int m_green = 0;
		private int m_blue = 0;

		public RtfColor(int red, int green, int blue)
		{
			m_red = red;
			m_green = green;
			m_blue = blue;
		}

		public override string ToString()
		{
			return string.Format( "{0:x2}", m_red ) + string.Format( "{0:x2}", m_green ) + string.Format( "{0:x2}", m_blue );
		}
	}

	internal class RtfFont
	{
		private string m_family = "";
		private string m_name = "";
		private string m_pitch = "1";
		private string m_charset = "";

		public string Family
		{
			get { return m_family; }
			set { m_family = value; }
		}

		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		public string Pitch
		{
			get { return m_pitch; }
			set { m_pitch = value; }
		}

		public string Charset
		{
			get { return m_charset; }
			set { m_charset = value; }
		}

		public override string ToString()
		{
			if( m_name == "" )
				m_name = m_family;

			return m_name + " (" + m_family + ") @ " + m_pitch + " : " + m_charset;
		}
	}

	internal class RtfStyle
	{
		private bool m_bold = false;
		private bool m_italic = false;
		private bool m_underline = false;
		private RtfFont m_font = null;
		private RtfColor m_color = null;

		public bool Bold
		{
			get { return m_bold; }
			set { m_bold = value; }
		}

		public bool Italic
		{
			get { return m_italic; }
			set { m_italic = value; }
		}

		public bool Underline
		{
			get { return m_underline; }
			set { m_underline = value; }
		}

		public RtfFont Font
		{
			get { return m_font; }
			set { m_font = value; }
		}

		public RtfColor Color
		{
			get { return m_color; }
			set { m_color = value; }
		}

		public override string ToString()
		{
			return (m_bold ? "b, " : "nb, ") + (m_italic ? "i, " : "ni, ") + (m_underline ? "u" : "nu");
		}
	}
}
