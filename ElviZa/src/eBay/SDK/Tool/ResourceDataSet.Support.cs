namespace eBay.SDK.Tool
{
    /// <summary>
    /// The text of the blank "nothing selected" row of ResourceDataSet's tables. No text is given for it, so it
    /// is empty.
    /// </summary>
    internal class StringConverter
    {
        public string Defined
        {
            get { return ""; }
        }
    }

    /// <summary>An item of a plain combo box as ResourceDataSet reads it: its number value and its tag.</summary>
    internal class ComboBoxItem
    {
        public int ValueInt { get; set; }
        public object Tag { get; set; }
    }
}
