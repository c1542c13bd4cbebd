namespace ElviZa.AppStyle
{
    /// <summary>
    /// The styles a control can be put into with AppStyleManager.SetControlStyleType.
    /// </summary>
    public enum AppStyleType
    {
        GrayedOutHyperlink,
    }

    /// <summary>
    /// The state of a control an appearance is meant for.
    /// </summary>
    public enum ControlState
    {
        Normal,
    }

    /// <summary>
    /// The colour theme of the product's styles.
    /// </summary>
    public enum ProductColor
    {
        Blue,
    }

    /// <summary>
    /// The look the manager gives panels by default.
    /// </summary>
    public enum PanelDefaultAppearanceApplyStyle
    {
        Gradient75AnthraciteGreyGradient,
    }
}
