namespace ElviZa.Forms
{
    /// <summary>
    /// Where a dialog opens (FBaseDialog.FramePosition).
    /// </summary>
    public enum EFramePosition
    {
        Center
    }
}
