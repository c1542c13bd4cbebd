namespace ElviZa.AuvitoWebservice {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="serverBinding", Namespace="auvito")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CategoryType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AuctionType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PriceOfferType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ShippingType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FeeType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PaymentGatewaysType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BidType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ShopCategoryType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CategoryMappingType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WinnerType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(QuestionType))]
    public class server : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback getCategoriesOperationCompleted;

        private System.Threading.SendOrPostCallback addItemOperationCompleted;

        private System.Threading.SendOrPostCallback leaveFeedbackOperationCompleted;

        private System.Threading.SendOrPostCallback deleteItemOperationCompleted;

        private System.Threading.SendOrPostCallback getTransactionsOnItemOperationCompleted;

        private System.Threading.SendOrPostCallback getMemberDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback getAuctionsOfMemberOperationCompleted;

        private System.Threading.SendOrPostCallback getCategoryMappingOperationCompleted;

        private System.Threading.SendOrPostCallback getSearchResultsOperationCompleted;

        private System.Threading.SendOrPostCallback getShopCategoriesOperationCompleted;

        private System.Threading.SendOrPostCallback setShopCategoryOperationCompleted;

        private System.Threading.SendOrPostCallback getPaymentsOperationCompleted;

        private System.Threading.SendOrPostCallback getTokenOperationCompleted;

        private System.Threading.SendOrPostCallback getItemDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback getUserDataOperationCompleted;

        private System.Threading.SendOrPostCallback setUserDataOperationCompleted;

        private System.Threading.SendOrPostCallback getFeesOperationCompleted;

        private System.Threading.SendOrPostCallback handlePriceOffersOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public server() {
        }
        
        public new string Url {
            get {
                return null;
            }
            set {
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return true;
            }
            set {
            }
        }
        
        public event getCategoriesCompletedEventHandler getCategoriesCompleted;
        
        public event addItemCompletedEventHandler addItemCompleted;
        
        public event leaveFeedbackCompletedEventHandler leaveFeedbackCompleted;
        
        public event deleteItemCompletedEventHandler deleteItemCompleted;
        
        public event getTransactionsOnItemCompletedEventHandler getTransactionsOnItemCompleted;
        
        public event getMemberDetailsCompletedEventHandler getMemberDetailsCompleted;
        
        public event getAuctionsOfMemberCompletedEventHandler getAuctionsOfMemberCompleted;
        
        public event getCategoryMappingCompletedEventHandler getCategoryMappingCompleted;
        
        public event getSearchResultsCompletedEventHandler getSearchResultsCompleted;
        
        public event getShopCategoriesCompletedEventHandler getShopCategoriesCompleted;
        
        public event setShopCategoryCompletedEventHandler setShopCategoryCompleted;
        
        public event getPaymentsCompletedEventHandler getPaymentsCompleted;
        
        public event getTokenCompletedEventHandler getTokenCompleted;
        
        public event getItemDetailsCompletedEventHandler getItemDetailsCompleted;
        
        public event getUserDataCompletedEventHandler getUserDataCompleted;
        
        public event setUserDataCompletedEventHandler setUserDataCompleted;
        
        public event getFeesCompletedEventHandler getFeesCompleted;
        
        public event handlePriceOffersCompletedEventHandler handlePriceOffersCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getCategories", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("CategoriesResponse")]
        public CategoriesResponseType getCategories(LoginInformation LoginInformation, CategoriesRequestType CategoriesRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetCategories(LoginInformation LoginInformation, CategoriesRequestType CategoriesRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public CategoriesResponseType EndgetCategories(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getCategoriesAsync(LoginInformation LoginInformation, CategoriesRequestType CategoriesRequest) {
        }
        
        public void getCategoriesAsync(LoginInformation LoginInformation, CategoriesRequestType CategoriesRequest, object userState) {
        }
        
        private void OngetCategoriesOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("addItem", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("ItemResponse")]
        public AddItemResponseType addItem(LoginInformation LoginInformation, AddItemRequestType ItemRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BeginaddItem(LoginInformation LoginInformation, AddItemRequestType ItemRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public AddItemResponseType EndaddItem(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void addItemAsync(LoginInformation LoginInformation, AddItemRequestType ItemRequest) {
        }
        
        public void addItemAsync(LoginInformation LoginInformation, AddItemRequestType ItemRequest, object userState) {
        }
        
        private void OnaddItemOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("leaveFeedback", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("LeaveFeedbackResponse")]
        public LeaveFeedbackResponseType leaveFeedback(LoginInformation LoginInformation, LeaveFeedbackRequestType LeaveFeedbackRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BeginleaveFeedback(LoginInformation LoginInformation, LeaveFeedbackRequestType LeaveFeedbackRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public LeaveFeedbackResponseType EndleaveFeedback(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void leaveFeedbackAsync(LoginInformation LoginInformation, LeaveFeedbackRequestType LeaveFeedbackRequest) {
        }
        
        public void leaveFeedbackAsync(LoginInformation LoginInformation, LeaveFeedbackRequestType LeaveFeedbackRequest, object userState) {
        }
        
        private void OnleaveFeedbackOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("deleteItem", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("DeleteItemResponse")]
        public DeleteItemResponseType deleteItem(LoginInformation LoginInformation, DeleteItemRequestType DeleteItemRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegindeleteItem(LoginInformation LoginInformation, DeleteItemRequestType DeleteItemRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public DeleteItemResponseType EnddeleteItem(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void deleteItemAsync(LoginInformation LoginInformation, DeleteItemRequestType DeleteItemRequest) {
        }
        
        public void deleteItemAsync(LoginInformation LoginInformation, DeleteItemRequestType DeleteItemRequest, object userState) {
        }
        
        private void OndeleteItemOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getTransactionsOnItem", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("TransactionsResponse")]
        public TransactionsResponseType getTransactionsOnItem(LoginInformation LoginInformation, TransactionsRequestType TransactionsRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetTransactionsOnItem(LoginInformation LoginInformation, TransactionsRequestType TransactionsRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public TransactionsResponseType EndgetTransactionsOnItem(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getTransactionsOnItemAsync(LoginInformation LoginInformation, TransactionsRequestType TransactionsRequest) {
        }
        
        public void getTransactionsOnItemAsync(LoginInformation LoginInformation, TransactionsRequestType TransactionsRequest, object userState) {
        }
        
        private void OngetTransactionsOnItemOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getMemberDetails", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("MemberDetailsResponse")]
        public MemberDetailsResponseType getMemberDetails(LoginInformation LoginInformation, MemberDetailsRequestType MemberDetailsRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetMemberDetails(LoginInformation LoginInformation, MemberDetailsRequestType MemberDetailsRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public MemberDetailsResponseType EndgetMemberDetails(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getMemberDetailsAsync(LoginInformation LoginInformation, MemberDetailsRequestType MemberDetailsRequest) {
        }
        
        public void getMemberDetailsAsync(LoginInformation LoginInformation, MemberDetailsRequestType MemberDetailsRequest, object userState) {
        }
        
        private void OngetMemberDetailsOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getAuctionsOfMember", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("AuctionsOfMemberResponse")]
        public AuctionsOfMemberResponseType getAuctionsOfMember(LoginInformation LoginInformation, AuctionsOfMemberRequestType AuctionsOfMemberRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetAuctionsOfMember(LoginInformation LoginInformation, AuctionsOfMemberRequestType AuctionsOfMemberRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public AuctionsOfMemberResponseType EndgetAuctionsOfMember(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getAuctionsOfMemberAsync(LoginInformation LoginInformation, AuctionsOfMemberRequestType AuctionsOfMemberRequest) {
        }
        
        public void getAuctionsOfMemberAsync(LoginInformation LoginInformation, AuctionsOfMemberRequestType AuctionsOfMemberRequest, object userState) {
        }
        
        private void OngetAuctionsOfMemberOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getCategoryMapping", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("MapCategoriesResponse")]
        public CategoryMappingType[] getCategoryMapping(LoginInformation LoginInformation, CategoryType[] MapCategoriesRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetCategoryMapping(LoginInformation LoginInformation, CategoryType[] MapCategoriesRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public CategoryMappingType[] EndgetCategoryMapping(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getCategoryMappingAsync(LoginInformation LoginInformation, CategoryType[] MapCategoriesRequest) {
        }
        
        public void getCategoryMappingAsync(LoginInformation LoginInformation, CategoryType[] MapCategoriesRequest, object userState) {
        }
        
        private void OngetCategoryMappingOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getSearchResults", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("SearchResultsResponse")]
        public SearchResultsResponseType getSearchResults(LoginInformation LoginInformation, SearchResultsRequestType SearchResultsRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetSearchResults(LoginInformation LoginInformation, SearchResultsRequestType SearchResultsRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public SearchResultsResponseType EndgetSearchResults(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getSearchResultsAsync(LoginInformation LoginInformation, SearchResultsRequestType SearchResultsRequest) {
        }
        
        public void getSearchResultsAsync(LoginInformation LoginInformation, SearchResultsRequestType SearchResultsRequest, object userState) {
        }
        
        private void OngetSearchResultsOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getShopCategories", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShopCategoriesResponse")]
        public ShopCategoriesResponseType getShopCategories(LoginInformation LoginInformation, ShopCategoriesRequestType ShopCategoriesRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetShopCategories(LoginInformation LoginInformation, ShopCategoriesRequestType ShopCategoriesRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public ShopCategoriesResponseType EndgetShopCategories(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getShopCategoriesAsync(LoginInformation LoginInformation, ShopCategoriesRequestType ShopCategoriesRequest) {
        }
        
        public void getShopCategoriesAsync(LoginInformation LoginInformation, ShopCategoriesRequestType ShopCategoriesRequest, object userState) {
        }
        
        private void OngetShopCategoriesOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("setShopCategory", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("AddShopCategoryResponse")]
        public AddShopCategoryResponseType setShopCategory(LoginInformation LoginInformation, AddShopCategoryRequestType AddShopCategoryRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BeginsetShopCategory(LoginInformation LoginInformation, AddShopCategoryRequestType AddShopCategoryRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public AddShopCategoryResponseType EndsetShopCategory(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void setShopCategoryAsync(LoginInformation LoginInformation, AddShopCategoryRequestType AddShopCategoryRequest) {
        }
        
        public void setShopCategoryAsync(LoginInformation LoginInformation, AddShopCategoryRequestType AddShopCategoryRequest, object userState) {
        }
        
        private void OnsetShopCategoryOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getPayments", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("PaymentsResponse")]
        public PaymentsResponseType getPayments(LoginInformation LoginInformation, PaymentsRequestType PaymentsRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetPayments(LoginInformation LoginInformation, PaymentsRequestType PaymentsRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public PaymentsResponseType EndgetPayments(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getPaymentsAsync(LoginInformation LoginInformation, PaymentsRequestType PaymentsRequest) {
        }
        
        public void getPaymentsAsync(LoginInformation LoginInformation, PaymentsRequestType PaymentsRequest, object userState) {
        }
        
        private void OngetPaymentsOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getToken", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("TokenResponse")]
        public TokenResponseType getToken(LoginInformation LoginInformation, TokenRequestType TokenRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetToken(LoginInformation LoginInformation, TokenRequestType TokenRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public TokenResponseType EndgetToken(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getTokenAsync(LoginInformation LoginInformation, TokenRequestType TokenRequest) {
        }
        
        public void getTokenAsync(LoginInformation LoginInformation, TokenRequestType TokenRequest, object userState) {
        }
        
        private void OngetTokenOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getItemDetails", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetItemResponse")]
        public GetItemResponseType getItemDetails(LoginInformation LoginInformation, GetItemRequestType GetItemRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetItemDetails(LoginInformation LoginInformation, GetItemRequestType GetItemRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public GetItemResponseType EndgetItemDetails(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getItemDetailsAsync(LoginInformation LoginInformation, GetItemRequestType GetItemRequest) {
        }
        
        public void getItemDetailsAsync(LoginInformation LoginInformation, GetItemRequestType GetItemRequest, object userState) {
        }
        
        private void OngetItemDetailsOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getUserData", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetUserDataResponse")]
        public UserDataType getUserData(LoginInformation LoginInformation, GetUserDataRequestType GetUserDataRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetUserData(LoginInformation LoginInformation, GetUserDataRequestType GetUserDataRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public UserDataType EndgetUserData(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getUserDataAsync(LoginInformation LoginInformation, GetUserDataRequestType GetUserDataRequest) {
        }
        
        public void getUserDataAsync(LoginInformation LoginInformation, GetUserDataRequestType GetUserDataRequest, object userState) {
        }
        
        private void OngetUserDataOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getUserData", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("Result")]
        public ResultType setUserData(LoginInformation LoginInformation, UserDataType SetUserDataRequest) {
            return null;
        }
        
        public System.IAsyncResult BeginsetUserData(LoginInformation LoginInformation, UserDataType SetUserDataRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public ResultType EndsetUserData(System.IAsyncResult asyncResult) {
            return null;
        }
        
        public void setUserDataAsync(LoginInformation LoginInformation, UserDataType SetUserDataRequest) {
        }
        
        public void setUserDataAsync(LoginInformation LoginInformation, UserDataType SetUserDataRequest, object userState) {
        }
        
        private void OnsetUserDataOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("getFees", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("FeesResponse")]
        public FeesResponseType getFees(LoginInformation LoginInformation, FeesRequestType FeesRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BegingetFees(LoginInformation LoginInformation, FeesRequestType FeesRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public FeesResponseType EndgetFees(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void getFeesAsync(LoginInformation LoginInformation, FeesRequestType FeesRequest) {
        }
        
        public void getFeesAsync(LoginInformation LoginInformation, FeesRequestType FeesRequest, object userState) {
        }
        
        private void OngetFeesOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("handlePriceOffers", RequestNamespace="auvito", ResponseNamespace="auvito")]
        [return: System.Xml.Serialization.SoapElementAttribute("PriceOffersResponse")]
        public PriceOffersResponseType handlePriceOffers(LoginInformation LoginInformation, PriceOffersRequestType PriceOffersRequest, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public System.IAsyncResult BeginhandlePriceOffers(LoginInformation LoginInformation, PriceOffersRequestType PriceOffersRequest, System.AsyncCallback callback, object asyncState) {
            return null;
        }
        
        public PriceOffersResponseType EndhandlePriceOffers(System.IAsyncResult asyncResult, out ResultType Result) {
            Result = null;
            return null;
        }
        
        public void handlePriceOffersAsync(LoginInformation LoginInformation, PriceOffersRequestType PriceOffersRequest) {
        }
        
        public void handlePriceOffersAsync(LoginInformation LoginInformation, PriceOffersRequestType PriceOffersRequest, object userState) {
        }
        
        private void OnhandlePriceOffersOperationCompleted(object arg) {
        }
        
        public new void CancelAsync(object userState) {
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            return true;
        }
    }
}
