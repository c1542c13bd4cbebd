/*
 * Exposes application behaviour settings as properties grouped by area: general, orders, print,
 * payment, periodical tasks, e-mail, stock items, items and eBay dispute automation. Every
 * property of Behaviour has a getter that returns a fixed value and a setter that discards what it
 * is given. Flags give true, numbers give zero, and strings and the dispute settings give null, so
 * a value read back after a write is always that same constant. The constructor takes a
 * SettingManager but keeps nothing from it. The nested dispute types derive from
 * SerializeableObject and, unlike Behaviour, store what is assigned to them.
 */
using System.Reflection;

using Utils;
using Utils.DataManipulation;

using eBay.Service.Core.Soap;

namespace ElviZa.Config
{
	/// <summary>
	/// Behaviour is a class that can be stored in configuration files to affect the behaviour of applications 
	/// </summary>
	[Obfuscation(Feature="renaming", Exclude=true, StripAfterObfuscation=true, ApplyToMembers=true)]
	public class Behaviour
	{
		/// <summary>
		/// The constructor never assigns this field, so it stays null for every instance.
		/// </summary>
		SettingManager _Settings;


		#region General

		/// <summary>
		/// Being internal, only code in the same assembly can create a Behaviour; x_Settings is
		/// accepted but neither stored nor read.
		/// </summary>
		internal Behaviour(SettingManager x_Settings)
		{
		}

		/// <summary>
		/// Every bool property in this class follows this pattern: the getter returns true and the
		/// empty setter drops the value. A caller that assigns false and reads again still gets
		/// true.
		/// </summary>
		public bool SendAdminMailOnServerShutdown
		{
			get{return true;}
			set{}
		}


		/// <summary>
		/// The three shipping-note flags below all read as true, so callers that test them see note
		/// handling, generation and approval as enabled together.
		/// </summary>
		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool ShippingNoteHandlingEnabled
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateShippingNotes
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoApproveShippingNotes
		{
			get{return true;}
			set{}
		}


		public bool NewOrderShowDBUserSelector
		{
			get{return true;}
			set{}
		}


        /// <summary>
        /// Reads true regardless of any assignment, like the flags around it.
        /// </summary>
        [Obfuscation(Exclude = false, ApplyToMembers = false, StripAfterObfuscation = true)]
        public bool AutoAssignEPIDOnListEbayItem
        {
            get { return true; }
            set { }
        }


        public bool GenerateNextStepDocumentsForReturnedOrders
		{
			get{return true;}
			set{}
		}


		public bool UseEmailForBuyerOrderStatistics
		{
			get{return true;}
			set{}
		}

		
		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool OverwriteExistingResourcesWhenPublishing
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AlwaysPublishResourceBeforeListItems
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AlwaysSaveImagesFromDbToDiscBeforePublishResoures
		{
			get{return true;}
			set{}
		}


		/// <summary>
		/// Assignment by title and by SKU both read true, so a caller that checks them in turn
		/// finds both enabled.
		/// </summary>
		public bool AssignStockItemsByItemTitle
		{
			get{return true;}
			set{}
		}

		public bool AssignStockItemsByItemSku
		{
			get{return true;}
			set{}
		}


		public bool AssignShippingTaxFromMainService
		{
			get{return true;}
			set{}
		}

		public bool AutoUploadOrderStateToEbay_UseAlternativeUploadMethod
		{
			get{return true;}
			set{}
		}


		public bool AutoUpdatePaidAndOrShippedStateOnUpdateTransactions
		{
			get{return true;}
			set{}
		}

        [Obfuscation(Exclude = false, ApplyToMembers = false, StripAfterObfuscation = true)]
        public bool AutoUpdateStockItemsStockToEbayOnUpdateTransactions
		{
			get{return true;}
			set{}
		}


		/// <summary>
		/// Integer settings in this class return 0 and ignore assignment. A caller using this as an
		/// upper quantity limit therefore sees a limit of 0.
		/// </summary>
		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public int AutoUpdateStockItemsStockToEbayOnUpdateTransactionsMaxQuantity
		{
			get{return 0;}
			set{}
		}


		/// <summary>
		/// Returns 0, so a caller counting terminations against this value finds none allowed.
		/// </summary>
		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public int AutoUpdateStockItemsStockToEbayOnUpdateTransactionsTerminationsAllowedThisDay
		{
			get{return 0;}
			set{}
		}


		public bool AutoUpdateStockItemsStockToEbayOnUpdateTransactionsUseOutOfStock
		{
			get{return true;}
			set{}
		}

		public bool AutoUpdateStockItemsStockToEbayOnUpdateTransactionsTerminateItemsWithZeroQuantity
		{
			get{return true;}
			set{}
		}

		/// <summary>
		/// String settings here return null. A caller that builds a path from this value needs to
		/// handle null before combining it.
		/// </summary>
		public string AutoBackupFolder
		{
			get{return null;}
			set{}
		}

		/// <summary>
		/// Returns 0 whatever is assigned, so a caller that keeps this many backups is told to keep
		/// none.
		/// </summary>
		public int AutoBackupNumberOfAutoBackupsToKeep
		{
			get{return 0;}
			set{}
		}

		/// <summary>
		/// The pre- and post-backup script settings both return null, so no script text is ever
		/// supplied through them.
		/// </summary>
		public string AutoBackupPreScript
		{
			get{return null;}
			set{}
		}


		public string AutoBackupPostScript
		{
			get{return null;}
			set{}
		}


		public string AutoBackupErrorReportEmail
		{
			get{return null;}
			set{}
		}


		public bool AutoBackupAlwaysSendReportEmail
		{
			get{return true;}
			set{}
		}


		public bool AutoBackupCheckRestore
		{
			get{return true;}
			set{}
		}


		public bool AutoBackupCompressBackup
		{
			get{return true;}
			set{}
		}


		/// <summary>
		/// Returns null, the same as the other string settings; a caller deciding whether to
		/// encrypt by testing for a value finds none.
		/// </summary>
		public string AutoBackupEncryptionPassword
		{
			get{return null;}
			set{}
		}


		public bool CheckFtpSettingsOnStartup
		{
			get{return true;}
			set{}
		}


		public bool DontImportEpsImages
		{
			get{return true;}
            set{}
		}

        /// <summary>
        /// The look-back and look-forward day counts both return 0, so a date window built from
        /// them spans no days on either side.
        /// </summary>
        public int ImportItemsLookBackDays
        {
            get { return 0; }
            set { }
        }


        public int ImportItemsLookForwardDays
        {
            get { return 0; }
            set { }
        }


		public bool LogEbayApiAccess
		{
			get{return true;}
			set{}
		}

		#endregion

		#region Orders

		/// <summary>
		/// Every order flag in this region reads true, including each narrower auto-approve
		/// condition below.
		/// </summary>
		public bool AutoGenerateOrderConfirmation
		{
			get{return true;}
			set{}
		}


		public bool AutoApproveAllNewOrders
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoApproveAllNewOrdersWithClearShippingCosts
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoApproveAllNewOrdersWithClearShippingCostsAndMultipleItems
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoApproveAllNewOrdersOnlyIfShipToSpecifiedCountry
		{
			get{return true;}
			set{}
		}


		/// <summary>
		/// Returns null even though the flag above, which limits auto-approval to one ship-to
		/// country, reads true. A caller combining the two gets no country to compare against.
		/// </summary>
		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
			public string AutoApproveAllNewOrdersOnlyIfShipToCountry
		{
			get{return null;}
			set{}
		}

		#endregion

		#region Print

		/// <summary>
		/// Returns null, so a caller that formats PDF file names from this pattern must handle the
		/// null case.
		/// </summary>
		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public string PdfFilenamePattern
		{
			get{return null;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool OpenDestFolderAfterSavePdf
		{
			get{return true;}
			set{}
		}

		#endregion

		#region Payment

		public bool SetPaymentDateWhenManualMarkAsPaid
		{
			get{return true;}
			set{}
		}

		#endregion

		#region Periodical tasks

		public bool UseConnectionKeeper
		{
			get{return true;}
			set{}
		}


		public bool SyncPayPalPaidOrdersWithMyEbaySellings
		{
			get{return true;}
			set{}
		}



		/// <summary>
		/// Returns 0, so an interval derived from this value is zero even though
		/// UseConnectionKeeper reads true.
		/// </summary>
		public int ConnectionKeeperInterval
		{
			get{return 0;}
			set{}
		}

		#endregion

		#region E-Mail options

		/// <summary>
		/// Gets or sets the E-Mail HTML formatter to use.
		/// </summary>
		public HtmlFormatter HtmlFormatterToUse
		{
			// Returns default(HtmlFormatter) and ignores the assigned formatter.
			get{return default(HtmlFormatter);}
			set{}
		}

		#endregion

		#region Orders

		/// <summary>
		/// Decimal settings return 0m. For example, a net price of 100 with 0 percent tax yields a
		/// gross price of 100.
		/// </summary>
		public decimal DefaultSalesTaxPercent
		{
			get{ return 0m; }
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public decimal SalesTaxPercentShippingCosts
		{
			get{ return 0m; }
			set{}
		}


		/// <summary>
		/// Returns 0, so a window of X days for combining orders has zero length.
		/// </summary>
		public int CombineOrdersForXDays
		{
			get{return 0;}
			set{}
		}


		/// <summary>
		/// The two payment-reminder and feedback-reminder day counts all return 0, meaning zero
		/// days after the triggering event.
		/// </summary>
		public int AutoGenerateRemindMsg1AfterXDays
		{
			get{return 0;}
			set{}
		}


		public int AutoGenerateRemindMsg2AfterXDays
		{
			get{return 0;}
			set{}
		}


		public int AutoGenerateFeedbackRemindMsgAfterXDays
		{
			get{return 0;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateFeedbackRemindMsgOnlyIfFeedbackWasLeft
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateSupplierOrders
		{
			get{return true;}
			set{}
		}


		/// <summary>
		/// Both supplier-order reminder day counts return 0, like the customer reminder counts
		/// above.
		/// </summary>
		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public int AutoGenerateMailSupplierOrderDaysUntillFirstReminder
		{
			get{return 0;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public int AutoGenerateMailSupplierOrderDaysUntillSecondReminder
		{
			get{return 0;}
			set{}
		}


		/// <summary>
		/// All AutoGenerateMail flags in this region read true, so each mail type they cover is
		/// reported as enabled.
		/// </summary>
		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailEOA
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailEOAOnlyIfOrderIsNotPaidAndNotShipped
		{
			get{return true;}
			set{}
		}


		public bool AutoGenerateMailInsertTicketNrInSubject
		{
			get{return true;}
			set{}
		}


		public bool AutoGenerateMailPayed
		{
			get{return true;}
			set{}
		}


		public bool AutoGenerateMailShipped
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailPackingInitiated
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailPaymentReminder
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailFeedbackReminder
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailReturnedOrderEndOfAuction
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailReturnedOrderPaymentReceived
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailReturnedOrderShipped
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailOfferEndOfAuction
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailSupplierOrderReminder
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoGenerateMailCreditNotePaymentReceived
		{
			get{return true;}
			set{}
		}


		public bool AutoSaveGeneratedAttachments
		{
			get{return true;}
			set{}
		}


		/// <summary>
		/// High priority and read-confirmation request both read true and cannot be switched off
		/// through these setters.
		/// </summary>
		public bool SendMailsWithHighPriority
		{
			get{return true;}
			set{}
		}


		public bool SendMailsWithReadConfirmationRequest
		{
			get{return true;}
			set{}
		}

		/// <summary>
		/// This flag is used when using the "send feedback reminder" button in "orders page".
		/// </summary>
		public bool SendFeedbackReminderAlsoForNonEbayOrdersExceptAmazon
		{
			get{return true;}
			set{}
		}


		public bool ShareTemplatesBetweenAllUsers
		{
			get{return true;}
			set{}
		}


		public bool AutoGenerateAndSendEmailsAfterUpdateTransactions
		{
			get{return true;}
			set{}
		}


		public bool ImportPayPalPaymentsBeforeAutoGeneratingEmails
		{
			get{return true;}
			set{}
		}


		/// <summary>
		/// The three feedback-generation conditions all read true, so callers that check them one
		/// by one find every condition enabled.
		/// </summary>
		public bool FeedbackGen_AutoGenerateFeedbacksForPayedSales
		{
			get{return true;}
			set{}
		}


		public bool FeedbackGen_AutoGenerateFeedbacksForShippedSales
		{
			get{return true;}
			set{}
		}


		public bool FeedbackGen_AutoGenerateFeedbacksForOrdersWhereBuyerHasLeftPositiveFeedback
		{
			get{return true;}
			set{}
		}


		/// <summary>
		/// Reads true, as does the clear-price variant that follows.
		/// </summary>
		public bool RemoveVatFromNonEuOrders
		{
			get{return true;}
			set{}
		}


		public bool UseClearPriceOnRemoveVatFromNonEuOrders
		{
			get{return true;}
			set{}
		}

		#endregion

		#region StockItems

		/// <summary>
		/// Returns 0, so a caller that caps pictures per folder at this value gets a cap of zero.
		/// </summary>
		public int StockItemImportMaxPicturesInFolder
		{
			get{return 0;}
			set{}
		}


		public bool AutoTrimStockItemProductCodes
		{
			get{return true; }
			set{ }
		}

		#endregion

		#region Items

		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool AutoAcceptEbayMismatchPayments
		{
			get{return true;}
			set{}
		}


		/// <summary>
		/// The site, user and item stock-scope flags all read true at once; a caller that picks the
		/// first true one gets the site scope.
		/// </summary>
		public bool EbayStockUpdateUseCompleteStockForSiteID
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool EbayStockUpdateUseCompleteStockForUserID
		{
			get{return true;}
			set{}
		}


		public bool AutoGenerateItemsFromStockItemsBeforeListPendingItems
		{
			get{return true;}
			set{}
		}


		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
		public bool EbayStockUpdateUseCompleteStockForItemID
		{
			get{return true;}
			set{}
		}


		public bool OptimizedFieldSpecificSearch
		{
			get{return true;}
			set{}
		}


		public bool UploadEbayVariationInAlphabeticalOrder
		{
			get{return true;}
			set{}
		}

		#endregion

		#region Ebay Atomation

		/// <summary>
		/// Groups the eBay dispute actions the automation can take. Each action has its own entry
		/// object, and SerializeableObject is the base for it and for its entries.
		/// </summary>
		[Obfuscation(Exclude=true)]
		public class EbayDisputeAutomationSettings : SerializeableObject
		{
			/// <summary>
			/// The explanations the automation can report a dispute with, by the names the
			/// settings editor lists; None means no automation.
			/// </summary>
			public enum AutomationExplanations
			{
				/// <summary>
				/// None is the first member, so it has value 0 and is what an unset field of this
				/// enum type holds.
				/// </summary>
				None,
				BuyerHasNotPaidAfterDeadline,
				BuyerCancelledOrder,
			}

			/// <summary>
			/// The reasons the automation can open a dispute for; None means no automation.
			/// </summary>
			public enum AutomationReasons
			{
				/// <summary>
				/// None again comes first and is the default value.
				/// </summary>
				None,
				ItemNotPaid,
			}

			[Obfuscation(Exclude=true)]
			public class EbayDisputeAutomationSettingsEntry : SerializeableObject
			{
				/// <summary>
				/// Auto-properties that store what is assigned. Reason and Explanation use the eBay
				/// SDK dispute code types rather than the local enums above.
				/// </summary>
				public bool AutoAdd { get; set; }
				public DisputeReasonCodeType Reason { get; set; }
				public DisputeExplanationCodeType Explanation { get; set; }
			}

			[Obfuscation(Exclude=true)]
			public class EbayDisputeAutomationSettingsEntrySendReminder : EbayDisputeAutomationSettingsEntry
			{
				/// <summary>
				/// Backing field; it starts at 0 and only leaves that value through the setter,
				/// which clamps.
				/// </summary>
				private int _ReminderLevel;
				public int ReminderLevel
				{
					get
					{
						return _ReminderLevel;
					}
					// Clamps the value to the range 1 to 3 before storing it. For example, 0 is
					// stored as 1, 5 as 3 and 2 as 2. A fresh instance still reads 0 until the
					// setter runs.
					set
					{
						if (value<1) value=1;
						if (value>3) value=3;
						_ReminderLevel=value;
					}
				}
			}

			/// <summary>
			/// Each action entry is an auto-property and is null until assigned, so callers must
			/// check for null before reading its fields.
			/// </summary>
			[Obfuscation(Exclude=true,ApplyToMembers=true)]public EbayDisputeAutomationSettingsEntry CancelOrder { get; set; }
			[Obfuscation(Exclude=true,ApplyToMembers=true)]public EbayDisputeAutomationSettingsEntry CreateCreditNoteOrder { get; set; }
            /// <summary>
            /// Typed as the reminder subclass so that ReminderLevel, clamped to 1 to 3, goes with
            /// this action only.
            /// </summary>
            [Obfuscation(Exclude = true, ApplyToMembers = true)]public EbayDisputeAutomationSettingsEntrySendReminder SendReminder { get; set; }
		}

		/// <summary>
		/// Returns null and ignores assignment, so any EbayDisputeAutomationSettings set here is
		/// lost and callers must handle null.
		/// </summary>
		[Obfuscation(Exclude=false, ApplyToMembers=false, StripAfterObfuscation=true)]
			public EbayDisputeAutomationSettings AutoEbayDisputeSetting
		{
			get{return null;}
			set{}
		}

		#endregion
	}
}
