namespace Utils.WPF
{
    public enum PopupMessageType
    {
        Information,
        Warning,
        Error
    }
}
