using System;

namespace ElviZa.Remoting.Shared
{
    /// <summary>
    /// DB related data that is persisted on the server and restored on application restart.
    /// </summary>
    [Serializable]
    public class DbSettings
    {
        private string _DbServerPassword;
        private string _DbServerUsername;
        private int _DbServerPort;
        private string _DbServerAddress;

        public DbSettings()
        {
        }

        public string DbServerAddress { get { return _DbServerAddress; } set { _DbServerAddress = value; } }
        public int DbServerPort { get { return _DbServerPort; } set { _DbServerPort = value; } }
        public string DbServerUsername { get { return _DbServerUsername; } set { _DbServerUsername = value; } }
        public string DbServerPassword { get { return _DbServerPassword; } set { _DbServerPassword = value; } }
    }
}
