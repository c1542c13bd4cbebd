namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// An editor that saves the document it shows; DocumentEditor implements it with its public
    /// SaveDocument overload.
    /// </summary>
    public interface ISaveDocument
    {
        /// <summary>
        /// Saves the document; false when it was not saved.
        /// </summary>
        bool SaveDocument();
    }
}
