using System.Reflection;

namespace ElviZa.Config
{
    /// <summary>
    /// Names are kept through renaming; entry types are fixed integers that must not be renumbered.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum StockItemHistoryEntryType
    {
        Sale = 0,
        Purchase = 1, // purchase order
        Returned = 2, // return sale
        Rebook = 3, // rebook-flag
        ImportStock = 4,
        ImportStockMovement = 5,
        ManualChange = 6,
        InitialStock = 7,
        Canceled = 8,
        Inventory = 9,
        /// <summary>
        /// Names the business layer uses; values follow on from the ones above.
        /// </summary>
        NOT_DEFINED = 10
    }
}
