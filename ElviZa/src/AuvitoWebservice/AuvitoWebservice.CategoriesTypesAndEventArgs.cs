namespace ElviZa.AuvitoWebservice
{
    [System.Serializable]
    [System.Xml.Serialization.SoapType(Namespace = "auvito")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.225")]
    public class CategoriesResponseType
    {
        private int categoryCountField;
        private int hasMoreCategoriesField;
        private string treeVersionField;
        private int parentCategoryField;
        private bool parentCategoryFieldSpecified;
        private CategoryType[] categoryContainerField;
        private int paginatePageNumberField;
        private bool paginatePageNumberFieldSpecified;
        private int paginateCountPagesField;
        private bool paginateCountPagesFieldSpecified;
        private string catPathField;

        public int CategoryCount
        {
            get { return this.categoryCountField; }
            set { this.categoryCountField = value; }
        }

        public int HasMoreCategories
        {
            get { return this.hasMoreCategoriesField; }
            set { this.hasMoreCategoriesField = value; }
        }

        public string TreeVersion
        {
            get { return this.treeVersionField; }
            set { this.treeVersionField = value; }
        }

        public int ParentCategory
        {
            get { return this.parentCategoryField; }
            set { this.parentCategoryField = value; }
        }

        [System.Xml.Serialization.SoapIgnore]
        public bool ParentCategorySpecified
        {
            get { return this.parentCategoryFieldSpecified; }
            set { this.parentCategoryFieldSpecified = value; }
        }

        public CategoryType[] CategoryContainer
        {
            get { return this.categoryContainerField; }
            set { this.categoryContainerField = value; }
        }

        public int PaginatePageNumber
        {
            get { return this.paginatePageNumberField; }
            set { this.paginatePageNumberField = value; }
        }

        [System.Xml.Serialization.SoapIgnore]
        public bool PaginatePageNumberSpecified
        {
            get { return this.paginatePageNumberFieldSpecified; }
            set { this.paginatePageNumberFieldSpecified = value; }
        }

        public int PaginateCountPages
        {
            get { return this.paginateCountPagesField; }
            set { this.paginateCountPagesField = value; }
        }

        [System.Xml.Serialization.SoapIgnore]
        public bool PaginateCountPagesSpecified
        {
            get { return this.paginateCountPagesFieldSpecified; }
            set { this.paginateCountPagesFieldSpecified = value; }
        }

        public string CatPath
        {
            get { return this.catPathField; }
            set { this.catPathField = value; }
        }

        public CategoriesResponseType()
        {
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.SoapType(Namespace = "auvito")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.225")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class CategoriesRequestType
    {
        private int parentCategoryField;
        private bool parentCategoryFieldSpecified;
        private int limitLevelField;
        private bool limitLevelFieldSpecified;
        private bool showAllNodesField;
        private bool showAllNodesFieldSpecified;
        private bool paginateField;
        private bool paginateFieldSpecified;
        private int paginatePageField;
        private bool paginatePageFieldSpecified;
        private bool getCatPathField;
        private bool getCatPathFieldSpecified;

        public int ParentCategory
        {
            get { return this.parentCategoryField; }
            set { this.parentCategoryField = value; }
        }

        [System.Xml.Serialization.SoapIgnore]
        public bool ParentCategorySpecified
        {
            get { return this.parentCategoryFieldSpecified; }
            set { this.parentCategoryFieldSpecified = value; }
        }

        public int LimitLevel
        {
            get { return this.limitLevelField; }
            set { this.limitLevelField = value; }
        }

        [System.Xml.Serialization.SoapIgnore]
        public bool LimitLevelSpecified
        {
            get { return this.limitLevelFieldSpecified; }
            set { this.limitLevelFieldSpecified = value; }
        }

        public bool ShowAllNodes
        {
            get { return this.showAllNodesField; }
            set { this.showAllNodesField = value; }
        }

        [System.Xml.Serialization.SoapIgnore]
        public bool ShowAllNodesSpecified
        {
            get { return this.showAllNodesFieldSpecified; }
            set { this.showAllNodesFieldSpecified = value; }
        }

        public bool Paginate
        {
            get { return this.paginateField; }
            set { this.paginateField = value; }
        }

        [System.Xml.Serialization.SoapIgnore]
        public bool PaginateSpecified
        {
            get { return this.paginateFieldSpecified; }
            set { this.paginateFieldSpecified = value; }
        }

        public int PaginatePage
        {
            get { return this.paginatePageField; }
            set { this.paginatePageField = value; }
        }

        [System.Xml.Serialization.SoapIgnore]
        public bool PaginatePageSpecified
        {
            get { return this.paginatePageFieldSpecified; }
            set { this.paginatePageFieldSpecified = value; }
        }

        public bool GetCatPath
        {
            get { return this.getCatPathField; }
            set { this.getCatPathField = value; }
        }

        [System.Xml.Serialization.SoapIgnore]
        public bool GetCatPathSpecified
        {
            get { return this.getCatPathFieldSpecified; }
            set { this.getCatPathFieldSpecified = value; }
        }

        public CategoriesRequestType()
        {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class getCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public CategoriesResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (CategoriesResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class addItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal addItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AddItemResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (AddItemResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class leaveFeedbackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal leaveFeedbackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public LeaveFeedbackResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (LeaveFeedbackResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class deleteItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal deleteItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public DeleteItemResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (DeleteItemResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class getTransactionsOnItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getTransactionsOnItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public TransactionsResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (TransactionsResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class getMemberDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getMemberDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public MemberDetailsResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (MemberDetailsResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class getAuctionsOfMemberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getAuctionsOfMemberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AuctionsOfMemberResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (AuctionsOfMemberResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class getCategoryMappingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getCategoryMappingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public CategoryMappingType[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (CategoryMappingType[])this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class getSearchResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getSearchResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public SearchResultsResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (SearchResultsResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class getShopCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getShopCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ShopCategoriesResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ShopCategoriesResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class setShopCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal setShopCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AddShopCategoryResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (AddShopCategoryResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class getPaymentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getPaymentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public PaymentsResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (PaymentsResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class getTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public TokenResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (TokenResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class getItemDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getItemDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GetItemResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (GetItemResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class getUserDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public UserDataType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (UserDataType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class setUserDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal setUserDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ResultType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[0];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public partial class getFeesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getFeesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public FeesResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (FeesResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public partial class handlePriceOffersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal handlePriceOffersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public PriceOffersResponseType Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (PriceOffersResponseType)this.results[0];
            }
        }

        public ResultType Result2
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (ResultType)this.results[1];
            }
        }
    }
}
