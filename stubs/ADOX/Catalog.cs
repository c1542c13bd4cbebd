// Stand-in for the ADOX COM interop (Microsoft ADO Ext. for DDL and Security): only the members this project calls.
// There is no Jet/ACE OLE DB provider on this host: opening a catalog fails the way ADOX fails without one.
using System.Runtime.InteropServices;

namespace ADOX
{
    public class Catalog
    {
        private object _ActiveConnection;

        /// <summary>
        /// Assigning a connection string opens the database; without the Jet/ACE provider this
        /// throws the COMException ADOX gives for an unregistered provider (0x800A0E7A).
        /// </summary>
        public object ActiveConnection
        {
            get { return _ActiveConnection; }
            set
            {
                if (value is string)
                    throw new COMException("Provider cannot be found. It may not be properly installed.", unchecked((int)0x800A0E7A));
                _ActiveConnection = value;
            }
        }
    }
}
