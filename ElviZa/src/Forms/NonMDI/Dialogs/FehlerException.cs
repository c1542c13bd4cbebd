using System;

namespace ElviZa.Forms.NonMDI.Dialogs
{
    /// <summary>
    /// An input error of a dialog (a required field left empty); its message is meant for the user.
    /// </summary>
    public class FehlerException : Exception
    {
        public FehlerException(string message) : base(message)
        {
        }
    }
}
