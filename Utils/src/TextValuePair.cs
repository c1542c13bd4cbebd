namespace Utils
{
    /// <summary>
    /// Beinhaltet ein Text / Wert Paar.
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class TextValuePair
    {
        /// <summary>
        /// Free slot for caller data. Nothing in this class reads it, and it takes no part in
        /// ToString.
        /// </summary>
        private object _Tag;
        private object _objValue;
        private string _strText;

        /// <summary>
        /// The parameterless constructor leaves Text and Value null, so ToString returns null until
        /// Text is set.
        /// </summary>
        public TextValuePair() { }

        /// <summary>
        /// Erstellt ein Text / Wert Paar.
        /// </summary>
        /// <param name="x_sText">Der Text</param>
        /// <param name="Value">Der Wert</param>
        public TextValuePair(string x_sText, object Value)
        {
            _objValue = Value;
            _strText = x_sText;
        }

        /// <summary>
        /// Erstellt ein Text / Wert Paar mit einem freien Objekt.
        /// </summary>
        public TextValuePair(string x_sText, object Value, object x_Tag) : this(x_sText, Value)
        {
            _Tag = x_Tag;
        }

        /// <summary>
        /// Der anzuzeigende Text.
        /// </summary>
        public string Text
        {
            get { return _strText; }
            set { _strText = value; }
        }

        /// <summary>
        /// Der Wert des Paares.
        /// </summary>
        public object Value
        {
            get { return _objValue; }
            set { _objValue = value; }
        }

        /// <summary>
        /// Zum Beispiel für das einfache ausfüllen einer DropDown Liste.
        /// </summary>
        public override string ToString()
        {
            // List controls show an item's ToString, so the visible entry is Text and never Value.
            return _strText;
        }

        /// <summary>
        /// Freies Objekt.
        /// </summary>
        public object Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
    }
}
