/*
 * Defines numeric codes for commands, errors, log actions, login actions, tariffs and content
 * keys. Each type is a plain enum, so a member's value is its position unless one is given; only
 * ErrorCodes and LoginAction2 give explicit values. Because the numbers follow position,
 * reordering or inserting a member renumbers every member after it. Several enums reuse a member
 * name with a different number, so casting from one type to another keeps the number but not the
 * meaning.
 */
namespace ElviZa.Web {
    
    
    /// <summary>
    /// Keys run from 0 to 3 in declaration order; CommunicationData is 0, which is also what an
    /// unset variable of this type holds.
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate=false)]
    public enum ContentEntryKeys {
        
        CommunicationData,
        
        EbayUserId,
        
        EnvId,
        
        UsernameAvailable,
    }
    
    /// <summary>
    /// None is -1, not 0, so an unset ErrorCodes variable holds 0, which matches no member; values
    /// 0 to 9 are not used at all.
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    public enum ErrorCodes {
        
        None = -1,
        
        Unkown = 10,
        
        /// <summary>
        /// The codes after Unkown count up from 10. UnkownException is 11,
        /// InvalidPasswordOrUsername is 12, WebException is 31, and the client's own codes
        /// for GarmenixMgr follow it (32 to 35).
        /// </summary>
        UnkownException,
        
        InvalidPasswordOrUsername,
        
        UsernameNotAvailable,
        
        UsernameTooShort,
        
        PasswortTooShort,
        
        PasswordEqualsUsername,
        
        IncompleteAccountData,
        
        EnvIdMismatch,
        
        SimTimeout,
        
        NoCK,
        
        DeserializationError,
        
        /// <summary>
        /// A separate code with value 22, not an alias of InvalidPasswordOrUsername (12), so a test
        /// for one does not match the other.
        /// </summary>
        InvalidPasswordOrUsername2,
        
        AccountDeactivated,
        
        AccountLocked,
        
        FeatureNotAvailableInPrivateTariff,
        
        GarmenixUserNotInPrivateTarif,
        
        AllowModifyIsFalse,
        
        AllowLogActionsIsFalse,
        
        LoginError_EvaluationExpired,
        
        LoginError_FeatureNotSupportedInTariff,
        
        WebException,
        
        EBAY_OFFICIAL_TIME_IN_PAST,
        
        EIAS_TOKEN_HAS_EXPIRED,
        
        NETWORK_ERROR,
        
        UNREGISTERED_DEVELOPER,
        
        /// <summary>
        /// EM_Mode is fixed at 999, well above the counted run that ends at UNREGISTERED_DEVELOPER
        /// = 35, so codes appended after 35 stay clear of it.
        /// </summary>
        EM_Mode = 999,
    }
    
    /// <summary>
    /// Values 0 to 2; LockGarmenixAcount is 0, so an unset value means that command.
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate=false)]
    public enum ExtendedCmd {
        
        LockGarmenixAcount,
        
        LockEbayAccount,
        
        LockAllAssociatedAccounts,
    }
    
    /// <summary>
    /// Shares names with LogActionSource and LoginAction but not their numbers: LeaveFeedback is 5
    /// here, 3 in LogActionSource and 2 in LoginAction.
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate=false)]
    public enum LogActionCode {
        
        None,
        
        RegItem,
        
        WillListItem,
        
        AfterListItem,
        
        AfterListItemWithError,
        
        LeaveFeedback,
        
        BeforeGetFeedback,
        
        GetFeedback,
        
        RefreshItem,
        
        ImportItem,
        
        UpdateOrders,
        
        RelistItem,
        
        GetAllBidders,
        
        AddSecondChanceItem,
        
        AddToItemDescr,
        
        AddDispute,
        
        EndItem,
        
        ReviseItem,
        
        VerfiyItem,
        
        ReviseCheckoutStatus,
        
        GetPopularKeywords,
        
        GetSuggestedCategories,
        
        GetAccount,
        
        ExtendListingDuration,
        
        ShopImport_Order,
        
        ImportMyEbaySellings,
    }
    
    /// <summary>
    /// Implicitly numbered from None = 0, so Other ends up at 11; a member added before it would
    /// change that number.
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate=false)]
    public enum LogActionSource {
        
        None,
        
        UpdateSales,
        
        ListItemsToEbay,
        
        LeaveFeedback,
        
        GetFeedbackFromEbay,
        
        RefreshItem,
        
        ImportItems,
        
        UpdateOrders,
        
        RelistItems,
        
        GetAllBidders,
        
        AddSecondChanceItem,
        
        Other,
    }
    
    /// <summary>
    /// Implicitly numbered from None = 0 up to EbayXXX = 77, so each insertion shifts every later
    /// value.
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate=false)]
    public enum LoginAction {
        
        None,
        
        GetFeedback,
        
        LeaveFeedback,
        
        VerifyItem,
        
        AddToItemDescr,
        
        AddDispute,
        
        AddSecondChanceOffer,
        
        EndItem,
        
        ReviseItem,
        
        ReviseCheckoutStatus,
        
        GetOrders,
        
        UpdateMessages,
        
        SendMessages,
        
        UpdateItemsAwaitingFeedback,
        
        ScheduledListing,
        
        PayPalImport,
        
        UpdateTransactions,
        
        ImportExternalSales,
        
        GetSuggestedCategories,
        
        GetPopularKeywords,
        
        GetAllBidders,
        
        GetSellerTransactions,
        
        GetSellerList,
        
        GetSellerEvents,
        
        ImportItem,
        
        ImportItems,
        
        ImportNewItems,
        
        ListItems,
        
        RelistItems,
        
        ListingPlan,
        
        ImportUser,
        
        ExtendListingDurations,
        
        UpdateFees,
        
        UpdateCategories,
        
        RefreshOutdatedItems,
        
        GetMyEbaySellings,
        
        ImportOrders_Amazon,
        
        ImportOrders_Yatego,
        
        ImportOrders_XML,
        
        Export,
        
        Vario,
        
        AutoExport,
        
        AutoImport,
        
        ShippingServiceApi,
        
        ShopAndMarketplaceTransfer,
        
        DhlIntrashipApi,
        
        HermesProfiApi,
        
        CRM,
        
        MsgSystem,
        
        OnlineSynchronizers,
        
        Newsletter,
        
        Wawi,
        
        Lagerverwaltung,
        
        Fullfillment,
        
        AmazonExtended,
        
        /// <summary>
        /// Reserved1 to Reserved6 take values 55 to 60, which keeps AutoFeedback at 61 and holds
        /// every later member at its number.
        /// </summary>
        Reserved1,
        
        Reserved2,
        
        Reserved3,
        
        Reserved4,
        
        Reserved5,
        
        Reserved6,
        
        AutoFeedback,
        
        AutoStockUpload,
        
        AutoStatusUpload,
        
        ScheduledTasks,
        
        AutoPriceUpdate,
        
        CarParts,
        
        TerminalServer,
        
        Mandant,
        
        Supplier,
        
        Returns,
        
        PaymentRefunds,
        
        Picklist,
        
        Inventur,
        
        Packplace,
        
        SupplierOrders,
        
        Offer,
        
        EbayXXX,
    }
    
    /// <summary>
    /// Values are set explicitly and grouped by hundreds: 100 to 103 are upload variants and 200 is
    /// download, so an upload variant added at 104 moves nothing else.
    /// </summary>
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate=false)]
    public enum LoginAction2 {
        
        Default = 0,
        
        SynchronizerUpload = 100,
        
        SynchronizerUpload_Xtc = 101,
        
        SynchronizerUpload_Magento = 102,
        
        SynchronizerUpload_Amazon = 103,
        
        SynchronizerDownload = 200,
    }
    
    /// <summary>
    /// Implicit values 0 to 5; None is 0 and is what an unset field holds, Expired is 5.
    /// </summary>
    public enum TariffType {
        
        None,
        
        Private,
        
        Trial,
        
        ElviZa,
        
        Evretro,
        
        Expired,
    }
    
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate=false)]
    public enum TransferCmd {
        
        /// <summary>
        /// The commands are implicitly numbered from Login = 0. New commands belong after
        /// UpdateGarmenixAccount, so the existing numbers stay as they are.
        /// </summary>
        Login,
        
        VerifyAccount,
        
        CreateAccount,
        
        RegisterEbayUser,
        
        UnregisterEbayUser,
        
        LogActions,
        
        ReplikateLogActions,
        
        ReplicateUserDetails,
        
        ReplicateErrorReports,
        
        /// <summary>
        /// Value 9; it shares its name with the ExtendedCmd enum above, but here it is only a
        /// position in this list.
        /// </summary>
        ExtendedCmd,
        
        StartupCheck,
        
        ErrorReport,
        
        /// <summary>
        /// Value 12, the last command.
        /// </summary>
        UpdateGarmenixAccount,
    }
}
