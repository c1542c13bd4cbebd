
namespace ElviZa.Config.Data.Options
{
    /// <summary>
    /// Basisklasse für Optionen
    /// </summary>
    public class OptionsBase
    {
    }

    /// <summary>
    /// Optionen für die Syncronisation von MyEbay-Orders / Bestellungen.
    /// </summary>
    public class SyncMyEbaySellingsOptions : OptionsBase
    {
        /// <summary>
        /// Public fields rather than properties; both default to false with the parameterless
        /// constructor.
        /// </summary>
        public bool SyncPaidState;
        public bool SyncShippedState;

        /// <summary>
        /// Initialisiert die Klasse.
        /// </summary>
        public SyncMyEbaySellingsOptions()
        {
        }

        /// <summary>
        /// Initialisiert die Klasse.
        /// </summary>
        /// <param name="x_SyncPaidState">Status "Bezahlt" wird synchronisiert.</param>
        /// <param name="x_SyncShippedState">Status "Versandt" wird synchronisiert.</param>
        public SyncMyEbaySellingsOptions(bool x_SyncPaidState, bool x_SyncShippedState)
        {
            SyncPaidState = x_SyncPaidState;
            SyncShippedState = x_SyncShippedState;
        }
    }
}
