using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;

using ElviZa.Config.Data;

namespace ElviZa.BLL.Misc
{
	/// <summary>
	/// Handles the Styles needed for the TemplateParser.
	/// If there are Gradients inside the defined background Attributs the bitmaps a produced and saved.
	/// The output html css is prepared with the corrct url to the images.
	/// </summary>
	public partial class TemplateParserSettings
	{
		#region Opt

		/// <summary>
		/// The separator
		/// </summary>
		const string separator = @";";
		/// <summary>
		/// Enum Gradient Style
		/// </summary>
		private enum GradientStyle
		{
			/// <summary>
			/// horizontal
			/// </summary>
            Horz = 0,	
			/// <summary>
			/// vertical
			/// </summary>
			Vert = 1
		}
		/// <summary>
		/// The enum gradient orgin
		/// </summary>
		private enum GradientOrigin
		{
			/// <summary>
			/// Start
			/// </summary>
			Start = 0,	
			/// <summary>
			/// Middle
			/// </summary>
			Middle = 1,	
			/// <summary>
			/// End
			/// </summary>
			End = 2
		}
		#endregion

		/// <summary>
		/// Local variable for BackcolorContentboxHead
		/// </summary>
		private string _sUrlGradientContentboxHead;
		/// <summary>
		/// Local variable for BackcolorContentboxHeadline
		/// </summary>
		private string _sUrlGradientHeadline;
		/// <summary>
		/// Local variable for BackcolorBody
		/// </summary>
		private string _sUrlGradientBody;
		
		/// <summary>
		/// Local variable for Bordercolor2
		/// </summary>
		private string _sBordercolor2;
		/// <summary>
		/// Local variable for Bordercolor1
		/// </summary>
		private string _sBordercolor1;
		/// <summary>
		/// Local variable for Backcolor Contentbox Content
		/// </summary>
		private string _sBackcolorContentboxContent;
		/// <summary>
		/// Local variable for Backcolor Contentbox Head
		/// </summary>
		private string _sBackcolorContentboxHead;
		/// <summary>
		/// Local variable for Backcolor Headline
		/// </summary>
		private string _sBackcolorHeadline;
		/// <summary>
		/// Local variable for Backcolor Page
		/// </summary>
		private string _sBackcolorPage;
		/// <summary>
		/// Local variable for Backcolor first part of the design
		/// </summary>
		private string _sBackcolorBody;
		/// <summary>
		/// Local variable for the Forecolor of the Headline
		/// </summary>
		private string _sForecolorHeadline;
		/// <summary>
		/// Local variable for the Forecolor 2
		/// </summary>
		private string _sForecolor2;
		/// <summary>
		/// Local variable for the Forecolor 1
		/// </summary>
		private string _sForecolor1;
		/// <summary>
		/// Local variable for replacing backslashes
		/// </summary>
		private bool _bReplaceBackslashes = false;

		/// <summary>
		/// Creates the settings object for later use.
		/// Evalueates the style configuration entries.
		/// Creates gradients backgrounds if configured.
		/// </summary>
		/// <param name="x_sOptions"></param>
		/// <param name="x_sFolder"></param>
		/// <param name="x_bReplaceBackslashes"></param>
		public TemplateParserSettings( string x_sOptions, string x_sFolder, bool x_bReplaceBackslashes )
		{
			// Set filter value for replacing '\'-paths or not
			this._bReplaceBackslashes = x_bReplaceBackslashes;

			// split options
            string[] options = Regex.Split(x_sOptions.Trim(), ";");

			// process settings
			this._sForecolor1				= "%forecolor1.value%";
			// Each default is the placeholder for its value. If the option string never sets a
			// key, the placeholder text stays in the property.
			this._sForecolor2				= "%forecolor2.value%";
			this._sForecolorHeadline		= "%forecolor-headline.value%";
			this._sBackcolorBody			= "%backcolor-body.value%";
			this._sBackcolorPage			= "%backcolor-page.value%";
			this._sBackcolorHeadline		= "%backcolor-headline.value%";
			this._sBackcolorContentboxHead	= "%backcolor-contentbox-head.value%";
			this._sBackcolorContentboxContent = "%backcolor-contentbox-content.value%";
			this._sBordercolor1				= "%bordercolor1.value%";
			this._sBordercolor2				= "%bordercolor2.value%";
			this._sUrlGradientBody			= "%gradient-back-body.value%";
			this._sUrlGradientHeadline		= "%gradient-back-headline.value%";
			this._sUrlGradientContentboxHead= "%gradient-back-contentbox-head.value%";
			
			// Gradient bitmaps are written under the site folder joined with the content, graphics
			// and gradient subfolders. There are no separators between the parts, so the constants
			// must carry them.
			string sFolder = x_sFolder + Constants.sConstWebsiteContentUrl + Constants.sConstWebsiteGraphicsFolder + Constants.SavePathForBackgroundGradients;

			foreach (string option in options)
			{
				if (option.Length > 0)
				{
                    // An option without ':' makes IndexOf return -1, and Substring(0, -1) then
                    // throws. Each non-empty option must have the form "key: value".
                    string[] sOption = { option.Substring(0, option.IndexOf(":")).Trim(), option.Substring(option.IndexOf(":") + 1).Trim() };
                    
                    // Keys are compared in lower case and have two aliases each. Unknown keys are
                    // ignored. When a key appears more than once, the last one wins.
                    switch (sOption[0].ToLower())
					{
						case "color-forecolor":
						case "forecolor1":
							this._sForecolor1 = sOption[1];
							break;
						case "color-forecolor2":
						case "forecolor2":
							this._sForecolor2 = sOption[1];
							break;
						case "color-forecolor-headline":
						case "forecolorheadline":
							this._sForecolorHeadline = sOption[1];
							break;
						case "color-backcolor":
						case "backcolorbody":
							this._sBackcolorBody = sOption[1];
							break;
						case "color-hslide-background":
						case "backcolorpage":
							this._sBackcolorPage = sOption[1];
							break;
						case "color-news-background":
						case "backcolorheadline":
							this._sBackcolorHeadline = sOption[1];
							break;
						case "color-content-background":
						case "backcolorcontent":
							this._sBackcolorContentboxContent = sOption[1];
							break;
						case "color-border1":
						case "bordercolor1":
							this._sBordercolor1 = sOption[1];
							break;
						case "color-border2":
						case "bordercolor2":
							this._sBordercolor2 = sOption[1];
							break;
						case "gradient-head":
							try
							{
								// Each gradient produces two bitmaps, vertical then horizontal,
								// with fixed sizes and strip widths. The stored URL is their two
								// paths joined by a space.
								this._sUrlGradientHeadline = this.CreateGradientBitmap(sFolder, new GradientCreationOptions(400, 23, 20, 0, 40), new GradientCreationOptions(100, 23, 20, 0, 40), false, sOption[1]);
							}
							catch (Exceptions.GenericApplicationError)
							{
								// Gradient errors are rethrown except during install, when the
								// placeholder value is kept instead.
								if (Global.ttSlideShowSite.WebsiteConfiguration.InstallAndFs == false)
								{	// in install we allow such errors in gradient processing
									throw;
								}
							}
							break;
						case @"gradient-body":
							try
							{
								this._sUrlGradientBody = this.CreateGradientBitmap(sFolder, new GradientCreationOptions(400, 400, 20, 0, 40), new GradientCreationOptions(400, 400, 20, 0, 40), false, sOption[1]);
							}
							catch (Exceptions.GenericApplicationError)
							{
								if (Global.ttSlideShowSite.WebsiteConfiguration.InstallAndFs == false)
								{	// in install we allow such errors in gradient processing
									throw;
								}
							}
							break;
						case "gradient-back-body_":
							try
							{
								this._sUrlGradientBody = this.CreateGradientBitmap(sFolder, new GradientCreationOptions(400, 400, 20, 0, 40), new GradientCreationOptions(400, 400, 20, 0, 40), false, sOption[1]);
							}
							catch (Exceptions.GenericApplicationError)
							{
								if (Global.ttSlideShowSite.WebsiteConfiguration.InstallAndFs == false)
								{	// in install we allow such errors in gradient processing
									throw;
								}
							}
							break;
						case "gradient-contenthead":
							try
							{
								this._sUrlGradientContentboxHead = this.CreateGradientBitmap(sFolder, new GradientCreationOptions(10, 23, 20, 0, 40), new GradientCreationOptions(100, 23, 20, 0, 40), false, sOption[1]);
							}
							catch (Exceptions.GenericApplicationError)
							{
								if (Global.ttSlideShowSite.WebsiteConfiguration.InstallAndFs == false)
								{	// in install we allow such errors in gradient processing
									throw;
								}
							}
							break;
					}

				}
			}
		}
		#region Properties
		/// <summary>Gets the url to the gradient bitmap for the forecolor1.</summary>
		/// <value>The forecolor1.</value>
		public string Forecolor1
		{
			get { return this._sForecolor1; }
			set { this._sForecolor1 = value; }
		}

		/// <summary>Gets the url to the gradient bitmap for the forecolor2.</summary>
		/// <value>The forecolor2.</value>
		public string Forecolor2
		{
			get { return this._sForecolor2; }
			set { this._sForecolor2 = value; }
		}

		/// <summary>Gets the url to the gradient bitmap for the ForecolorHeadline.</summary>
		/// <value>The forecolor headline.</value>
		public string ForecolorHeadline
		{
			get { return this._sForecolorHeadline; }
			set { this._sForecolorHeadline = value; }
		}

		/// <summary>Gets the url to the gradient bitmap for the BackcolorBody.</summary>
		/// <value>The backcolor body.</value>
		public string BackcolorBody
		{
			get { return this._sBackcolorBody; }
			set { this._sBackcolorBody = value; }
		}

		/// <summary>Gets the url to the gradient bitmap for the BackcolorPage.</summary>
		/// <value>The backcolor page.</value>
		public string BackcolorPage
		{
			get { return this._sBackcolorPage; }
			set { this._sBackcolorPage = value; }
		}

		/// <summary>Gets the url to the gradient bitmap for the Backcolor des Headline element.</summary>
		/// <value>The backcolor headline.</value>
		public string BackcolorHeadline
		{
			get { return this._sBackcolorHeadline; }
			set { this._sBackcolorHeadline = value; }
		}

		/// <summary>Gets the url to the gradient bitmap for the BackcolorContentboxHead.</summary>
		/// <value>The backcolor contentbox head.</value>
		public string BackcolorContentboxHead
		{
			get { return this._sBackcolorContentboxHead; }
			set { this._sBackcolorContentboxHead = value; }
		}

		/// <summary>Gets the url to the gradient bitmap for the BackcolorContentboxContent.</summary>
		/// <value>The backcolor contentbox content.</value>
		public string BackcolorContentboxContent
		{
			get { return this._sBackcolorContentboxContent; }
			set { this._sBackcolorContentboxContent = value; }
		}

		/// <summary>Gets the url to the gradient bitmap for the Bordercolor1.</summary>
		/// <value>The bordercolor1.</value>
		public string Bordercolor1
		{
			get { return this._sBordercolor1; }
			set { this._sBordercolor1 = value; }
		}

		/// <summary>Gets the url to the gradient bitmap for the Bordercolor2.</summary>
		/// <value>The bordercolor2.</value>
		public string Bordercolor2
		{
			get { return this._sBordercolor2; }
			set { this._sBordercolor2 = value; }
		}

		/// <summary>
		/// Gets the url to the gradient backgroudb itmap for the BackcolorBody
		/// </summary>
		public string UrlGradientBody
		{
			get { return this._sUrlGradientBody; }
			set { this._sUrlGradientBody = value; }
		}

		/// <summary>
		/// Gets the url to the gradient backgroudb itmap for the UrlGradientHeadline
		/// </summary>
		public string UrlGradientHeadline
		{
			get { return this._sUrlGradientHeadline; }
			set { this._sUrlGradientHeadline = value; }
		}
		/// <summary>
		/// Gets the url to the gradient backgroud bitmap for the ContentboxHead
		/// </summary>
		public string UrlGradientContentboxHead
		{
			get { return this._sUrlGradientContentboxHead; }
			set { this._sUrlGradientContentboxHead = value; }
		}
		#endregion

		#region Gradients

		#region Class GradientSetting
		private partial class GradientSetting
		{
			public string Color1;
			public string Color2;
			public GradientStyle Style;
			public GradientOrigin Origin;
			
			public bool IsValid;

			public GradientSetting( string x_sOption )
			{
				// split options
				string[] options = x_sOption.Split('@');

				// process settings
				string[] clr = options[0].Split( new string[]{ " to "}, StringSplitOptions.None );

				// Split always returns at least one element, so this condition is always true.
				this.Color1 = (clr.Length > 0) ? clr[0] : options[0];
				this.Color2 = (clr.Length > 1) ? clr[1] : options[0];

				string sStyle = GetColorString(x_sOption);
				// A style string that contains a '#' color falls back to the first GradientStyle
				// name, Horz.
				if (sStyle.IndexOf("#") > -1)
				{	// a color given
					sStyle = null;
				}
				if (sStyle == "ystemGradientDirection")
				{	// no type set - use default
					throw new Exceptions.GenericApplicationError( new System.ApplicationException( string.Format ( GUIStrings.ugBackgroundIsSet, "Back", "Gradient", sStyle) ) );
				}
				
				if (sStyle == null) sStyle = Enum.GetNames(typeof(GradientStyle))[0];
				// The style is the last GradientStyle name found in the setting, in any case.
				// Without one, the first name, Horz, is used.
				this.Style = (GradientStyle)FindName(typeof(GradientStyle), x_sOption, GradientStyle.Horz);
				sStyle = this.Style.ToString();
				this.IsValid = true;

				GradientOrigin[] aryTemp =
					new GradientOrigin[] { GradientOrigin.Start, GradientOrigin.Middle, GradientOrigin.End };
				// The origin defaults to Middle.
				GradientOrigin Position = aryTemp[1];
				string sOrigin = GetColorString(x_sOption);
				if (sOrigin == sStyle)
				{	// no origin set - use default
					this.Origin = Position;
				}
				else
				{	// get range
                    sOrigin = x_sOption.Replace(sStyle, "").Replace(" ", "");
                    // Every piece after splitting on ',' is read. A later piece that names an
                    // origin overrides an earlier one.
                    string[] sOriginColors = sOrigin.Split(',');
                    foreach (string sColor in sOriginColors)
					{
						if (sColor.Length > 0)
						{	// set positions of colors
							Position = (GradientOrigin)FindName( typeof( GradientOrigin ), sColor, Position );
						}
					}
					
					this.Origin = Position;
				}
			}

			/// <summary>
			/// Create the gradient bitmap for the passed params and save it to disk
			/// </summary>
			/// <param name="x_sFolder">The x_s folder.</param>
			/// <param name="width">The width.</param>
			/// <param name="height">The height.</param>
			/// <param name="pixelsBefore">The pixels before.</param>
			/// <param name="pixelsAfter">The pixels after.</param>
			/// <param name="pixelsMid">The pixels mid.</param>
			/// <param name="overwrite">if set to <c>true</c> [overwrite].</param>
			/// <returns></returns>
			public string CreateGradientBitmap( string x_sFolder, int width, int height, int pixelsBefore, int pixelsAfter, int pixelsMid, bool overwrite )
			{
				// The file name depends only on size and strip settings, not on the colors. Once a
				// file exists, different colors with the same sizes reuse it.
				string sResult = this.GetFilePath(x_sFolder, width, height, pixelsBefore, pixelsAfter, false);

				// IsValid is set once the setting has been parsed. While it is false, the path is
				// returned without drawing anything.
				if (this.IsValid == false)
				{	// no gradient set
					return sResult;
				}

				bool bCreating = !File.Exists(sResult);
				if ( bCreating )
				{	// create bitmap
					using (Bitmap bmpGradient = new Bitmap( width, height ))
					using (Graphics grapGradient = Graphics.FromImage (bmpGradient))
					{

					bool bLinearOrNot = this.Style.Equals( GradientStyle.Vert );

					Rectangle rectDraw = new Rectangle ( 0, 0, bmpGradient.Width, bmpGradient.Height );
                    
					// For Vert, the brush runs diagonally to the bottom-right corner. Otherwise it
					// runs straight down.
					using (LinearGradientBrush brushGradient = new LinearGradientBrush( new Point ( 0, 0), new Point( ( bLinearOrNot ? bmpGradient.Width : 0 ), bmpGradient.Height), this.GetColor(this.Color1), this.GetColor(this.Color2) ))
					{
						grapGradient.FillRectangle( brushGradient, rectDraw );
					}

					// build strips
					for( int y = 0; y < pixelsBefore; y++ )
					{
						// Strip pixels are written along row 0 with x from 0. The strip total must
						// not be more than the width, or SetPixel throws. For the 10-pixel
						// contenthead bitmap, 20 + 0 + 40 = 60 pixels does not fit.
						bmpGradient.SetPixel( y, 0, Color.Blue );
					}

					for( int y = pixelsBefore; y < pixelsBefore + pixelsMid; y++ )
					{
						// intenz rises from 0 toward 1 across the middle strip. For example, with
						// a mid width of 4, the values are 0, 0.25, 0.5 and 0.75.
						float intenz = ( (float)( y - pixelsBefore ) ) / ( pixelsMid );
						if (bLinearOrNot)
						{	// keep transparent for syncronism with other gradient bitmaps
							bmpGradient.SetPixel( y, 0, Color.Transparent );
						}
						else
						{	// simulate mix
							bmpGradient.SetPixel( y, 0, Color.FromArgb( 0, ((int)(255 * ( 1-intenz ) ) ), ((int)(255 * intenz ) ) ) );
						}
					}

					for( int y = pixelsBefore + pixelsMid; y < pixelsBefore + pixelsMid + pixelsAfter; y++ )
					{
						bmpGradient.SetPixel( y, 0, Color.Red );
					}

					// The color at pixelsBefore is made transparent throughout. That is the first
					// mid pixel if there is a mid strip, otherwise the first after-strip pixel.
					if ( ( pixelsBefore > 0 ) || ( pixelsMid > 0 ) || ( pixelsAfter > 0 ) )
					{
						bmpGradient.MakeTransparent(bmpGradient.GetPixel(pixelsBefore, 0));
					}

					bmpGradient.Save( sResult );
					}
				}

				// A second path form is returned when the file is new or overwrite is set. If the
				// file already exists and overwrite is false, the first form is kept.
				if (bCreating || overwrite )
				{	// remove comments
					sResult = this.GetFilePath(x_sFolder, width, height, pixelsBefore, pixelsAfter, true);
				}
				return sResult;
			}

			/// <summary>
			/// Gets the last name of the enum type found in the text, ignoring case.
			/// </summary>
			/// <param name="x_tEnum">The enum type.</param>
			/// <param name="x_sText">The text.</param>
			/// <param name="x_oDefault">The value used when no name is found.</param>
			/// <returns></returns>
			private static object FindName( Type x_tEnum, string x_sText, object x_oDefault )
			{
				object oResult = x_oDefault;
				foreach (string sName in Enum.GetNames(x_tEnum))
				{
					if (x_sText.IndexOf(sName, StringComparison.OrdinalIgnoreCase) > -1)
					{
						oResult = Enum.Parse(x_tEnum, sName);
					}
				}
				return oResult;
			}

			/// <summary>
			/// Gets the color defined by passed string
			/// </summary>
			/// <param name="x_sColor"></param>
			/// <returns></returns>
			private Color GetColor( string x_sColor )
			{
				Color colResult = Color.Transparent;
				switch( x_sColor )
				{
					case "lightblue":
						colResult = Color.LightBlue;
						break;
					case "blue":
						colResult = Color.Blue;
						break;
					case "white":
						colResult = Color.White;
						break;
					default:
						if (x_sColor.StartsWith("#"))
						{	// html color passed - divide into parts
                            string[] sComponent = new string[] { "", "", "" };
							int[] nValues = new int[3];
                            
                            // Expects "#RRGGBB". Shorter strings throw in Substring. The three hex
                            // pairs become red, green and blue, with no alpha.
                            sComponent = new string[] { x_sColor.Substring(1, 2)
                                , x_sColor.Substring(3, 2)
                                , x_sColor.Substring(5, 2)
                            };

                            nValues[0] = StringHelper.Ssi(StringHelper.S(Convert.ToByte(sComponent[0], 16)));
                            nValues[1] = StringHelper.Ssi(StringHelper.S(Convert.ToByte(sComponent[1], 16)));
							nValues[2] = StringHelper.Ssi(StringHelper.S(Convert.ToByte(sComponent[2], 16)));
							
							colResult = Color.FromArgb( nValues[0], nValues[1], nValues[2] );
						}
						break;
				}
				return colResult;
			}
			
			/// <summary>
			/// Gets the color string.
			/// </summary>
			/// <param name="x_sText">The x_s text.</param>
			/// <returns></returns>
			private string GetColorString( string x_sText )
			{
				string sResult = x_sText;
				string sSeperator1 = ",";
				string sSeperator2 = separator;

				int nInd = sResult.IndexOf( sSeperator1 );
				// The text is cut at the first ',' only if it comes before a ';'. With no ';',
				// IndexOf returns -1 and no cut is made.
				if (( nInd > 0 ) &&
					( nInd < sResult.IndexOf( sSeperator2 ) ) )
				{	// cut off behind seperator
					sResult = sResult.Substring( 0, nInd );
				}

				
				// Only the text before '@' counts. Named colors are lower-cased. A '#' color keeps
				// its first space-separated word.
				sResult = sResult.Split('@')[0].Trim();
				if (sResult.IndexOf("#") < 0)
				{	// no html color
					sResult = sResult.ToLower().Trim();
				}
				else if( sResult.IndexOf( " ") > 0 )
				{	// separate to valid colorstring
					sResult = sResult.Split( ' ' )[0];
				}
				return sResult;
			}
		}
		#endregion

		#region Class GradientCreationOptions
		private class GradientCreationOptions
		{
			public int Width;
			public int Height;
			public int StripSizeBefore;
			public int StripSizeMid;
			public int StripSizeAfter;

			public GradientCreationOptions( int Width, int Height, int StripSizeBefore, int StripSizeMid, int StripSizeAfter )
			{
				this.Width = Width;
				this.Height = Height;
				this.StripSizeBefore = StripSizeBefore;
				this.StripSizeMid = StripSizeMid;
				this.StripSizeAfter = StripSizeAfter;
			}
		}
		#endregion

		/// <summary>
		/// Creates a gradient bitmap.
		/// Split options for different orientations (horizontal / vertical).
		/// Be compatible with old designs that have no definition of gradient strip orientation
		/// </summary>
		/// <param name="x_sFolder">The x_s folder.</param>
		/// <param name="x_OptionsVertical">The x_ options vertical.</param>
		/// <param name="x_OptionHorizontal">The x_ option horizontal.</param>
		/// <param name="overwrite">if set to <c>true</c> [overwrite].</param>
		/// <param name="x_sGradientSetting">The x_s gradient setting.</param>
		/// <returns></returns>
		private string CreateGradientBitmap( string x_sFolder, GradientCreationOptions x_OptionsVertical, GradientCreationOptions x_OptionHorizontal, bool overwrite, string x_sGradientSetting )
		{
			string sGradientVertical;
			string sGradientHorizontal;

			// split Options
			if ( x_sGradientSetting.IndexOf( Constants.ssBorderSeparator ) > 0 )
			{	// separated with Constants.ssBorderSeparator - two gradients defined
				// With a separator, the first setting is used for vertical and the second for
				// horizontal. Otherwise the same setting is used for both. Any settings after the
				// second are ignored.
				sGradientVertical = x_sGradientSetting.Split( Constants.ssBorderSeparator )[ 0 ].Trim();
				sGradientHorizontal = x_sGradientSetting.Split( Constants.ssBorderSeparator )[ 1 ].Trim();
			}
			else
			{	// same gradient vertical and horizontal
				sGradientVertical = x_sGradientSetting;
				sGradientHorizontal = x_sGradientSetting;
			}

			// create different gradients
            string sVertical = this.CreateGradientBitmap(x_sFolder, x_OptionsVertical.Width, x_OptionsVertical.Height, x_OptionsVertical.StripSizeBefore, x_OptionsVertical.StripSizeAfter, x_OptionsVertical.StripSizeMid, overwrite, new GradientSetting(sGradientVertical));
            string sHorizontal = this.CreateGradientBitmap(x_sFolder, x_OptionHorizontal.Width, x_OptionHorizontal.Height, x_OptionHorizontal.StripSizeBefore, x_OptionHorizontal.StripSizeAfter, x_OptionHorizontal.StripSizeMid, overwrite, new GradientSetting(sGradientHorizontal));
			return sVertical + ' ' + sHorizontal;
		}

		/// <summary>
		/// Atomic method for creating a gradient bitmap.
		/// </summary>
		/// <param name="x_sFolder">The x_s folder.</param>
		/// <param name="width">The width.</param>
		/// <param name="height">The height.</param>
		/// <param name="pixelsBefore">The pixels before.</param>
		/// <param name="pixelsAfter">The pixels after.</param>
		/// <param name="pixelsMid">The pixels mid.</param>
		/// <param name="overwrite">if set to <c>true</c> [overwrite].</param>
		/// <param name="x_GradientSetting">The x_ gradient setting.</param>
		/// <returns></returns>
		private string CreateGradientBitmap( string x_sFolder , int width, int height, int pixelsBefore, int pixelsAfter, int pixelsMid, bool overwrite, GradientSetting x_GradientSetting )
		{
			return x_GradientSetting.CreateGradientBitmap( x_sFolder, width, height, pixelsBefore, pixelsAfter, pixelsMid, overwrite );
		}

		/// <summary>
		/// Gets the color part of a style setting.
		/// </summary>
		/// <param name="x_sText">The style setting.</param>
		/// <returns></returns>
		private string GetColorString( string x_sText )
		{
			string sResult = x_sText;
			string sSeperator1 = ",";
			string sSeperator2 = separator;

			int nInd = sResult.IndexOf( sSeperator1 );
			if (( nInd > 0 ) &&
				( nInd < sResult.IndexOf( sSeperator2 ) ) )
			{	// cut off behind seperator
				sResult = sResult.Substring( 0, nInd );
			}

			sResult = sResult.Split('@')[0].Trim();
			if (sResult.IndexOf("#") < 0)
			{	// no html color
				sResult = sResult.ToLower().Trim();
			}
			else if( sResult.IndexOf( " ") > 0 )
			{	// separate to valid colorstring
				sResult = sResult.Split( ' ' )[0];
			}
			return sResult;
		}
		#endregion
	}
}
