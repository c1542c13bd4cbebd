namespace ElviZa.Controls
{
    /// <summary>
    /// How the transaction editor opened from the document editor's transaction list edits a
    /// transaction: NotSpecified until the document editor sets it, NoMatchingItemEditMode for a
    /// transaction that has no matching stock item (a copy used as template, or a new empty one).
    /// </summary>
    public enum TransactionEditMode
    {
        NotSpecified,
        NoMatchingItemEditMode
    }
}
