/*
 * Builds bank balance tables for a dashboard, either per bank or per month, according to the
 * ViewMode passed to the constructor. LoadData switches on that mode to GetSaldoPerBank or
 * GetSaldoPerMonth and turns any exception they throw into a null result. GetBankAccounts reads a
 * list of BankAccount records from an XML file, and RaiseDataLoaded hands a finished table to
 * DataLoaded subscribers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ElviZa.Controls.Panes {
    public partial class SubsemblyBankingDashboardItemDataProvider : IDashboardItemDataProvider {

        public enum ViewMode {
            SaldoPerBank = 0,
            SaldoPerMonth = 1
        }

        /// <summary>
        /// The mode is fixed here and decides which table LoadData builds.
        /// </summary>
        public SubsemblyBankingDashboardItemDataProvider(ViewMode x_Mode) {
            _Mode = x_Mode;
        }

        #region Bank account class

        public class BankAccount {

            public string Name { get; set; }
            public string IBAN { get; set; }
            public string BankAccountNumber { get; set; }
            public string BankCode { get; set; }

        }

        #endregion

        #region Fields

        private DateTime m_LoadDate;
        private bool m_Enabled;
        private EventHandler<DataTableLoadedEventArgs> m_DataLoaded;

        #endregion

        #region Public properties

        public DateTime LastLoadDataDate { get; private set; }

        public DateTime LoadDate {
            get {
                return m_LoadDate;
            }
            set {
                m_LoadDate = value;
            }
        }

        public bool Enabled {
            get {
                return m_Enabled;
            }
            set {
                m_Enabled = value;
            }
        }

        #endregion

        ViewMode _Mode;

        #region Public methods

        /// <summary>
        /// Static, so one lock object is shared by every instance of this class.
        /// </summary>
        private static object _LockObject = new object();

        public DataTable LoadDataAsync(bool x_ForceReload) {
            return null;
        }

        /// <summary>
        /// The bare catch returns null for every exception, and a ViewMode value outside the two
        /// named cases falls through to the final null.
        /// </summary>
        public DataTable LoadData(bool x_ForceReload) {

            try {

                switch (this._Mode) {
                    case ViewMode.SaldoPerBank:
                        return GetSaldoPerBank(x_ForceReload);

                    case ViewMode.SaldoPerMonth:
                        return GetSaldoPerMonth(x_ForceReload);
                }
            }
            catch {
                return null;
            }

            return null;

        }


        /// <summary>
        /// Returns null when the file does not exist; otherwise the file must deserialize as a list
        /// of BankAccount elements.
        /// </summary>
        private List<BankAccount> GetBankAccounts(string x_FilePath) {

            if (File.Exists(x_FilePath)) {

                XmlSerializer deserializer = new XmlSerializer(typeof(List<BankAccount>));
                // Prohibit makes the reader throw on any DOCTYPE, and a null XmlResolver keeps it
                // from fetching external resources.
                XmlReaderSettings settings = new XmlReaderSettings {
                    DtdProcessing = DtdProcessing.Prohibit,
                    XmlResolver = null
                };
                // Both readers are disposed when the method returns or the deserializer throws.
                using (TextReader reader = new StreamReader(x_FilePath))
                using (XmlReader xmlReader = XmlReader.Create(reader, settings)) {
                    return (List<BankAccount>)deserializer.Deserialize(xmlReader);
                }

            }
            return null;

        }

        #endregion

        #region Private methods

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void RaiseDataLoaded(DataTable x_DataTable) {

            if (m_DataLoaded != null) {
                m_DataLoaded(this, new DataTableLoadedEventArgs(x_DataTable));
            }

        }

        #endregion

        #region Event handling

        public event EventHandler<DataTableLoadedEventArgs> DataLoaded {
            add {
                m_DataLoaded += value;
            }
            remove {
                m_DataLoaded -= value;
            }
        }

        #endregion

        #region Public methods

        public void SetParameter(string x_Name, object x_Value) {

        }

        #endregion
    }
}
