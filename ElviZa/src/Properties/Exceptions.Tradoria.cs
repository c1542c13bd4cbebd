namespace ElviZa {
    // The text TradoriaSynchronizerHelper reads; the program has no Exceptions resource, so it is empty.
    internal partial class Exceptions {

        internal static string UnknownErrorOccurred {
            get {
                return string.Empty;
            }
        }
    }
}
