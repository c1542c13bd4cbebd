/*
 * Declares a SOAP client class for an auction web service, built on SoapHttpClientProtocol. Its
 * attributes map each operation to a document-literal, wrapped SOAP call in one service namespace.
 * Each operation comes in four shapes: a blocking method, a Begin/End pair, two event-based Async
 * overloads with a matching completed event, and a private completion callback. Every body is
 * empty or returns a constant. Blocking and End methods return null, true or 0 whatever they
 * receive, Begin methods return a null IAsyncResult, and the accessors, Async overloads and
 * callbacks do nothing. So no call order is required and no state passes from one call to the
 * next.
 */
namespace ElviZa.AmpriceWebservice
{
    using Microsoft.Win32;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this class's members instead of into them,
    /// and DesignerCategory("code") makes the designer open the class as code. WebServiceBinding
    /// names the binding and the service namespace that every SoapDocumentMethod attribute below
    /// repeats as its request and response namespace.
    /// </summary>
    [DebuggerStepThrough, WebServiceBinding(Name="AuctionWebserviceHttpBinding", Namespace="http://webservice.application.amprice.de"), DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public class AuctionWebservice : SoapHttpClientProtocol
    {
        /// <summary>
        /// Typed as the completed-event delegate for the category list operation. Like every
        /// handler field declared between here and the account status handler, it starts null, and
        /// no member of this class writes to it or reads it, so its value stays null for the life
        /// of the object.
        /// </summary>
        private getAllCategoriesCompletedEventHandler getAllCategoriesCompletedHandler;

        private getSellerTransactionHistoryCompletedEventHandler getSellerTransactionHistoryCompletedHandler;

        private getBidsforAuctionIdCompletedEventHandler getBidsforAuctionIdCompletedHandler;

        private createBazaarItemCompletedEventHandler createBazaarItemCompletedHandler;

        private getAllShippingServiceCompletedEventHandler getAllShippingServiceCompletedHandler;

        private getAllPlatformCompletedEventHandler getAllPlatformCompletedHandler;

        private updateAuctionEndDateByIdCompletedEventHandler updateAuctionEndDateByIdCompletedHandler;

        private getTopAuctionCountCompletedEventHandler getTopAuctionCountCompletedHandler;

        private getJustListedAuctionsCompletedEventHandler getJustListedAuctionsCompletedHandler;

        private advancedSearchCompletedEventHandler advancedSearchCompletedHandler;

        private getMyBookmarkedAuctionsCompletedEventHandler getMyBookmarkedAuctionsCompletedHandler;

        private updateBarterAuctionCompletedEventHandler updateBarterAuctionCompletedHandler;

        private getAllCategoryForNameAndIdCompletedEventHandler getAllCategoryForNameAndIdCompletedHandler;

        private createRealAuctionCompletedEventHandler createRealAuctionCompletedHandler;

        private getMySoldAuctionsCompletedEventHandler getMySoldAuctionsCompletedHandler;

        private createBusinessAuctionCompletedEventHandler createBusinessAuctionCompletedHandler;

        private getAllCategoryAttributeCompletedEventHandler getAllCategoryAttributeCompletedHandler;

        private getCategoryClassificationTypesByCategoryIdCompletedEventHandler getCategoryClassificationTypesByCategoryIdCompletedHandler;

        private getGalleryItemCountCompletedEventHandler getGalleryItemCountCompletedHandler;

        private updateCharityAuctionCompletedEventHandler updateCharityAuctionCompletedHandler;

        private getClosingInFiveMinsAuctionCountCompletedEventHandler getClosingInFiveMinsAuctionCountCompletedHandler;

        private createTenderAuctionCompletedEventHandler createTenderAuctionCompletedHandler;

        private getLoginAuthenticationCompletedEventHandler getLoginAuthenticationCompletedHandler;

        private stopAuctionsByIdCompletedEventHandler stopAuctionsByIdCompletedHandler;

        private getAllItemDisplayOptionCompletedEventHandler getAllItemDisplayOptionCompletedHandler;

        private getValueByAttributIdCompletedEventHandler getValueByAttributIdCompletedHandler;

        private updateTenderAuctionCompletedEventHandler updateTenderAuctionCompletedHandler;

        private updateNormalAuctionCompletedEventHandler updateNormalAuctionCompletedHandler;

        private getAllCategoriesClassificationTypesCompletedEventHandler getAllCategoriesClassificationTypesCompletedHandler;

        private getBuyerInformationforAuctionIdCompletedEventHandler getBuyerInformationforAuctionIdCompletedHandler;

        private getAttributesByCatIdCompletedEventHandler getAttributesByCatIdCompletedHandler;

        private getAllWebCategoriesCompletedEventHandler getAllWebCategoriesCompletedHandler;

        private getPaymentStatusforAuctionIdCompletedEventHandler getPaymentStatusforAuctionIdCompletedHandler;

        /// <summary>
        /// The token operation's handler field follows the same rule as its neighbours: attaching
        /// to getTokenforMemberbyThirdPartyTokenCompleted does not fill it, because the event's add
        /// accessor is empty.
        /// </summary>
        private getTokenforMemberbyThirdPartyTokenCompletedEventHandler getTokenforMemberbyThirdPartyTokenCompletedHandler;

        private getMyWatchListedAuctionCompletedEventHandler getMyWatchListedAuctionCompletedHandler;

        private getGalleryAuctionsCompletedEventHandler getGalleryAuctionsCompletedHandler;

        private getAllAuctionTypeCompletedEventHandler getAllAuctionTypeCompletedHandler;

        private getJustListedAuctionCountCompletedEventHandler getJustListedAuctionCountCompletedHandler;

        private updateRealAuctionCompletedEventHandler updateRealAuctionCompletedHandler;

        private getAllShippingLocationCompletedEventHandler getAllShippingLocationCompletedHandler;

        private updateFixedPriceAuctionPricebyAuctionIdCompletedEventHandler updateFixedPriceAuctionPricebyAuctionIdCompletedHandler;

        private updateFixedPriceAuctionCompletedEventHandler updateFixedPriceAuctionCompletedHandler;

        private getClosingInFiveMinsAuctionsCompletedEventHandler getClosingInFiveMinsAuctionsCompletedHandler;

        private getTopAuctionsCompletedEventHandler getTopAuctionsCompletedHandler;

        private createFreeAuctionCompletedEventHandler createFreeAuctionCompletedHandler;

        private getAuctionByIdCompletedEventHandler getAuctionByIdCompletedHandler;

        private createBarterAuctionCompletedEventHandler createBarterAuctionCompletedHandler;

        private updateBazaarAuctionCompletedEventHandler updateBazaarAuctionCompletedHandler;

        private getSellerTransactionHistoryCountCompletedEventHandler getSellerTransactionHistoryCountCompletedHandler;

        private updateReverseAuctionCompletedEventHandler updateReverseAuctionCompletedHandler;

        private advancedSearchCountCompletedEventHandler advancedSearchCountCompletedHandler;

        private createFixedPriceAuctionCompletedEventHandler createFixedPriceAuctionCompletedHandler;

        private getCategoryByIdCompletedEventHandler getCategoryByIdCompletedHandler;

        private popularSearchCompletedEventHandler popularSearchCompletedHandler;

        private helloCompletedEventHandler helloCompletedHandler;

        private getMyBiddedAuctionsCompletedEventHandler getMyBiddedAuctionsCompletedHandler;

        private getShippingLocationTypesCompletedEventHandler getShippingLocationTypesCompletedHandler;

        private updateFreeAuctionCompletedEventHandler updateFreeAuctionCompletedHandler;

        private updateBusinessAuctionCompletedEventHandler updateBusinessAuctionCompletedHandler;

        private createNormalAuctionCompletedEventHandler createNormalAuctionCompletedHandler;

        private getAuctionsByReferenceIdCompletedEventHandler getAuctionsByReferenceIdCompletedHandler;

        private keywordSearchCountCompletedEventHandler keywordSearchCountCompletedHandler;

        private keywordSearchCompletedEventHandler keywordSearchCompletedHandler;

        private getAuctionByMemberIdCompletedEventHandler getAuctionByMemberIdCompletedHandler;

        private getShippingChargeTypesCompletedEventHandler getShippingChargeTypesCompletedHandler;

        private createCharityAuctionCompletedEventHandler createCharityAuctionCompletedHandler;

        private createReverseAuctionCompletedEventHandler createReverseAuctionCompletedHandler;

        /// <summary>
        /// Last of the handler fields. Their declaration order matches the order of the public
        /// events below, but nothing in the class depends on that order.
        /// </summary>
        private getMyAccountStatusCompletedEventHandler getMyAccountStatusCompletedHandler;

        /// <summary>
        /// SendOrPostCallback is the delegate type that SynchronizationContext.Post accepts: one
        /// object argument, no result. Its shape matches the private On...OperationCompleted
        /// methods, but no member assigns this field or any of the callback fields that follow it,
        /// so each stays null.
        /// </summary>
        private SendOrPostCallback getAllCategoriesOperationCompleted;

        private SendOrPostCallback getSellerTransactionHistoryOperationCompleted;

        private SendOrPostCallback getBidsforAuctionIdOperationCompleted;

        private SendOrPostCallback createBazaarItemOperationCompleted;

        private SendOrPostCallback getAllShippingServiceOperationCompleted;

        private SendOrPostCallback getAllPlatformOperationCompleted;

        private SendOrPostCallback updateAuctionEndDateByIdOperationCompleted;

        private SendOrPostCallback getTopAuctionCountOperationCompleted;

        private SendOrPostCallback getJustListedAuctionsOperationCompleted;

        private SendOrPostCallback advancedSearchOperationCompleted;

        private SendOrPostCallback getMyBookmarkedAuctionsOperationCompleted;

        private SendOrPostCallback updateBarterAuctionOperationCompleted;

        private SendOrPostCallback getAllCategoryForNameAndIdOperationCompleted;

        private SendOrPostCallback createRealAuctionOperationCompleted;

        private SendOrPostCallback getMySoldAuctionsOperationCompleted;

        private SendOrPostCallback createBusinessAuctionOperationCompleted;

        private SendOrPostCallback getAllCategoryAttributeOperationCompleted;

        private SendOrPostCallback getCategoryClassificationTypesByCategoryIdOperationCompleted;

        private SendOrPostCallback getGalleryItemCountOperationCompleted;

        private SendOrPostCallback updateCharityAuctionOperationCompleted;

        private SendOrPostCallback getClosingInFiveMinsAuctionCountOperationCompleted;

        private SendOrPostCallback createTenderAuctionOperationCompleted;

        private SendOrPostCallback getLoginAuthenticationOperationCompleted;

        private SendOrPostCallback stopAuctionsByIdOperationCompleted;

        private SendOrPostCallback getAllItemDisplayOptionOperationCompleted;

        private SendOrPostCallback getValueByAttributIdOperationCompleted;

        private SendOrPostCallback updateTenderAuctionOperationCompleted;

        private SendOrPostCallback updateNormalAuctionOperationCompleted;

        private SendOrPostCallback getAllCategoriesClassificationTypesOperationCompleted;

        private SendOrPostCallback getBuyerInformationforAuctionIdOperationCompleted;

        private SendOrPostCallback getAttributesByCatIdOperationCompleted;

        private SendOrPostCallback getAllWebCategoriesOperationCompleted;

        private SendOrPostCallback getPaymentStatusforAuctionIdOperationCompleted;

        private SendOrPostCallback getTokenforMemberbyThirdPartyTokenOperationCompleted;

        private SendOrPostCallback getMyWatchListedAuctionOperationCompleted;

        private SendOrPostCallback getGalleryAuctionsOperationCompleted;

        private SendOrPostCallback getAllAuctionTypeOperationCompleted;

        private SendOrPostCallback getJustListedAuctionCountOperationCompleted;

        private SendOrPostCallback updateRealAuctionOperationCompleted;

        private SendOrPostCallback getAllShippingLocationOperationCompleted;

        private SendOrPostCallback updateFixedPriceAuctionPricebyAuctionIdOperationCompleted;

        private SendOrPostCallback updateFixedPriceAuctionOperationCompleted;

        private SendOrPostCallback getClosingInFiveMinsAuctionsOperationCompleted;

        private SendOrPostCallback getTopAuctionsOperationCompleted;

        private SendOrPostCallback createFreeAuctionOperationCompleted;

        private SendOrPostCallback getAuctionByIdOperationCompleted;

        private SendOrPostCallback createBarterAuctionOperationCompleted;

        private SendOrPostCallback updateBazaarAuctionOperationCompleted;

        private SendOrPostCallback getSellerTransactionHistoryCountOperationCompleted;

        private SendOrPostCallback updateReverseAuctionOperationCompleted;

        private SendOrPostCallback advancedSearchCountOperationCompleted;

        private SendOrPostCallback createFixedPriceAuctionOperationCompleted;

        private SendOrPostCallback getCategoryByIdOperationCompleted;

        private SendOrPostCallback popularSearchOperationCompleted;

        /// <summary>
        /// The hello operation's callback field, like the rest, is never created from
        /// OnhelloOperationCompleted, so a null check on it would always succeed.
        /// </summary>
        private SendOrPostCallback helloOperationCompleted;

        private SendOrPostCallback getMyBiddedAuctionsOperationCompleted;

        private SendOrPostCallback getShippingLocationTypesOperationCompleted;

        private SendOrPostCallback updateFreeAuctionOperationCompleted;

        private SendOrPostCallback updateBusinessAuctionOperationCompleted;

        private SendOrPostCallback createNormalAuctionOperationCompleted;

        private SendOrPostCallback getAuctionsByReferenceIdOperationCompleted;

        private SendOrPostCallback keywordSearchCountOperationCompleted;

        private SendOrPostCallback keywordSearchOperationCompleted;

        private SendOrPostCallback getAuctionByMemberIdOperationCompleted;

        private SendOrPostCallback getShippingChargeTypesOperationCompleted;

        private SendOrPostCallback createCharityAuctionOperationCompleted;

        private SendOrPostCallback createReverseAuctionOperationCompleted;

        private SendOrPostCallback getMyAccountStatusOperationCompleted;

        /// <summary>
        /// A bool field that defaults to false. No member of this class writes it, and the
        /// UseDefaultCredentials setter below does not touch it either.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;

        /// <summary>
        /// Parameterless constructor. Its empty body still runs the SoapHttpClientProtocol base
        /// constructor first, and it sets no Url, which does not matter here because the Url
        /// property below ignores what is stored anyway.
        /// </summary>
        public AuctionWebservice()
        {
        }

        /// <summary>
        /// Declared with explicit add and remove accessors rather than as a field-like event, so
        /// the compiler creates no hidden backing delegate. The handler field above is the only
        /// place a subscriber could go, and these accessors do not use it.
        /// </summary>
        public event getAllCategoriesCompletedEventHandler getAllCategoriesCompleted
        {
            // Runs when a caller writes +=. It ignores value, so subscribing once, twice or with
            // null has the same effect: none, and the handler is never called by this class.
            add
            {
            }
            // Runs on -=. Removing a handler that was never added, or a null one, completes
            // without error because the body does nothing.
            remove
            {
            }
        }

        /// <summary>
        /// Same empty-accessor pattern as getAllCategoriesCompleted. The transaction history result
        /// is therefore never delivered through this event.
        /// </summary>
        public event getSellerTransactionHistoryCompletedEventHandler getSellerTransactionHistoryCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getBidsforAuctionIdCompletedEventHandler getBidsforAuctionIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event createBazaarItemCompletedEventHandler createBazaarItemCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAllShippingServiceCompletedEventHandler getAllShippingServiceCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAllPlatformCompletedEventHandler getAllPlatformCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateAuctionEndDateByIdCompletedEventHandler updateAuctionEndDateByIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getTopAuctionCountCompletedEventHandler getTopAuctionCountCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getJustListedAuctionsCompletedEventHandler getJustListedAuctionsCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event advancedSearchCompletedEventHandler advancedSearchCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getMyBookmarkedAuctionsCompletedEventHandler getMyBookmarkedAuctionsCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateBarterAuctionCompletedEventHandler updateBarterAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAllCategoryForNameAndIdCompletedEventHandler getAllCategoryForNameAndIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event createRealAuctionCompletedEventHandler createRealAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getMySoldAuctionsCompletedEventHandler getMySoldAuctionsCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event createBusinessAuctionCompletedEventHandler createBusinessAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAllCategoryAttributeCompletedEventHandler getAllCategoryAttributeCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getCategoryClassificationTypesByCategoryIdCompletedEventHandler getCategoryClassificationTypesByCategoryIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getGalleryItemCountCompletedEventHandler getGalleryItemCountCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateCharityAuctionCompletedEventHandler updateCharityAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getClosingInFiveMinsAuctionCountCompletedEventHandler getClosingInFiveMinsAuctionCountCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event createTenderAuctionCompletedEventHandler createTenderAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// The login operation's completed event also keeps no subscribers. Code that waits for it
        /// to fire after calling getLoginAuthenticationAsync will wait indefinitely.
        /// </summary>
        public event getLoginAuthenticationCompletedEventHandler getLoginAuthenticationCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event stopAuctionsByIdCompletedEventHandler stopAuctionsByIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAllItemDisplayOptionCompletedEventHandler getAllItemDisplayOptionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getValueByAttributIdCompletedEventHandler getValueByAttributIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateTenderAuctionCompletedEventHandler updateTenderAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateNormalAuctionCompletedEventHandler updateNormalAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAllCategoriesClassificationTypesCompletedEventHandler getAllCategoriesClassificationTypesCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getBuyerInformationforAuctionIdCompletedEventHandler getBuyerInformationforAuctionIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAttributesByCatIdCompletedEventHandler getAttributesByCatIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAllWebCategoriesCompletedEventHandler getAllWebCategoriesCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getPaymentStatusforAuctionIdCompletedEventHandler getPaymentStatusforAuctionIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getTokenforMemberbyThirdPartyTokenCompletedEventHandler getTokenforMemberbyThirdPartyTokenCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getMyWatchListedAuctionCompletedEventHandler getMyWatchListedAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getGalleryAuctionsCompletedEventHandler getGalleryAuctionsCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAllAuctionTypeCompletedEventHandler getAllAuctionTypeCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getJustListedAuctionCountCompletedEventHandler getJustListedAuctionCountCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateRealAuctionCompletedEventHandler updateRealAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAllShippingLocationCompletedEventHandler getAllShippingLocationCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateFixedPriceAuctionPricebyAuctionIdCompletedEventHandler updateFixedPriceAuctionPricebyAuctionIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateFixedPriceAuctionCompletedEventHandler updateFixedPriceAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getClosingInFiveMinsAuctionsCompletedEventHandler getClosingInFiveMinsAuctionsCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getTopAuctionsCompletedEventHandler getTopAuctionsCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event createFreeAuctionCompletedEventHandler createFreeAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAuctionByIdCompletedEventHandler getAuctionByIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event createBarterAuctionCompletedEventHandler createBarterAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateBazaarAuctionCompletedEventHandler updateBazaarAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getSellerTransactionHistoryCountCompletedEventHandler getSellerTransactionHistoryCountCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateReverseAuctionCompletedEventHandler updateReverseAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event advancedSearchCountCompletedEventHandler advancedSearchCountCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event createFixedPriceAuctionCompletedEventHandler createFixedPriceAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getCategoryByIdCompletedEventHandler getCategoryByIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event popularSearchCompletedEventHandler popularSearchCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// The hello completed event follows the same pattern. Subscribing to it has no effect on
        /// helloAsync, which raises nothing.
        /// </summary>
        public event helloCompletedEventHandler helloCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getMyBiddedAuctionsCompletedEventHandler getMyBiddedAuctionsCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getShippingLocationTypesCompletedEventHandler getShippingLocationTypesCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateFreeAuctionCompletedEventHandler updateFreeAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event updateBusinessAuctionCompletedEventHandler updateBusinessAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event createNormalAuctionCompletedEventHandler createNormalAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAuctionsByReferenceIdCompletedEventHandler getAuctionsByReferenceIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event keywordSearchCountCompletedEventHandler keywordSearchCountCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event keywordSearchCompletedEventHandler keywordSearchCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getAuctionByMemberIdCompletedEventHandler getAuctionByMemberIdCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event getShippingChargeTypesCompletedEventHandler getShippingChargeTypesCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event createCharityAuctionCompletedEventHandler createCharityAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event createReverseAuctionCompletedEventHandler createReverseAuctionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Last of the completed events. Every event in this class has empty accessors, so none of
        /// them can be raised from inside the class.
        /// </summary>
        public event getMyAccountStatusCompletedEventHandler getMyAccountStatusCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Declared without override or new, so it hides the inherited WebClientProtocol.Url. Code
        /// holding the object through a SoapHttpClientProtocol or WebClientProtocol reference
        /// reaches the inherited property instead of this one.
        /// </summary>
        public string Url
        {
            get
            {
                // Returns null regardless of any earlier assignment. For example, after setting
                // Url to an endpoint address, reading Url through this class still yields null.
                return null;
            }
            // Discards value. The inherited Url is not updated through this setter, so each access
            // path, derived or base, sees its own result.
            set
            {
            }
        }

        /// <summary>
        /// Also hides an inherited member, WebClientProtocol.UseDefaultCredentials. Which property
        /// a caller reaches depends on the static type of the reference, not the runtime object.
        /// </summary>
        public bool UseDefaultCredentials
        {
            get
            {
                // Returns true every time, so setting it to false and reading it back through this
                // class still gives true.
                return true;
            }
            // Ignores value and leaves useDefaultCredentialsSetExplicitly at false.
            set
            {
            }
        }

        /// <summary>
        /// Blocking category list call. SoapDocumentMethod declares an empty SOAPAction, literal
        /// use and wrapped parameters: in document style, in0 would travel inside one wrapper
        /// element named after the method. XmlElement(IsNullable=true) makes a null in0 an xsi:nil
        /// element instead of leaving it out, and the return attribute names the array wrapper out
        /// and allows it to be nil.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public CategoryVo[] getAllCategories([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null for any in0. A caller that reads Length or runs foreach over the result
            // without a null check throws NullReferenceException.
            return null;
        }

        /// <summary>
        /// Begin half of the IAsyncResult pattern. It starts no work, never invokes callback, and
        /// returns null, so a caller that waits on AsyncWaitHandle or polls IsCompleted on the
        /// result throws NullReferenceException.
        /// </summary>
        public IAsyncResult BegingetAllCategories(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Ignores asyncResult, null included, and returns null, so passing in the null from
        /// BegingetAllCategories does not throw.
        /// </summary>
        public CategoryVo[] EndgetAllCategories(IAsyncResult asyncResult)
        {
            return null;
        }

        /// <summary>
        /// Event-style overload without user state. Its body is empty and it does not forward to
        /// the two-argument overload, so neither one leads to getAllCategoriesCompleted.
        /// </summary>
        public void getAllCategoriesAsync(string in0)
        {
        }

        /// <summary>
        /// userState is not kept anywhere, so CancelAsync called with the same object has nothing
        /// to cancel.
        /// </summary>
        public void getAllCategoriesAsync(string in0, object userState)
        {
        }

        /// <summary>
        /// Has the SendOrPostCallback signature. It ignores arg and returns at once, so it produces
        /// no event arguments or results.
        /// </summary>
        private void OngetAllCategoriesOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Takes three strings and two plain ints. The ints are value types with no IsNullable
        /// setting, so they would always be serialized: 0 and 25 both appear as elements. A null
        /// string among in0 to in2 would become an xsi:nil element instead.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public SellerTransactionVo[] getSellerTransactionHistory([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] string in1, [XmlElement(IsNullable=true)] string in2, int in3, int in4)
        {
            // Returns null for every combination of the five inputs, including negative ints.
            return null;
        }

        /// <summary>
        /// Accepts the blocking call's five inputs followed by callback and asyncState. None of
        /// them is read, and the result is null.
        /// </summary>
        public IAsyncResult BegingetSellerTransactionHistory(string in0, string in1, string in2, int in3, int in4, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns null, so the End form gives the same answer as the blocking form.
        /// </summary>
        public SellerTransactionVo[] EndgetSellerTransactionHistory(IAsyncResult asyncResult)
        {
            return null;
        }

        /// <summary>
        /// Empty body: the five inputs are dropped and nothing is queued.
        /// </summary>
        public void getSellerTransactionHistoryAsync(string in0, string in1, string in2, int in3, int in4)
        {
        }

        public void getSellerTransactionHistoryAsync(string in0, string in1, string in2, int in3, int in4, object userState)
        {
        }

        private void OngetSellerTransactionHistoryOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// in1 is long? marked IsNullable, so a caller may pass null, which serializes as nil, or a
        /// number such as 42, which serializes as 42. The result is declared as an array of
        /// BidDetailsVo under the out element.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public BidDetailsVo[] getBidsforAuctionId([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1)
        {
            // Returns null whether in1 is null or holds a value.
            return null;
        }

        public IAsyncResult BegingetBidsforAuctionId(string in0, long? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any asyncResult.
        /// </summary>
        public BidDetailsVo[] EndgetBidsforAuctionId(IAsyncResult asyncResult)
        {
            return null;
        }

        /// <summary>
        /// Does nothing with either argument and raises no event.
        /// </summary>
        public void getBidsforAuctionIdAsync(string in0, long? in1)
        {
        }

        public void getBidsforAuctionIdAsync(string in0, long? in1, object userState)
        {
        }

        private void OngetBidsforAuctionIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Unlike the list operations, the result is mapped with XmlElement, not XmlArray: a single
        /// nullable long named out, which may be carried on the wire as a nil element.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? createBazaarItem([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] BazaarItemVo in1)
        {
            // Returns an empty long?, so HasValue is false and reading Value throws
            // InvalidOperationException. GetValueOrDefault would give 0 instead.
            return null;
        }

        public IAsyncResult BegincreateBazaarItem(string in0, BazaarItemVo in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Also returns an empty long?, independent of asyncResult.
        /// </summary>
        public long? EndcreateBazaarItem(IAsyncResult asyncResult)
        {
            return null;
        }

        /// <summary>
        /// Empty body. The BazaarItemVo argument is neither read nor kept.
        /// </summary>
        public void createBazaarItemAsync(string in0, BazaarItemVo in1)
        {
        }

        public void createBazaarItemAsync(string in0, BazaarItemVo in1, object userState)
        {
        }

        private void OncreateBazaarItemOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// One string input and an array of ShippingServiceVo declared as the result, wrapped in a
        /// nillable out element.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public ShippingServiceVo[] getAllShippingService([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null whatever in0 holds.
            return null;
        }

        public IAsyncResult BegingetAllShippingService(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any asyncResult.
        /// </summary>
        public ShippingServiceVo[] EndgetAllShippingService(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAllShippingServiceAsync(string in0)
        {
        }

        public void getAllShippingServiceAsync(string in0, object userState)
        {
        }

        private void OngetAllShippingServiceOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Same one-string, array-result shape as the shipping service list, with PlatformVo as the
        /// element type.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public PlatformVo[] getAllPlatform([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null for every in0.
            return null;
        }

        public IAsyncResult BegingetAllPlatform(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public PlatformVo[] EndgetAllPlatform(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAllPlatformAsync(string in0)
        {
        }

        public void getAllPlatformAsync(string in0, object userState)
        {
        }

        private void OngetAllPlatformOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// The return attribute is XmlElement("out") without IsNullable, which fits the
        /// non-nullable bool return type. in2 is taken as a plain string and is neither parsed nor
        /// checked by this method.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out")]
        public bool updateAuctionEndDateById([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] string in2)
        {
            // Returns true for every input, including a null in1, so a true result cannot be read
            // as confirmation that anything changed.
            return true;
        }

        /// <summary>
        /// Returns null without using the three inputs or invoking callback.
        /// </summary>
        public IAsyncResult BeginupdateAuctionEndDateById(string in0, long? in1, string in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns true no matter which asyncResult is passed, so it agrees with the blocking form.
        /// </summary>
        public bool EndupdateAuctionEndDateById(IAsyncResult asyncResult)
        {
            return true;
        }

        /// <summary>
        /// Empty body: nothing is sent and updateAuctionEndDateByIdCompleted is not raised.
        /// </summary>
        public void updateAuctionEndDateByIdAsync(string in0, long? in1, string in2)
        {
        }

        public void updateAuctionEndDateByIdAsync(string in0, long? in1, string in2, object userState)
        {
        }

        private void OnupdateAuctionEndDateByIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Takes no inputs. With wrapped style, the request would be an empty wrapper element, and
        /// the result is a nullable long named out.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? getTopAuctionCount()
        {
            // Returns an empty long?. A caller that formats it with ToString gets an empty string,
            // and one that reads Value throws.
            return null;
        }

        /// <summary>
        /// Has only callback and asyncState, since the operation itself takes no inputs. It returns
        /// null.
        /// </summary>
        public IAsyncResult BegingetTopAuctionCount(AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns an empty long? for any asyncResult.
        /// </summary>
        public long? EndgetTopAuctionCount(IAsyncResult asyncResult)
        {
            return null;
        }

        /// <summary>
        /// Neither parameterless overload does anything.
        /// </summary>
        public void getTopAuctionCountAsync()
        {
        }

        public void getTopAuctionCountAsync(object userState)
        {
        }

        private void OngetTopAuctionCountOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Both inputs are int? marked IsNullable, so null and 0 differ on the wire: null becomes a
        /// nil element and 0 becomes the number 0. XmlArrayItem puts each item element in its own
        /// namespace, separate from the service namespace used by the out wrapper.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItem(Namespace="http://model.homepage.application.amprice.de"), XmlArray("out", IsNullable=true)]
        public HomePageItem[] getJustListedAuctions([XmlElement(IsNullable=true)] int? in0, [XmlElement(IsNullable=true)] int? in1)
        {
            // Returns null for any pair of values, null pair included.
            return null;
        }

        public IAsyncResult BegingetJustListedAuctions(int? in0, int? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns null regardless of asyncResult.
        /// </summary>
        public HomePageItem[] EndgetJustListedAuctions(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getJustListedAuctionsAsync(int? in0, int? in1)
        {
        }

        public void getJustListedAuctionsAsync(int? in0, int? in1, object userState)
        {
        }

        private void OngetJustListedAuctionsOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Takes one complex input object, which would be a nil element when null, and declares an
        /// array of SearchVo as the result.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public SearchVo[] advancedSearch([XmlElement(IsNullable=true)] AdvancedSearchVo in0)
        {
            // Returns null whatever search object is supplied.
            return null;
        }

        /// <summary>
        /// The search object, callback and asyncState are all ignored, and a null IAsyncResult is
        /// returned.
        /// </summary>
        public IAsyncResult BeginadvancedSearch(AdvancedSearchVo in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any asyncResult.
        /// </summary>
        public SearchVo[] EndadvancedSearch(IAsyncResult asyncResult)
        {
            return null;
        }

        public void advancedSearchAsync(AdvancedSearchVo in0)
        {
        }

        public void advancedSearchAsync(AdvancedSearchVo in0, object userState)
        {
        }

        private void OnadvancedSearchOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// A string followed by two non-nullable ints, so the ints would always be written, even
        /// when they are 0. The result is declared as BookMarkVo[].
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public BookMarkVo[] getMyBookmarkedAuctions([XmlElement(IsNullable=true)] string in0, int in1, int in2)
        {
            // Returns null whatever the three inputs are.
            return null;
        }

        public IAsyncResult BegingetMyBookmarkedAuctions(string in0, int in1, int in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public BookMarkVo[] EndgetMyBookmarkedAuctions(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getMyBookmarkedAuctionsAsync(string in0, int in1, int in2)
        {
        }

        public void getMyBookmarkedAuctionsAsync(string in0, int in1, int in2, object userState)
        {
        }

        private void OngetMyBookmarkedAuctionsOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Update form for barter items: a string, a nullable long and a BarterAuctionVo, the same
        /// object type that createBarterAuction takes without the long. The result is a nullable
        /// long.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? updateBarterAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] BarterAuctionVo in2)
        {
            // Returns an empty long?, so HasValue is false for every input.
            return null;
        }

        public IAsyncResult BeginupdateBarterAuction(string in0, long? in1, BarterAuctionVo in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns an empty long? for any asyncResult.
        /// </summary>
        public long? EndupdateBarterAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void updateBarterAuctionAsync(string in0, long? in1, BarterAuctionVo in2)
        {
        }

        public void updateBarterAuctionAsync(string in0, long? in1, BarterAuctionVo in2, object userState)
        {
        }

        private void OnupdateBarterAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Here the return attributes list XmlArray before XmlArrayItem, the reverse of some other
        /// methods. The order inside an attribute list has no effect. Items use a separate
        /// namespace from the one the home page lists use.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true), XmlArrayItem(Namespace="http://model.category.application.amprice.de")]
        public CategoryNameAndIdVo[] getAllCategoryForNameAndId([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null for every in0.
            return null;
        }

        public IAsyncResult BegingetAllCategoryForNameAndId(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public CategoryNameAndIdVo[] EndgetAllCategoryForNameAndId(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAllCategoryForNameAndIdAsync(string in0)
        {
        }

        public void getAllCategoryForNameAndIdAsync(string in0, object userState)
        {
        }

        private void OngetAllCategoryForNameAndIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Create form taking a string and a RealAuctionVo, the same object type that
        /// updateRealAuction accepts after its long? input.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? createRealAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] RealAuctionVo in1)
        {
            // Returns an empty long? whatever object is passed, null included.
            return null;
        }

        public IAsyncResult BegincreateRealAuction(string in0, RealAuctionVo in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns an empty long?, matching the blocking form.
        /// </summary>
        public long? EndcreateRealAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void createRealAuctionAsync(string in0, RealAuctionVo in1)
        {
        }

        public void createRealAuctionAsync(string in0, RealAuctionVo in1, object userState)
        {
        }

        private void OncreateRealAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// One string input and an AuctionDetailVo array declared as the result. Several other list
        /// operations declare the same element type, so callers can share handling code.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public AuctionDetailVo[] getMySoldAuctions([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null whatever in0 holds.
            return null;
        }

        public IAsyncResult BegingetMySoldAuctions(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public AuctionDetailVo[] EndgetMySoldAuctions(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getMySoldAuctionsAsync(string in0)
        {
        }

        public void getMySoldAuctionsAsync(string in0, object userState)
        {
        }

        private void OngetMySoldAuctionsOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Create form for BusinessAuctionVo, the same type that updateBusinessAuction accepts
        /// after its nullable long.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? createBusinessAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] BusinessAuctionVo in1)
        {
            // Returns an empty long? regardless of input.
            return null;
        }

        public IAsyncResult BegincreateBusinessAuction(string in0, BusinessAuctionVo in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndcreateBusinessAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void createBusinessAuctionAsync(string in0, BusinessAuctionVo in1)
        {
        }

        public void createBusinessAuctionAsync(string in0, BusinessAuctionVo in1, object userState)
        {
        }

        private void OncreateBusinessAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// One string input and a CategoryAttributeVo array declared as the result.
        /// getAttributesByCatId declares the same element type but adds a nullable long input.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public CategoryAttributeVo[] getAllCategoryAttribute([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null for any in0.
            return null;
        }

        public IAsyncResult BegingetAllCategoryAttribute(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public CategoryAttributeVo[] EndgetAllCategoryAttribute(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAllCategoryAttributeAsync(string in0)
        {
        }

        public void getAllCategoryAttributeAsync(string in0, object userState)
        {
        }

        private void OngetAllCategoryAttributeOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// A string plus a nullable long input, with CategoryClassificationVo[] as the declared
        /// result, the same element type as getAllCategoriesClassificationTypes.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public CategoryClassificationVo[] getCategoryClassificationTypesByCategoryId([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1)
        {
            // Returns null whether in1 is null or set.
            return null;
        }

        public IAsyncResult BegingetCategoryClassificationTypesByCategoryId(string in0, long? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public CategoryClassificationVo[] EndgetCategoryClassificationTypesByCategoryId(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getCategoryClassificationTypesByCategoryIdAsync(string in0, long? in1)
        {
        }

        public void getCategoryClassificationTypesByCategoryIdAsync(string in0, long? in1, object userState)
        {
        }

        private void OngetCategoryClassificationTypesByCategoryIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Parameterless count operation whose result is a nullable long named out.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? getGalleryItemCount()
        {
            // Returns an empty long?, so the expression result ?? 0 gives 0.
            return null;
        }

        public IAsyncResult BegingetGalleryItemCount(AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndgetGalleryItemCount(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getGalleryItemCountAsync()
        {
        }

        public void getGalleryItemCountAsync(object userState)
        {
        }

        private void OngetGalleryItemCountOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Update form for CharityAuctionVo, with the nullable long placed between the string and
        /// the object, the same order every update operation in this class uses.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? updateCharityAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] CharityAuctionVo in2)
        {
            // Returns an empty long? for every input.
            return null;
        }

        public IAsyncResult BeginupdateCharityAuction(string in0, long? in1, CharityAuctionVo in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndupdateCharityAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void updateCharityAuctionAsync(string in0, long? in1, CharityAuctionVo in2)
        {
        }

        public void updateCharityAuctionAsync(string in0, long? in1, CharityAuctionVo in2, object userState)
        {
        }

        private void OnupdateCharityAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Another parameterless count operation with a nullable long result.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? getClosingInFiveMinsAuctionCount()
        {
            // Returns an empty long?, so HasValue is false.
            return null;
        }

        public IAsyncResult BegingetClosingInFiveMinsAuctionCount(AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndgetClosingInFiveMinsAuctionCount(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getClosingInFiveMinsAuctionCountAsync()
        {
        }

        public void getClosingInFiveMinsAuctionCountAsync(object userState)
        {
        }

        private void OngetClosingInFiveMinsAuctionCountOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Create form taking TenderVo, the same object type that updateTenderAuction takes after
        /// its long? input.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? createTenderAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] TenderVo in1)
        {
            // Returns an empty long? whatever the inputs are.
            return null;
        }

        public IAsyncResult BegincreateTenderAuction(string in0, TenderVo in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndcreateTenderAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void createTenderAuctionAsync(string in0, TenderVo in1)
        {
        }

        public void createTenderAuctionAsync(string in0, TenderVo in1, object userState)
        {
        }

        private void OncreateTenderAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Two string inputs and a single nullable string result named out.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public string getLoginAuthentication([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] string in1)
        {
            // Returns null for any pair of strings. Comparing the result with a string using ==
            // gives false, and calling a method on it throws NullReferenceException.
            return null;
        }

        /// <summary>
        /// Both strings, callback and asyncState are ignored, and null is returned.
        /// </summary>
        public IAsyncResult BegingetLoginAuthentication(string in0, string in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any asyncResult.
        /// </summary>
        public string EndgetLoginAuthentication(IAsyncResult asyncResult)
        {
            return null;
        }

        /// <summary>
        /// Neither input is kept and no completed event follows.
        /// </summary>
        public void getLoginAuthenticationAsync(string in0, string in1)
        {
        }

        public void getLoginAuthenticationAsync(string in0, string in1, object userState)
        {
        }

        private void OngetLoginAuthenticationOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Takes a string and a nullable long and returns a plain bool, which is why the return
        /// attribute has no IsNullable setting.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out")]
        public bool stopAuctionsById([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1)
        {
            // Returns true for any input, including a null in1.
            return true;
        }

        public IAsyncResult BeginstopAuctionsById(string in0, long? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns true without inspecting asyncResult.
        /// </summary>
        public bool EndstopAuctionsById(IAsyncResult asyncResult)
        {
            return true;
        }

        public void stopAuctionsByIdAsync(string in0, long? in1)
        {
        }

        public void stopAuctionsByIdAsync(string in0, long? in1, object userState)
        {
        }

        private void OnstopAuctionsByIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Array result whose item elements carry yet another namespace, different from both the
        /// home page and category item namespaces used elsewhere in this class.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItem(Namespace="http://model.masterData.application.amprice.de"), XmlArray("out", IsNullable=true)]
        public ItemDisplayOption[] getAllItemDisplayOption([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null for any in0.
            return null;
        }

        public IAsyncResult BegingetAllItemDisplayOption(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public ItemDisplayOption[] EndgetAllItemDisplayOption(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAllItemDisplayOptionAsync(string in0)
        {
        }

        public void getAllItemDisplayOptionAsync(string in0, object userState)
        {
        }

        private void OngetAllItemDisplayOptionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Returns a single AttributesValuesVo under out rather than an array, for a string and a
        /// nullable long input.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public AttributesValuesVo getValueByAttributId([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1)
        {
            // Returns null whether in1 is null or set.
            return null;
        }

        public IAsyncResult BegingetValueByAttributId(string in0, long? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public AttributesValuesVo EndgetValueByAttributId(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getValueByAttributIdAsync(string in0, long? in1)
        {
        }

        public void getValueByAttributIdAsync(string in0, long? in1, object userState)
        {
        }

        private void OngetValueByAttributIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Update form for TenderVo, taking the same object type as createTenderAuction plus a
        /// nullable long.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? updateTenderAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] TenderVo in2)
        {
            // Returns an empty long? for every input.
            return null;
        }

        public IAsyncResult BeginupdateTenderAuction(string in0, long? in1, TenderVo in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndupdateTenderAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void updateTenderAuctionAsync(string in0, long? in1, TenderVo in2)
        {
        }

        public void updateTenderAuctionAsync(string in0, long? in1, TenderVo in2, object userState)
        {
        }

        private void OnupdateTenderAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Update form for NormalAuctionVo, the type createNormalAuction also takes.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? updateNormalAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] NormalAuctionVo in2)
        {
            // Returns an empty long? regardless of inputs.
            return null;
        }

        public IAsyncResult BeginupdateNormalAuction(string in0, long? in1, NormalAuctionVo in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndupdateNormalAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void updateNormalAuctionAsync(string in0, long? in1, NormalAuctionVo in2)
        {
        }

        public void updateNormalAuctionAsync(string in0, long? in1, NormalAuctionVo in2, object userState)
        {
        }

        private void OnupdateNormalAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// One string input and a CategoryClassificationVo array, without the nullable long that
        /// getCategoryClassificationTypesByCategoryId adds.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public CategoryClassificationVo[] getAllCategoriesClassificationTypes([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null whatever in0 holds.
            return null;
        }

        public IAsyncResult BegingetAllCategoriesClassificationTypes(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public CategoryClassificationVo[] EndgetAllCategoriesClassificationTypes(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAllCategoriesClassificationTypesAsync(string in0)
        {
        }

        public void getAllCategoriesClassificationTypesAsync(string in0, object userState)
        {
        }

        private void OngetAllCategoriesClassificationTypesOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Returns a single MemberVo under out, for a string and a nullable long input.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public MemberVo getBuyerInformationforAuctionId([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1)
        {
            // Returns null for every input.
            return null;
        }

        public IAsyncResult BegingetBuyerInformationforAuctionId(string in0, long? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public MemberVo EndgetBuyerInformationforAuctionId(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getBuyerInformationforAuctionIdAsync(string in0, long? in1)
        {
        }

        public void getBuyerInformationforAuctionIdAsync(string in0, long? in1, object userState)
        {
        }

        private void OngetBuyerInformationforAuctionIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// A string and a nullable long, with CategoryAttributeVo[] declared as the result.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public CategoryAttributeVo[] getAttributesByCatId([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1)
        {
            // Returns null whether or not in1 has a value.
            return null;
        }

        public IAsyncResult BegingetAttributesByCatId(string in0, long? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public CategoryAttributeVo[] EndgetAttributesByCatId(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAttributesByCatIdAsync(string in0, long? in1)
        {
        }

        public void getAttributesByCatIdAsync(string in0, long? in1, object userState)
        {
        }

        private void OngetAttributesByCatIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// One string input and a CategoryWebVO array as the declared result.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public CategoryWebVO[] getAllWebCategories([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null for any in0.
            return null;
        }

        public IAsyncResult BegingetAllWebCategories(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public CategoryWebVO[] EndgetAllWebCategories(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAllWebCategoriesAsync(string in0)
        {
        }

        public void getAllWebCategoriesAsync(string in0, object userState)
        {
        }

        private void OngetAllWebCategoriesOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Takes a single nullable long alongside the string but declares an array of PaymentVO, so
        /// the result shape allows more than one entry per call.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public PaymentVO[] getPaymentStatusforAuctionId([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1)
        {
            // Returns null for every input.
            return null;
        }

        public IAsyncResult BegingetPaymentStatusforAuctionId(string in0, long? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public PaymentVO[] EndgetPaymentStatusforAuctionId(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getPaymentStatusforAuctionIdAsync(string in0, long? in1)
        {
        }

        public void getPaymentStatusforAuctionIdAsync(string in0, long? in1, object userState)
        {
        }

        private void OngetPaymentStatusforAuctionIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Two strings in and one nullable string out, the same shape as getLoginAuthentication.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public string getTokenforMemberbyThirdPartyToken([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] string in1)
        {
            // Returns null whatever the two strings are.
            return null;
        }

        public IAsyncResult BegingetTokenforMemberbyThirdPartyToken(string in0, string in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns null independent of asyncResult.
        /// </summary>
        public string EndgetTokenforMemberbyThirdPartyToken(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getTokenforMemberbyThirdPartyTokenAsync(string in0, string in1)
        {
        }

        public void getTokenforMemberbyThirdPartyTokenAsync(string in0, string in1, object userState)
        {
        }

        private void OngetTokenforMemberbyThirdPartyTokenOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// One string input and an AuctionDetailVo array as the declared result.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public AuctionDetailVo[] getMyWatchListedAuction([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null for any in0.
            return null;
        }

        public IAsyncResult BegingetMyWatchListedAuction(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public AuctionDetailVo[] EndgetMyWatchListedAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getMyWatchListedAuctionAsync(string in0)
        {
        }

        public void getMyWatchListedAuctionAsync(string in0, object userState)
        {
        }

        private void OngetMyWatchListedAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Two nullable ints and an array of HomePageItem whose items carry their own namespace,
        /// the same shape as getTopAuctions and getClosingInFiveMinsAuctions.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true), XmlArrayItem(Namespace="http://model.homepage.application.amprice.de")]
        public HomePageItem[] getGalleryAuctions([XmlElement(IsNullable=true)] int? in0, [XmlElement(IsNullable=true)] int? in1)
        {
            // Returns null even when both inputs are null.
            return null;
        }

        public IAsyncResult BegingetGalleryAuctions(int? in0, int? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public HomePageItem[] EndgetGalleryAuctions(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getGalleryAuctionsAsync(int? in0, int? in1)
        {
        }

        public void getGalleryAuctionsAsync(int? in0, int? in1, object userState)
        {
        }

        private void OngetGalleryAuctionsOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Parameterless, with a plain string array as the declared result, so there is no model
        /// namespace on the items.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public string[] getAllAuctionType()
        {
            // Returns null, so result?.Length is null rather than 0.
            return null;
        }

        /// <summary>
        /// Takes only callback and asyncState and returns null.
        /// </summary>
        public IAsyncResult BegingetAllAuctionType(AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public string[] EndgetAllAuctionType(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAllAuctionTypeAsync()
        {
        }

        public void getAllAuctionTypeAsync(object userState)
        {
        }

        private void OngetAllAuctionTypeOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Parameterless count operation with a nullable long result, like the other homepage
        /// counts.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? getJustListedAuctionCount()
        {
            // Returns an empty long?.
            return null;
        }

        public IAsyncResult BegingetJustListedAuctionCount(AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndgetJustListedAuctionCount(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getJustListedAuctionCountAsync()
        {
        }

        public void getJustListedAuctionCountAsync(object userState)
        {
        }

        private void OngetJustListedAuctionCountOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Update form taking RealAuctionVo after the nullable long.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? updateRealAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] RealAuctionVo in2)
        {
            // Returns an empty long? for any inputs.
            return null;
        }

        public IAsyncResult BeginupdateRealAuction(string in0, long? in1, RealAuctionVo in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndupdateRealAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void updateRealAuctionAsync(string in0, long? in1, RealAuctionVo in2)
        {
        }

        public void updateRealAuctionAsync(string in0, long? in1, RealAuctionVo in2, object userState)
        {
        }

        private void OnupdateRealAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// One string input and a ShippingLocationVo array as the declared result.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public ShippingLocationVo[] getAllShippingLocation([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null for any in0.
            return null;
        }

        public IAsyncResult BegingetAllShippingLocation(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public ShippingLocationVo[] EndgetAllShippingLocation(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAllShippingLocationAsync(string in0)
        {
        }

        public void getAllShippingLocationAsync(string in0, object userState)
        {
        }

        private void OngetAllShippingLocationOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// in2 is a float with no IsNullable setting, so it would always be written. As a
        /// single-precision value it keeps about seven significant digits: 19.99f is held as
        /// 19.9899997711..., and that nearest-float value is the one a caller passes.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out")]
        public bool updateFixedPriceAuctionPricebyAuctionId([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, float in2)
        {
            // Returns true for any price, including negative, zero or NaN.
            return true;
        }

        public IAsyncResult BeginupdateFixedPriceAuctionPricebyAuctionId(string in0, long? in1, float in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns true whatever asyncResult is.
        /// </summary>
        public bool EndupdateFixedPriceAuctionPricebyAuctionId(IAsyncResult asyncResult)
        {
            return true;
        }

        /// <summary>
        /// The float and the other inputs are dropped, and no event is raised.
        /// </summary>
        public void updateFixedPriceAuctionPricebyAuctionIdAsync(string in0, long? in1, float in2)
        {
        }

        public void updateFixedPriceAuctionPricebyAuctionIdAsync(string in0, long? in1, float in2, object userState)
        {
        }

        private void OnupdateFixedPriceAuctionPricebyAuctionIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Update form taking FixedPriceAuctionVo, the type that createFixedPriceAuction also uses.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? updateFixedPriceAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] FixedPriceAuctionVo in2)
        {
            // Returns an empty long? for every input.
            return null;
        }

        public IAsyncResult BeginupdateFixedPriceAuction(string in0, long? in1, FixedPriceAuctionVo in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndupdateFixedPriceAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void updateFixedPriceAuctionAsync(string in0, long? in1, FixedPriceAuctionVo in2)
        {
        }

        public void updateFixedPriceAuctionAsync(string in0, long? in1, FixedPriceAuctionVo in2, object userState)
        {
        }

        private void OnupdateFixedPriceAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Two nullable ints and a HomePageItem array with namespaced items.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItem(Namespace="http://model.homepage.application.amprice.de"), XmlArray("out", IsNullable=true)]
        public HomePageItem[] getClosingInFiveMinsAuctions([XmlElement(IsNullable=true)] int? in0, [XmlElement(IsNullable=true)] int? in1)
        {
            // Returns null whatever ints are supplied.
            return null;
        }

        public IAsyncResult BegingetClosingInFiveMinsAuctions(int? in0, int? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public HomePageItem[] EndgetClosingInFiveMinsAuctions(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getClosingInFiveMinsAuctionsAsync(int? in0, int? in1)
        {
        }

        public void getClosingInFiveMinsAuctionsAsync(int? in0, int? in1, object userState)
        {
        }

        private void OngetClosingInFiveMinsAuctionsOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Same input and result shape as the two other HomePageItem list calls.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItem(Namespace="http://model.homepage.application.amprice.de"), XmlArray("out", IsNullable=true)]
        public HomePageItem[] getTopAuctions([XmlElement(IsNullable=true)] int? in0, [XmlElement(IsNullable=true)] int? in1)
        {
            // Returns null for any pair of ints.
            return null;
        }

        public IAsyncResult BegingetTopAuctions(int? in0, int? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public HomePageItem[] EndgetTopAuctions(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getTopAuctionsAsync(int? in0, int? in1)
        {
        }

        public void getTopAuctionsAsync(int? in0, int? in1, object userState)
        {
        }

        private void OngetTopAuctionsOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Create form taking FreeAuctionVo, the type updateFreeAuction also accepts.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? createFreeAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] FreeAuctionVo in1)
        {
            // Returns an empty long? for every input.
            return null;
        }

        public IAsyncResult BegincreateFreeAuction(string in0, FreeAuctionVo in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndcreateFreeAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void createFreeAuctionAsync(string in0, FreeAuctionVo in1)
        {
        }

        public void createFreeAuctionAsync(string in0, FreeAuctionVo in1, object userState)
        {
        }

        private void OncreateFreeAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Returns one AuctionDetailVo under out, for a string and a nullable long input. Other
        /// operations declare arrays of the same type.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public AuctionDetailVo getAuctionById([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1)
        {
            // Returns null whether in1 is null or not, so a caller cannot tell a missing record
            // from any other outcome.
            return null;
        }

        public IAsyncResult BegingetAuctionById(string in0, long? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any asyncResult.
        /// </summary>
        public AuctionDetailVo EndgetAuctionById(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAuctionByIdAsync(string in0, long? in1)
        {
        }

        public void getAuctionByIdAsync(string in0, long? in1, object userState)
        {
        }

        private void OngetAuctionByIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Create form taking BarterAuctionVo, the type updateBarterAuction also accepts.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? createBarterAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] BarterAuctionVo in1)
        {
            // Returns an empty long? for every input.
            return null;
        }

        public IAsyncResult BegincreateBarterAuction(string in0, BarterAuctionVo in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndcreateBarterAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void createBarterAuctionAsync(string in0, BarterAuctionVo in1)
        {
        }

        public void createBarterAuctionAsync(string in0, BarterAuctionVo in1, object userState)
        {
        }

        private void OncreateBarterAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// The update form for BazaarItemVo, the same object type that createBazaarItem takes, even
        /// though the two method names differ in their second word.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? updateBazaarAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] BazaarItemVo in2)
        {
            // Returns an empty long? whatever the inputs are.
            return null;
        }

        public IAsyncResult BeginupdateBazaarAuction(string in0, long? in1, BazaarItemVo in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndupdateBazaarAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void updateBazaarAuctionAsync(string in0, long? in1, BazaarItemVo in2)
        {
        }

        public void updateBazaarAuctionAsync(string in0, long? in1, BazaarItemVo in2, object userState)
        {
        }

        private void OnupdateBazaarAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Takes the same three strings as getSellerTransactionHistory without its two ints. It
        /// returns a plain int under out, with no IsNullable because int cannot be null.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out")]
        public int getSellerTransactionHistoryCount([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] string in1, [XmlElement(IsNullable=true)] string in2)
        {
            // Returns 0 for any input. A caller that divides by this count throws
            // DivideByZeroException.
            return 0;
        }

        public IAsyncResult BegingetSellerTransactionHistoryCount(string in0, string in1, string in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Also returns 0, matching the blocking form.
        /// </summary>
        public int EndgetSellerTransactionHistoryCount(IAsyncResult asyncResult)
        {
            return 0;
        }

        public void getSellerTransactionHistoryCountAsync(string in0, string in1, string in2)
        {
        }

        public void getSellerTransactionHistoryCountAsync(string in0, string in1, string in2, object userState)
        {
        }

        private void OngetSellerTransactionHistoryCountOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Update form taking ReverseAuctionVo, the type createReverseAuction also uses.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? updateReverseAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] ReverseAuctionVo in2)
        {
            // Returns an empty long? for every input.
            return null;
        }

        public IAsyncResult BeginupdateReverseAuction(string in0, long? in1, ReverseAuctionVo in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndupdateReverseAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void updateReverseAuctionAsync(string in0, long? in1, ReverseAuctionVo in2)
        {
        }

        public void updateReverseAuctionAsync(string in0, long? in1, ReverseAuctionVo in2, object userState)
        {
        }

        private void OnupdateReverseAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Takes the same AdvancedSearchVo input as advancedSearch but returns a plain int.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out")]
        public int advancedSearchCount([XmlElement(IsNullable=true)] AdvancedSearchVo in0)
        {
            // Returns 0 for any search object, null included.
            return 0;
        }

        public IAsyncResult BeginadvancedSearchCount(AdvancedSearchVo in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns 0 regardless of asyncResult.
        /// </summary>
        public int EndadvancedSearchCount(IAsyncResult asyncResult)
        {
            return 0;
        }

        public void advancedSearchCountAsync(AdvancedSearchVo in0)
        {
        }

        public void advancedSearchCountAsync(AdvancedSearchVo in0, object userState)
        {
        }

        private void OnadvancedSearchCountOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Create form taking FixedPriceAuctionVo.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? createFixedPriceAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] FixedPriceAuctionVo in1)
        {
            // Returns an empty long? for any input.
            return null;
        }

        public IAsyncResult BegincreateFixedPriceAuction(string in0, FixedPriceAuctionVo in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndcreateFixedPriceAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void createFixedPriceAuctionAsync(string in0, FixedPriceAuctionVo in1)
        {
        }

        public void createFixedPriceAuctionAsync(string in0, FixedPriceAuctionVo in1, object userState)
        {
        }

        private void OncreateFixedPriceAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Returns a single CategoryVo, the same type that getAllCategories returns in an array,
        /// for a string and a nullable long input.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public CategoryVo getCategoryById([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1)
        {
            // Returns null for every input.
            return null;
        }

        public IAsyncResult BegingetCategoryById(string in0, long? in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public CategoryVo EndgetCategoryById(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getCategoryByIdAsync(string in0, long? in1)
        {
        }

        public void getCategoryByIdAsync(string in0, long? in1, object userState)
        {
        }

        private void OngetCategoryByIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Parameterless, with a plain string array as the declared result.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public string[] popularSearch()
        {
            // Returns null, so code that indexes result[0] throws NullReferenceException.
            return null;
        }

        public IAsyncResult BeginpopularSearch(AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public string[] EndpopularSearch(IAsyncResult asyncResult)
        {
            return null;
        }

        public void popularSearchAsync()
        {
        }

        public void popularSearchAsync(object userState)
        {
        }

        private void OnpopularSearchOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// One nullable string in and one nullable string out.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public string hello([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null whatever in0 holds, null or not.
            return null;
        }

        public IAsyncResult Beginhello(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any asyncResult.
        /// </summary>
        public string Endhello(IAsyncResult asyncResult)
        {
            return null;
        }

        /// <summary>
        /// Empty body: helloCompleted is not raised.
        /// </summary>
        public void helloAsync(string in0)
        {
        }

        public void helloAsync(string in0, object userState)
        {
        }

        private void OnhelloOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// A string and two non-nullable ints, with AuctionDetailVo[] as the declared result.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public AuctionDetailVo[] getMyBiddedAuctions([XmlElement(IsNullable=true)] string in0, int in1, int in2)
        {
            // Returns null for any inputs.
            return null;
        }

        public IAsyncResult BegingetMyBiddedAuctions(string in0, int in1, int in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public AuctionDetailVo[] EndgetMyBiddedAuctions(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getMyBiddedAuctionsAsync(string in0, int in1, int in2)
        {
        }

        public void getMyBiddedAuctionsAsync(string in0, int in1, int in2, object userState)
        {
        }

        private void OngetMyBiddedAuctionsOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Parameterless, returning a plain string array like getShippingChargeTypes.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public string[] getShippingLocationTypes()
        {
            // Returns null.
            return null;
        }

        public IAsyncResult BegingetShippingLocationTypes(AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public string[] EndgetShippingLocationTypes(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getShippingLocationTypesAsync()
        {
        }

        public void getShippingLocationTypesAsync(object userState)
        {
        }

        private void OngetShippingLocationTypesOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Update form for FreeAuctionVo.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? updateFreeAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] FreeAuctionVo in2)
        {
            // Returns an empty long? for every input.
            return null;
        }

        public IAsyncResult BeginupdateFreeAuction(string in0, long? in1, FreeAuctionVo in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndupdateFreeAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void updateFreeAuctionAsync(string in0, long? in1, FreeAuctionVo in2)
        {
        }

        public void updateFreeAuctionAsync(string in0, long? in1, FreeAuctionVo in2, object userState)
        {
        }

        private void OnupdateFreeAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Update form for BusinessAuctionVo.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? updateBusinessAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] long? in1, [XmlElement(IsNullable=true)] BusinessAuctionVo in2)
        {
            // Returns an empty long? regardless of inputs.
            return null;
        }

        public IAsyncResult BeginupdateBusinessAuction(string in0, long? in1, BusinessAuctionVo in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndupdateBusinessAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void updateBusinessAuctionAsync(string in0, long? in1, BusinessAuctionVo in2)
        {
        }

        public void updateBusinessAuctionAsync(string in0, long? in1, BusinessAuctionVo in2, object userState)
        {
        }

        private void OnupdateBusinessAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Create form for NormalAuctionVo.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? createNormalAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] NormalAuctionVo in1)
        {
            // Returns an empty long? for any input.
            return null;
        }

        public IAsyncResult BegincreateNormalAuction(string in0, NormalAuctionVo in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndcreateNormalAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void createNormalAuctionAsync(string in0, NormalAuctionVo in1)
        {
        }

        public void createNormalAuctionAsync(string in0, NormalAuctionVo in1, object userState)
        {
        }

        private void OncreateNormalAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Two strings followed by two non-nullable ints, with AuctionDetailVo[] as the declared
        /// result.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public AuctionDetailVo[] getAuctionsByReferenceId([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] string in1, int in2, int in3)
        {
            // Returns null for every input.
            return null;
        }

        public IAsyncResult BegingetAuctionsByReferenceId(string in0, string in1, int in2, int in3, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public AuctionDetailVo[] EndgetAuctionsByReferenceId(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAuctionsByReferenceIdAsync(string in0, string in1, int in2, int in3)
        {
        }

        public void getAuctionsByReferenceIdAsync(string in0, string in1, int in2, int in3, object userState)
        {
        }

        private void OngetAuctionsByReferenceIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// One string in and a plain int out, paired with keywordSearch, which takes a second
        /// string.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out")]
        public int keywordSearchCount([XmlElement(IsNullable=true)] string in0)
        {
            // Returns 0 for any in0, so a loop that runs count times runs zero times.
            return 0;
        }

        public IAsyncResult BeginkeywordSearchCount(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns 0 without reading asyncResult.
        /// </summary>
        public int EndkeywordSearchCount(IAsyncResult asyncResult)
        {
            return 0;
        }

        public void keywordSearchCountAsync(string in0)
        {
        }

        public void keywordSearchCountAsync(string in0, object userState)
        {
        }

        private void OnkeywordSearchCountOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Two strings in and a SearchVo array out, the same element type advancedSearch declares.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public SearchVo[] keywordSearch([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] string in1)
        {
            // Returns null for every pair of strings.
            return null;
        }

        public IAsyncResult BeginkeywordSearch(string in0, string in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public SearchVo[] EndkeywordSearch(IAsyncResult asyncResult)
        {
            return null;
        }

        public void keywordSearchAsync(string in0, string in1)
        {
        }

        public void keywordSearchAsync(string in0, string in1, object userState)
        {
        }

        private void OnkeywordSearchOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// A string and two non-nullable ints, with AuctionDetailVo[] as the declared result,
        /// despite the singular method name.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public AuctionDetailVo[] getAuctionByMemberId([XmlElement(IsNullable=true)] string in0, int in1, int in2)
        {
            // Returns null for any inputs.
            return null;
        }

        public IAsyncResult BegingetAuctionByMemberId(string in0, int in1, int in2, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public AuctionDetailVo[] EndgetAuctionByMemberId(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getAuctionByMemberIdAsync(string in0, int in1, int in2)
        {
        }

        public void getAuctionByMemberIdAsync(string in0, int in1, int in2, object userState)
        {
        }

        private void OngetAuctionByMemberIdOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Parameterless, with a plain string array as the declared result.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("out", IsNullable=true)]
        public string[] getShippingChargeTypes()
        {
            // Returns null.
            return null;
        }

        public IAsyncResult BegingetShippingChargeTypes(AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public string[] EndgetShippingChargeTypes(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getShippingChargeTypesAsync()
        {
        }

        public void getShippingChargeTypesAsync(object userState)
        {
        }

        private void OngetShippingChargeTypesOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Create form for CharityAuctionVo.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? createCharityAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] CharityAuctionVo in1)
        {
            // Returns an empty long? for every input.
            return null;
        }

        public IAsyncResult BegincreateCharityAuction(string in0, CharityAuctionVo in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndcreateCharityAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void createCharityAuctionAsync(string in0, CharityAuctionVo in1)
        {
        }

        public void createCharityAuctionAsync(string in0, CharityAuctionVo in1, object userState)
        {
        }

        private void OncreateCharityAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Create form for ReverseAuctionVo.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public long? createReverseAuction([XmlElement(IsNullable=true)] string in0, [XmlElement(IsNullable=true)] ReverseAuctionVo in1)
        {
            // Returns an empty long? regardless of inputs.
            return null;
        }

        public IAsyncResult BegincreateReverseAuction(string in0, ReverseAuctionVo in1, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public long? EndcreateReverseAuction(IAsyncResult asyncResult)
        {
            return null;
        }

        public void createReverseAuctionAsync(string in0, ReverseAuctionVo in1)
        {
        }

        public void createReverseAuctionAsync(string in0, ReverseAuctionVo in1, object userState)
        {
        }

        private void OncreateReverseAuctionOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// One string in and one nullable string out.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace="http://webservice.application.amprice.de", ResponseNamespace="http://webservice.application.amprice.de", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("out", IsNullable=true)]
        public string getMyAccountStatus([XmlElement(IsNullable=true)] string in0)
        {
            // Returns null for any in0.
            return null;
        }

        public IAsyncResult BegingetMyAccountStatus(string in0, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any asyncResult.
        /// </summary>
        public string EndgetMyAccountStatus(IAsyncResult asyncResult)
        {
            return null;
        }

        public void getMyAccountStatusAsync(string in0)
        {
        }

        public void getMyAccountStatusAsync(string in0, object userState)
        {
        }

        private void OngetMyAccountStatusOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// Public, so it hides the protected CancelAsync inherited from HttpWebClientProtocol. Its
        /// body is empty, so passing any userState, null included, cancels nothing and raises no
        /// event.
        /// </summary>
        public void CancelAsync(object userState)
        {
        }

        /// <summary>
        /// Private helper that returns true for every url, null included, without inspecting its
        /// argument.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url)
        {
            return true;
        }
    }
}
