namespace ElviZa.Helpers
{
    /// <summary>
    /// The licensed program features FeatureHelper checks and enables tools by. No caller names a
    /// single feature yet, so the list is empty.
    /// </summary>
    public enum Features
    {
    }
}
