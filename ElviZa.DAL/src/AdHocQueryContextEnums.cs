using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
	
namespace ElviZa.DAL
{
	/// <summary>
	/// Enum definition for FieldIndex values of type 'ApOrders'
	/// </summary>
	public enum ApOrdersFieldIndex
	{
		///<summary>Application</summary>
		ApAppId,
		///<summary>Order_ID</summary>
		OrderId,
		///<summary>OrderTime</summary>
		OrderTime,
		///<summary>OrderRole</summary>
		OrderRole,
		///<summary>OrderStatusBaseValue</summary>
		OrderStatusBaseValue,
		///<summary>AllowPaymentEdit</summary>
		AllowPaymentEdit,
		///<summary>PaymentTerms</summary>
		PaymentTerms,
		///<summary>OrderCurrencyBaseValue</summary>
		OrderCurrencyBaseValue,
		///<summary>AdjustmentAmount</summary>
		AdjustmentAmount,
		///<summary>AmountSaved</summary>
		AmountSaved,
		///<summary>SubTotal</summary>
		SubTotal,
		///<summary>Total</summary>
		TotalCost,
		///<summary>ShippingServiceCost</summary>
		ShippingCost,
		///<summary>ShippingAndHandlingTotal</summary>
		TotalShippingHanldingCost,
		///<summary>AmountPaid</summary>
		AmountPaid,
		///<summary>BuyerDbID</summary>
		BuyerDbID,
		///<summary>AppModDate</summary>
		AppModDate,
		///<summary>AppNotes</summary>
		AppNotes,
		///<summary>AppShippingDate</summary>
		AppShippingDate,
		///<summary>AppShippingCarrier</summary>
		AppShippingCarrier,
		///<summary>AppError</summary>
		AppError,
		///<summary>Dbuser</summary>
		DbUserID,
		///<summary>Environment</summary>
		EnvID,
		///<summary>AppOrderConfirmationSent</summary>
		AppOrderConfirmationSent,
		///<summary>AppPaymentConfirmationSent</summary>
		AppPaymentConfirmationSent,
		///<summary>AppShippingConfirmationSent</summary>
		AppShippingConfirmationSent,
		///<summary>AppReminderLevel</summary>
		AppReminderLevel,
		///<summary>AppPaid</summary>
		AppPaid,
		///<summary>AppShipped</summary>
		AppShipped,
		///<summary>AppPaymentReceived</summary>
		AppPaymentReceived,
		///<summary>AppOrderProcessingState</summary>
		AppOrderProcessingState,
		///<summary>AppReview</summary>
		AppReview,
		///<summary>AppOrderNr</summary>
		OrderNr,
		///<summary>AppLastRemind</summary>
		AppLastRemind,
		///<summary>AppShippingDiscountOptionBV</summary>
		AppShippingDiscountOptionBV,
		///<summary>AppNoAutoUpdate</summary>
		AppNoAutoUpdate,
		///<summary>SiteId</summary>
		SiteId,
		///<summary>Approved</summary>
		Approved,
		///<summary>ShippingDetailsId</summary>
		ShippingDetailsId,
		///<summary>ShippingAddressID</summary>
		ShippingAddressID,
		///<summary>PaymentMethodUsedBaseValue</summary>
		PaymentMethodUsedBaseValue,
		///<summary>EbayPaymentStatusBaseValue</summary>
		EbayPaymentStatusBaseValue,
		///<summary>CheckoutStatusBaseValue</summary>
		CheckoutStatusBaseValue,
		///<summary>ShippingServiceSelectedBV</summary>
		ShippingServiceSelectedBV,
		///<summary>PostText</summary>
		PostText,
		///<summary>ActualShippingCosts</summary>
		ActualShippingCosts,
		///<summary>CurrencyCode</summary>
		CurrencyCode,
		///<summary>PaymentMethod</summary>
		PaymentMethod,
		///<summary>PaymentMethodCosts</summary>
		PaymentMethodCosts,
		///<summary>ShippingServiceDescr</summary>
		ShippingServiceDescr,
		///<summary>Archived</summary>
		Archived,
		///<summary>Flag</summary>
		Flag,
		///<summary>AppFeedbackReminderSent</summary>
		AppFeedbackReminderSent,
		///<summary>FeedbackLeft</summary>
		FeedbackLeft,
		///<summary>FeedbackReceived</summary>
		FeedbackReceived,
		///<summary>UsedPaymentTypeBaseValue</summary>
		UsedPaymentTypeBaseValue,
		///<summary>CustomField1</summary>
		CustomField1,
		///<summary>CustomField2</summary>
		CustomField2,
		///<summary>CustomField3</summary>
		CustomField3,
		///<summary>BillingAddressDBID</summary>
		BillingAddressDBID,
		///<summary>ExternalRefCode</summary>
		ExternalRefCode,
		///<summary>OrderTypeBasevalue</summary>
		OrderTypeBasevalue,
		///<summary>Ts</summary>
		Ts,
		///<summary>LastModified</summary>
		LastModified,
		///<summary>InvoiceNr</summary>
		InvoiceNr,
		///<summary>VatPercentShippingCosts</summary>
		VatPercentShippingCosts,
		///<summary>BuyerMessage</summary>
		BuyerMessage,
		///<summary>VatAmount</summary>
		VatAmount,
		///<summary>PrintedInvoicesCount</summary>
		PrintedInvoicesCount,
		///<summary>PrintedPackingListsCount</summary>
		PrintedPackingListsCount,
		///<summary>ShippingTypeUsed</summary>
		ShippingTypeUsed,
		///<summary>ShippingCarrierUsed</summary>
		ShippingCarrierUsed,
		///<summary>VatPercentShippingCostsOptions</summary>
		VatPercentShippingCostsOptions,
		///<summary>COD_Amount</summary>
		COD_Amount,
		///<summary>COD_Currency</summary>
		COD_Currency,
		///<summary>PseudoCode</summary>
		PseudoCode,
		///<summary>IsCanceled</summary>
		IsCanceled,
		///<summary>Weight</summary>
		Weight,
		///<summary>CancelReason</summary>
		CancelReason,
		///<summary>InvoiceDate</summary>
		InvoiceDate,
		///<summary>PayPalAddressDBID</summary>
		PayPalAddressDBID,
		///<summary>DoNotLeaveFeedback</summary>
		DoNotLeaveFeedback,
		///<summary>IsBackOrder</summary>
		IsBackOrder,
		///<summary>BankCode</summary>
		BankCode,
		///<summary>BankAccountNr</summary>
		BankAccountNr,
		///<summary>Bankname</summary>
		Bankname,
		///<summary>DoNotRemind</summary>
		DoNotRemind,
		///<summary>PaymentFees</summary>
		PaymentFees,
		///<summary>MarkedAsPaidAtSite</summary>
		MarkedAsPaidAtSite,
		///<summary>MarkedAsShippedAtSite</summary>
		MarkedAsShippedAtSite,
		///<summary>MarkedAsCompletedAtSite</summary>
		MarkedAsCompletedAtSite,
		///<summary>ConnectorOrSynchronizerID</summary>
		ConnectorOrSynchronizerID,
		///<summary>CustomField4</summary>
		CustomField4,
		///<summary>CustomField5</summary>
		CustomField5,
		///<summary>CustomField6</summary>
		CustomField6,
		///<summary>CustomField7</summary>
		CustomField7,
		///<summary>CustomField8</summary>
		CustomField8,
		///<summary>IsCreditNote</summary>
		IsCreditNote,
		///<summary>CreditNoteNr</summary>
		CreditNoteNr,
		///<summary>ShippingPackageCount</summary>
		ShippingPackageCount,
		///<summary>ExternalCustomerNr</summary>
		ExternalCustomerNr,
		///<summary>OrderSourceText</summary>
		OrderSourceText,
		///<summary>ExternalPaymentTransactionID</summary>
		ExternalPaymentTransactionID,
		///<summary>ExternalPaymentTransactionType</summary>
		ExternalPaymentTransactionType,
		///<summary>ExternalPaymentTransactionState</summary>
		ExternalPaymentTransactionState,
		///<summary>ExternalPaymentTransactAmount</summary>
		ExternalPaymentTransactAmount,
		///<summary>DontRemindBefore</summary>
		DontRemindBefore,
		///<summary>SkuList</summary>
		SkuList,
		///<summary>BuyerUserId</summary>
		BuyerUserId,
		///<summary>Email</summary>
		Email,
		///<summary>SellerEmail</summary>
		SellerEmail,
		///<summary>AppShippingTrackingNumber</summary>
		AppShippingTrackingNumber,
		///<summary>Hash</summary>
		Hash,
		///<summary>VatPercentShippingCostAuto</summary>
		VatPercentShippingCostAuto,
		///<summary>FinalCheck</summary>
		FinalCheck,
		///<summary>VatID</summary>
		VatID,
		///<summary>CustomsStatisticalNr</summary>
		CustomsStatisticalNr,
		///<summary>ShippingApiTrackingNr</summary>
		ShippingApiTrackingNr,
		///<summary>ShippingApiUsed</summary>
		ShippingApiUsed,
		///<summary>ShippingApiData</summary>
		ShippingApiData,
		///<summary>NeedsApprovalBeforeShipping</summary>
		NeedsApprovalBeforeShipping,
		///<summary>ShippingCostCategoryID</summary>
		ShippingCostCategoryID,
		///<summary>ShippingCostCatNeedsApproval</summary>
		ShippingCostCatNeedsApproval,
		///<summary>PaymentTermsDays</summary>
		PaymentTermsDays,
		///<summary>DateMail1Sent</summary>
		DateMail1Sent,
		///<summary>DateMail2Sent</summary>
		DateMail2Sent,
		///<summary>DateMail3Sent</summary>
		DateMail3Sent,
		///<summary>DateMail4Sent</summary>
		DateMail4Sent,
		///<summary>DateMail5Sent</summary>
		DateMail5Sent,
		///<summary>DocumentType</summary>
		DocumentType,
		///<summary>InvoicePaymentProviderState</summary>
		InvoicePaymentProviderState,
		///<summary>InvoicePaymentProviderResult</summary>
		InvoicePaymentProviderResult,
		///<summary>InvoidePaymentProviderName</summary>
		InvoidePaymentProviderName,
		///<summary>IsPacked</summary>
		IsPacked,
		///<summary>BankAccountOwner</summary>
		BankAccountOwner,
		///<summary>SupplierRefCode</summary>
		SupplierRefCode,
		///<summary>Summary</summary>
		Summary,
		///<summary>VatPercentAdjustmentAmount</summary>
		VatPercentAdjustmentAmount,
		///<summary>VatPercentHauptleistung</summary>
		VatPercentHauptleistung,
		///<summary>Volumen</summary>
		Volumen,
		///<summary>PaymentReason</summary>
		PaymentReason,
		///<summary>CanceledStateSubmitted</summary>
		CanceledStateSubmitted,
		///<summary>AppPartPaymentConfirmationSent</summary>
		AppPartPaymentConfirmationSent,
		///<summary>DateCanceled</summary>
		DateCanceled,
		///<summary>DateCreated</summary>
		DateCreated,
		///<summary>UsedPaymentSubtype</summary>
		UsedPaymentSubtype,
		///<summary>ShippedStateSubmitted</summary>
		ShippedStateSubmitted,
		///<summary>PromotionalShippingDiscountData</summary>
		PromotionalShippingDiscountData,
		///<summary>Option1</summary>
		Option1,
		///<summary>Option2</summary>
		Option2,
		///<summary>Option3</summary>
		Option3,
		///<summary>Option4</summary>
		Option4,
		///<summary>Option5</summary>
		Option5,
		///<summary>Option6</summary>
		Option6,
		///<summary>DocType</summary>
		DocType,
		///<summary>BulkFreightCode</summary>
		BulkFreightCode,
		///<summary>IBAN</summary>
		IBAN,
		///<summary>BIC</summary>
		BIC,
		///<summary>IsEditProhibited</summary>
		IsEditProhibited,
		///<summary>SupplierAddressDBID</summary>
		SupplierAddressDBID,
		///<summary>TransferedToSupplierDate</summary>
		TransferedToSupplierDate,
		///<summary>SummaryPrefix</summary>
		SummaryPrefix,
		///<summary>ExternalCustomerGroup</summary>
		ExternalCustomerGroup,
		///<summary>ExternalOrderStatus</summary>
		ExternalOrderStatus,
		///<summary>ExternalPaymentMethod</summary>
		ExternalPaymentMethod,
		///<summary>ReturnedOrderIntent</summary>
		ReturnedOrderIntent,
		///<summary>ReturnedOrderReason</summary>
		ReturnedOrderReason,
		///<summary>CustomerPurchaseRefCode</summary>
		CustomerPurchaseRefCode,
		///<summary>Locked</summary>
		Locked,
		///<summary>ShippingPriorityClass</summary>
		ShippingPriorityClass,
		///<summary>SellerAddressDBID</summary>
		SellerAddressDBID,
		///<summary>CurrencyRate_Home</summary>
		CurrencyRate_Home,
		///<summary>CurrencyRate_HomeCurrencyCode</summary>
		CurrencyRate_HomeCurrencyCode,
		///<summary>CurrencyRate_HomeDate</summary>
		CurrencyRate_HomeDate,
		///<summary>CurrencyRate_VatDst</summary>
		CurrencyRate_VatDst,
		///<summary>CurrencyRate_VatDstCurrencyCode</summary>
		CurrencyRate_VatDstCurrencyCode,
		///<summary>CurrencyRate_VatDstDate</summary>
		CurrencyRate_VatDstDate,
		///<summary>FinalCheckControllerName</summary>
		FinalCheckControllerName,
		///<summary>FinalCheckDate</summary>
		FinalCheckDate,
		///<summary>SellerVatID</summary>
		SellerVatID,
		///<summary>VatDstCountryCode</summary>
		VatDstCountryCode,
		///<summary>SN_StockDBID</summary>
		SN_StockDBID,
		///<summary>IsPackingInitiated</summary>
		IsPackingInitiated,
		///<summary>IsReadyForShipping</summary>
		IsReadyForShipping,
		///<summary>IsVatIDValid</summary>
		IsVatIDValid,
		///<summary>MailSent_PackingInitiated</summary>
		MailSent_PackingInitiated,
		///<summary>ShippingNotesCount</summary>
		ShippingNotesCount,
		///<summary>DatePacked</summary>
		DatePacked,
		///<summary>PackedControllerName</summary>
		PackedControllerName,
		///<summary>DatePackingInitiated</summary>
		DatePackingInitiated,
		///<summary>PreferredDeliveryDate</summary>
		PreferredDeliveryDate,
		///<summary>PreferredDeliveryTime</summary>
		PreferredDeliveryTime,
		///<summary>DateApproved</summary>
		DateApproved,
		///<summary>IsAddOrDeleteParcelDisallowed</summary>
		IsAddOrDeleteParcelDisallowed,
		///<summary>ShippingTermsData</summary>
		ShippingTermsData,
		///<summary>ShippingTrackingReceived</summary>
		ShippingTrackingReceived,
		///<summary>ShippingTrackingState</summary>
		ShippingTrackingState,
		///<summary>CustomNumField1</summary>
		CustomNumField1,
		///<summary>CustomNumField2</summary>
		CustomNumField2,
		///<summary>CustomNumField3</summary>
		CustomNumField3,
		///<summary>CustomNumField4</summary>
		CustomNumField4,
		///<summary>IsColdArchived</summary>
		IsColdArchived,
		///<summary>DontAssignInvoiceNr</summary>
		DontAssignInvoiceNr,
		///<summary>ExternalInvoiceUrl</summary>
		ExternalInvoiceUrl,
		///<summary>StorageLocation</summary>
		StorageLocation,
		///<summary>StorageLocationPrefix</summary>
		StorageLocationPrefix,
		///<summary>PickListDBID</summary>
		PickListDBID,
		///<summary>Status</summary>
		Status,
		///<summary>ShippingOption</summary>
		ShippingOption,
		///<summary>DontSendAutoEmails</summary>
		DontSendAutoEmails,
		///<summary>HasBuyerMessage</summary>
		HasBuyerMessage,
		///<summary>IsCustomerActionAwaiting</summary>
		IsCustomerActionAwaiting,
		///<summary>InvoiceLocked</summary>
		InvoiceLocked,
		///<summary>InvoiceRevision</summary>
		InvoiceRevision,
		///<summary>ShippingOriginCountryCode</summary>
		ShippingOriginCountryCode,
		///<summary>ShippingOriginWarehouseCode</summary>
		ShippingOriginWarehouseCode,
		///<summary>ExternalOrderID</summary>
		ExternalOrderID,
		///<summary>InvoiceUploadedState</summary>
		InvoiceUploadedState,
		///<summary>LastInvoiceDataModified</summary>
		LastInvoiceDataModified,
		///<summary>State. </summary>
		State,
		///<summary>Folder. </summary>
		Folder,
		///<summary>OrganisationIdentifiedTransactionId. </summary>
		OrganisationIdentifiedTransactionId,
		///<summary>MarketPlaceCode. </summary>
		MarketPlaceCode,
		///<summary>OrdersConfigParts. </summary>
		OrdersConfigParts,
		///<summary>IncludeParcelBuilder. </summary>
		IncludeParcelBuilder,
		///<summary>OrderInvoiceUploadedDuration. </summary>
		OrderInvoiceUploadedDuration,
		///<summary>PathName. </summary>
		PathName,
		///<summary>StateRemarksServerForceUpload. </summary>
		StateRemarksServerForceUpload,
		///<summary>OwnerAppUserDBID. </summary>
		OwnerAppUserDBID,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'ApPaymentOrderMapping'
	/// </summary>
	public enum ApPaymentOrderMappingFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>ApPaymentId</summary>
		ApPaymentId,
		///<summary>ApOrderId</summary>
		ApOrderId,
		///<summary>PaymentAmountUsed</summary>
		PaymentAmountUsed,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'ApPayments'
	/// </summary>
	public enum ApPaymentsFieldIndex
	{
		///<summary>PaymentID</summary>
		PaymentId,
		///<summary>Type</summary>
		Type,
		///<summary>Name1</summary>
		Name1,
		///<summary>Name2</summary>
		Name2,
		///<summary>Date</summary>
		Date,
		///<summary>Amount</summary>
		Amount,
		///<summary>Reason</summary>
		Reason,
		///<summary>Reason2</summary>
		Reason2,
		///<summary>ExternalPaymentID</summary>
		ExternalPaymentID,
		///<summary>Currency</summary>
		CurrencyString,
		///<summary>Comment</summary>
		Comment,
		///<summary>DateImported</summary>
		DateImported,
		///<summary>State</summary>
		State,
		///<summary>RemainingAmount</summary>
		RemainingAmount,
		///<summary>Completed</summary>
		Completed,
		///<summary>Deleted</summary>
		Deleted,
		///<summary>AppError</summary>
		AppError,
		///<summary>PaymentType</summary>
		PaymentType,
		///<summary>PayPalStatus</summary>
		PayPalStatus,
		///<summary>PayerPayPalEmail</summary>
		PayerPayPalEmail,
		///<summary>ExternalTransactionID</summary>
		ExternalTransactionID,
		///<summary>Notes</summary>
		Notes,
		///<summary>EbayUser</summary>
		EbayUser,
		///<summary>PayPalAddress</summary>
		PayPalAddress,
		///<summary>BankCode</summary>
		BankCode,
		///<summary>BankAccountNr</summary>
		BankAccountNr,
		///<summary>BankAccountOwner</summary>
		BankAccountOwner,
		///<summary>Bankname</summary>
		Bankname,
		///<summary>PaymentFees</summary>
		PaymentFees,
		///<summary>BuyerMessage</summary>
		BuyerMessage,
		///<summary>DBUserID</summary>
		DBUserID,
		///<summary>MustPostProcess</summary>
		MustPostProcess,
		///<summary>Source</summary>
		Source,
		///<summary>IBAN</summary>
		IBAN,
		///<summary>BIC</summary>
		BIC,
		///<summary>Approved</summary>
		Approved,
		///<summary>ConnectorID</summary>
		ConnectorID,
		///<summary>RefundedAmount</summary>
		RefundedAmount,
		///<summary>IsRefund</summary>
		IsRefund,
		///<summary>RefundedPaymentDBID</summary>
		RefundedPaymentDBID,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'ApUploadedImage'
	/// </summary>
	public enum ApUploadedImageFieldIndex
	{
		///<summary>Id</summary>
		Id,
		///<summary>RelPath</summary>
		RelPath,
		///<summary>Url</summary>
		Url,
		///<summary>Uploaded</summary>
		Uploaded,
		///<summary>LastCheck</summary>
		LastCheck,
		///<summary>LastUse</summary>
		LastUse,
		///<summary>Hash</summary>
		Hash,
		///<summary>Deleted</summary>
		Deleted,
		///<summary>ApImageId</summary>
		ApImageId,
		///<summary>Dirty</summary>
		Dirty,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'AppUsers'
	/// </summary>
	public enum AppUsersFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Username</summary>
		Username,
		///<summary>Password</summary>
		Password,
		///<summary>IsAdmin</summary>
		IsAdmin,
		///<summary>Data</summary>
		Data,
		///<summary>LastLogin</summary>
		LastLogin,
		///<summary>Email</summary>
		Email,
		///<summary>Fullname</summary>
		Fullname,
		///<summary>LastModified</summary>
		LastModified,
		///<summary>IsActive</summary>
		IsActive,
		///<summary>LoginMessage</summary>
		LoginMessage,
		///<summary>FailedLoginCount</summary>
		FailedLoginCount,
		///<summary>Comment</summary>
		Comment,
		///<summary>AutoLoggedIn. </summary>
		AutoLoggedIn,
		///<summary>SuperAdmin. </summary>
		SuperAdmin,
		///<summary>UseMultifactorAuthentication. </summary>
		UseMultifactorAuthentication,
		///<summary>ShouldChangePassword. </summary>
		ShouldChangePassword,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'Appsettings'
	/// </summary>
	public enum AppsettingsFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>EnvironmentID</summary>
		EnvironmentID,
		///<summary>DbUserID</summary>
		DbUserID,
		///<summary>SiteID</summary>
		SiteID,
		///<summary>DataKey</summary>
		DataKey,
		///<summary>DataValue</summary>
		DataValue,
		///<summary>Ts</summary>
		Ts,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'Categories'
	/// </summary>
	public enum CategoriesFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>EnvironmentID</summary>
		EnvironmentID,
		///<summary>SiteID</summary>
		SiteID,
		///<summary>CategoryID</summary>
		CategoryID,
		///<summary>AutoPayEnabled</summary>
		AutoPayEnabled,
		///<summary>CatalogEnabled</summary>
		CatalogEnabled,
		///<summary>CategoryLevel</summary>
		CategoryLevel,
		///<summary>CategoryName</summary>
		CategoryName,
		///<summary>CategoryParentID</summary>
		CategoryParentID,
		///<summary>Expired</summary>
		Expired,
		///<summary>LeafCategory</summary>
		LeafCategory,
		///<summary>Virtual</summary>
		Virtual,
		///<summary>CSTList</summary>
		CSTList,
		///<summary>B2BVatEnabled</summary>
		B2BVatEnabled,
		///<summary>CategoryParentName</summary>
		CategoryParentName,
		///<summary>ProductFinderID</summary>
		ProductFinderID,
		///<summary>ProductFinderIDs</summary>
		ProductFinderIDs,
		///<summary>ProductSearchPageAvailable</summary>
		ProductSearchPageAvailable,
		///<summary>ProductFinderAvailable</summary>
		ProductFinderAvailable,
		///<summary>IntlAutosFixedCat</summary>
		IntlAutosFixedCat,
		///<summary>NumOfItems</summary>
		NumOfItems,
		///<summary>SellerGuaranteeEligible</summary>
		SellerGuaranteeEligible,
		///<summary>ORPA</summary>
		ORPA,
		///<summary>ORRA</summary>
		ORRA,
		///<summary>LSD</summary>
		LSD,
		///<summary>CsAvailable</summary>
		CsAvailable,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'CategoryFeatures'
	/// </summary>
	public enum CategoryFeaturesFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>EnvID</summary>
		EnvID,
		///<summary>SiteID</summary>
		SiteID,
		///<summary>CategoryID</summary>
		CategoryID,
		///<summary>ExpressEnabled</summary>
		ExpressEnabled,
		///<summary>ExpressPictureRequired</summary>
		ExpressPictureRequired,
		///<summary>ExpressConditionRequired</summary>
		ExpressConditionRequired,
		///<summary>DurationSetID_Express</summary>
		DurationSetID_Express,
		///<summary>DurationSetID_FixedPrice</summary>
		DurationSetID_FixedPrice,
		///<summary>DurationSetID_StoreFixedPrice</summary>
		DurationSetID_StoreFixedPrice,
		///<summary>DurationSetID_Dutch</summary>
		DurationSetID_Dutch,
		///<summary>DurationSetID_Chinese</summary>
		DurationSetID_Chinese,
		///<summary>DurationSetID_PersonalOffer</summary>
		DurationSetID_PersonalOffer,
		///<summary>MinimumReservePrice</summary>
		MinimumReservePrice,
		///<summary>ProPack</summary>
		ProPack,
		///<summary>ProPackPlus</summary>
		ProPackPlus,
		///<summary>ValuePack</summary>
		ValuePack,
		///<summary>BasicUpgradePack</summary>
		BasicUpgradePack,
		///<summary>HomepageFeatured</summary>
		HomepageFeatured,
		///<summary>StoreInventoryEnabled</summary>
		StoreInventoryEnabled,
		///<summary>BestOfferEnabled</summary>
		BestOfferEnabled,
		///<summary>BestOfferAutoDecline</summary>
		BestOfferAutoDecline,
		///<summary>MaxShippingCosts</summary>
		MaxShippingCosts,
		///<summary>ItemSpecificsEnabled</summary>
		ItemSpecificsEnabled,
		///<summary>VariationsEnabled</summary>
		VariationsEnabled,
		///<summary>FreePicturePackEnabled</summary>
		FreePicturePackEnabled,
		///<summary>FreeGalleryPlusEnabled</summary>
		FreeGalleryPlusEnabled,
		///<summary>MaxShippingCostsGroup2</summary>
		MaxShippingCostsGroup2,
		///<summary>MaxShippingCostsGroup3</summary>
		MaxShippingCostsGroup3,
		///<summary>AdditionalData</summary>
		AdditionalData,
		///<summary>AttributeConversionEnabled</summary>
		AttributeConversionEnabled,
		///<summary>IsValueCategory</summary>
		IsValueCategory,
		///<summary>PartsCompatibility_MinEntries</summary>
		PartsCompatibility_MinEntries,
		///<summary>PartsCompatibility_MaxEntries</summary>
		PartsCompatibility_MaxEntries,
		///<summary>PartsCompatibility_Enabled</summary>
		PartsCompatibility_Enabled,
		///<summary>PaymentMethods</summary>
		PaymentMethods,
		///<summary>CatalogProductRequired</summary>
		CatalogProductRequired,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'CommodityGroup'
	/// </summary>
	public enum CommodityGroupFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>EnvID</summary>
		EnvID,
		///<summary>Groupname</summary>
		Groupname,
		///<summary>Comment</summary>
		Comment,
		///<summary>Type</summary>
		Type,
		///<summary>ParentID</summary>
		ParentID,
		///<summary>SortOrder</summary>
		SortOrder,
		///<summary>AdditionalData</summary>
		AdditionalData,
		///<summary>Descr</summary>
		Descr,
		///<summary>ImageDBID</summary>
		ImageDBID,
		///<summary>ShippingCostCategory</summary>
		ShippingCostCategory,
		///<summary>Keywords</summary>
		Keywords,
		///<summary>ProductType</summary>
		ProductType,
		///<summary>SmartCatID</summary>
		SmartCatID,
		///<summary>DatanormID</summary>
		DatanormID,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'CompanyInfo'
	/// </summary>
	public enum CompanyInfoFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>EnvironmentID</summary>
		EnvironmentID,
		///<summary>DbUserDBID</summary>
		DbUserDBID,
		///<summary>UseDefault</summary>
		UseDefault,
		///<summary>Company</summary>
		Company,
		///<summary>Name</summary>
		Name,
		///<summary>Street1</summary>
		Street1,
		///<summary>Street2</summary>
		Street2,
		///<summary>PostalCode</summary>
		PostalCode,
		///<summary>CityName</summary>
		CityName,
		///<summary>CountryBaseValue</summary>
		CountryBaseValue,
		///<summary>CountryName</summary>
		CountryName,
		///<summary>StateOrProvince</summary>
		StateOrProvince,
		///<summary>Fax</summary>
		Fax,
		///<summary>Phone</summary>
		Phone,
		///<summary>Email</summary>
		Email,
		///<summary>Homepage</summary>
		Homepage,
		///<summary>BankAccountOwner</summary>
		BankAccountOwner,
		///<summary>BankName</summary>
		BankName,
		///<summary>BankAccountNr</summary>
		BankAccountNr,
		///<summary>BankCode</summary>
		BankCode,
		///<summary>IBAN</summary>
		IBAN,
		///<summary>BIC</summary>
		BIC,
		///<summary>LinkAGB</summary>
		LinkAGB,
		///<summary>LinkShippingInfo</summary>
		LinkShippingInfo,
		///<summary>TaxAccountNr</summary>
		TaxAccountNr,
		///<summary>SalesTaxAccountNr</summary>
		SalesTaxAccountNr,
		///<summary>CommercialRegisterNr</summary>
		CommercialRegisterNr,
		///<summary>LogoImageDBID</summary>
		LogoImageDBID,
		///<summary>ERPCode. </summary>
		ERPCode,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'CurrencyExchangeRate'
	/// </summary>
	public enum CurrencyExchangeRateFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>RateDate</summary>
		RateDate,
		///<summary>CurrencyCode</summary>
		CurrencyCode,
		///<summary>Rate</summary>
		Rate,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'Dbuser'
	/// </summary>
	public enum DbuserFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>EnvironmentID</summary>
		EnvironmentID,
		///<summary>Description</summary>
		Description,
		///<summary>EBayUser</summary>
		EBayUser,
		///<summary>EBayPassword</summary>
		EBayPassword,
		///<summary>EBayUserDBID</summary>
		EBayUserDBID,
		///<summary>ApiTokenBasevalue</summary>
		ApiTokenBasevalue,
		///<summary>TokenCreateDate</summary>
		TokenCreateDate,
		///<summary>TokenExpirationDate</summary>
		TokenExpirationDate,
		///<summary>TokenSecret</summary>
		TokenSecret,
		///<summary>TokenSecretCreateDate</summary>
		TokenSecretCreateDate,
		///<summary>AuthType</summary>
		AuthType,
		///<summary>MustReAuthenticate</summary>
		MustReAuthenticate,
		///<summary>UserSourceType</summary>
		UserSourceType,
		///<summary>IsDeleted</summary>
		IsDeleted,
		///<summary>AdditionalData</summary>
		AdditionalData,
		///<summary>LastUpdate</summary>
		LastUpdate,
		///<summary>LastModified</summary>
		LastModified,
		///<summary>EbaySellerRating</summary>
		EbaySellerRating,
		///<summary>EBayPaymentProcessEnabled</summary>
		EBayPaymentProcessEnabled,
		///<summary>EBayPaymentProcessData</summary>
		EBayPaymentProcessData,
		///<summary>PreferencesFlags. </summary>
		PreferencesFlags,
		///<summary>IsMaster. </summary>
		IsMaster,
		///<summary>ApiEnabled. </summary>
		ApiEnabled,
		///<summary>IsDummyUser. </summary>
		IsDummyUser,
		///<summary>SearchSiteId. </summary>
		SearchSiteId,
		///<summary>EbaySystemId. </summary>
		EbaySystemId,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'Document'
	/// </summary>
	public enum DocumentFieldIndex
	{
		///<summary>Application</summary>
		ApAppId,
		///<summary>Order_ID</summary>
		OrderId,
		///<summary>OrderTime</summary>
		OrderTime,
		///<summary>OrderRole</summary>
		OrderRole,
		///<summary>OrderStatusBaseValue</summary>
		OrderStatusBaseValue,
		///<summary>AllowPaymentEdit</summary>
		AllowPaymentEdit,
		///<summary>PaymentTerms</summary>
		PaymentTerms,
		///<summary>OrderCurrencyBaseValue</summary>
		OrderCurrencyBaseValue,
		///<summary>AdjustmentAmount</summary>
		AdjustmentAmount,
		///<summary>AmountSaved</summary>
		AmountSaved,
		///<summary>SubTotal</summary>
		SubTotal,
		///<summary>Total</summary>
		TotalCost,
		///<summary>ShippingServiceCost</summary>
		ShippingCost,
		///<summary>ShippingAndHandlingTotal</summary>
		TotalShippingHanldingCost,
		///<summary>AmountPaid</summary>
		AmountPaid,
		///<summary>BuyerDbID</summary>
		BuyerDbID,
		///<summary>AppModDate</summary>
		AppModDate,
		///<summary>AppNotes</summary>
		AppNotes,
		///<summary>AppShippingDate</summary>
		AppShippingDate,
		///<summary>AppShippingCarrier</summary>
		AppShippingCarrier,
		///<summary>AppError</summary>
		AppError,
		///<summary>Dbuser</summary>
		DbUserID,
		///<summary>Environment</summary>
		EnvID,
		///<summary>AppOrderConfirmationSent</summary>
		AppOrderConfirmationSent,
		///<summary>AppPaymentConfirmationSent</summary>
		AppPaymentConfirmationSent,
		///<summary>AppShippingConfirmationSent</summary>
		AppShippingConfirmationSent,
		///<summary>AppReminderLevel</summary>
		AppReminderLevel,
		///<summary>AppPaid</summary>
		AppPaid,
		///<summary>AppShipped</summary>
		AppShipped,
		///<summary>AppPaymentReceived</summary>
		AppPaymentReceived,
		///<summary>AppOrderProcessingState</summary>
		AppOrderProcessingState,
		///<summary>AppReview</summary>
		AppReview,
		///<summary>AppOrderNr</summary>
		OrderNr,
		///<summary>AppLastRemind</summary>
		AppLastRemind,
		///<summary>AppShippingDiscountOptionBV</summary>
		AppShippingDiscountOptionBV,
		///<summary>AppNoAutoUpdate</summary>
		AppNoAutoUpdate,
		///<summary>SiteId</summary>
		SiteId,
		///<summary>Approved</summary>
		Approved,
		///<summary>ShippingDetailsId</summary>
		ShippingDetailsId,
		///<summary>ShippingAddressID</summary>
		ShippingAddressID,
		///<summary>PaymentMethodUsedBaseValue</summary>
		PaymentMethodUsedBaseValue,
		///<summary>EbayPaymentStatusBaseValue</summary>
		EbayPaymentStatusBaseValue,
		///<summary>CheckoutStatusBaseValue</summary>
		CheckoutStatusBaseValue,
		///<summary>ShippingServiceSelectedBV</summary>
		ShippingServiceSelectedBV,
		///<summary>PostText</summary>
		PostText,
		///<summary>ActualShippingCosts</summary>
		ActualShippingCosts,
		///<summary>CurrencyCode</summary>
		CurrencyCode,
		///<summary>PaymentMethod</summary>
		PaymentMethod,
		///<summary>PaymentMethodCosts</summary>
		PaymentMethodCosts,
		///<summary>ShippingServiceDescr</summary>
		ShippingServiceDescr,
		///<summary>Archived</summary>
		Archived,
		///<summary>Flag</summary>
		Flag,
		///<summary>AppFeedbackReminderSent</summary>
		AppFeedbackReminderSent,
		///<summary>FeedbackLeft</summary>
		FeedbackLeft,
		///<summary>FeedbackReceived</summary>
		FeedbackReceived,
		///<summary>UsedPaymentTypeBaseValue</summary>
		UsedPaymentTypeBaseValue,
		///<summary>CustomField1</summary>
		CustomField1,
		///<summary>CustomField2</summary>
		CustomField2,
		///<summary>CustomField3</summary>
		CustomField3,
		///<summary>BillingAddressDBID</summary>
		BillingAddressDBID,
		///<summary>ExternalRefCode</summary>
		ExternalRefCode,
		///<summary>OrderTypeBasevalue</summary>
		OrderTypeBasevalue,
		///<summary>Ts</summary>
		Ts,
		///<summary>LastModified</summary>
		LastModified,
		///<summary>InvoiceNr</summary>
		InvoiceNr,
		///<summary>VatPercentShippingCosts</summary>
		VatPercentShippingCosts,
		///<summary>BuyerMessage</summary>
		BuyerMessage,
		///<summary>VatAmount</summary>
		VatAmount,
		///<summary>PrintedInvoicesCount</summary>
		PrintedInvoicesCount,
		///<summary>PrintedPackingListsCount</summary>
		PrintedPackingListsCount,
		///<summary>ShippingTypeUsed</summary>
		ShippingTypeUsed,
		///<summary>ShippingCarrierUsed</summary>
		ShippingCarrierUsed,
		///<summary>VatPercentShippingCostsOptions</summary>
		VatPercentShippingCostsOptions,
		///<summary>COD_Amount</summary>
		COD_Amount,
		///<summary>COD_Currency</summary>
		COD_Currency,
		///<summary>PseudoCode</summary>
		PseudoCode,
		///<summary>IsCanceled</summary>
		IsCanceled,
		///<summary>Weight</summary>
		Weight,
		///<summary>CancelReason</summary>
		CancelReason,
		///<summary>InvoiceDate</summary>
		InvoiceDate,
		///<summary>PayPalAddressDBID</summary>
		PayPalAddressDBID,
		///<summary>DoNotLeaveFeedback</summary>
		DoNotLeaveFeedback,
		///<summary>IsBackOrder</summary>
		IsBackOrder,
		///<summary>BankCode</summary>
		BankCode,
		///<summary>BankAccountNr</summary>
		BankAccountNr,
		///<summary>Bankname</summary>
		Bankname,
		///<summary>DoNotRemind</summary>
		DoNotRemind,
		///<summary>PaymentFees</summary>
		PaymentFees,
		///<summary>MarkedAsPaidAtSite</summary>
		MarkedAsPaidAtSite,
		///<summary>MarkedAsShippedAtSite</summary>
		MarkedAsShippedAtSite,
		///<summary>MarkedAsCompletedAtSite</summary>
		MarkedAsCompletedAtSite,
		///<summary>ConnectorOrSynchronizerID</summary>
		ConnectorOrSynchronizerID,
		///<summary>CustomField4</summary>
		CustomField4,
		///<summary>CustomField5</summary>
		CustomField5,
		///<summary>CustomField6</summary>
		CustomField6,
		///<summary>CustomField7</summary>
		CustomField7,
		///<summary>CustomField8</summary>
		CustomField8,
		///<summary>IsCreditNote</summary>
		IsCreditNote,
		///<summary>CreditNoteNr</summary>
		CreditNoteNr,
		///<summary>ShippingPackageCount</summary>
		ShippingPackageCount,
		///<summary>ExternalCustomerNr</summary>
		ExternalCustomerNr,
		///<summary>OrderSourceText</summary>
		OrderSourceText,
		///<summary>ExternalPaymentTransactionID</summary>
		ExternalPaymentTransactionID,
		///<summary>ExternalPaymentTransactionType</summary>
		ExternalPaymentTransactionType,
		///<summary>ExternalPaymentTransactionState</summary>
		ExternalPaymentTransactionState,
		///<summary>ExternalPaymentTransactAmount</summary>
		ExternalPaymentTransactAmount,
		///<summary>DontRemindBefore</summary>
		DontRemindBefore,
		///<summary>SkuList</summary>
		SkuList,
		///<summary>BuyerUserId</summary>
		BuyerUserId,
		///<summary>Email</summary>
		Email,
		///<summary>SellerEmail</summary>
		SellerEmail,
		///<summary>AppShippingTrackingNumber</summary>
		AppShippingTrackingNumber,
		///<summary>Hash</summary>
		Hash,
		///<summary>VatPercentShippingCostAuto</summary>
		VatPercentShippingCostAuto,
		///<summary>FinalCheck</summary>
		FinalCheck,
		///<summary>VatID</summary>
		VatID,
		///<summary>CustomsStatisticalNr</summary>
		CustomsStatisticalNr,
		///<summary>ShippingApiTrackingNr</summary>
		ShippingApiTrackingNr,
		///<summary>ShippingApiUsed</summary>
		ShippingApiUsed,
		///<summary>ShippingApiData</summary>
		ShippingApiData,
		///<summary>NeedsApprovalBeforeShipping</summary>
		NeedsApprovalBeforeShipping,
		///<summary>ShippingCostCategoryID</summary>
		ShippingCostCategoryID,
		///<summary>ShippingCostCatNeedsApproval</summary>
		ShippingCostCatNeedsApproval,
		///<summary>PaymentTermsDays</summary>
		PaymentTermsDays,
		///<summary>DateMail1Sent</summary>
		DateMail1Sent,
		///<summary>DateMail2Sent</summary>
		DateMail2Sent,
		///<summary>DateMail3Sent</summary>
		DateMail3Sent,
		///<summary>DateMail4Sent</summary>
		DateMail4Sent,
		///<summary>DateMail5Sent</summary>
		DateMail5Sent,
		///<summary>DocumentType</summary>
		DocumentType,
		///<summary>InvoicePaymentProviderState</summary>
		InvoicePaymentProviderState,
		///<summary>InvoicePaymentProviderResult</summary>
		InvoicePaymentProviderResult,
		///<summary>InvoidePaymentProviderName</summary>
		InvoidePaymentProviderName,
		///<summary>IsPacked</summary>
		IsPacked,
		///<summary>BankAccountOwner</summary>
		BankAccountOwner,
		///<summary>SupplierRefCode</summary>
		SupplierRefCode,
		///<summary>Summary</summary>
		Summary,
		///<summary>VatPercentAdjustmentAmount</summary>
		VatPercentAdjustmentAmount,
		///<summary>VatPercentHauptleistung</summary>
		VatPercentHauptleistung,
		///<summary>Volumen</summary>
		Volumen,
		///<summary>PaymentReason</summary>
		PaymentReason,
		///<summary>CanceledStateSubmitted</summary>
		CanceledStateSubmitted,
		///<summary>AppPartPaymentConfirmationSent</summary>
		AppPartPaymentConfirmationSent,
		///<summary>DateCanceled</summary>
		DateCanceled,
		///<summary>DateCreated</summary>
		DateCreated,
		///<summary>UsedPaymentSubtype</summary>
		UsedPaymentSubtype,
		///<summary>ShippedStateSubmitted</summary>
		ShippedStateSubmitted,
		///<summary>PromotionalShippingDiscountData</summary>
		PromotionalShippingDiscountData,
		///<summary>Option1</summary>
		Option1,
		///<summary>Option2</summary>
		Option2,
		///<summary>Option3</summary>
		Option3,
		///<summary>Option4</summary>
		Option4,
		///<summary>Option5</summary>
		Option5,
		///<summary>Option6</summary>
		Option6,
		///<summary>DocType</summary>
		DocType,
		///<summary>BulkFreightCode</summary>
		BulkFreightCode,
		///<summary>IBAN</summary>
		IBAN,
		///<summary>BIC</summary>
		BIC,
		///<summary>IsEditProhibited</summary>
		IsEditProhibited,
		///<summary>SupplierAddressDBID</summary>
		SupplierAddressDBID,
		///<summary>TransferedToSupplierDate</summary>
		TransferedToSupplierDate,
		///<summary>SummaryPrefix</summary>
		SummaryPrefix,
		///<summary>ExternalCustomerGroup</summary>
		ExternalCustomerGroup,
		///<summary>ExternalOrderStatus</summary>
		ExternalOrderStatus,
		///<summary>ExternalPaymentMethod</summary>
		ExternalPaymentMethod,
		///<summary>ReturnedOrderIntent</summary>
		ReturnedOrderIntent,
		///<summary>ReturnedOrderReason</summary>
		ReturnedOrderReason,
		///<summary>CustomerPurchaseRefCode</summary>
		CustomerPurchaseRefCode,
		///<summary>Locked</summary>
		Locked,
		///<summary>ShippingPriorityClass</summary>
		ShippingPriorityClass,
		///<summary>SellerAddressDBID</summary>
		SellerAddressDBID,
		///<summary>CurrencyRate_Home</summary>
		CurrencyRate_Home,
		///<summary>CurrencyRate_HomeCurrencyCode</summary>
		CurrencyRate_HomeCurrencyCode,
		///<summary>CurrencyRate_HomeDate</summary>
		CurrencyRate_HomeDate,
		///<summary>CurrencyRate_VatDst</summary>
		CurrencyRate_VatDst,
		///<summary>CurrencyRate_VatDstCurrencyCode</summary>
		CurrencyRate_VatDstCurrencyCode,
		///<summary>CurrencyRate_VatDstDate</summary>
		CurrencyRate_VatDstDate,
		///<summary>FinalCheckControllerName</summary>
		FinalCheckControllerName,
		///<summary>FinalCheckDate</summary>
		FinalCheckDate,
		///<summary>SellerVatID</summary>
		SellerVatID,
		///<summary>VatDstCountryCode</summary>
		VatDstCountryCode,
		///<summary>SN_StockDBID</summary>
		SN_StockDBID,
		///<summary>IsPackingInitiated</summary>
		IsPackingInitiated,
		///<summary>IsReadyForShipping</summary>
		IsReadyForShipping,
		///<summary>IsVatIDValid</summary>
		IsVatIDValid,
		///<summary>MailSent_PackingInitiated</summary>
		MailSent_PackingInitiated,
		///<summary>ShippingNotesCount</summary>
		ShippingNotesCount,
		///<summary>DatePacked</summary>
		DatePacked,
		///<summary>PackedControllerName</summary>
		PackedControllerName,
		///<summary>DatePackingInitiated</summary>
		DatePackingInitiated,
		///<summary>PreferredDeliveryDate</summary>
		PreferredDeliveryDate,
		///<summary>PreferredDeliveryTime</summary>
		PreferredDeliveryTime,
		///<summary>DateApproved</summary>
		DateApproved,
		///<summary>IsAddOrDeleteParcelDisallowed</summary>
		IsAddOrDeleteParcelDisallowed,
		///<summary>ShippingTermsData</summary>
		ShippingTermsData,
		///<summary>ShippingTrackingReceived</summary>
		ShippingTrackingReceived,
		///<summary>ShippingTrackingState</summary>
		ShippingTrackingState,
		///<summary>CustomNumField1</summary>
		CustomNumField1,
		///<summary>CustomNumField2</summary>
		CustomNumField2,
		///<summary>CustomNumField3</summary>
		CustomNumField3,
		///<summary>CustomNumField4</summary>
		CustomNumField4,
		///<summary>IsColdArchived</summary>
		IsColdArchived,
		///<summary>DontAssignInvoiceNr</summary>
		DontAssignInvoiceNr,
		///<summary>ExternalInvoiceUrl</summary>
		ExternalInvoiceUrl,
		///<summary>StorageLocation. </summary>
		StorageLocation,
		///<summary>StorageLocationPrefix. </summary>
		StorageLocationPrefix,
		///<summary>PickListDBID. </summary>
		PickListDBID,
		///<summary>Status. </summary>
		Status,
		///<summary>ShippingOption. </summary>
		ShippingOption,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'Ebayuser'
	/// </summary>
	public enum EbayuserFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>EnvironmentID</summary>
		EnvironmentID,
		///<summary>SiteID</summary>
		SiteID,
		///<summary>DbUserID</summary>
		DbUserID,
		///<summary>DbUserRole</summary>
		DbUserRole,
		///<summary>AboutMeBasevalue</summary>
		AboutMeBasevalue,
		///<summary>EAISToken</summary>
		EAISToken,
		///<summary>Email</summary>
		Email,
		///<summary>FeedbackScore</summary>
		FeedbackScore,
		///<summary>FeedbackPrivateBasevalue</summary>
		FeedbackPrivateBasevalue,
		///<summary>FeedbackRatingStarBasevalue</summary>
		FeedbackRatingStarBasevalue,
		///<summary>IDVerifiedBasevalue</summary>
		IDVerifiedBasevalue,
		///<summary>NewUserBasevalue</summary>
		NewUserBasevalue,
		///<summary>RegistrationDate</summary>
		RegistrationDate,
		///<summary>StatusBasevalue</summary>
		StatusBasevalue,
		///<summary>UserID</summary>
		UserID,
		///<summary>UserID_ChangedBasevalue</summary>
		UserID_ChangedBasevalue,
		///<summary>UserIDLastChanged</summary>
		UserIDLastChanged,
		///<summary>VATStatusBasevalue</summary>
		VATStatusBasevalue,
		///<summary>RegistrationAddressID</summary>
		RegistrationAddressID,
		///<summary>BuyerShippingAddressID</summary>
		Buyer_ShippingAddressID,
		///<summary>SellerAllowPaymentEditBV</summary>
		Seller_AllowPaymentEditBV,
		///<summary>SellerBillingCurrencyBasevalue</summary>
		Seller_BillingCurrencyBasevalue,
		///<summary>SellerCheckoutEnabledBasevalue</summary>
		Seller_CheckoutEnabledBasevalue,
		///<summary>SellerCIPBankAccountStoredBV</summary>
		Seller_CIPBankAccountStoredBV,
		///<summary>SellerGoodStandingBasevalue</summary>
		Seller_GoodStandingBasevalue,
		///<summary>SellerLiveAuctionAuthBV</summary>
		Seller_LiveAuctionAuthBV,
		///<summary>SellerMerchandizingPrefBV</summary>
		Seller_MerchandizingPrefBV,
		///<summary>SellerQualifiesForB2BVATBV</summary>
		Seller_QualifiesForB2BVATBV,
		///<summary>SellerLevelBasevalue</summary>
		Seller_SellerLevelBasevalue,
		///<summary>SellerStoreOwnerBasevalue</summary>
		Seller_StoreOwnerBasevalue,
		///<summary>SellerStoreURL</summary>
		Seller_StoreURL,
		///<summary>SellerSellerGuaranteeLevelBV</summary>
		Seller_SellerGuaranteeLevelBV,
		///<summary>SIMaxScheduledMinutes</summary>
		SI_MaxScheduledMinutes,
		///<summary>SIMinScheduledMinutes</summary>
		SI_MinScheduledMinutes,
		///<summary>SIMaxScheduledItems</summary>
		SI_MaxScheduledItems,
		///<summary>EBayGoodStandingBasevalue</summary>
		EBayGoodStandingBasevalue,
		///<summary>Notes</summary>
		Notes,
		///<summary>SellerStoreCategoriesBaseValue</summary>
		Seller_StoreCategoriesBaseValue,
		///<summary>SellerPaymentAddressDBID</summary>
		Seller_PaymentAddressDBID,
		///<summary>SellerBusinessTypeBasevalue</summary>
		Seller_BusinessTypeBasevalue,
		///<summary>SellerExpressEligible</summary>
		Seller_ExpressEligible,
		///<summary>ExpressRequirements</summary>
		ExpressRequirements,
		///<summary>Ts</summary>
		Ts,
		///<summary>LastPurchaseDate</summary>
		LastPurchaseDate,
		///<summary>UserType</summary>
		UserType,
		///<summary>PseudoCode</summary>
		PseudoCode,
		///<summary>SkypeIDs</summary>
		SkypeIDs,
		///<summary>ShippingDiscountProfilesBV</summary>
		ShippingDiscountProfilesBV,
		///<summary>ShippingDiscountProfilesVersion</summary>
		ShippingDiscountProfilesVersion,
		///<summary>SellerStoreCategoriesVersion</summary>
		Seller_StoreCategoriesVersion,
		///<summary>StatisticNumberOfOrders</summary>
		Statistic_NumberOfOrders,
		///<summary>StatisticRevenue</summary>
		Statistic_Revenue,
		///<summary>BankCode</summary>
		BankCode,
		///<summary>BankAccountNr</summary>
		BankAccountNr,
		///<summary>BankAccountOwner</summary>
		BankAccountOwner,
		///<summary>Bankname</summary>
		Bankname,
		///<summary>PaymentMorality</summary>
		PaymentMorality,
		///<summary>Birthday</summary>
		Birthday,
		///<summary>Website</summary>
		Website,
		///<summary>CustomerNr</summary>
		CustomerNr,
		///<summary>LastUpdate</summary>
		LastUpdate,
		///<summary>LastModified</summary>
		LastModified,
		///<summary>VatID</summary>
		VatID,
		///<summary>Field1</summary>
		Field1,
		///<summary>Field2</summary>
		Field2,
		///<summary>Field3</summary>
		Field3,
		///<summary>Field4</summary>
		Field4,
		///<summary>Field5</summary>
		Field5,
		///<summary>Field6</summary>
		Field6,
		///<summary>TotalNumberOfOrders</summary>
		TotalNumberOfOrders,
		///<summary>Newsletter</summary>
		Newsletter,
		///<summary>UserGroupID</summary>
		UserGroupID,
		///<summary>DontAutoApproveOrders</summary>
		DontAutoApproveOrders,
		///<summary>PaymentTermsDays</summary>
		PaymentTermsDays,
		///<summary>ExternalCustomerNr</summary>
		ExternalCustomerNr,
		///<summary>SaleOnAccountAllowed</summary>
		SaleOnAccountAllowed,
		///<summary>HasNotes</summary>
		HasNotes,
		///<summary>TotalSumOfOrders</summary>
		TotalSumOfOrders,
		///<summary>Archived</summary>
		Archived,
		///<summary>Deleted</summary>
		Deleted,
		///<summary>IBAN</summary>
		IBAN,
		///<summary>BIC</summary>
		BIC,
		///<summary>SUP_ShippingDuration</summary>
		SUP_ShippingDuration,
		///<summary>SUP_ShippingCosts</summary>
		SUP_ShippingCosts,
		///<summary>SUP_MinOrderValue</summary>
		SUP_MinOrderValue,
		///<summary>SUP_LowOrderValueSurcharge</summary>
		SUP_LowOrderValueSurcharge,
		///<summary>SUP_AdditionalData</summary>
		SUP_AdditionalData,
		///<summary>SUP_AutoSendOrderConfirmation</summary>
		SUP_AutoSendOrderConfirmation,
		///<summary>SUP_AutoSendReminder</summary>
		SUP_AutoSendReminder,
		///<summary>SUP_AdditionalShippingData</summary>
		SUP_AdditionalShippingData,
		///<summary>ContactPerson</summary>
		SUP_ContactPerson,
		///<summary>UseForDropshipping</summary>
		SUP_UseForDropshipping,
		///<summary>UseForReorder</summary>
		SUP_UseForReorder,
		///<summary>ApiAccessAllowed</summary>
		ApiAccessAllowed,
		///<summary>ApiAccessToken</summary>
		ApiAccessToken,
		///<summary>CustomerGroupKey</summary>
		CustomerGroupKey,
		///<summary>MembershipProgramms</summary>
		Seller_MembershipProgramms,
		///<summary>OAuthApiToken</summary>
		OAuthApiToken,
		///<summary>Amazon. </summary>
		Amazon,
		///<summary>AmazonMarketPlaceCode. </summary>
		AmazonMarketPlaceCode,
		///<summary>MarketPlaceCode. </summary>
		MarketPlaceCode,
		///<summary>BuyerContact. </summary>
		BuyerContact,
		///<summary>SellerContact. </summary>
		SellerContact,
		///<summary>SupplierContact. </summary>
		SupplierContact,
		///<summary>EnterpriseSeller. </summary>
		EnterpriseSeller,
		///<summary>MotorsDealer. </summary>
		MotorsDealer,
		///<summary>EbayUserUpdatedFromEbay. </summary>
		EbayUserUpdatedFromEbay,
		///<summary>Companyname. </summary>
		Companyname,
		///<summary>Name1. </summary>
		Name1,
		///<summary>Taxidentifier. </summary>
		Taxidentifier,
		///<summary>StoreSince. </summary>
		StoreSince,
		///<summary>Id2. </summary>
		Id2,
		///<summary>Id2Encrypted. </summary>
		Id2Encrypted,
		///<summary>Id2Old. </summary>
		Id2Old,
		///<summary>Id2OldEncrypted. </summary>
		Id2OldEncrypted,
		///<summary>IsCopy. </summary>
		IsCopy,
		///<summary>SensitiveData. </summary>
		SensitiveData,
		///<summary>BillingEmail. </summary>
		BillingEmail,
		///<summary>EbayuserOptionsID. </summary>
		EbayuserOptionsID,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'Environment'
	/// </summary>
	public enum EnvironmentFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>Name</summary>
		Name,
		///<summary>Description</summary>
		Description,
		///<summary>ApiServerUrl</summary>
		ApiServerUrl,
		///<summary>EpsServerUrl</summary>
		EpsServerUrl,
		///<summary>ApiDeveloper</summary>
		ApiDeveloper,
		///<summary>ApiApplication</summary>
		ApiApplication,
		///<summary>ApiCertificate</summary>
		ApiCertificate,
		///<summary>EnvironmentType</summary>
		EnvironmentType,
		///<summary>HomeSiteId</summary>
		HomeSiteId,
		///<summary>IsDefaultEnvironment</summary>
		IsDefaultEnvironment,
		///<summary>LastSiteId</summary>
		LastSiteId,
		///<summary>LastDbUserId</summary>
		LastDbUserId,
		///<summary>SigInUrl</summary>
		SigInUrl,
		///<summary>ErrorLanguage</summary>
		ErrorLanguage,
		///<summary>RuName</summary>
		RuName,
		///<summary>Production. </summary>
		Production,
		///<summary>IsEnvironmentSite. </summary>
		IsEnvironmentSite,
		///<summary>GroupsaleTitle. </summary>
		GroupsaleTitle,
		///<summary>GroupsaleDescription. </summary>
		GroupsaleDescription,
		///<summary>Offerapiurl. </summary>
		Offerapiurl,
		///<summary>LastUpdate. </summary>
		LastUpdate,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'Feedbacks'
	/// </summary>
	public enum FeedbacksFieldIndex
	{
		///<summary>CommentText</summary>
		CommentText,
		///<summary>CommentTypeBaseValue</summary>
		CommentTypeBaseValue,
		///<summary>CommentingUserId</summary>
		CommentingUserId,
		///<summary>FeedbackRole</summary>
		FeedbackRole,
		///<summary>Followup</summary>
		Followup,
		///<summary>ItemId</summary>
		ItemId,
		///<summary>Response</summary>
		Response,
		///<summary>TimeOfComment</summary>
		TimeOfComment,
		///<summary>TransactionId</summary>
		TransactionId,
		///<summary>AppFeedbackId</summary>
		AppFeedbackId,
		///<summary>AppSaleId</summary>
		AppSaleId,
		///<summary>AppUserId</summary>
		AppUserId,
		///<summary>AppPendingBaseValue</summary>
		AppPendingBaseValue,
		///<summary>AppError</summary>
		AppError,
		///<summary>AppEnvId</summary>
		AppEnvId,
		///<summary>FeedbackID</summary>
		FeedbackID,
		///<summary>SiteID</summary>
		SiteID,
		///<summary>TargetUser</summary>
		TargetUser,
		///<summary>Tries</summary>
		Tries,
		///<summary>LeavecommentForBuyer. </summary>
		LeavecommentForBuyer,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'Filter'
	/// </summary>
	public enum FilterFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>EnvID</summary>
		EnvID,
		///<summary>DBUserID</summary>
		DBUserID,
		///<summary>Name</summary>
		Name,
		///<summary>TypeID</summary>
		TypeID,
		///<summary>SortOrder</summary>
		SortOrder,
		///<summary>FilterData</summary>
		FilterData,
		///<summary>ColumnData</summary>
		ColumnData,
		///<summary>TooltipData</summary>
		TooltipData,
		///<summary>IconData</summary>
		IconData,
		///<summary>Notes</summary>
		Notes,
		///<summary>ShowCount</summary>
		ShowCount,
		///<summary>ShowInQuickFilterList</summary>
		ShowInQuickFilterList,
		///<summary>ShowRowsForCurrentUserOnly</summary>
		ShowRowsForCurrentUserOnly,
		///<summary>IncludeInFolderList</summary>
		IncludeInFolderList,
		///<summary>ParentFolderKey</summary>
		ParentFolderKey,
		///<summary>IncludeParentFilter</summary>
		IncludeParentFilter,
		///<summary>Axcdembranches. </summary>
		Axcdembranches,
		///<summary>Bulkoffer. </summary>
		Bulkoffer,
		///<summary>Groupsale. </summary>
		Groupsale,
		///<summary>Posbuyer. </summary>
		Posbuyer,
		///<summary>Winningtype. </summary>
		Winningtype,
		///<summary>Usenextbidandbillingaddress. </summary>
		Usenextbidandbillingaddress,
		///<summary>Viewtype. </summary>
		Viewtype,
		///<summary>LastUpdate. </summary>
		LastUpdate,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'History'
	/// </summary>
	public enum HistoryFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>EnvID</summary>
		EnvID,
		///<summary>AppUserDBID</summary>
		AppUserDBID,
		///<summary>DBUserDBID</summary>
		DBUserDBID,
		///<summary>EbayUserDBID</summary>
		EbayUserDBID,
		///<summary>Order_DBID</summary>
		OrderDBID,
		///<summary>StockItemDBID</summary>
		StockItemDBID,
		///<summary>DateCreated</summary>
		DateCreated,
		///<summary>Type</summary>
		Type,
		///<summary>Importance</summary>
		Importance,
		///<summary>DescrShort</summary>
		DescrShort,
		///<summary>DescrLong</summary>
		DescrLong,
		///<summary>OldData. </summary>
		OldData,
		///<summary>NewData. </summary>
		NewData,
		///<summary>Notes. </summary>
		Notes,
		///<summary>DocumentDisplayValue. </summary>
		DocumentDisplayValue,
		///<summary>Context. </summary>
		Context,
		///<summary>IsSecurityRelated. </summary>
		IsSecurityRelated,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'ItemImages'
	/// </summary>
	public enum ItemImagesFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>ItemID</summary>
		ItemID,
		///<summary>ItemImageID</summary>
		ItemImageID,
		///<summary>ImageLength</summary>
		ImageLength,
		///<summary>ImageData</summary>
		ImageData,
		///<summary>ImageFlags</summary>
		ImageFlags,
		///<summary>ImageUrl</summary>
		ImageUrl,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'ItemVariation'
	/// </summary>
	public enum ItemVariationFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>EnvironmentID</summary>
		EnvironmentID,
		///<summary>DbUserID</summary>
		DbUserID,
		///<summary>ItemDBID</summary>
		ItemDBID,
		///<summary>StockItemDBID</summary>
		StockItemDBID,
		///<summary>Name</summary>
		Name,
		///<summary>Sku</summary>
		Sku,
		///<summary>VariationSpecificsData</summary>
		VariationSpecificsData,
		///<summary>VariationSpecificsCount</summary>
		VariationSpecificsCount,
		///<summary>Quantity</summary>
		Quantity,
		///<summary>Price</summary>
		Price,
		///<summary>CustomItemSpecifics</summary>
		CustomItemSpecifics,
		///<summary>QuantitySold</summary>
		QuantitySold,
		///<summary>Key</summary>
		Key,
		///<summary>QuantityAvailable</summary>
		QuantityAvailable,
		///<summary>Status. </summary>
		Status,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for FieldIndex values of type 'ItemVariationImagesMapping'
	/// </summary>
	public enum ItemVariationImagesMappingFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>ItemVariationDBID</summary>
		ItemVariationDBID,
		///<summary>ImageDBID</summary>
		ImageDBID,
		/// <summary>This is not a real field. It is only used to identify the amount of fields. This isn't supposed to be used together with the I***** classes</summary>
		AmountOfFields,
	}

	/// <summary>
	/// Enum definition for entities. Actually it's to be used as an index value for the type[] arrays which are used to instantiate specialized ComparisonFieldValues (Tcfvi_0...)
	/// </summary>
	public enum EntityType
	{
		///<summary>Entity Address</summary>
		AddressEntity=0,
		///<summary>Entity ApImages</summary>
		ApImagesEntity=1,
		///<summary>Entity ApItemdescriptionImagesMapping</summary>
		ApItemdescriptionImagesMappingEntity=2,
		///<summary>Entity ApItemImagesMapping</summary>
		ApItemImagesMappingEntity=3,
		///<summary>Entity ApOrderRelation</summary>
		ApOrderRelationEntity=4,
		///<summary>Entity ApOrders</summary>
		ApOrdersEntity=5,
		///<summary>Entity ApOrderSalesMapping</summary>
		ApOrderSalesMappingEntity=6,
		///<summary>Entity ApPaymentOrderMapping</summary>
		ApPaymentOrderMappingEntity=7,
		///<summary>Entity ApPayments</summary>
		ApPaymentsEntity=8,
		///<summary>Entity Appsettings</summary>
		AppsettingsEntity=9,
		///<summary>Entity AppUsers</summary>
		AppUsersEntity=10,
		///<summary>Entity ApUploadedImage</summary>
		ApUploadedImageEntity=11,
		///<summary>Entity Categories</summary>
		CategoriesEntity=12,
		///<summary>Entity CategoryFeatures</summary>
		CategoryFeaturesEntity=13,
		///<summary>Entity CommodityGroup</summary>
		CommodityGroupEntity=14,
		///<summary>Entity CompanyInfo</summary>
		CompanyInfoEntity=15,
		///<summary>Entity CurrencyExchangeRate</summary>
		CurrencyExchangeRateEntity=16,
		///<summary>Entity Dbuser</summary>
		DbuserEntity=17,
		///<summary>Entity Document</summary>
		DocumentEntity=18,
		///<summary>Entity Ebayuser</summary>
		EbayuserEntity=19,
		///<summary>Entity Environment</summary>
		EnvironmentEntity=20,
		///<summary>Entity Feedbacks</summary>
		FeedbacksEntity=21,
		///<summary>Entity Filter</summary>
		FilterEntity=22,
		///<summary>Entity History</summary>
		HistoryEntity=23,
		///<summary>Entity ItemImages</summary>
		ItemImagesEntity=24,
		///<summary>Entity Items</summary>
		ItemsEntity=25,
		///<summary>Entity ItemVariation</summary>
		ItemVariationEntity=26,
		///<summary>Entity ItemVariationImagesMapping</summary>
		ItemVariationImagesMappingEntity=27,
		///<summary>Entity Listingdetails</summary>
		ListingdetailsEntity=28,
		///<summary>Entity LogAct</summary>
		LogActEntity=29,
		///<summary>Entity MailAttachments</summary>
		MailAttachmentsEntity=30,
		///<summary>Entity MailFolders</summary>
		MailFoldersEntity=31,
		///<summary>Entity MailInbox</summary>
		MailInboxEntity=32,
		///<summary>Entity MailOutbox</summary>
		MailOutboxEntity=33,
		///<summary>Entity Manufacturer</summary>
		ManufacturerEntity=34,
		///<summary>Entity MasterVehicle</summary>
		MasterVehicleEntity=35,
		///<summary>Entity MemberMessage</summary>
		MemberMessageEntity=36,
		///<summary>Entity MemberMessageFolder</summary>
		MemberMessageFolderEntity=37,
		///<summary>Entity NewsletterBlock</summary>
		NewsletterBlockEntity=38,
		///<summary>Entity NewsletterGroup</summary>
		NewsletterGroupEntity=39,
		///<summary>Entity NewsletterProject</summary>
		NewsletterProjectEntity=40,
		///<summary>Entity NewsletterRecipient</summary>
		NewsletterRecipientEntity=41,
		///<summary>Entity Parcel</summary>
		ParcelEntity=42,
		///<summary>Entity ParcelSNTransMapping</summary>
		ParcelSNTransMappingEntity=43,
		///<summary>Entity PickItem</summary>
		PickItemEntity=44,
		///<summary>Entity PickList</summary>
		PickListEntity=45,
		///<summary>Entity PickListWorkflow</summary>
		PickListWorkflowEntity=46,
		///<summary>Entity Placeholder</summary>
		PlaceholderEntity=47,
		///<summary>Entity PrintJob</summary>
		PrintJobEntity=48,
		///<summary>Entity PrintJobMapping</summary>
		PrintJobMappingEntity=49,
		///<summary>Entity PromotionalSale</summary>
		PromotionalSaleEntity=50,
		///<summary>Entity Resources</summary>
		ResourcesEntity=51,
		///<summary>Entity Sellingstatus</summary>
		SellingstatusEntity=52,
		///<summary>Entity Shippingdetails</summary>
		ShippingdetailsEntity=53,
		///<summary>Entity ShopConnectorStockItemMappings</summary>
		ShopConnectorStockItemMappingsEntity=54,
		///<summary>Entity StatisticTransaction</summary>
		StatisticTransactionEntity=55,
		///<summary>Entity Status</summary>
		StatusEntity=56,
		///<summary>Entity Stock</summary>
		StockEntity=57,
		///<summary>Entity StockItem</summary>
		StockItemEntity=58,
		///<summary>Entity StockItemAlternateData</summary>
		StockItemAlternateDataEntity=59,
		///<summary>Entity StockItemCommodityGroupMapping</summary>
		StockItemCommodityGroupMappingEntity=60,
		///<summary>Entity StockItemDetail</summary>
		StockItemDetailEntity=61,
		///<summary>Entity StockItemHistory</summary>
		StockItemHistoryEntity=62,
		///<summary>Entity StockItemIdentifier</summary>
		StockItemIdentifierEntity=63,
		///<summary>Entity StockItemImagesMapping</summary>
		StockItemImagesMappingEntity=64,
		///<summary>Entity StockItemPartsList</summary>
		StockItemPartsListEntity=65,
		///<summary>Entity StockItemPrice</summary>
		StockItemPriceEntity=66,
		///<summary>Entity StockItemPriceGroup</summary>
		StockItemPriceGroupEntity=67,
		///<summary>Entity StockItemRelation</summary>
		StockItemRelationEntity=68,
		///<summary>Entity StockItemStockMapping</summary>
		StockItemStockMappingEntity=69,
		///<summary>Entity StockItemSupplierMapping</summary>
		StockItemSupplierMappingEntity=70,
		///<summary>Entity StockLocation</summary>
		StockLocationEntity=71,
		///<summary>Entity Tag</summary>
		TagEntity=72,
		///<summary>Entity TagItemMapping</summary>
		TagItemMappingEntity=73,
		///<summary>Entity TagOrderMapping</summary>
		TagOrderMappingEntity=74,
		///<summary>Entity TagStockItemMapping</summary>
		TagStockItemMappingEntity=75,
		///<summary>Entity TagTransactionMapping</summary>
		TagTransactionMappingEntity=76,
		///<summary>Entity TagUserMapping</summary>
		TagUserMappingEntity=77,
		///<summary>Entity TaxClass</summary>
		TaxClassEntity=78,
		///<summary>Entity Ticket</summary>
		TicketEntity=79,
		///<summary>Entity TransactionBookStatus</summary>
		TransactionBookStatusEntity=80,
		///<summary>Entity Transactions</summary>
		TransactionsEntity=81,
		///<summary>Entity VendorOrder</summary>
		VendorOrderEntity=82,
		///<summary>Entity Environmentsite</summary>
		EnvironmentsiteEntity=83,
		///<summary>Entity Site</summary>
		SiteEntity=84,
		///<summary>Entity Resourcetranslationtypes</summary>
		ResourcetranslationtypesEntity=85,
		///<summary>Entity Resourcetranslations</summary>
		ResourcetranslationsEntity=86,
		///<summary>Entity NumberRangeIntermediate</summary>
		NumberRangeIntermediateEntity=87,
		///<summary>Entity EbayuserOptions</summary>
		EbayuserOptionsEntity=88,
		///<summary>Entity Dbconfig</summary>
		DbconfigEntity=89,
		///<summary>Entity Ebaystorecategory</summary>
		EbaystorecategoryEntity=90,
		///<summary>Entity ConfigParts</summary>
		ConfigPartsEntity=91,
		///<summary>Entity TimeSlot</summary>
		TimeSlotEntity=92,
		///<summary>Entity DeliveryTermin</summary>
		DeliveryTerminEntity=93,
		///<summary>Entity CustomProperty</summary>
		CustomPropertyEntity=94,
		///<summary>Entity TemplateMaps</summary>
		TemplateMapsEntity=95,
		///<summary>Entity ApOrderFullFillmentDetails</summary>
		ApOrderFullFillmentDetailsEntity=96,
		///<summary>Entity SynchronizersSyncData</summary>
		SynchronizersSyncDataEntity=97,
		///<summary>Entity DocumentStatus</summary>
		DocumentStatusEntity=98,
		///<summary>Entity AutoExport</summary>
		AutoExportEntity=99
	} 
}
