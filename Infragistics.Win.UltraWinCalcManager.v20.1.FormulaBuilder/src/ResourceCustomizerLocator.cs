using Infragistics.Shared;

/// <summary>
/// Resource customizer locator class that provides an instance of a resource customizer.
/// </summary>
internal class ResourceCustomizerLocator
{
    /// <summary>
    /// Single static instance shared by every caller, created when the type is first used.
    /// </summary>
    internal static readonly ResourceCustomizer Customizer = new ResourceCustomizer();
}
