/*
 * Serializable payload for a status message pushed to clients, with the text, progress, a result
 * code, a group, the creation time and the user.
 */
using System;
using Utils.Remoting;

namespace ElviZa.Remoting.Shared
{
    /// <summary>
    /// Holds relevant data of a client notification.
    /// </summary>
    [Serializable]
    public class StatusMessageEventArgs : RemoteEventArgs
    {
        public string Message;

        public int GroupID;
        public int Result;
        public int Progress;
        public DateTime DateCreated;
        public string User;

        /// <summary>
        /// Takes progress before result and groupID last, the reverse of the field declarations, so
        /// callers must follow the parameter names rather than the field order.
        /// </summary>
        public StatusMessageEventArgs(string message, int progress, int result, int groupID, DateTime dateCreated, string user)
        {
            Message = message;
            Progress = progress;
            GroupID = groupID;
            Result = result;
            DateCreated = dateCreated;
            User = user;
        }
    }
}
