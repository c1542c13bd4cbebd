/*
 * Holds the scheduler and listing-plan options as plain mutable properties: booleans that switch
 * behaviours and integers for intervals, time windows and error limits. The constructor is
 * internal and takes a SettingManager, so only code in the same assembly can create an instance.
 * Flags read false and counts read 0 until assigned.
 */
using System.Runtime.CompilerServices;

namespace ElviZa.Config
{
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class SettingsListItemScheduler
    {
        /// <summary>
        /// The empty constructor does not store its argument here, so this field stays null.
        /// </summary>
        private SettingManager _Settings;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal SettingsListItemScheduler(SettingManager x_Settings)
        {
        }

        public bool DeactivateListingPlan { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The setter does no range check, so 0 or a negative value is stored as given.
        /// </summary>
        public int SchedulerIntervall { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// This and the next property are independent ints; nothing here keeps them non-negative or
        /// relates one to the other.
        /// </summary>
        public int SchedulerLookForwardMinutes { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public int SchedulerLookBackwardsMinutes { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Reads 0 until assigned, which is the same as an explicit 0, so a reader cannot tell an
        /// unset limit from a zero one.
        /// </summary>
        public int ListingPlan_DeactivateAfterXErrors { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The three skip flags are separate booleans; setting one leaves the others unchanged.
        /// </summary>
        public bool ListingPlan_SkipWhenNoStock { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool ListingPlan_SkipWhenStockItemNotActive { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool ListingPlan_SkipWhenSotckItemNotMarkedForListing { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The AutoRelistAll_ flags below are stored independently of this flag and of
        /// AlwaysRelistWhenPossible, and no setter enforces any combination of them.
        /// </summary>
        public bool AutoRelistImmediately { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool AlwaysRelistWhenPossible { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool AutoRelistAll_OnlyWhenSameTitle { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool AutoRelistAll_OnlyWhenSamePriceGroup { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool AutoRelistAll_OnlyWhenSameOptions { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool RemoveItemsFromItemListWhenAddingToUploadList { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool AllowReservePriceForAllCategories { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool AllowBestOfferForAllCategories { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool SkipAutoRelistWhenNoStock { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Like ListingPlan_DeactivateAfterXErrors, this is an unchecked int that reads 0 until
        /// assigned.
        /// </summary>
        public int CancleReviseItemAfterXErrors { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public bool AlwaysUseGeneralItemConditions { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
