using System;
using System.Web;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;

using ElviZa.Config.Data;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using log4net;


namespace ElviZa.BLL.Misc
{
	/// <summary>
	/// Provides methods to convert text with placeholders to another text where these placeholders are already
	/// replaced with their values.
	/// Usually this text will be a HTML design where all item properties etc. are included by placeholders.
	/// </summary>
	public partial class TemplateParser
	{
		/// <summary>
		/// Initializes a new instance of the TemplateParser class.
		/// </summary>
		public TemplateParser() {}

        /// <summary>
        /// If a design template has a URL pointing to a local site folder instead of the upload folder URL
        /// for a resource like a stylesheet (e.g. .../sites/&lt;SiteGuid&gt;/css/BSI_1.css)
        /// the parser is able to replace the URL with the correct URL to the correct location.
        /// In this case the correct location is the stylesheets actual subfolder in the upload folder.
        /// </summary>
        public string LocalResourcesBasePath
        {
            get { return _sLocalBasePath; }
            set { _sLocalBasePath = value; }
        }

		/// <summary>
		/// Processes the design by replacing all variables with their correct values
		/// </summary>
		/// <param name="x_sDesign">Design template with placeholder variables</param>
		/// <param name="x_UseFtpImages">Keep the ftp image tags</param>
		/// <returns>Processed design with replaced placeholder variables</returns>
		public string ProcessDesign( string x_sDesign, bool x_UseFtpImages )
		{
			// Steps run in a fixed order. Styles go in first so that parts can see the style tags.
			// Parts are included before placeholders, so placeholders inside included parts are
			// replaced too. Images and content rows come last, because they expand marker lines
			// into several lines.
			string sDesign = x_sDesign;
			// process styles
			this.InsertStyles( ref sDesign );
			// process additional items
			IncludeParts( ref sDesign, Global.SlideShowSite.LocalUrlDesignTemplateFiles );
			// replace placeholders
			ReplacePlaceholders( ref sDesign );
			// process images
			this.InsertImagesInDesignTemplate(ref sDesign);
			// Temporary useFtp attributes are kept only when the caller asks for FTP images and
			// the site setting allows them. Otherwise they are removed before the content rows are
			// built.
			if ((x_UseFtpImages == false) ||
				(Global.SiteSettings.UseFtpForItemImages == false))
			{	// remove ftp placeholder file tags
				sDesign = this.RemoveTemporaryTags(sDesign);
			}
			// process content
			this.InsertContentInDesignTemplate(ref sDesign);

			return sDesign;
		}

		/// <summary>
		/// Inserts the settings for the styles and creates the gradient bitmaps
		/// </summary>
		/// <param name="x_sDesign"></param>
		private void InsertStyles( ref string x_sDesign )
		{
            // The design is split on '\n' only, so any '\r' stays at the end of each line. Every
            // line is written back with a '\n' appended, so the result always ends with a trailing
            // newline.
            string[] lines = x_sDesign.Split('\n');

            // Both style inserts write into the shared lines array in place. Their results show up
            // in the rebuild loop below because that loop reads the same array.
            this.InsertStyle(lines, consts.TagPartContentbox, Global.SlideShowSite.PlaceholderSettings[consts.PlaceholderContentbox].GetCss());
            this.InsertStyle(lines, consts.PlaceholderCSS, Global.SlideShowSite.PlaceholderSettings[consts.PlaceholderCSS].GetCss());
            
            StringBuilder sbContent = new StringBuilder(1000);
			for (int i = 0; (i < lines.Length); i++)
			{
				string sLine = lines[i];
				// A demo block starts at the line holding the begin marker and runs up to the line
				// holding the end marker. If no end marker is found, the block runs to the last
				// line. Only the marker line itself is appended to the output. The inner lines are
				// skipped by moving i forward.
				if (sLine.IndexOf(consts.TagDemoBegin) > -1)
				{	// skip demo lines
					bool bFoundEnd = false;
					sLine = sLine.Replace(consts.TagDemoBegin, "");
					while (bFoundEnd == false)
					{
						// The i + 1 bound stops the scan at the last line, so an unclosed block
						// cannot index past the array.
						if ((sLine.IndexOf(consts.TagDemoEnd) > -1) || (i + 1 >= lines.Length))
						{
							bFoundEnd = true;
						}
						else
						{
							i = i + 1;
							sLine = lines[i].TrimEnd();
						}
					}
				}
				else if (sLine.IndexOf(consts.TagDebugBegin) > -1)
				{	// skip debug lines
					bool bFoundEnd = false;
					// The debug branch strips the demo begin marker, not the debug one. So the
					// debug begin text stays in the line that is appended.
					sLine = sLine.Replace(consts.TagDemoBegin, "");
					while (bFoundEnd == false)
					{
						if ((sLine.IndexOf(consts.TagDebugEnd) > -1) || (i + 1 >= lines.Length))
						{
							bFoundEnd = true;
						}
						else
						{
							i = i + 1;
							sLine = lines[i].TrimEnd();
						}
					}
				}
                // The appended line is the line where the scan stopped. For a skipped block that
                // is the end-marker line, with trailing whitespace trimmed.
                sbContent.Append(sLine + '\n');
			}
            x_sDesign = sbContent.ToString();
		}

		/// <summary>
		/// Add the style definitions to the dezign
		/// </summary>
		/// <param name="lines"></param>
		/// <param name="x_sStyleTag"></param>
		/// <param name="x_sStyle"></param>
		private void InsertStyle( string[] lines, string x_sStyleTag, string x_sStyle )
		{
            // An empty surround string means the inserted value is not wrapped.
            this.InsertStyle(lines, x_sStyleTag, x_sStyle, "");
		}

		/// <summary>
		/// Add the style definitions to the dezign
		/// </summary>
		/// <param name="lines"></param>
		/// <param name="x_sStyleTag"></param>
		/// <param name="x_sStyle"></param>
		/// <param name="x_sSuroundWith"></param>
		private void InsertStyle( string[] lines, string x_sStyleTag, string x_sStyle, string x_sSuroundWith )
		{
            // Every line containing the style tag is rewritten, not just the first one.
            for ( int i = 0; (i < lines.Length); i++ )
			{
				string sLine = lines[i];
				if (sLine.IndexOf(x_sStyleTag) > -1)
				{	// insert style attribute
                    // The inserted value is wrapped in consts.Tag on both sides. A later call uses
                    // those delimiters to find the old value and replace it, so the insert can be
                    // repeated without stacking values.
                    string sInsert = consts.Tag + x_sStyle + consts.Tag;
                    // If consts.Tag occurs twice, the line already holds an earlier insert, and
                    // only the text between the delimiters is swapped. consts.Tag is empty, so
                    // both IndexOf and LastIndexOf return 0 and this branch is never taken. Every
                    // call therefore appends again after the tag.
                    if (sLine.IndexOf(consts.Tag) != sLine.LastIndexOf(consts.Tag))
                    {   // iserted tag before: replace tag content
						int nFoundAt = 0;
						string sOldValue = this.FindText(ref sLine, consts.Tag, consts.Tag, true, true, false, ref nFoundAt);
						sLine = sLine.Replace(sOldValue, sInsert);
                    }
                    else
                    {   // add tag
                        sLine = sLine.Replace(x_sStyleTag, x_sStyleTag + sInsert);
                    }
                    
                    if (x_sSuroundWith.Length > 0)
                    {   // check if complete value must be surounded
                        // The surround template contains the style tag as its own slot. That slot
                        // is filled with the wrapped value. For example, with a surround of
                        // "a(TAG)b", the inserted text becomes "a(" + insert + ")b".
                        sLine = sLine.Replace(sInsert, x_sSuroundWith.Replace(x_sStyleTag, sInsert));
                    }
					lines[i] = sLine;
				}
			}
		}

		/// <summary>
		/// Process embedded external files
		/// </summary>
		/// <param name="sDesign"></param>
		/// <param name="x_sBasePath"></param>
        private void IncludeParts(ref string sDesign, string x_sBasePath)
		{
			// The scan starts over after each include, because the design string changes and the
			// old match indexes become invalid. It stops only when a full pass includes nothing. A
			// part that contains its own marker would keep this loop running.
			bool bFound;
			do
			{
				bFound = false;
				// The regex is greedy and has no Singleline option. The File group therefore spans
				// from the first @@ to the last @@ on a single line.
				System.Text.RegularExpressions.Regex reRule = new System.Text.RegularExpressions.Regex(consts.TagContentParts + "(?<File>.*)" + consts.TagContentParts, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
				System.Text.RegularExpressions.MatchCollection match = reRule.Matches(sDesign);
				System.Text.RegularExpressions.Match m;
				for (int i = 0; (i < match.Count); i = (i + 1))
				{
					m = match[i];
					if (m.Success)
					{
						string sFile = m.Groups["File"].Value;
						string sValue = sFile;
						string sPart;
						string sValuesPart;

                        string sCurrent;
						string sSetting;
						// The marker body is split on spaces. The first word that names a
						// DesignParts entry is included. Words before it can only add arguments.
						string[] sItems = sValue.Split(' ');
						for (int j = 0; (j < sItems.Length); j = (j + 1))
						{
							sValuesPart = "";
							sPart = sItems[j];
							if (sPart.Length > 0)
							{
								// A word like name="a,b" lists parameters. The contentbox and css
								// value tokens are swapped for their computed CSS. Other values
								// are passed through as written.
								if (sPart.IndexOf("=\"") > 0)
								{	// find paramters to replace
									foreach (string sParam in sPart.Split('=')[1].Split(','))
									{
                                        if (sParam == "%contentbox.value%")
                                        {
                                            sCurrent = Global.SlideShowSite.PlaceholderSettings[consts.PlaceholderContentbox].GetCss()
                                                ;
                                        }
                                        else if (sParam == "%css.value%")
                                        {
                                            sCurrent = Global.SlideShowSite.PlaceholderSettings[consts.PlaceholderCSS].GetCss();
                                        }
                                        else
                                        {
                                            sCurrent = sParam;
                                        }

										sSetting = sCurrent;
										sValuesPart += (sValuesPart.Length == 0 ? sSetting : "," + sSetting);
									}

									// Every ';'-separated piece is appended again after a space.
									// The list therefore ends up holding the joined values
									// followed by their split copies.
									string[] liGradient = sValuesPart.Split(';');
									foreach (string sCss in liGradient)
									{
										sValuesPart += " " + sCss;
									}
								}
								else
								{	// check if gradient background is set
									// The bgattachment=fixed and altcolor flags pull the next word
									// in as an extra color argument. altcolor also adds the body
									// gradient CSS in quotes. The result has the form " flag(,
									// next, 'css')".
									if ((sPart.ToLower() == "bgattachment=fixed") ||
										(sPart.ToLower() == "altcolor"))
									{	// add second color as attribute
										if (sPart.ToLower() == "altcolor")
										{
											sValuesPart = "'" + Global.SlideShowSite.PlaceholderSettings["%gradient-back-body.value%"].GetCss() + "'";
										}
										string sNext;
										if (j + 1 < sItems.Length)
										{
											// Leading ';' characters are trimmed from the next
											// word. Only its first ';' segment is used as the
											// argument. The remainder is written back into sItems
											// so that it is still checked as a part name.
											sNext = sItems[j+1].TrimStart(';'); // there could be more ;ssss
											if (sNext.IndexOf("=") < 0)
											{	// evaluate next entry
												sValuesPart = ", " + sNext.Split(';')[0] + (sValuesPart.Length > 0 ? ", " + sValuesPart : "");
												sItems[j+1] = sNext.Substring(sNext.Split(';')[0].Length).TrimStart(';');
											}
										}
									}

									sValuesPart = " " + sPart + "(" + sValuesPart + ")";
								}
							}

							// check if part is available and include it
							bool bBreak = false;
							string sBeforeParts;
							string sAfterParts;
							foreach (string v in Enum.GetNames(typeof(Constants.SlideShowBuilderFiles.DesignParts)))
							{
								if (v == sPart)
								{	// found
									// If the marker contains '{', it is kept and the part is
									// inserted after it. Otherwise the marker is dropped, along
									// with one character after it, usually the line break.
									sBeforeParts = m.Value.IndexOf("{") > -1 ? sDesign.Substring(0, m.Index + m.Length) : sDesign.Substring(0, m.Index);
									sAfterParts = m.Value.IndexOf("{") > -1 ? sDesign.Substring(m.Index + m.Length) : sDesign.Substring(m.Index + m.Length + 1);
									// The part content is surrounded by newlines so that
									// line-based passes later on see it as separate lines.
									sDesign = sBeforeParts + '\n' + this.GetDesignPart(v, sValuesPart) + '\n' + sAfterParts;
									bFound = true;
									bBreak = true;
									break;
								}
							}
							if (bBreak) break;
						}
					}
				}
			}
			while (bFound == true); // try until no more parts ta include
		}

		/// <summary>
		/// Evaluate the recent found Part and insert it in the design
		/// </summary>
		/// <param name="sDesign"></param>
		/// <param name="x_sPart"></param>
		/// <param name="x_sBasePath"></param>
        private void IncludePart(ref string sDesign, string x_sPart, string x_sBasePath)
		{
            if ((x_sPart != null) && (x_sPart.Length > 0))
            {
                // The path is joined with '/'. x_sBasePath is expected to have no trailing
                // separator.
                System.IO.FileInfo myFile = new System.IO.FileInfo(x_sBasePath + @"/" + x_sPart);

				string x_Content;
				StreamReader sr = myFile.OpenText();
				x_Content = sr.ReadToEnd();
				// The processed result is discarded, so the raw file content is what gets
				// inserted.
				this.ProcessDesign( x_Content, false );
				sr.Close();

                // This replaces every "@@" in the design, not one marker, so all remaining part
                // markers get the same content.
                sDesign = sDesign.Replace( consts.TagContentParts, x_Content );
            }
        }

		/// <summary>
		/// Extrat text out of passed text, located between text1 and text2
		/// </summary>
		/// <param name="x_sContent">content</param>
		/// <param name="x_sTextBefore">text to be found before</param>
		/// <param name="x_sTextAfter">text to be found after</param>
		private string FindText( ref string x_sContent, string x_sTextBefore, string x_sTextAfter, bool x_bIncludeTextBefore, bool x_bIncludeTextAfter, bool x_bCut, ref int x_FoundAtIndex )
		{
			string sFound = null;
			// Both delimiters go into the regex unescaped, so regex metacharacters in them change
			// the match. The greedy group runs to the last "after" match on a line. Only the first
			// match is used. null is returned when there is none.
			System.Text.RegularExpressions.Regex reRule = new System.Text.RegularExpressions.Regex(x_sTextBefore + "(?<Content>.*)" + x_sTextAfter, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			System.Text.RegularExpressions.MatchCollection match = reRule.Matches(x_sContent);
			System.Text.RegularExpressions.Match m;
			if (match.Count > 0)
			{
				m = match[0];
				if (m.Success)
				{
					sFound = m.Groups["Content"].Value;
					if (x_bIncludeTextBefore)
					{
						// This keeps the match minus its inner content, that is, the two
						// delimiters joined. It then becomes the return value instead of the
						// content. The index is the start of the match.
						sFound = m.Value.Replace(sFound, "");
						x_FoundAtIndex = m.Index;
					}
					else
					{
						// Without the before text, the reported index is the match start plus the
						// content length, not the start of the content.
						x_FoundAtIndex = m.Index + sFound.Length;
					}
					if (x_bIncludeTextAfter == false)
					{
						sFound = sFound.Replace(x_sTextAfter, "");
					}
					if (x_bCut)
					{
						if (x_bIncludeTextBefore)
						{
							// Cutting replaces every occurrence of the found text, not just the
							// matched one.
							x_sContent = x_sContent.Replace(m.Value, "");
						}
						else
						{
							x_sContent = x_sContent.Replace(sFound, "");
						}
					}
				}
			}
			return sFound;
		}

		/// <summary>
		/// Replace all placeholders with evaluated values
		/// </summary>
		/// <param name="x_sTemplateContent"></param>
        public void ReplacePlaceholders(ref string x_sTemplateContent)
		{
            string sNew = x_sTemplateContent;

			// Let other modules replace placeholders too
			this.OnBeforeReplacePlaceholders(new ElviZa.BLL.Misc.TemplateParser.BeforeReplacePlaceholdersEventArgs(_htPlaceholder));

            // replace static placeholders
            foreach (DictionaryEntry entry in this._htPlaceholder)
            {
                sNew = sNew.Replace(entry.Key.ToString(), entry.Value.ToString());
            }
            x_sTemplateContent = sNew;
        }

		/// <summary>
		/// Add the image tags to the dezign
		/// </summary>
		/// <param name="x_sTemplate"></param>
		private void InsertImagesInDesignTemplate( ref string x_sTemplate )
		{
			string[] lines = x_sTemplate.Split('\n');
			bool bSetImages = false;
			int nFoundAt = 0;
			for (int i = 0; (i < lines.Length); i = (i + 1))
			{
				string sTag;
				string sLines, sTemp;
				string sImageTemplate;
				string sOut = "";
				if (lines[i].IndexOf(consts.TagImagesBegin) > -1)
				{
					// begin
					sLines = lines[i].Replace(consts.TagImagesBegin, "");
					// The begin marker has already been removed from sLines, so the regex needs
					// another begin marker to match. If it finds none, sTemp is null. The calls
					// below then throw on the null reference.
					sTemp = this.FindText(ref sLines, consts.TagImagesBegin, consts.TagImagesEnd, false, false, false, ref nFoundAt);

					// check if IsNullOrEmpty test="hostname,*hidden_" 
					// IsNonNullAndNonEmpty test="hostname,*hidden_" 
					string sIsNull = this.FindText(ref sTemp, @" IsNullOrEmpty" + @"=""", @"""", false, false, false, ref nFoundAt);
					string sIsNonNull = this.FindText(ref sTemp, @" IsNonNullAndNonEmpty" + @"=""", @"""", false, false, false, ref nFoundAt);
                    
                    // IsNullOrEmpty takes precedence over IsNonNullAndNonEmpty, and both take
                    // precedence over tag. A null sTag changes how the output line is placed
                    // below.
                    if (sIsNull != null) sTag = sIsNull;
					else if (sIsNonNull != null) sTag = sIsNonNull;
					else sTag = this.FindText(ref sTemp, @" tag" + @"=""", @"""", false, false, false, ref nFoundAt);

					
					// parse passed configuration
					NameValueCollection nvcParsedData = Tools.ParseKeyValuePairString(sTemp);

					// replace backslashes for image src tags if necessary
					if (this.ReplaceBackslashes)
					{
						string[] sKeys = { "srcBig", "srcNoPlaceholder", "src" };
						foreach (string sKey in sKeys)
						{
							if (nvcParsedData.Get(sKey) != null)
							{
								// Each single backslash in the source keys becomes "//".
								nvcParsedData.Set(sKey, nvcParsedData.Get(sKey).Replace(@"\", @"//"));
							}
						}
					}

					// set image parameters
					ItemImageInfo imgiParams = this.GetImageParams();

                    // set new image parameters
					int nImgWidth = imgiParams.DefaultImage.Size.Width;
					int nImgHeight = imgiParams.DefaultImage.Size.Height;
					int nObeyMaxImageSize = 0;

					string sImgWidth = nvcParsedData.Get(consts.KeyImageWidth);
					if (!string.IsNullOrEmpty(sImgWidth))
					{	// override default values
						nImgWidth = StringHelper.Ssi(sImgWidth);
					}

					string sImgHeight = nvcParsedData.Get(consts.KeyImageHeight);
					if (!string.IsNullOrEmpty(sImgHeight))
					{	// override default values
						nImgHeight = StringHelper.Ssi(sImgHeight);
					}

					string sObeyMaxImageSize = nvcParsedData.Get( consts.KeyObeyMaxImageSize );
					if (!string.IsNullOrEmpty(sObeyMaxImageSize))
					{
						nObeyMaxImageSize = StringHelper.Ssi(sObeyMaxImageSize);
					}

					// OnBeforeInsertItemImages
					bool bTemp = imgiParams.DefaultImage.Size.Height < imgiParams.LargeImage.Size.Height;
					BeforeInsertItemImagesEventArgs e = new BeforeInsertItemImagesEventArgs(false,
						bTemp,
						new System.Drawing.Size(imgiParams.DefaultImage.Size.Width, imgiParams.DefaultImage.Size.Height),
						new System.Drawing.Size(imgiParams.LargeImage.Size.Width, imgiParams.LargeImage.Size.Height),
						(sObeyMaxImageSize == null ? false : nObeyMaxImageSize == 1));

					if (this.ProcessImages)
						this.OnBeforeInsertItemImages(e);

					// If no handler supplies images, a single entry built from the default image
					// parameters is rendered.
					if (e.Images == null) 
						e.Images = new ItemImageInfoCollection(new ItemImageInfo[]{ imgiParams });

					// FTP mode is chosen by the image URL placeholder being present as a key. Both
					// URL placeholder keys are then removed so they are not passed on to the
					// template.
					bool bUseFtpImages = nvcParsedData.Get(consts.PlaceholderImageUrl) != null;
					nvcParsedData.Remove(consts.PlaceholderLargeImageUrl);
					nvcParsedData.Remove(consts.PlaceholderImageUrl);

					for (int nImageIndex = 0; (nImageIndex < e.Images.Count); nImageIndex++)
					{
						ItemImageInfo imgInfo = e.Images[nImageIndex];
						if (e.Cancel == false)
						{
							// Sizes computed here are kept in the shared width and height
							// variables, so they also apply to later images in the list.
							if (e.ObeyMaxImageSize)
							{
								string sImgSrc = bUseFtpImages ? imgInfo.DefaultImage.RelativePath : imgInfo.LargeImage.RelativePath;
								string sImgSrcNoPlaceholder = imgInfo.LargeImage.RelativePath;
								// calculate maximum size with placholder image - settings must not differ from item image settings
								ImageSizeStruct stcMaxImgSizes = this.CalculateMaxImageSize(bUseFtpImages, sImgSrc, sImgSrcNoPlaceholder, imgInfo.DefaultImage.Size, imgInfo.LargeImage.Size);
								nImgWidth = stcMaxImgSizes.Width;
								nImgHeight = stcMaxImgSizes.Height;
							}

							// NameValueCollection.Add appends to an existing key, so each key is
							// removed first to keep a single value per image.
							nvcParsedData.Remove(consts.PlaceholderImageIdx);
							nvcParsedData.Add(consts.PlaceholderImageIdx, nImageIndex.ToString());

							// replace source and size                    
							nvcParsedData.Remove(consts.PlaceholderImageWidth);
							nvcParsedData.Add(consts.PlaceholderImageWidth, nImgWidth.ToString());
							nvcParsedData.Remove(consts.PlaceholderImageHeight);
							nvcParsedData.Add(consts.PlaceholderImageHeight, nImgHeight.ToString());
							if (bUseFtpImages)
							{	// use ftp image urls
                                nvcParsedData.Set("src", imgInfo.DefaultImage.RelativePath);
								nvcParsedData.Set("srcBig", imgInfo.LargeImage.RelativePath);
							}
							else
							{	// replace placeholder with website image path
                                if (nvcParsedData.Get("src") == consts.PlaceholderImageUrl)
								{	// thumb
                                    nvcParsedData.Set("src", imgInfo.DefaultImage.RelativePath);
								}
								if (nvcParsedData.Get("srcBig") == consts.PlaceholderLargeImageUrl)
								{	// large pic for thickbox
									nvcParsedData.Set("srcBig", imgInfo.LargeImage.RelativePath);
								}
							}
							nvcParsedData.Remove("start");
							nvcParsedData.Remove("imagenotfoundid");
							// The not-found id is reset to "0" for every image, whatever the
							// template gave.
							nvcParsedData.Add("imagenotfoundid", "0");

							// do insert
							foreach (string sKey in nvcParsedData.AllKeys)
							{
								nvcParsedData.Remove(sKey + "_orig");
								nvcParsedData.Add(sKey + "_orig", nvcParsedData.Get(sKey));
							}

							// uses 'hostname_orig'
							string sHostname_orig = nvcParsedData.Get("hostname_orig");
							if (sHostname_orig != null)
							{
								// Backslashes in the hostname copy become "//", whatever the
								// ReplaceBackslashes setting is.
								string sHostname_new = sHostname_orig.Replace(@"\", @"//");
								nvcParsedData.Set("hostname_orig", sHostname_new);
							}

							string sImageTag = nvcParsedData[consts.PlaceholderImageId];
							// The SliderImage attribute chooses which template file renders each
							// image. Without it the whole design fails.
							if (sImageTag == null) ErrorHandler.ThrowGenericError(@"Return value of GetTemplateFile does not contain [" + consts.PlaceholderImageId + @"] attribute");

							sImageTemplate = ((TemplateIncludeValues)Global.ttSlideShowSite.GetTemplateFile(Constants.SlideShowBuilderFiles.DesignTemplates, sImageTag, nvcParsedData)).Content;
							sOut = sOut + sImageTemplate;
						}
					}

					// An image block with no tag in FTP mode switches to replace mode. That line,
					// and the next block lines up to one with a tag, are replaced by their image
					// output, not appended to.
					if ((sTag == null) && (bUseFtpImages))
					{
						bSetImages = true;
					}

					if (bSetImages)
					{
						lines[i] = sOut;
						if (sTag != null)
						{
							bSetImages = false;
						}
					}
					else
					{
						// This replaces the whole line with itself plus the output, which is the
						// same as appending the output.
						lines[i] = lines[i].Replace(lines[i], lines[i] + sOut);
					}
				}
			}

            StringBuilder sbContent = new StringBuilder(1000);
			foreach (string sLine in lines)
			{
                sbContent.Append(sLine + '\n');
			}
            x_sTemplate = sbContent.ToString();
		}

		/// <summary>
		/// Remove temporary Tags for (useFtp==1) Images
		/// </summary>
		/// <param name="x_sDesign"></param>
		private string RemoveTemporaryTags(string x_sDesign)
		{
			string[] strTags = {@" useFtp=""0""", @" useFtp=""1""" };
			string strActuelTag = "";
			foreach (string strTag in strTags)
			{
				if (x_sDesign.IndexOf(strTag) > -1)
				{
					strActuelTag = strTag;
					break;
				}
			}
			return x_sDesign.Replace(strActuelTag, "");
		}

		/// <summary>
		/// Add ItemContents in the dezign
		/// </summary>
		/// <param name="x_sTemplate"></param>
		private void InsertContentInDesignTemplate( ref string x_sTemplate )
		{
			string[] lines;
			// Line breaks are split on "<br />" and "<br>" markers, followed by CR LF or LF in
			// Both mode. In other modes the br tags become the line feed, so the markup breaks
			// themselves are consumed.
			if (this.LineFeed.Equals(Constants.LineFeed.Both))
			    lines = x_sTemplate.Split( new string[] {"<br />\r\n", "<br />\n", "<br>\r\n", "<br>\n" }, StringSplitOptions.None );
			else
				lines = x_sTemplate.Replace( "<br />", this.LineFeed ).Replace( "<br>", this.LineFeed ).Split( new string[] {this.LineFeed}, StringSplitOptions.None );

			int nFoundAt = 0;
			for (int i = 0; (i < lines.Length); i = (i + 1))
			{
				string sLines, sTemp;
				string sRowTemplate, sTempRow;
				string sOut;
				if (lines[i].IndexOf(consts.TagContentRowBegin) > -1)
				{
					sOut = "";
					// begin
					sLines = lines[i].Replace(consts.TagContentRowBegin, "");

					// The begin marker is removed from sLines before the search, and the search
					// then looks for it again. sTemp is null unless the line held the marker
					// twice.
					sTemp = this.FindText(ref sLines, consts.TagContentRowBegin, consts.TagContentRowEnd, true, false, false, ref nFoundAt);

					sRowTemplate = "";
					sTempRow = "";

					// The first paragraph uses the row template as found. Later paragraphs reuse
					// the accumulated row builder. Their template starts 2 characters past the
					// template length, which skips a separator written by SetRowValue.
					for (int j = 0; (j < this.Paragraphs.Count); j = (j + 1))
					{
						if (j == 0)
						{
							sRowTemplate = sTemp;											// template
						}
						else
						{
							sRowTemplate = this.sbRow.ToString();
							sRowTemplate = sRowTemplate.Substring(sTemp.Length+2);			// local template
						}
						// ---------------
						// Heavy workload, but necessary to process design parts with placeholders
						// ---------------
						// extra alignment
						Global.ttSlideShowSite.PlaceholderSettings[consts.PlaceholderContentbox].ProcessLine(this.Paragraphs[j].HorizontalAlign);
						Global.ttSlideShowSite.PlaceholderSettings[consts.PlaceholderContentbox].ProcessLine(this.Paragraphs[j].VerticalAlign);
						// ---------------
						sTempRow = this.ProcessDesign(sRowTemplate, false);
						// get structure
						string attrClass = @" class=""" + this.Paragraphs[j].HorizontalAlign.ToLower();
						if (sTempRow.IndexOf(attrClass) < 0)
						{	// add align
							// The alignment class is added to every <td> in the row, but only if
							// the row does not already contain that class.
							sTempRow = sTempRow.Replace(@"<td", @"<td" + attrClass + @" """);
						}
						this.SetRowValue(sTempRow, j);
					}
					// The row builder is reset after every content block, so rows from one block
					// are not carried into the next.
					this.sbRow = new StringBuilder(1000);

					// insert all paragraphs with their structure
					foreach (string sValue in this.ParagraphValues)
					{
						// Each paragraph value goes on its own CR LF line. sOut therefore always
						// starts with a CR LF.
						sOut = sOut + "\r\n" + sValue;
					}

					// insert in structure
					lines[i] = lines[i].Replace(consts.TagContentRowEnd, "");
					lines[i] = lines[i].Replace(consts.TagContentRowBegin, "");
					lines[i] = lines[i].Replace(sTemp, sOut);
					// If the line held only markers and template text, it ends up empty and
					// becomes the generated rows.
					if (lines[i].Length == 0) lines[i] = sOut;
				}
			}

			// Lines are joined with the line feed setting. In Both mode the br markers removed by
			// the split are not written back.
			x_sTemplate = string.Join(this.LineFeed, lines);
		}

        #region Properties
        private ParagraphCollection _Paragraphs;
        /// <summary>
        /// Sets the paragraphs that are replaced according to the flag ProcessImages
        /// </summary>
        public ParagraphCollection Paragraphs
        {
            set { this._Paragraphs = value; }
            get { return this._Paragraphs; }
        }

		private log4net.ILog log;

		private bool _bProcessImages;

		/// <summary>
		/// Gets / sets the images that  are replaced according to the flag ProcessImages
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool ProcessImages
		{
			// The getter always returns true, and the setter ignores its value.
			get { return true; }
			set {}
		}

		private bool _bReplaceBackslashes;
		
		/// <summary>
		/// Gets / sets if backslashes should be replaced.
		/// </summary>
		public bool ReplaceBackslashes
		{
			// The getter always returns true. The stored value is never read.
			get { return true; }
			set { this._bReplaceBackslashes = value; }
		}
    #endregion

        #region consts
		/// <summary>
		/// Constants known by the TemplateParser
		/// </summary>
        private class consts
        {
			public static readonly string TagDemoBegin = "<!-- DEMO BEGIN";
			public static readonly string TagDemoEnd = "DEMO END -->";
			public static readonly string TagDebugBegin = "<!-- DEBUG BEGIN";
			public static readonly string TagDebugEnd = "DEBUG END -->";
			public static readonly string TagContentRowBegin = "CONTENT_ROW_BEGIN";
			public static readonly string TagContentRowEnd = "CONTENT_ROW_END";
			public static readonly string TagImagesBegin = "IMAGES_BEGIN";
			public static readonly string TagImagesEnd = "IMAGES_END";
			public static readonly string TagContentParts = "@@";
			public static readonly string TagPartContentbox = "@@contentbox-css";
			public static readonly string TagCssBegin = "/*BEGIN_CSS";
			public static readonly string TagCssEnd = "END_CSS*/";
			public static readonly string TagPartContentBegin = "/*CONTENT_CSS_BEGIN";
			public static readonly string TagPartContentEnd = "CONTENT_CSS_END*/";
			public static readonly string TagStyleBegin = "STYLE_BEGIN";
			public static readonly string TagStyleEnd = "*/";
			public static readonly string TagCommentBegin = "/*";
			public static readonly string TagCommentEnd = "*/";
            public static readonly string KeyImageWidth = @"width";
            public static readonly string KeyImageHeight = @"height";
            public static readonly string KeyObeyMaxImageSize = @"obeyMaxImageSize";
            public static readonly string PlaceholderLargeImageUrl = @"%Web_Image_Large_URL%";
            public static readonly string PlaceholderImageUrl = @"%Web_Image_Url%";
            public static readonly string PlaceholderImageWidth = @"%Image_Width%";
            public static readonly string PlaceholderImageHeight = @"%Image_Height%";
            public static readonly string PlaceholderImageId = @"SliderImage";
            public static readonly string PlaceholderImageIdx = @"%ImageIdx%";
            public static readonly string PlaceholderCSS = @"css";
            public static readonly string PlaceholderContentbox = @"contentbox";
            /// <summary>
            /// This empty string is the delimiter around inserted style values, so its IndexOf and
            /// LastIndexOf checks always return 0.
            /// </summary>
            public static readonly string Tag = "";
        }
        #endregion consts

	}
}
