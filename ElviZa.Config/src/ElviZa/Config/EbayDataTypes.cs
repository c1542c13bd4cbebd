/*
 * Classifies AuctionFolders values. One instance method maps a folder to an application status
 * object through a small fixed table, and static predicates test whether a folder is in a
 * hard-coded list. The predicates share no state: each builds its int array on every call and
 * scans it linearly, so nothing is cached. The status table is an instance field, so
 * GetAppStatusFromAuctionFolder needs an EbayDataTypes object while the predicates do not.
 * IsMailOutboxFolder alone takes a raw int instead of the enum.
 */
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Connectors;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL;
using ElviZa.DAL.TypeConverters;
using ElviZa.DAL.DatabaseSpecific;
using eBay.Service.Util;
using eBay.Service.Core.Sdk;

namespace ElviZa.Config
{
	/// <summary>
	/// Sorts AuctionFolders values into functional groups. The groups overlap: for example, every
	/// payment folder is also an app order folder. A folder can therefore pass several checks, and
	/// which check a caller tries first decides how the folder is handled.
	/// </summary>
	public class EbayDataTypes
	{
        /// <summary>
        /// Pairs a folder with its status as a struct. The table below holds these pairs by value,
        /// and the lookup loop copies each element as it scans.
        /// </summary>
        private struct NodeObjMap
        {
            public AuctionFolders Folder;
            /// <summary>
            /// Typed as object so that entries can come from different converter classes. Callers
            /// must cast the returned status themselves.
            /// </summary>
            public object Status;

            /// <summary>
            /// Assigns both fields, since a struct constructor must set every field before it
            /// returns.
            /// </summary>
            public NodeObjMap(AuctionFolders folder, object status)
            {
                Folder = folder;
                Status = status;
            }
        }
        /// <summary>
        /// Folder to application status table. Lookups scan it in order, so if a folder were listed
        /// twice, only its first entry would count.
        /// </summary>
        private NodeObjMap[] _MapAuctionFolders2AppStatus =
        {
            new NodeObjMap(AuctionFolders.BOUNCEDEBAYMESSAGES, ItemStatusTypeConverter.AppStatusBouncedEbayMessages),
            new NodeObjMap(AuctionFolders.LISTED,ItemStatusTypeConverter.AppStatusListed),
		    new NodeObjMap(AuctionFolders.RESERVEDITEMSALES, ReserveItemsItemStatusTypeConverter.AppStatusRunning),
		    new NodeObjMap(AuctionFolders.RESERVEDITEMSHISTORY, ReserveItemsItemStatusTypeConverter.AppStatusEnded),
		    new NodeObjMap(AuctionFolders.UNSOLD,ItemStatusTypeConverter.AppStatusunsold)
        };

		/// <summary>
		/// The status table's field initializer runs before this constructor body. Creating the
		/// instance is all that is needed before a lookup.
		/// </summary>
		public EbayDataTypes()
			: base()
		{

		}

        /// <summary>
        /// Returns the mapped status for the folder. Any folder not in the table, NONE included,
        /// falls back to the unsold status rather than null.
        /// </summary>
        public object GetAppStatusFromAuctionFolder(AuctionFolders x_Folder)
        {
            // Scans in table order. With five entries, the first match returns at once.
            foreach (NodeObjMap _Mapping in _MapAuctionFolders2AppStatus)
            {
                if (_Mapping.Folder == x_Folder)
                    return _Mapping.Status;
            }
            // For example, STOCK is not in the table, so the loop ends without a match and the
            // unsold status is returned, the same as for UNSOLD itself.
            return ItemStatusTypeConverter.AppStatusunsold;
        }

        /// <summary>
        /// Each Is...Folder check compares the folder's integer value against a fixed list built on
        /// every call. Any enum value not in the list returns false.
        /// </summary>
        static public bool IsOrdersFolder(AuctionFolders x_Folder)
        {
            // Holds the four sold subfolders: cash, in eBay, not in eBay and other.
            // MY_EBAY_SELING_SOLD itself is not here but in IsItemsFolder.
            int[] _Folders = { (int)AuctionFolders.MY_EBAY_SELING_SOLD_CASH, (int)AuctionFolders.MY_EBAY_SELING_SOLD_IN_EBAY,
                               (int)AuctionFolders.MY_EBAY_SELING_SOLD_NOT_IN_EBAY,      (int)AuctionFolders.MY_EBAY_SELING_SOLD_OTHER };
            foreach (int _Folder in _Folders)
            {
                // The cast compares underlying integer values, so any two enum members with the
                // same value would both match.
                if ((int)x_Folder == _Folder)
                    return true;
            }
            // Reached only after all four entries miss, including for an integer cast into
            // AuctionFolders that names no member.
            return false;
        }

        /// <summary>
        /// NONE is part of this set, so a folder with no assigned type counts as an items folder.
        /// </summary>
        static public bool IsItemsFolder(AuctionFolders x_Folder)
        {
            // LISTED and UNSOLD are both here and in the status table, so for these folders the
            // items check passes and a mapped status applies.
            int[] _Folders = { (int)AuctionFolders.MY_EBAY_SELING_ACTIVE, (int)AuctionFolders.MY_EBAY_SELING_SOLD, (int)AuctionFolders.MY_EBAY_SELING_UNSOLD,
                               (int)AuctionFolders.MY_EBAY_SELING_SCHEDULED, (int)AuctionFolders.LISTED, (int)AuctionFolders.UNSOLD, (int)AuctionFolders.NONE };
            foreach (int _Folder in _Folders)
            {
                if ((int)x_Folder == _Folder)
                    return true;
            }
            return false;
        }

        static public bool IsSalesFolder(AuctionFolders x_Folder)
        {
            // MY_EBAY_SELLING_SOLD and MY_EBAY_SELLING_IN_RESERVED are spelled with a double L,
            // unlike the MY_EBAY_SELING_* members. A folder passes only if its value equals one of
            // these six.
            int[] _Folders = { (int)AuctionFolders.MY_EBAY_SELLING_SOLD, (int)AuctionFolders.AUCTION_ASSISTANT_WIZARD_SALE,
                               (int)AuctionFolders.MY_EBAY_SELINGN_STORE_ORDERS,         (int)AuctionFolders.MY_EBAY_SELING_RESERVED_FEATURED,
                               (int)AuctionFolders.MY_EBAY_SELING_RESERVED_FEATURED_NEW, (int)AuctionFolders.MY_EBAY_SELLING_IN_RESERVED
            };
            foreach (int _Folder in _Folders)
            {
                if ((int)x_Folder == _Folder)
                    return true;
            }
            return false;
        }

        static public bool IsBuyersFolder(AuctionFolders x_Folder)
        {
            // Both folders are also in IsAppOrderFolder and IsPaymentFolder, so any folder that
            // passes this check passes those two as well.
            int[] _Folders = { (int)AuctionFolders.MY_EBAY_BUY_AGREED_AWARDED, (int)AuctionFolders.MY_EBAY_BUY_REVOKE_AGREED_AWARDED };
            foreach (int _Folder in _Folders)
            {
                if ((int)x_Folder == _Folder)
                    return true;
            }
            return false;
        }

        static public bool IsSummaryFolder(AuctionFolders x_Folder)
        {
            // Overlaps IsAppOrderFolder: all PAY__ and PAID__ entries, REMIND__SUMMARY and
            // THANK__SUMMARY are in both lists. MY_EBAY_PAYMENTS__AUCTIONS__SUMMARY and the
            // MY_EBAY_SELING_*_GESAMTANZAHL folders appear only here.
            int[] _Folders = { (int)AuctionFolders.MY_EBAY_PAYMENTS__AUCTIONS__SUMMARY,      (int)AuctionFolders.MY_EBAY_PAY__SUMMARY,
                               (int)AuctionFolders.MY_EBAY_PAY__GESAMTBETRAG,                (int)AuctionFolders.MY_EBAY_PAY__GESAMTANZAHL,
                               (int)AuctionFolders.MY_EBAY_PAY__DETAIL,                      (int)AuctionFolders.MY_EBAY_PAY__DETAIL_FEHLEND,
                               (int)AuctionFolders.MY_EBAY_PAY__DETAIL_ELCTR,                (int)AuctionFolders.MY_EBAY_PAY__DETAIL_GEKLART,
                               (int)AuctionFolders.MY_EBAY_PAID__GESAMTANZAHL,               (int)AuctionFolders.MY_EBAY_PAID__GESAMTBETRAG,
			                   (int)AuctionFolders.MY_EBAY_REMIND__SUMMARY,                  (int)AuctionFolders.MY_EBAY_THANK__SUMMARY,
			                   (int)AuctionFolders.MY_EBAY_SELING_SOLD_IN_EBAY_GESAMTANZAHL, (int)AuctionFolders.MY_EBAY_SELING_SOLD_CASH_GESAMTANZAHL,
			                   (int)AuctionFolders.MY_EBAY_SELING_SOLD_NOT_IN_EBAY_GESAMTANZAHL,
			                   (int)AuctionFolders.MY_EBAY_SELING_SOLD_OTHER_GESAMTANZAHL,
			                   (int)AuctionFolders.MY_EBAY_SELING_SCHEDULED_GESAMTANZAHL,  (int)AuctionFolders.MY_EBAY_SELING_ACTIVE_GESAMTANZAHL };
            foreach (int _Folder in _Folders)
            {
                if ((int)x_Folder == _Folder)
                    return true;
            }
            // Folders outside these eighteen, the remind and thank subfolders among them, fall
            // through to false.
            return false;
        }

        /// <summary>
        /// A superset of IsPaymentFolder. It also covers the paid, thank and buyer requirements
        /// folders, and it shares the two agreed award folders with IsBuyersFolder.
        /// </summary>
        static public bool IsAppOrderFolder(AuctionFolders x_Folder)
        {
            // Holds 21 entries: all 15 of IsPaymentFolder's, in a different order, plus six more.
            // The order does not matter, because the scan only tests membership.
            int[] _Folders = { (int)AuctionFolders.MY_EBAY_BUY_AGREED_AWARDED, (int)AuctionFolders.MY_EBAY_BUY_REVOKE_AGREED_AWARDED,
                               (int)AuctionFolders.MY_EBAY_PAY__SUMMARY,                     (int)AuctionFolders.MY_EBAY_PAY__GESAMTBETRAG,
                               (int)AuctionFolders.MY_EBAY_PAY__GESAMTANZAHL,                (int)AuctionFolders.MY_EBAY_PAY__DETAIL,
                               (int)AuctionFolders.MY_EBAY_PAY__DETAIL_FEHLEND,              (int)AuctionFolders.MY_EBAY_PAY__DETAIL_ELCTR,
                               (int)AuctionFolders.MY_EBAY_PAY__DETAIL_GEKLART,              (int)AuctionFolders.MY_EBAY_PAID__GESAMTANZAHL,
                               (int)AuctionFolders.MY_EBAY_REMIND__SUMMARY,                  (int)AuctionFolders.MY_EBAY_PAID__GESAMTBETRAG,
                               (int)AuctionFolders.MY_EBAY_THANK__SUMMARY,                   (int)AuctionFolders.EBAY_BUYERREQUIREMENTSDETAILS,
                               (int)AuctionFolders.MY_EBAY_REMIND__INPROCESS,                (int)AuctionFolders.MY_EBAY_REMIND__IGNORED,
                               (int)AuctionFolders.MY_EBAY_REMIND__EXPIRED,                  (int)AuctionFolders.MY_EBAY_REMIND__DATEEXPIRED,
                               (int)AuctionFolders.MY_EBAY_REMIND__REMINDED,                 (int)AuctionFolders.MY_EBAY_THANK__NEW,
                               (int)AuctionFolders.MY_EBAY_THANK__THANKED 
                             };
            foreach (int _Folder in _Folders)
            {
                if ((int)x_Folder == _Folder)
                    return true;
            }
            return false;
        }

        static public bool IsPaymentFolder(AuctionFolders x_Folder)
        {
            // For example, MY_EBAY_REMIND__EXPIRED returns true here and in IsAppOrderFolder, but
            // false from IsSummaryFolder, which of the remind folders holds only REMIND__SUMMARY.
            int[] _Folders = { (int)AuctionFolders.MY_EBAY_BUY_AGREED_AWARDED, (int)AuctionFolders.MY_EBAY_BUY_REVOKE_AGREED_AWARDED,
                               (int)AuctionFolders.MY_EBAY_PAY__SUMMARY,                     (int)AuctionFolders.MY_EBAY_PAY__GESAMTBETRAG,
                               (int)AuctionFolders.MY_EBAY_PAY__GESAMTANZAHL,                (int)AuctionFolders.MY_EBAY_PAY__DETAIL,
                               (int)AuctionFolders.MY_EBAY_PAY__DETAIL_FEHLEND,              (int)AuctionFolders.MY_EBAY_PAY__DETAIL_ELCTR,
                               (int)AuctionFolders.MY_EBAY_PAY__DETAIL_GEKLART,              (int)AuctionFolders.MY_EBAY_REMIND__SUMMARY,
                               (int)AuctionFolders.MY_EBAY_REMIND__INPROCESS,                (int)AuctionFolders.MY_EBAY_REMIND__IGNORED,
                               (int)AuctionFolders.MY_EBAY_REMIND__EXPIRED,                  (int)AuctionFolders.MY_EBAY_REMIND__DATEEXPIRED,
                               (int)AuctionFolders.MY_EBAY_REMIND__REMINDED
                               };
            foreach (int _Folder in _Folders)
            {
                if ((int)x_Folder == _Folder)
                    return true;
            }
            return false;
        }

        static public bool IsMemberMessageFolder(AuctionFolders x_Folder)
        {
            // A single-entry list, so this check amounts to an equality test against
            // MEMBERMASSMAIL, written in the same shape as the others.
            int[] _Folders = { (int)AuctionFolders.MEMBERMASSMAIL };
            foreach (int _Folder in _Folders)
            {
                if ((int)x_Folder == _Folder)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Takes a raw integer id, not an AuctionFolders value, and matches it against fixed ids.
        /// The numbers are not compared to any enum member.
        /// </summary>
        static public bool IsMailOutboxFolder(int x_FolderId)
        {
            // Only the ids 2 and 3 return true. Every other integer, zero and negatives included,
            // falls through to false.
            int[] _Folders = { 2, 3 };
            foreach (int _Folder in _Folders)
            {
                if (x_FolderId == _Folder)
                    return true;
            }
            return false;
        }

        static public bool IsFeedbackFolder(AuctionFolders x_FolderId)
        {
            // Holds five feedback folders: left, received and three detail views. The parameter is
            // named x_FolderId but is an AuctionFolders value, cast to int for the comparison.
            int[] _Folders = { (int)AuctionFolders.MY_EBAY_FEEDBACK__LEFT,       (int)AuctionFolders.MY_EBAY_FEEDBACK__DETAIL_INAVAL,
                               (int)AuctionFolders.MY_EBAY_FEEDBACK__RECEIVED,   (int)AuctionFolders.MY_EBAY_FEEDBACK__DETAIL_AVAL,
                               (int)AuctionFolders.MY_EBAY_FEEDBACK__DETAIL_ALL
                             };
            foreach (int _Folder in _Folders)
            {
                if ((int)x_FolderId == _Folder)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// RESERVEDFORFUTURERELIST passes here but has no entry in the status table, so
        /// GetAppStatusFromAuctionFolder returns the unsold status for it.
        /// </summary>
        static public bool IsStockItemFolder(AuctionFolders x_FolderId)
        {
            // Includes both reserved item folders, which GetAppStatusFromAuctionFolder also maps
            // to reserve item statuses.
            int[] _Folders = { (int)AuctionFolders.STOCK, (int)AuctionFolders.RESERVEDFORFUTURERELIST,
							 (int)AuctionFolders.RESERVEDITEMSALES, (int)AuctionFolders.RESERVEDITEMSHISTORY
                             };
            foreach (int _Folder in _Folders)
            {
                if ((int)x_FolderId == _Folder)
                    return true;
            }
            return false;
        }

        static public bool IsDashboardFolder(AuctionFolders x_FolderId)
        {
            // None of these three dashboard folders is in any other list in this class, so they
            // pass only this check.
            int[] _Folders = { (int)AuctionFolders.Dashboard,  (int)AuctionFolders.EbayDashboard,  (int)AuctionFolders.FixPriceDashboard
                             };
            foreach (int _Folder in _Folders)
            {
                if ((int)x_FolderId == _Folder)
                    return true;
            }
            // Like the other checks, this result depends only on the argument. The status table is
            // the only state an instance holds.
            return false;
        }
    }
}
