namespace ElviZa.Helpers
{
    /// <summary>
    /// The older generation's command manager that HtmlFieldTextBox's using alias names; the Hitmeister
    /// commands call its GetCurrentHitmeisterTask (CommandManager.Hitmeister.cs).
    /// </summary>
    public static partial class CommandManager
    {
    }
}
