namespace ElviZa {
    // The text TradoriaSynchronizerHelper reads; no Exceptions resource is in the tree, so it is empty.
    internal partial class Exceptions {

        internal static string UnknownErrorOccurred {
            get {
                return string.Empty;
            }
        }
    }
}
