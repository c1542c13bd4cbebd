/*
 * Talks to the remote shop API by building XML request bodies, posting each through the inherited
 * Post method with a function name and one form parameter, and wrapping the reply text in a
 * HoodResponse or returning it as a string. The four bodies built in this class start with a
 * Partner root that holds a Nutzer block (shop user name and password) and an API block (API
 * password and version), all read from the attached synchronizer's shop settings. Item upload and
 * update, stock, deletion, inactivation and order-state changes all call the same UpdateAuctions
 * function under the UpdatePOST parameter, and the synchronizer builds their XML. The
 * Process…Response methods parse such replies, sum the success and failure counts, and fill the
 * caller's success list either wholesale or node by node.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using System.Collections.Specialized;

using Utils.DataTypes;
using Utils.Sys;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using static ElviZa.BLL.Helpers.SystemHelper;

namespace ElviZa.Helpers.Synchronizers.Hood
{
    /// <summary>
    /// This class establishes the connection with the hood api and class its actions
    /// </summary>
    public partial class HoodClient : RestClientBaseLegacy
    {
        private string _PartnerUsername;
        private string _PartnerPassword;
        private string _Url;
        private string _ShopUsername;
        private string _ShopPassword;
        private string _ApiVersion;
        private StatusPublisherHelper _Sph;

        /// <summary>
        /// This is an as cast, so if m_Synchronizer is not a HoodSynchronizer it yields null. Every
        /// settings read and XML-building call that goes through it then throws
        /// NullReferenceException.
        /// </summary>
        private HoodSynchronizer ResolvedSynchronizer
        {
            get
            {
                return m_Synchronizer as HoodSynchronizer;
            }
        }

        #region "Shop categories"
        /// <summary>
        /// This function retrieves all available shop categories.
        /// </summary>
        public HoodResponse GetCategories()
        {
            // create variables and query
            HoodResponse res = new HoodResponse();
            // The request body goes into a single form parameter named CategoriesPOST.
            // GetShopCategories is handed to Post separately as the function name.
            NameValueCollection queryParams = new NameValueCollection();

            //post parameter
            string parameterNameCategories = "CategoriesPOST";

            //Called function
            string calledfunktion = "GetShopCategories";
                                                
            string bodyValue = CreateCategoriesXml();
            queryParams.Add(parameterNameCategories, bodyValue);
            
            string content = Post(calledfunktion, queryParams);
            // The raw reply is stored before the error check. UpdateHoodCategories in the category
            // mapping utility later loads this string as XML and reads its ID, ParentID, Name,
            // NameKeyString and DescriptionKeyString elements by matching index.
            res.m_Response = content;

            // check if we could not login
            switch( HasError(content) )
            {
                // Only the two login errors end the call, with an AuthenticationException. Any
                // other HasError result falls through, and the reply is returned for the caller to
                // inspect.
                case HoodQueryError.ShopUsernameWrong:
                case HoodQueryError.ShopPasswordWrong:
                    throw new AuthenticationException(this, "Benutzername/Passwort Hood falsch");
            }
            
            return res;
        }

        /// <summary>
        /// Builds Partner containing Nutzer (Name, Passwort) and then API (Passwort, Version). It
        /// returns OuterXml, which carries no XML declaration because none is added to the
        /// document.
        /// </summary>
        private string CreateCategoriesXml()
        {
            // create new xml doc
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Partner");

            // create user element
            XmlElement user = doc.CreateElement("Nutzer");

            XmlElement userNameElement = doc.CreateElement("Name");
            // Each setting is cast straight to string. A stored value of another type throws
            // InvalidCastException here, before any request is sent.
            userNameElement.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodUserName");
            user.AppendChild(userNameElement);

            XmlElement passElemElement = doc.CreateElement("Passwort");
            passElemElement.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodPassword");
            user.AppendChild(passElemElement);

            // create api element
            XmlElement api = doc.CreateElement("API");

            XmlElement passElem = doc.CreateElement("Passwort");
            passElem.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodApiPassword");
            api.AppendChild(passElem);

            XmlElement versionElem = doc.CreateElement("Version");
            versionElem.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodApiVersion");
            api.AppendChild(versionElem);

            // Children are appended in this order, so Nutzer always comes before API in the
            // serialized body.
            root.AppendChild(user);
            root.AppendChild(api);
            doc.AppendChild(root);

            return doc.OuterXml;
        }

        /// <summary>
        /// This function gets all available information for the users shop
        /// </summary>
        /// <returns></returns>
        public HoodResponse GetShopInformation()
        {
            HoodResponse res = new HoodResponse();
            NameValueCollection queryParams = new NameValueCollection();

            // Unlike GetCategories, HasError is not consulted, so a login failure comes back as
            // ordinary reply text rather than an exception.
            string calledfunktion = "GetShopInformation";
            string xml = this.CreateGetShopInformationXml();

            string parameterNameShopInformation = "GetShopInformationPOST";

            queryParams.Add(parameterNameShopInformation, xml);
            
            // call the webservice
            string content = Post(calledfunktion, queryParams);
            res.m_Response = content;

            return res;
        }

        /// <summary>
        /// This function creates the xml for querying the api
        /// </summary>
        /// <returns></returns>
        private string CreateGetShopInformationXml()
        {
            // create new xml doc
            XmlDocument doc = new XmlDocument();
            // Produces exactly the same Partner, Nutzer and API structure as CreateCategoriesXml.
            // Only the parameter name and function name chosen by the caller differ.
            XmlElement root = doc.CreateElement("Partner");

            // create user element
            XmlElement user = doc.CreateElement("Nutzer");

            XmlElement userNameElement = doc.CreateElement("Name");
            userNameElement.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodUserName");
            user.AppendChild(userNameElement);

            XmlElement passElemElement = doc.CreateElement("Passwort");
            passElemElement.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodPassword");
            user.AppendChild(passElemElement);

            // create api element
            XmlElement api = doc.CreateElement("API");

            XmlElement passElem = doc.CreateElement("Passwort");
            passElem.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodApiPassword");
            api.AppendChild(passElem);

            XmlElement versionElem = doc.CreateElement("Version");
            versionElem.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodApiVersion");
            api.AppendChild(versionElem);

            root.AppendChild(user);
            root.AppendChild(api);
            doc.AppendChild(root);

            return doc.OuterXml;
        }

        /// <summary>
        /// This function adds a new shop category to the users shop
        /// </summary>
        /// <param name="x_ParentId"></param>
        /// <param name="x_Name"></param>
        /// <returns></returns>
        public HoodResponse AddShopCategory(string x_ParentId, string x_Name)
        {
            HoodResponse res = new HoodResponse();
            NameValueCollection queryParams = new NameValueCollection();

            string calledfunktion = "AddShopCategory";
            // Parent ID and name arrive as strings and are written as they are.
            // XmlElement.InnerText escapes characters such as < and &, so any name still yields
            // well-formed XML.
            string xml = this.CreateAddShopCategoryXml(x_ParentId, x_Name);

            string parameterNameHoodAddCat = "AddCategoryPOST";
            queryParams.Add(parameterNameHoodAddCat, xml);
            
            // call the webservice
            string content = Post(calledfunktion, queryParams);
            // No error check is made, so the caller must read m_Response to learn whether the
            // category was created.
            res.m_Response = content;
            return res;
        }

        /// <summary>
        /// This function creates the xml for querying the api
        /// </summary>
        /// <param name="x_ParentID"></param>
        /// <param name="x_Name"></param>
        /// <returns></returns>
        private string CreateAddShopCategoryXml(string x_ParentID, string x_Name)
        {
            // create new xml doc
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Partner");

            // create user element
            XmlElement user = doc.CreateElement("Nutzer");

            XmlElement userNameElement = doc.CreateElement("Name");
            userNameElement.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodUserName");
            user.AppendChild(userNameElement);

            XmlElement passElemElement = doc.CreateElement("Passwort");
            passElemElement.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodPassword");
            user.AppendChild(passElemElement);


            // create api element
            XmlElement api = doc.CreateElement("API");

            XmlElement passElem = doc.CreateElement("Passwort");
            passElem.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodApiPassword");
            api.AppendChild(passElem);

            XmlElement versionElem = doc.CreateElement("Version");
            versionElem.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodApiVersion");
            api.AppendChild(versionElem);


            // create shopCategory element
            XmlElement shopCat = doc.CreateElement("ShopKategorie");

            // Uebergeordnete_Kategorie carries x_ParentID and Name carries x_Name. Because
            // ShopKategorie is appended after API, it is the last child of Partner.
            XmlElement elemParentID = doc.CreateElement("Uebergeordnete_Kategorie");
            elemParentID.InnerText = x_ParentID;
            shopCat.AppendChild(elemParentID);

            XmlElement elemName = doc.CreateElement("Name");
            elemName.InnerText = x_Name;
            shopCat.AppendChild(elemName);


            root.AppendChild(user);
            root.AppendChild(api);
            root.AppendChild(shopCat);

            doc.AppendChild(root);

            return doc.OuterXml;
        }
        #endregion

        /// <summary>
        /// This function adds new auctions to the users shop.
        /// The arguments must be not null.
        /// </summary>
        /// <param name="x_UploadDatas"></param>
        /// <param name="x_SuccessfulTransfered"></param>
        /// <param name="x_CategoryMappingUtil"></param>
        /// <param name="x_Sph"></param>
        /// <param name="x_CancelableObject"></param>
        /// <returns></returns>
        public HoodResponse AddShopAuctions(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_SuccessfulTransfered, Dictionary<string, UploadItemCommandData> x_DictUploadData, HoodCategoryMappingUtil x_CategoryMappingUtil, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject, bool x_IsPlatinShop=false)
        {
            HoodResponse res = new HoodResponse();
            NameValueCollection queryParams = new NameValueCollection();

            string calledfunktion = "UpdateAuctions";
            // This uses the same XML builder and function as UpdateShopAuctions. Inserts and
            // updates are told apart only when the reply is processed, through the x_Update flag
            // of ProcessItemsUploadResponse. An empty list is not short-circuited here, so a
            // request is still posted.
            string xml = this.ResolvedSynchronizer.CreateUpdateAuctionsXml(x_UploadDatas, x_CategoryMappingUtil);

            string parameterNameHoodAddCat = "UpdatePOST";
            queryParams.Add(parameterNameHoodAddCat, xml);

            // call the webservice
            string content = Post(calledfunktion, queryParams);

            res.m_Response = content;

            return res;
        }

        /// <summary>
        /// This function updates the auctions on the shop.
        /// </summary>
        /// <returns></returns>
        public HoodResponse UpdateShopAuctions(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_SuccessfulTransfered, Dictionary<string, UploadItemCommandData> x_DictUploadData, HoodCategoryMappingUtil x_CategoryMappingUtil, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // An empty list returns a fresh HoodResponse without making any remote call, so
            // m_Response keeps its default value.
            if( x_UploadDatas.Count == 0 )
                return new HoodResponse();
            
            HoodResponse res = new HoodResponse();
            NameValueCollection queryParams = new NameValueCollection();

            string calledfunktion = "UpdateAuctions";
            // This is a direct cast: a synchronizer of another type throws InvalidCastException
            // here instead of producing null the way ResolvedSynchronizer would.
            string xml = ((HoodSynchronizer)m_Synchronizer).CreateUpdateAuctionsXml(x_UploadDatas, x_CategoryMappingUtil);

            string parameterNameHoodAddCat = "UpdatePOST";
            queryParams.Add(parameterNameHoodAddCat, xml);

            // call the webservice
            string content = Post(calledfunktion, queryParams);

            res.m_Response = content;
            return res;
        }
               
        /// <summary>
        /// This function updates the auctions on the users shop to
        /// inactive state.
        /// </summary>
        /// <param name="x_MappingsToInactivate"></param>
        /// <returns></returns>
        public HoodResponse UpdateShopAuctionsInactiveState(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, Dictionary<string, ShopConnectorStockItemMappingsEntity> x_DictMappingData ,Dictionary<string, List<string>> x_DictParentVariationsMapping, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // The empty-collection shortcut works as in UpdateShopAuctions: nothing is posted.
            if( x_MappingsToInactivate.Count == 0 )
                return new HoodResponse();

            HoodResponse res = new HoodResponse();
            NameValueCollection queryParams = new NameValueCollection();

            string calledfunktion = "UpdateAuctions";
            // Only the mappings and the parent-to-variation dictionary reach the XML builder. The
            // mapping dictionary, status helper and cancel object play no part in building the
            // request.
            string xml = this.ResolvedSynchronizer.CreateUpdateAuctionsInactiveStateXml(x_MappingsToInactivate, x_DictParentVariationsMapping);

            string parameterNameHoodAddCat = "UpdatePOST";
            queryParams.Add(parameterNameHoodAddCat, xml);

            // call the webservice
            try
            {
                // Any exception thrown by Post is caught below, not only network errors.
                string content = Post(calledfunktion, queryParams);
                res.m_Response = content;
                return res;
            }
            catch( Exception e )
            {
                // The exception is shown in a message box and swallowed. res is returned without
                // m_Response being set, so the caller sees no exception and gets a response with
                // no reply text.
                System.Windows.MessageBox.Show(e.Message);
                return res;
            }
        }

        /// <summary>
        /// This function updates the number of items in stock for the shop.
        /// </summary>
        /// <param name="x_UploadDatas"></param>
        /// <param name="x_DictUploadData"></param>
        /// <param name="x_Sph"></param>
        /// <param name="x_CancelableObject"></param>
        /// <returns></returns>
        public HoodResponse UpdateShopAuctionsStock(List<IUploadItemStockCommandData> x_UploadDatas, Dictionary<string, IUploadItemStockCommandData> x_DictUploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            if( x_UploadDatas.Count == 0 )
                return new HoodResponse();
            
            HoodResponse res = new HoodResponse();
            NameValueCollection queryParams = new NameValueCollection();

            string calledfunktion = "UpdateAuctions";
            // Only the stock data list is passed to CreateUpdateAuctionsStockXml to build the
            // UpdatePOST body.
            string xml = this.ResolvedSynchronizer.CreateUpdateAuctionsStockXml(x_UploadDatas);

            string parameterNameHoodAddCat = "UpdatePOST";
            queryParams.Add(parameterNameHoodAddCat, xml);

            // call the webservice
            string content = Post(calledfunktion, queryParams);

            res.m_Response = content;
            return res;
        }
                
        /// <summary>
        /// This function deletes the auctions on the users shop.
        /// </summary>
        /// <param name="x_MappingsToDelete"></param>
        /// <param name="x_SuccessfulTransfered"></param>
        /// <param name="x_Sph"></param>
        /// <param name="x_CancelableObject"></param>
        /// <returns></returns>
        public HoodResponse DeleteShopAuctions(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, List<ShopConnectorStockItemMappingsEntity> x_SuccessfulTransfered, Dictionary<string, ShopConnectorStockItemMappingsEntity> x_DictMappingData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            HoodResponse res = new HoodResponse();
            NameValueCollection queryParams = new NameValueCollection();

            string calledfunktion = "UpdateAuctions";
            // There is no empty-collection shortcut here, so the request is posted even when the
            // collection holds nothing.
            string xml = this.ResolvedSynchronizer.CreateDeleteAuctionsXml(x_MappingsToDelete);

            string parameterNameHoodAddCat = "UpdatePOST";
            queryParams.Add(parameterNameHoodAddCat, xml);

            // call the webservice
            string content = Post(calledfunktion, queryParams);

            res.m_Response = content;

            // check if we could not login
            switch( HasError(content) )
            {
                // A wrong shop user name or password throws. Error values other than UnknownError
                // fall through to the normal return.
                case HoodQueryError.ShopUsernameWrong:
                case HoodQueryError.ShopPasswordWrong:
                    throw new AuthenticationException(this, "Benutzername/Passwort Hood falsch");

                case HoodQueryError.UnknownError:
                    // Only the first mapping of the collection gets the failure text in the status
                    // display, even when several were sent. Reaching this case therefore requires
                    // a non-empty collection, or indexing it throws.
                    x_Sph.UpdateItemText(x_MappingsToDelete[0].StockItemDBID, "Artikel " + x_MappingsToDelete[0].StockItemDBID + " konnte nicht auf Hood gelöscht werden");
                    // This return and the one after the switch give the same result, because the
                    // raw reply is already stored in res.
                    return res;
            }
            
            return res;
        }

        /// <summary>
        /// This function updates the order states for articles already sold
        /// on the users shop.
        /// </summary>
        /// <returns></returns>
        public HoodResponse UpdateOrderStates(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutSuccessfulTransfered, Dictionary<string, UploadOrderStateData> x_DictMappingData, StatusPublisherHelper x_Sph)
        {
            HoodResponse res = new HoodResponse();
            NameValueCollection queryParams = new NameValueCollection();

            string calledfunktion = "UpdateAuctions";
            // Order states use the same UpdateAuctions function and UpdatePOST parameter as item
            // changes, with CreateOrderStateXml building the body. There is no empty-list or error
            // check.
            string xml = this.ResolvedSynchronizer.CreateOrderStateXml(x_UploadData);

            string parameterNameHoodAddCat = "UpdatePOST";
            queryParams.Add(parameterNameHoodAddCat, xml);

            // call the webservice
            string content = Post(calledfunktion, queryParams);

            res.m_Response = content;
            return res;
        }

        #region SharedMethods

        /// <summary>
        /// The function name is also used as the key of the single form parameter, unlike the
        /// public calls, which pair each function with a separate …POST key.
        /// </summary>
        private string CallFunction(string x_FunktionName, string x_Post)
        {
            NameValueCollection queryParams = new NameValueCollection();
            queryParams.Add(x_FunktionName, x_Post);
            string content = Post(x_FunktionName, queryParams);            
            return content;
        }

        #endregion        

        /// <summary>
        /// Retrieves the sales information in xml format for the specified date
        /// </summary>
        /// <param name="x_LastOrderDate"></param>
        /// <returns></returns>
        public string GetOrderSalesXML(DateTime x_LastOrderDate)
        {
            NameValueCollection queryParams = new NameValueCollection();

            //Post Parameter
            string parameterNameNewSales = "GetSaleChangesPOST";

            //Called Funktion
            string calledfunktion = "GetSaleChanges";

            // The body carries a start position derived from x_LastOrderDate rather than the date
            // as text (see CreateOrderSalesXML).
            string bodyValue = CreateOrderSalesXML(x_LastOrderDate);

            queryParams.Add(parameterNameNewSales, bodyValue);
                        
            // The reply must not be null, or the Replace calls below throw NullReferenceException.
            string content = Post(calledfunktion, queryParams);
                        
            // Each all-zero timestamp text is rewritten to 0001-01-01T00:00:00, the ISO form of
            // DateTime.MinValue. That form is a valid xsd:dateTime, whereas a zero month and day
            // are not.
            var tempResultWithoutMalFormedLAG = (content.Replace("0000-00-00 00:00:00.0000000", "0001-01-01T00:00:00"));            
                
            // Each literal &#x200B; sequence is removed outright here, whereas
            // HoodCategory.ToString turns the same sequence into a space.
            return tempResultWithoutMalFormedLAG.Replace("&#x200B;", "");            
        }
        
        /// <summary>
        /// This function creates an xml string for querying new sales from the hood shop.
        /// </summary>
        /// <param name="x_LastOrderDate"></param>
        /// <returns></returns>
        private string CreateOrderSalesXML(DateTime x_LastOrderDate)
        {
            // create new xml doc
            XmlDocument doc = new XmlDocument();
            // Builds the same Partner, Nutzer and API block as the other builders, followed by a
            // Haendler element that carries the start position.
            XmlElement root = doc.CreateElement("Partner");

            // create user element
            XmlElement user = doc.CreateElement("Nutzer");

            XmlElement userNameElement = doc.CreateElement("Name");
            userNameElement.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodUserName");
            user.AppendChild(userNameElement);

            XmlElement passElemElement = doc.CreateElement("Passwort");
            passElemElement.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodPassword");
            user.AppendChild(passElemElement);

            // create api element
            XmlElement api = doc.CreateElement("API");

            XmlElement passElem = doc.CreateElement("Passwort");
            passElem.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodApiPassword");
            api.AppendChild(passElem);

            XmlElement versionElem = doc.CreateElement("Version");
            versionElem.InnerText = (string)this.ResolvedSynchronizer.GetShopSetting("SettingHoodApiVersion");
            api.AppendChild(versionElem);

            // create vendor tag
            XmlElement vendor = doc.CreateElement("Haendler");

            XmlElement lastPosID = doc.CreateElement("Letzte_Position_ID");
            // The date is sent as its tick count: DateTime.MinValue gives 0, and one second later
            // gives 10000000. Ticks is never negative, so the ulong cast keeps the value
            // unchanged.
            lastPosID.InnerText = ((ulong)x_LastOrderDate.Ticks).ToString(); ;
            vendor.AppendChild(lastPosID);

            root.AppendChild(user);
            root.AppendChild(api);
            root.AppendChild(vendor);
            doc.AppendChild(root);

            return doc.OuterXml;
        }

        public string GetErrorMessage(string sResult)
        {
            XmlDocument xmlResult = new XmlDocument();
            // LoadXml throws XmlException when the reply is not well-formed XML.
            xmlResult.LoadXml(sResult);
            // The loop returns on its first pass, so only the Message of the first ErrorMessage
            // element in document order is read. With no such element, an empty string is
            // returned.
            foreach(XmlElement di in xmlResult.GetElementsByTagName("ErrorMessage") )
            {
                return di.GetInnerTextFromXml("Message");
            }

            return "";
        }

        /// <summary>
        /// This function returns the innerxml text from the given xml result string
        /// </summary>
        /// <param name="x_Result"></param>
        /// <param name="x_Element"></param>
        /// <returns></returns>
        private string GetInnerXmlTextFromResponse(string x_Result, string x_Element)
        {
            XmlDocument xmlResponse = new XmlDocument();
            xmlResponse.LoadXml(x_Result);

            // Returns the Erfolg child text of the first x_Element element anywhere in the
            // document, or null when there is none. The child name stays Erfolg whatever x_Element
            // is.
            foreach( XmlElement el in xmlResponse.GetElementsByTagName(x_Element) )
            {
                return el.GetInnerTextFromXml("Erfolg");                
            }
            return null;
        }

        /// <summary>
        /// This function processes the response of a stock upload
        /// </summary>
        /// <param name="x_Resp"></param>
        /// <param name="x_DictMappingData"></param>
        /// <param name="x_SuccessfulTransfered"></param>
        /// <param name="x_Sph"></param>
        public void ProcessStockUploadResponse(HoodResponse x_Resp, Dictionary<string, IUploadItemStockCommandData> x_DictMappingData, List<IUploadItemStockCommandData> x_SuccessfulTransfered, StatusPublisherHelper x_Sph)
        {
            // <Partner><AnfrageTyp>Angebote_einstellen_aendern</AnfrageTyp><Seiten>1</Seiten><AktuelleSeite>1</AktuelleSeite><Erfolg><Anzahl_Erfolg>1</Anzahl_Erfolg><Anzahl_Fehler>0</Anzahl_Fehler><Fehler /></Erfolg></Partner>
            var t = new XmlDocument();
            t.LoadXml(x_Resp.m_Response);
            // Counts are summed over every Erfolg element, so a reply split into several such
            // blocks still gives one total.
            int failures = 0;
            int successes = 0;
            
            XmlNodeList success = t.GetElementsByTagName("Erfolg");
            for( int i = 0; i < success.Count; i++ )
            {
                // The counts are read by position, not by name: the first child of Erfolg is taken
                // as the success count and its next sibling as the failure count. With the sample
                // reply above this gives 1 and 0. Non-numeric text throws FormatException, and a
                // missing sibling throws NullReferenceException.
                successes += Int32.Parse(success[i].FirstChild.InnerText);
                failures += Int32.Parse(success[i].FirstChild.NextSibling.InnerText);
            }

            int numberOfArticles = successes + failures;

            // The two totals must add up to the number of items sent. For example, 3 entries with
            // a reply of 2 successes plus 1 failure pass, but 2 plus 0 throws before anything is
            // added to the success list.
            if( numberOfArticles != x_DictMappingData.Count )
                throw new Exception("Number of uploaded and response data don't match");

            XmlElement root = t.DocumentElement;
            // simple match - assume all is upload
            if(successes == numberOfArticles)
            {
                // With no failures, every sent item counts as transferred and the per-item nodes
                // are not read.
                foreach( var val in x_DictMappingData.Values )
                {
                    x_SuccessfulTransfered.Add(val);
                }
            }
            // we may have updates or errors, so we check each node            
            else
            {
                // Each UpdateStockElement node is matched back to a sent item by a key that
                // ModelHelper.CreateMappingKey builds from ReferenceID and then ExternalItemID. A
                // node whose key is not in the dictionary is ignored on both branches.
                foreach( XmlElement node in root.GetElementsByTagName("UpdateStockElement") )
                {
                    string shopUItemID = node.GetInnerTextFromXml("ExternalItemID");
                    string auctionStockID = node.GetInnerTextFromXml("ReferenceID");
                    string key = ElviZa.BLL.Helpers.ModelHelper.CreateMappingKey(auctionStockID, shopUItemID);


                    // An Action that starts with Fehler in any letter case marks a failure: its
                    // Remarks text is logged and the item stays out of the success list. Every
                    // other Action text counts as success.
                    if( node.GetInnerTextFromXml("Action").StartsWith("Fehler", StringComparison.InvariantCultureIgnoreCase) )
                    {
                        if( x_DictMappingData.ContainsKey(key) )
                        {
                            m_Synchronizer.LogCommunicationError(node.GetInnerTextFromXml("Remarks"));
                        }
                    }
                    else
                    {
                        if( x_DictMappingData.ContainsKey(key) )
                        {
                            x_SuccessfulTransfered.Add(x_DictMappingData[key]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function processes the response of an order state upload
        /// </summary>
        /// <param name="x_Resp"></param>
        /// <param name="x_DictMappingData"></param>
        /// <param name="x_SuccessfulTransfered"></param>
        /// <param name="x_Sph"></param>
        public void ProcessOrderStateUploadResponse(HoodResponse x_Resp, Dictionary<string, UploadOrderStateData> x_DictMappingData, List<UploadOrderStateData> x_SuccessfulTransfered, StatusPublisherHelper x_Sph)
        {
            // <Partner><AnfrageTyp>Angebote_einstellen_aendern</AnfrageTyp><Seiten>1</Seiten><AktuelleSeite>1</AktuelleSeite><Erfolg><Anzahl_Erfolg>1</Anzahl_Erfolg><Anzahl_Fehler>0</Anzahl_Fehler><Fehler /></Erfolg></Partner>
            var xmlResponseDocument = new XmlDocument();
            xmlResponseDocument.LoadXml(x_Resp.m_Response);
            int failures = 0;
            int successes = 0;

            XmlNodeList success = xmlResponseDocument.GetElementsByTagName("Erfolg");
            for( int i = 0; i < success.Count; i++ )
            {
                successes += Int32.Parse(success[i].FirstChild.InnerText);
                failures += Int32.Parse(success[i].FirstChild.NextSibling.InnerText);
            }

            // Unlike the stock handler, the totals are not compared with x_DictMappingData.Count,
            // so a reply that covers more or fewer orders is processed without an exception.
            int numberOfArticles = successes + failures;
            
            // simple match - assume all is upload
            if( successes == numberOfArticles )
            {
                // With no failures, every order in the dictionary is added, including any the
                // reply did not mention.
                foreach( var val in x_DictMappingData.Values )
                {
                    x_SuccessfulTransfered.Add(val);
                }
            }
            // we may have updates or errors, so we check each node            
            else
            {               
                foreach( XmlElement node in xmlResponseDocument.GetElementsByTagName("UpdateStockElement") )
                {
                    var actionText = node.GetInnerTextFromXml("Action");
                    if( actionText.StartsWith("Fehler", StringComparison.InvariantCultureIgnoreCase) )
                    {
                        // This dictionary is looked up by ReferenceID alone rather than by a
                        // combined mapping key, so lookups only match when the caller keyed it by
                        // plain reference IDs.
                        string articleId = node.GetInnerTextFromXml("ReferenceID");
                        if( x_DictMappingData.ContainsKey(articleId) )
                        {
                            m_Synchronizer.LogCommunicationError(node.GetInnerTextFromXml("Remarks"));
                        }
                    }
                    else
                    {
                        string articleId = node.GetInnerTextFromXml("ReferenceID");
                        if( x_DictMappingData.ContainsKey(articleId) )
                        {
                            x_SuccessfulTransfered.Add(x_DictMappingData[articleId]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function processes the deletion and inactivation of hood items
        /// </summary>
        /// <param name="x_Resp"></param>
        /// <param name="x_DictMappingData"></param>
        /// <param name="x_ParentVariationMappings"></param>
        /// <param name="x_SuccessfulTransfered"></param>
        /// <param name="x_Sph"></param>
        public void ProcessItemsDeleteOrInactivateResponse(HoodResponse x_Resp, Dictionary<string, ShopConnectorStockItemMappingsEntity> x_DictMappingData, Dictionary<string, List<string>> x_ParentVariationMappings, List<ShopConnectorStockItemMappingsEntity> x_SuccessfulTransfered, StatusPublisherHelper x_Sph)
        {
            // <Partner><AnfrageTyp>Angebote_einstellen_aendern</AnfrageTyp><Seiten>1</Seiten><AktuelleSeite>1</AktuelleSeite><Erfolg><Anzahl_Erfolg>1</Anzahl_Erfolg><Anzahl_Fehler>0</Anzahl_Fehler><Fehler /></Erfolg></Partner>
            var xmlResponseDocument = new XmlDocument();
            xmlResponseDocument.LoadXml(x_Resp.m_Response);
            int failures = 0;
            int successes = 0;

            XmlNodeList success = xmlResponseDocument.GetElementsByTagName("Erfolg");
            for( int i = 0; i < success.Count; i++ )
            {
                successes += Int32.Parse(success[i].FirstChild.InnerText);
                failures += Int32.Parse(success[i].FirstChild.NextSibling.InnerText);
            }

            // The totals are again not checked against the dictionary size. They only decide
            // between the per-node path and the all-success path.
            int numberOfArticles = successes + failures;

            // we may have errors, so we check each node
            if( successes != numberOfArticles )
            {
                // When anything failed, only the nodes named in the reply are handled and parent
                // variations are not expanded. The method returns before the all-success path
                // below.
                foreach( XmlElement node in xmlResponseDocument.GetElementsByTagName("UpdateStockElement") )
                {
                    // Nodes whose key is not in x_DictMappingData are skipped before their Action
                    // text is even read.
                    string key = ElviZa.BLL.Helpers.ModelHelper.CreateMappingKey(node.GetInnerTextFromXml("ReferenceID"), node.GetInnerTextFromXml("ExternalItemID"));
                    if( !x_DictMappingData.ContainsKey(key) )
                        continue;
                    if( node.GetInnerTextFromXml("Action").StartsWith("Fehler", StringComparison.InvariantCultureIgnoreCase) )
                        m_Synchronizer.LogCommunicationError(node.GetInnerTextFromXml("Remarks"));
                    else
                        x_SuccessfulTransfered.Add(x_DictMappingData[key]);
                }
                return;
            }

            // simple match - every mapping is successful. A parent's variation mappings are
            // added too, and then also on their own pass, so a variation can appear twice.
            foreach( ShopConnectorStockItemMappingsEntity val in x_DictMappingData.Values )
            {
                // delete the linked variation mappings
                if( x_ParentVariationMappings.ContainsKey(val.ExternalItemID) )
                {
                    // Each variation key is looked up in x_DictMappingData as it stands, and keys
                    // not found there are skipped. Parents are found in x_ParentVariationMappings
                    // by their ExternalItemID.
                    foreach( string varMapping in x_ParentVariationMappings[val.ExternalItemID] )
                    {
                        string mappingKey = varMapping;
                        if( x_DictMappingData.ContainsKey(mappingKey) )
                            x_SuccessfulTransfered.Add(x_DictMappingData[mappingKey]);
                    }
                    // The parent's entry is removed so its variations are not added again by a
                    // later parent with the same ExternalItemID. This changes the caller's
                    // dictionary.
                    x_ParentVariationMappings.Remove(val.ExternalItemID);
                }
                
                // The mapping itself is added after its variations, so in the success list a
                // parent comes after its own variations.
                x_SuccessfulTransfered.Add(val);
            }
        }

        /// <summary>
        /// This function processes the response of an item upload
        /// </summary>
        /// <param name="x_Resp"></param>
        /// <param name="x_Update"></param>
        /// <param name="x_DictUploadData"></param>
        /// <param name="x_SuccessfulTransfered"></param>
        /// <param name="x_Sph"></param>
        public void ProcessItemsUploadResponse(HoodResponse x_Resp, bool x_Update, Dictionary<string, UploadItemCommandData> x_DictUploadData, List<UploadItemCommandData> x_SuccessfulTransfered, StatusPublisherHelper x_Sph)
        {
            // <Partner><AnfrageTyp>Angebote_einstellen_aendern</AnfrageTyp><Seiten>1</Seiten><AktuelleSeite>1</AktuelleSeite><Erfolg><Anzahl_Erfolg>1</Anzahl_Erfolg><Anzahl_Fehler>0</Anzahl_Fehler><Fehler /></Erfolg></Partner>
            var t = new XmlDocument();
            t.LoadXml(x_Resp.m_Response);
            int failures = 0;
            int successes = 0;
            XmlNodeList success = t.GetElementsByTagName("Erfolg");
            for( int i = 0; i < success.Count; i++ )
            {
                successes += Int32.Parse(success[i].FirstChild.InnerText);
                failures += Int32.Parse(success[i].FirstChild.NextSibling.InnerText);
            }

            // x_Update selects how items are matched: updates read UpdateStockElement nodes with
            // the same key rule as ProcessStockUploadResponse, while new uploads read
            // InsertNewStockElement nodes.
            int numberOfArticles = successes + failures;

            if (x_Update)
            {
                XmlElement root = t.DocumentElement;
                // simple match - assume all is upload
                if (successes == numberOfArticles)
                {
                    // With no failures, every entry counts as transferred. On this path the totals
                    // are not compared with the dictionary size, unlike the stock handler.
                    foreach (var val in x_DictUploadData.Values)
                    {
                        x_SuccessfulTransfered.Add(val);
                    }
                }
                // we may have updates or errors, so we check each node            
                else
                {
                    // Uses the same key construction and the same case-insensitive Fehler test as
                    // ProcessStockUploadResponse. Unknown keys are ignored on both branches.
                    foreach (XmlElement node in root.GetElementsByTagName("UpdateStockElement"))
                    {
                        string shopUItemID = node.GetInnerTextFromXml("ExternalItemID");
                        string auctionStockID = node.GetInnerTextFromXml("ReferenceID");
                        string key = ElviZa.BLL.Helpers.ModelHelper.CreateMappingKey(auctionStockID, shopUItemID);
                        
                        if (node.GetInnerTextFromXml("Action").StartsWith("Fehler", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (x_DictUploadData.ContainsKey(key))
                            {
                                m_Synchronizer.LogCommunicationError(node.GetInnerTextFromXml("Remarks"));
                            }
                        }
                        else
                        {
                            if (x_DictUploadData.ContainsKey(key))
                            {
                                x_SuccessfulTransfered.Add(x_DictUploadData[key]);
                            }
                        }
                    }
                }

            }
            else
            {
                // The counts computed above are not used on this path. Every InsertNewStockElement
                // found beneath any Erfolg element is treated as a success, whatever else the
                // reply reports.
                foreach( XmlElement untTmp in t.GetElementsByTagName("Erfolg") )
                {
                    // parse the articles out of ere. Articles that could not uploaded, will not be added to 
                    // success list
                    var subNodes = untTmp.GetElementsByTagName("InsertNewStockElement");
                    foreach( XmlElement nfElement2 in subNodes )
                    {
                        // Children are read with the element indexer, so a node lacking
                        // ExternalItemID or ReferenceID gives null, and reading InnerText then
                        // throws NullReferenceException.
                        string shopUItemID = nfElement2["ExternalItemID"].InnerText;
                        string auctionStockID = nfElement2["ReferenceID"].InnerText;
                        string key = ElviZa.BLL.Helpers.ModelHelper.CreateMappingKey(auctionStockID, shopUItemID);
                        if( x_DictUploadData.ContainsKey(key) )
                        {
                            x_SuccessfulTransfered.Add(x_DictUploadData[key]);
                        }
                        else
                        {
                            // A reported item whose key was not among the sent ones is logged as a
                            // communication error and skipped, and the remaining nodes are still
                            // processed.
                            m_Synchronizer.LogCommunicationError("After Upload could not find the correct AuctionStudio-ID for the shop-article-id");
                        }
                    }
                }
            }
        }
    }
}
