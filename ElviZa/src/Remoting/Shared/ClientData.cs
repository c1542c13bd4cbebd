/*
 * Serializable identity that a client sends to the server: machine name, process ID, a GUID and
 * the application user name. The constructor sets every value, and each one stays writable through
 * its property, so the receiver sees whatever was last assigned before serialization.
 */
using System;
using System.Windows.Forms;

namespace ElviZa.Remoting.Shared
{
    /// <summary>
    /// Information sent by the client to identify itself to the server.
    /// </summary>
    [Serializable]
    public class ClientData
    {
        private string _AppUser;
        private Guid _UID;
        private string _MachineName;
        private int _ProcessID;
        /// <summary>
        /// The parameter order differs from the field order: machine name, process ID, UID, then
        /// user.
        /// </summary>
        public ClientData(string x_MachineName, int x_ProcessID, Guid x_UID, string x_AppUser)
        {
            _MachineName = x_MachineName;
            _ProcessID = x_ProcessID;
            _UID = x_UID;
            _AppUser = x_AppUser;
        }
        public string MachineName { get { return _MachineName; } set { _MachineName = value; } }
        public Guid UID { get { return _UID; } set { _UID = value; } }
        public string AppUser { get { return _AppUser; } set { _AppUser = value; } }
        public int ProcessID { get { return _ProcessID; } set { _ProcessID = value; } }
    }
}
