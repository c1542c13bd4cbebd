namespace Utils.Sys
{
    /// <summary>
    /// Listener of a StatusMessageList, opened once the list's controls exist.
    /// </summary>
    public class StatusListener
    {
        private readonly StatusMessageList _List;

        public StatusListener(StatusMessageList x_List)
        {
            _List = x_List;
        }

        public bool IsOpen { get; private set; }

        public void Open()
        {
            IsOpen = true;
        }
    }
}
