namespace ElviZa.Helpers
{
    /// <summary>
    /// The older generation's command manager that HtmlFieldTextBox's first-commit alias names (the Hitmeister
    /// commands, out of the build, call its GetCurrentHitmeisterTask); nothing in the build calls a member of it.
    /// </summary>
    public static partial class CommandManager
    {
    }
}
