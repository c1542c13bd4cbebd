/*
 * Talks to a shop script through mode-based XTC requests: it works out how the password hash has
 * to be sent, checks the script version, fetches the shop configuration and downloads orders,
 * categories and products in pages for import. Init settles the password hash type in a loop of at
 * most three attempts and then loads the site-to-language mapping from getshopconfiguration.
 * InitializeSupportedSiteIdsInternal runs Init only while no configuration has been fetched, then
 * runs CheckLogin, which does not retry and reports problems through the status helper instead.
 * RetrieveProducts resolves the category mapping helper and, under the SQL persistence lock, calls
 * DownloadProducts. That method loads categories first so product XML can be tagged with commodity
 * group IDs before XSL transformation and import. The static warning flags are shared by all
 * instances in the process.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using ElviZa.BLL.Managers;
using ElviZa.DAL;
using Utils.DataTypes;
using ElviZa.Config.Data;
using Utils.Sys;
using Utils.DataTypes;
using Utils;
using System.Windows.Forms;
using System.Security.Cryptography;
using Newtonsoft.Json;
using ElviZa.Helpers.Synchronizers.Xtc;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Helpers.Synchronizers.TradoriaShoppingApi;
using System.Linq;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
	partial class XtcSynchronizer: SynchronizerBase
	{
		#region Fields

		/// <summary>
		/// Taken from the session and compared with the version the script reports in
		/// CheckXtcScriptVersionAndFetchConfiguration.
		/// </summary>
		protected string _LatestXtcScriptVersion;
		/// <summary>
		/// Set from the getconnections response and readable through CurrentXtcScriptVersion.
		/// </summary>
		protected string _CurrentXtcScriptVersion;
        
        /// <summary>
        /// These minimum script versions are exposed read-only through the internal properties at
        /// the end of the class.
        /// </summary>
        protected string _NeededScriptVersionForVPE;
		protected string _NeededScriptVersionForBlockwiseProductImport;
		protected string _NeededScriptVersionForBlockwiseCategoryImport;
		protected string _NeededScriptVersionForMultiCategorySupport;
		
		protected System.Text.Encoding _Encoding;

        /// <summary>
        /// Set after a successful getshopconfiguration call; InitializeSupportedSiteIdsInternal
        /// resets it after a successful login, so its next call runs Init again.
        /// </summary>
        private bool _ShopConfigurationFetched; 

		/// <summary>
		/// Taken from the category importer in RetrieveProducts; DownloadCategories and
		/// DownloadProducts dereference it without a null check.
		/// </summary>
		private XtcCategoryMappingUtil _CategoryMappingUtil;
		private List<string> _UploadedImagesCache;
		private static bool _ScriptOutdatedWarningDisplayed = false;
		/// <summary>
		/// Static, so the wrong-script message box appears at most once per process.
		/// </summary>
		private static bool _WrongScriptWarningDisplayed;
		protected string _XsltFile = null;

		#endregion
		#region Properties

		/// <summary>
		/// Maps site IDs to shop language IDs; it is replaced as a whole rather than merged.
		/// </summary>
		private Dictionary<int, int> _LanguageIdBySiteId;
		public Dictionary<int, int> LanguageIdBySiteId
		{
			get
			{
				return _LanguageIdBySiteId;
			}
			set
			{
				_LanguageIdBySiteId = value;
			}
		}


		/// <summary>
		/// We always run on our own CommodityGroups, so we need to asign products to categories ourselves
		/// THIS IS REQUIRED IN ORDER TO BE ABLE TO HANDLE VARIATIONS IN THEIR CATEGORIES
		/// </summary>
		public bool SupportsVariationsInOwnCategories
		{
			// Always reports support; the setter discards any assigned value.
			get { return true; }
			set { }
		}

		protected bool _UseNetAmountForProductUpload = false;

		public string SessionTemporaryPasswordHash { get; set; }

		#endregion
		#region Init Methods
		/// <summary>
		/// Defaults item import support to true.
		/// </summary>
		public override void Init( SynchronizerSetting x_Settings , EbaySessionManager x_Esm)
		{
			Init( x_Settings , x_Esm , true);
		}	
		
		public override void Init( SynchronizerSetting x_Settings , EbaySessionManager x_Esm , bool x_SupportsItemImport)
		{
			base.Init( x_Settings , x_Esm , x_SupportsItemImport );

			// At most three passes; the fourth increment returns without fetching the shop
			// configuration, leaving _ShopConfigurationFetched false.
			int tAttempts = 0;
			while (true)
			{
				if (++tAttempts > 3)
					return;

				// The mapping is rebuilt from the country only when it is null or empty; a filled
				// mapping is kept.
				if(!string.IsNullOrEmpty(_SiteInformation.COUNTRY))
					if (_LanguageIdBySiteId == null)
						_LanguageIdBySiteId = LanguageMappingUtil.BuildLanguageMapping(_SiteInformation.COUNTRY);
					else
						if (_LanguageIdBySiteId.Count == 0)
							_LanguageIdBySiteId = LanguageMappingUtil.BuildLanguageMapping(_SiteInformation.COUNTRY);
				// With no temporary hash, the stored PasswordHash is used for the login attempts.
				if (string.IsNullOrEmpty(_Settings.TemporaryPasswordHash))
					_Settings.TemporaryPasswordHash = _Settings.PasswordHash;
				PasswordHashType = XtcPasswordHashType.PasswordHash;
				
				var tXtcResponse = CheckPasswordHash(_Settings.TemporaryPasswordHash);

				// Negotiation: a challenge error leads to a challenge-response attempt if the
				// settings allow it; if that also reports a challenge error, one last request is
				// sent with type None and Init returns without configuration.
				if (tXtcResponse.ErrorCode == XtcReturnCodes.INVALID_passwordchallange)
				{
					// we will only try it this way when the shop supports challenge response encryption
					if (_Settings.ChallengeResponseSupported)
					{
						PasswordHashType = XtcPasswordHashType.ChallangeResponse;
						tXtcResponse = CheckPasswordHash(_Settings.TemporaryPasswordHash);

						if (tXtcResponse.ErrorCode == XtcReturnCodes.INVALID_passwordchallange)
						{
							PasswordHashType = XtcPasswordHashType.None;

							tXtcResponse = CheckPasswordHash(_Settings.TemporaryPasswordHash); //catch another time
							return;
						}
					}
					else
					{
						// Without challenge-response support, one more request is sent with type
						// None and Init returns whatever the result.
						PasswordHashType = XtcPasswordHashType.None;

						tXtcResponse = CheckPasswordHash(_Settings.TemporaryPasswordHash); //catch another time
						return;
					}

					// Reached when challenge-response returned a different error; the setting is
					// persisted only when the temporary hash differs from the stored one, then the
					// next pass starts.
					if (tXtcResponse.ErrorCode != XtcReturnCodes.ACCESS_GRANTED)
					{
						//we still have an error . challenge response not supported then?
						//try it without hashing the password
						if (_Settings.PasswordHash != _Settings.TemporaryPasswordHash) //no need to update hash if its not using because of security reasons
						{
							_Settings.ChallengeResponseSupported = false;
							Database.UpdateRecord(_Settings);
						}

						//now the password hash type is password
						PasswordHashType = XtcPasswordHashType.None;
						continue;
					}
				}
				else if (tXtcResponse.ErrorCode != XtcReturnCodes.ACCESS_GRANTED)
				{
					//challenge response needed?
					if (_Settings.ChallengeResponseSupported)
					{
						// The type switches to ChallangeResponse, but the response is still not
						// ACCESS_GRANTED, so the check after this block returns from Init.
						if (_Settings.PasswordHash != _Settings.TemporaryPasswordHash) //no need to update hash if its not using because of security reasons
						{
							_Settings.ChallengeResponseSupported = false;
							Database.UpdateRecord(_Settings);
						}
						PasswordHashType = XtcPasswordHashType.ChallangeResponse;
					}
					else
					{
						PasswordHashType = XtcPasswordHashType.None;
						// Starts another pass, which counts toward the three-attempt limit.
						continue;
					}
				}
				else
				{
					//you got access
					PasswordHashType = XtcPasswordHashType.PasswordHash;
				}

				// Only ACCESS_GRANTED reaches the break; every other result returns without
				// loading configuration.
				if (tXtcResponse.ErrorCode != XtcReturnCodes.ACCESS_GRANTED)
					return;
				break;
			}

			// Unlike login failures, which return quietly, a configuration error throws with the
			// script's message.
			XtcResponse x_ShopConfigurationResponse = GetXtcRequest("getshopconfiguration");

			if (x_ShopConfigurationResponse.IsError)
			{
				throw new Exception(x_ShopConfigurationResponse.ErrorMessage);
			}

			// The entries are copied into a new dictionary, so the mapping does not share the
			// response's instance.
			Dictionary <int, int> languageIdBySiteId = new Dictionary <int, int>(x_ShopConfigurationResponse.LanguageIdBySiteId);
				 
			_LanguageIdBySiteId = languageIdBySiteId;

			_ShopConfigurationFetched = true;
		}
		#endregion


		#region InitializeSupportedSiteIds

		internal string LogFileResolved
		{
			get
			{
				return _Settings.GetLogFile();
			}
		}

		/// <summary>
		/// Init runs only when no configuration has been fetched yet; because Init can return
		/// without configuration, CheckLogin runs either way and decides the result.
		/// </summary>
		protected override bool InitializeSupportedSiteIdsInternal(StatusPublisherHelper x_Sph)
		{
			if (!_ShopConfigurationFetched)
					Init(_Settings, _Esm);

            if (!CheckLogin(x_Sph))
                return false;

			_ShopConfigurationFetched = false;
            return true;
		}
		
		/// <summary>
		/// Checks the password hash in hashes the password if hashing is supported
		/// </summary>
		/// <param name="x_PasswordHash"></param>
		/// <returns></returns>
		private XtcResponse CheckPasswordHash(string x_PasswordHash)
		{
			// The hash is sent as the passwordhash query parameter of the setpasswordhash mode,
			// and Action is set so the response carries the mode name.
			XtcResponse tXtcResponse = GetXtcRequest("setpasswordhash&passwordhash=" + x_PasswordHash);
			tXtcResponse.Action = "setpasswordhash";

			if (tXtcResponse.IsError)
			{
				return tXtcResponse;
			}
			return tXtcResponse;
		}


		/// <summary>
		/// Checks the login and determines which password hash type the script accepts
		/// </summary>
		/// <param name="x_Sph"></param>
		/// <returns></returns>
		private bool CheckLogin(StatusPublisherHelper x_Sph)
		{
			// Collects the warning text; it stays empty on some paths, so those messages show only
			// their fixed text.
			string tWarning = "";
			if (string.IsNullOrEmpty(_Settings.TemporaryPasswordHash))
				_Settings.TemporaryPasswordHash = _Settings.PasswordHash;

			//first try to catch what kind of hash type has to be used: plain or encrypted
			PasswordHashType = XtcPasswordHashType.PasswordHash;
			// Same negotiation as Init but a single pass with no retries; each failure posts a
			// status-bar warning, stores the hash type to use next time in _Esm.XtcSession where
			// applicable, and returns false.
			XtcResponse tXtcResponse = GetXtcRequest("setpasswordhash&passwordhash=" + _Settings.TemporaryPasswordHash);

			if (tXtcResponse.ErrorCode == XtcReturnCodes.INVALID_passwordchallange)
			{
				// we will only try it this way when the shop supports challenge response encryption
				if (_Settings.ChallengeResponseSupported)
				{
					PasswordHashType = XtcPasswordHashType.ChallangeResponse;
					tXtcResponse = GetXtcRequest("setpasswordhash&passwordhash=" + _Settings.TemporaryPasswordHash);

					tWarning = "Der Login war fehlerhaft. Der XTCommerce Server kann wahrscheinlich die Datenübergabepartameter nicht richtig auslesen. Bitte konfigurieren Sie den XTCommerce Server neu. Ggf. wurde er durch ein Update oder Neuinstallation zurückgesetzt und muss dann neu konfiguriert werden.";
				}
				else
				{
					// Without challenge-response support, one more request is sent with type None,
					// but the method returns false regardless.
					PasswordHashType = XtcPasswordHashType.None;

					tXtcResponse = GetXtcRequest("setpasswordhash&passwordhash=" + _Settings.TemporaryPasswordHash); //catch another time
					tWarning = "Der Login war fehlerhaft. Das devXTC-Script oder der XT-Commerce Server sind nicht richtig konfiguriert. Bitte prüfen Sie die Einstellungen oder installieren Sie das Script neu.";
					x_Sph.StatusBarWarning(tWarning);
					return false;
				}

				// Challenge-response was also refused, so the session is switched to type None for
				// the next download attempt.
				if (tXtcResponse.ErrorCode != XtcReturnCodes.ACCESS_GRANTED)
				{
					//we still have an error . challenge response not supported then?
					//try it without hashing the password
					x_Sph.StatusBarWarning("Hashing des Passworts und Challenge-Response wurden vom Script abgelehnt. Die Einstellungen wurden automatisch angepasst. Bitte versuchen Sie den Download erneut.");

					//no hash type because no hash response type supported
					_Esm.XtcSession.PasswordHashType = XtcPasswordHashType.None;

					//now the password hash type is password
					PasswordHashType = XtcPasswordHashType.None;
					return false;
				}
			}
			else if (tXtcResponse.ErrorCode != XtcReturnCodes.ACCESS_GRANTED)
			{
				//challenge response needed?
				if (_Settings.ChallengeResponseSupported)
				{
					// Any other error while challenge-response is enabled: the session records
					// ChallangeResponse, and the text is appended after two blank lines to the
					// still-empty warning.
					tWarning += Environment.NewLine + Environment.NewLine + "Challenge-Response wurde vom Script gefordert aber die Sicherheits-Einstellung steht auf unsicher. Die Einstellungen wurden automatisch angepasst. Bitte versuchen Sie den Download erneut.";
					x_Sph.StatusBarWarning(tWarning);

					_Esm.XtcSession.PasswordHashType = XtcPasswordHashType.ChallangeResponse;

					PasswordHashType = XtcPasswordHashType.ChallangeResponse;
					return false;
				}
				else
				{
					//not so good.. It needs to be Configured
					x_Sph.StatusBarWarning(tWarning + " Lösungsvorschlag: Versuchen Sie im Konfigurationsdialog im Reiter 'Erweitert' auf die Schaltfläche 'XTCommerce Script Konfigurieren' zu klicken und folgen Sie den Anweisungen.");
					// tWarning is empty on this path, so only the configuration hint reached the
					// status bar.
					return false;
				}
			}
			else
			{
				//you got access
				PasswordHashType = XtcPasswordHashType.PasswordHash;
			}
			if (tXtcResponse.ErrorCode != XtcReturnCodes.ACCESS_GRANTED)
				return false;
			return true;
		}

		#endregion


        /// <summary>
        /// Order matters: it reads the latest version from the session, checks the connection with
        /// getconnections, compares versions, and fetches the shop configuration only when the
        /// script is current.
        /// </summary>
        public virtual bool CheckXtcScriptVersionAndFetchConfiguration(StatusPublisherHelper x_Shp)
        {
            //get the latest version number from the script
            _LatestXtcScriptVersion = _Esm.XtcSession.ScriptLatestVersion;

            string tResponseMessage;

            //first establish connection to shop to check script version
            XtcResponse x_XtcResponse = GetXtcRequest("getconnections");

            // On a challenge error the message box is shown once per process, the session marks
            // challenge-response as unsupported, and the method returns false.
            if (x_XtcResponse.ErrorCode == XtcReturnCodes.INVALID_passwordchallange)
            {
                tResponseMessage = "Das Passwort wurde akzeptiert, jedoch kann das Script keine verschlüsselten Anfragen verarbeiten. " + Environment.NewLine +
                    "Möglicherweise ist das XTCommerce Script nicht korrekt konfiguriert oder wird nett unterstützt." +
                    Environment.NewLine + "Bitte wenden Sie sich am besten an Ihren Support und versuchen Sie eine Neukonfiguration.";
                if (_WrongScriptWarningDisplayed == false)
                    MessageBox.Show(tResponseMessage);
                _WrongScriptWarningDisplayed = true;
                //failed miserably..
                //doesnt support challenge response mode either?
                _Esm.XtcSession.ChallengeResponseSupported = false;
                return false;
            }
            else if (x_XtcResponse.ErrorCode != XtcReturnCodes.OK)
            {
                tResponseMessage = "Das Script meldet einen Fehler: " + x_XtcResponse.ErrorMessage;
                // Unlike the challenge error, this message box is shown every time.
                MessageBox.Show(tResponseMessage);
                return false;
            }

            _Esm.XtcSession.ChallengeResponseSupported = true;

            _CurrentXtcScriptVersion = x_XtcResponse.ScriptVersion;

            // An outdated script returns false before the configuration is fetched, while
            // _CurrentXtcScriptVersion still holds the reported version for callers.
            if (x_XtcResponse.IsVersionOutdated(_LatestXtcScriptVersion))
            {
                return false;
            }
            //versionchecked!
            string x_Mode = "getshopconfiguration";
            XtcResponse tShopConfigurationResponse = GetXtcRequest(x_Mode);

            if (tShopConfigurationResponse.IsError)
            {
                x_Shp.StatusBarWarning("Fehler beim Holen der Shop-Konfiguration: " +
                    tShopConfigurationResponse.ErrorMessage);
                return false;
            }
            // After this, InitializeSupportedSiteIdsInternal skips Init because the flag is set.
            _ShopConfigurationFetched = true;
            _LanguageIdBySiteId = new Dictionary<int, int>(tShopConfigurationResponse.LanguageIdBySiteId);

            return true;
        }


		/// <summary>
		/// Downloads all orders starting at number 0 and always returns 0, whatever was imported.
		/// </summary>
		public override int RetrieveSales(StatusPublisherHelper x_StatusHelper)
		{	
			DownloadXtcOrders(0, x_StatusHelper);
			return 0;
		}

        public override int RetrieveProducts(StockItemImportOptions x_ImportOptions, bool x_ImportCategoriesAsCommodityGroups, CancelableObject x_CancelObject, StatusPublisherHelper x_Sph)
		{
			if( x_Sph != null )
				x_Sph.UpdateProgress(0);

                // The session dictionary is created empty if missing, and the field then refers to
                // that same instance, replacing any mapping Init loaded.
                if(_Esm.XtcSession.LanguageIdBySiteId == null)
                    _Esm.XtcSession.LanguageIdBySiteId = new Dictionary<int, int>();
                _LanguageIdBySiteId = _Esm.XtcSession.LanguageIdBySiteId;
			// The mapping helper is fetched once and reused by later calls.
			if (_CategoryMappingUtil == null)
				_CategoryMappingUtil = _Esm.XtcCategoryImporter.XtcCategoryMappingUtil;

			// Nothing runs if cancellation was already requested; the lock serializes the import
			// with other code that holds SqlServerPersistenceLock.
			if(x_CancelObject == null || !x_CancelObject.Cancel)
				lock(PersistenceManager.SqlServerPersistenceLock)
				{
					// Products report to their own continuous status helper, so the caller's
					// helper only receives progress 0.
					StatusPublisherHelper tStatusHelper = new StatusPublisherHelper(_Esm.XtcProductImporter, _Esm.XtcProductImporter.StatusHelper.AsyncVisualizationHelper);
					tStatusHelper.BarStyle = StatusPublisherBarStyle.Continuous;
					tStatusHelper.BeState = _Settings.IsActive ? StatusPublisherHelper.State.Active : StatusPublisherHelper.State.Inactive;
					tStatusHelper.VisibleChildLevels = 2;
					tStatusHelper.StatusMessage = GetFormatted("XtcSynchronizer_DescReceivingArticles");
					DownloadProducts(x_ImportOptions, x_CancelObject, tStatusHelper);
				}

            return 0;
		}

		#region Private Methods

        private void DownloadXtcOrders(int x_LastOrderNr, StatusPublisherHelper x_StatusHelper)
		{
			//divide and conquer way... 

			int tCurrent;
			int tTo;
			// Orders are fetched 200 at a time.
			int tPiecesPerPage = 200;

			//First Get total count (recordcount is also used as full xml id index)
			string tXml = "getorderxmlblock&from=0&limit=1";

			// The first request uses limit 1 only to read the recordcount attribute and the
			// Orders_ID nodes for the progress bar.
			tXml = ProcessXtcXmlRequest(tXml, x_StatusHelper);

			// An empty or whitespace-only reply ends the download with a warning, and
			// LastDownloadedOrderNr is not updated.
			if (string.IsNullOrEmpty(tXml.TrimStart()))
			{
				x_StatusHelper.StatusBarWarning("XtcSynchronizer_ErrXtcReturnedNoOrders");
				return;
			}
			XmlDocument tXmlDoc = new XmlDocument();

			tXmlDoc.LoadXml(tXml);

			x_StatusHelper.EnteringProgressbarForEachXmlNode(tXmlDoc.SelectNodes("//Orders_ID"), "Orders_ID", "XtcSynchronizer_DescProcessOrder");
			XtcOrderImporter tImporter = _Esm.XtcOrderImporter;

			// If the recordcount attribute is missing, SelectSingleNode returns null and the
			// .Value access throws.
			int tCount = System.Convert.ToInt32(tXmlDoc.SelectSingleNode("//@recordcount").Value);

			// Example: with tCount 450, pages start at 0, 200 and 400; after the third page
			// x_LastOrderNr is 600 and the loop ends. With tCount 400, from=400 is still requested
			// because the test uses <=.
			while (x_LastOrderNr <= tCount)
			{
				

				tCurrent = x_LastOrderNr;
				tTo = tCurrent + tPiecesPerPage;

				tXml = "getorderxmlblock&from=" + tCurrent + "&limit=" + tPiecesPerPage;
				tXml = ProcessXtcXmlRequest(tXml, x_StatusHelper);

				// Each page is passed through the XSL file before the importer sees it.
				tXml = TransformXmlBlock(tXml, "/xtc/products2ast.xsl");
								
				tImporter.ImportStockitems(tXml, -1, true, null, x_StatusHelper);

               
                //update lastorder id
                x_LastOrderNr = tTo;

			}



            // Stores the start of the next page (600 in the example above), not the last order
            // number actually received.
            _Esm.XtcSession.LastDownloadedOrderNr = x_LastOrderNr;

		}

		
		private void DownloadCategories(StatusPublisherHelper x_Sph)
		{
			// Categories are fetched in one request with limit 1000, without paging.
			string tXml = "getcategoriesxmlblock&from=0&limit=1000";
			string tCategoriesXml = ProcessXtcXmlRequest(tXml, x_Sph, false);

			if (string.IsNullOrEmpty(tCategoriesXml.TrimStart()))
			{
				x_Sph.StatusBarWarning("XtcSynchronizer_ErrXtcReturnedNoCategories");
				return;
			}

			XmlDocument tXmlDoc = new XmlDocument();
			// Malformed category XML throws here, before the mapping helper is changed.
			tXmlDoc.LoadXml(tCategoriesXml);
			_CategoryMappingUtil.AddXtcCategories(tXmlDoc.OuterXml);
		}



		private int DownloadProductsCount(StatusPublisherHelper x_Sph)
		{
            // The count is taken from ProductsTotalCount on a limit-1 request.
            var tResponse = GetXtcRequest("getproductsxmlblock&from=0&limit=1");
            var tResult = tResponse.ProductsTotalCount;
			return tResult;
		}
 

		private void DownloadProducts(StockItemImportOptions x_ImportOptions, CancelableObject x_CancelObject, StatusPublisherHelper x_StatusPublisherHelper)
		{
			XtcProductImporter tImporter = _Esm.XtcProductImporter;

			DownloadCategories(x_StatusPublisherHelper);

		    // Products are fetched 1000 at a time.
		    int tPiecesPerPage = 1000;

		    x_StatusPublisherHelper.StatusMessage = GetFormatted("XtcSynchronizer_DescDownload");
			
			// This limit-1 request comes before the count is read from _Esm.XtcSession; when the
			// count is 0 the loop never runs and no products are imported.
			string tProductsXml = DownloadProductsXml(x_StatusPublisherHelper);
			
            //"products_cnt_total" is not always set any more. currently it will be 0 if not.

		    int tProductsCount = _Esm.XtcSession.ProductsTotalCount;

		    // Added to the existing total, so counts from earlier stages on the same helper are
		    // kept.
		    x_StatusPublisherHelper.ProgressTotalCount += tProductsCount;
			

			if (x_CancelObject != null && x_CancelObject.Cancel)
				return;

		    // Example: 2500 products give pages at 0, 1000 and 2000; progress is set to i before
		    // each page and i+1000 after, so it ends at 3000.
		    for (int i = 0; i < tProductsCount; i += tPiecesPerPage)
		    {
		        x_StatusPublisherHelper.UpdateProgress(i);
		        if (x_CancelObject != null && x_CancelObject.Cancel)
		            return;
		        tProductsXml = DownloadProductsXml(i, tPiecesPerPage, x_StatusPublisherHelper);
		        // Text before the first "<xtc>" is cut off so LoadXml sees the root element first;
		        // if "<xtc>" is absent, IndexOf gives -1 and Substring throws
		        // ArgumentOutOfRangeException.
		        if(tProductsXml.IndexOf("<xtc>") != 0)
		            tProductsXml = tProductsXml.Substring(tProductsXml.IndexOf("<xtc>"));
		        XmlDocument tXmlDoc = new XmlDocument();
                tXmlDoc.AddRootElement();
                tXmlDoc.LoadXml(tProductsXml);
                // Uses the categories loaded by DownloadCategories, which is why those are
                // downloaded before the product pages.
                _CategoryMappingUtil.AddCommodityGroupIDsToProductsXml(tXmlDoc, true);
                ImportProductsXml(tXmlDoc.InnerXml, x_ImportOptions, x_CancelObject, x_StatusPublisherHelper);
                x_StatusPublisherHelper.UpdateProgress(i + tPiecesPerPage);
            }
		}

		private string DownloadProductsXml(StatusPublisherHelper x_StatusPublisherHelper)
		{
			return ProcessXtcXmlRequest("getproductsxmlblock&from=0&limit=1", x_StatusPublisherHelper);
		}

		private string DownloadProductsXml(int x_From, int x_Count, StatusPublisherHelper x_StatusPublisherHelper)
		{
			// For the second page of 1000, this builds from=1000&limit=1000.
			return ProcessXtcXmlRequest("getproductsxmlblock&from=" + x_From + "&limit=" + x_Count, x_StatusPublisherHelper, false);

		}

		/// <summary>
		/// After the XSL step, the callback remaps site IDs; the returned count is
		/// StatusResult.TotalItemsImported when a result exists, otherwise ProcessedPieces.
		/// </summary>
		private int ImportProductsXml(string x_ProductXML, StockItemImportOptions x_ImportOptions, CancelableObject x_CancelObject, StatusPublisherHelper x_StatusPublisherHelper)
		{
            //mapping ids to ast
			x_ProductXML = Transform(x_ProductXML, _XslTransformer, XslHelper.GetXsltArgumentList(), tProductXml => MapSiteIDsInTransformedXml(tProductXml));
			_Esm.XtcProductImporter.ImportStockitems(x_ProductXML, x_ImportOptions, _Esm, x_CancelObject, x_StatusPublisherHelper);

            if( x_StatusPublisherHelper.StatusResult != null )
                return x_StatusPublisherHelper.StatusResult.TotalItemsImported;
            else
                return x_StatusPublisherHelper.ProcessedPieces;
		}


		private string MapSiteIDsInTransformedXml(string x_Xml)
		{
			// Delegates to the product importer together with the category mapping helper.
			return _Esm.XtcProductImporter.AdjustSiteIDsInProductsXml(x_Xml, _CategoryMappingUtil);
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// The script on the shop needs an update
		/// </summary>
		internal bool ScriptOutdatedWarningDisplayed
		{
			// Backed by a static field, so the value is shared across all instances.
			get
			{
				return _ScriptOutdatedWarningDisplayed;
			}
			set
			{
				_ScriptOutdatedWarningDisplayed = value;
			}
		}
		
		internal string LatestScriptVersion
		{
			// Filled by CheckXtcScriptVersionAndFetchConfiguration from the session's latest
			// version.
			get
			{
				return _LatestXtcScriptVersion;
			}
		}

		internal string CurrentXtcScriptVersion
		{
			get
			{
				return _CurrentXtcScriptVersion;
			}
			set
			{
				_CurrentXtcScriptVersion = value;
			}
		}


		internal bool UseNetAmountForProductUpload
		{
			get { return _UseNetAmountForProductUpload; }
		}


		internal System.Text.Encoding Encoding 
		{
			get { return _Encoding; }
		}

		internal string NeededScriptVersionForVPE
		{
			get { return _NeededScriptVersionForVPE; }
		}
		internal string NeededScriptVersionForBlockwiseCategoriesImport
		{
			get { return _NeededScriptVersionForBlockwiseCategoryImport; }
		}
		internal string NeededScriptVersionForMultiCategorySupport
		{
			get { return _NeededScriptVersionForMultiCategorySupport; }
		}
		#endregion
	}
}
