namespace ElviZa.Config
{
    /// <summary>
    /// Source of a mail attachment; None is zero.
    /// </summary>
    public enum TemplateInfoMailAttachmentType
    {
        None = 0,
        ListLabel = 1,
        Static = 2,
        Export = 3
    }
}
