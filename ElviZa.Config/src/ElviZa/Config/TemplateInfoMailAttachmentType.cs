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
        Export = 3,
        /// <summary>
        /// The order document made from the entry's own print template.
        /// </summary>
        OrderTemplate = 4
    }
}
