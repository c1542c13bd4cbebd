/*
 * Merges the data of several other dashboard providers into one DataSet and lets DataLoaded
 * subscribers pick the table that LoadData returns. Each call asks every provider in Providers, in
 * list order, for its table. With one provider, that table's own DataSet is handed on as it is.
 * With several, the sibling tables of each result are copied under provider-prefixed unique names,
 * and the last non-null result is copied in as a final table. The value returned is whatever a
 * handler put into DataLoadedEventArgs.Output, so it is null when no handler sets it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ElviZa.Controls.Panes {

    public class MultiProviderDashboardItemDataProvider : IDashboardItemDataProvider {

        #region DataLoadedEventArgs class

        public class DataLoadedEventArgs : EventArgs {
            public readonly DataSet Data;
            /// <summary>
            /// Left null by the constructor; a DataLoaded handler sets it, and RaiseDataLoaded
            /// returns it as the result of LoadData.
            /// </summary>
            public DataTable Output;

            public DataLoadedEventArgs(DataSet x_DataSet) {
                Data = x_DataSet;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Readonly and assigned only in the constructor, so LastLoadDataDate reports
        /// DateTime.MinValue for the life of the object.
        /// </summary>
        private readonly DateTime m_LastLoadDataDate;
        private bool m_Enabled;
        private List<IDashboardItemDataProvider> m_Providers;
        private EventHandler<DataLoadedEventArgs> m_DataLoaded;

        #endregion

        #region Construction

        public MultiProviderDashboardItemDataProvider() {
            m_LastLoadDataDate = DateTime.MinValue;
            m_Enabled = true;
        }

        #endregion

        #region Event handling

        public event EventHandler<DataLoadedEventArgs> DataLoaded {
            add {
                m_DataLoaded += value;
            }
            remove {
                m_DataLoaded -= value;
            }
        }

        #endregion

        #region Public properties

        public DateTime LastLoadDataDate {
            get {
                return m_LastLoadDataDate;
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

        public List<IDashboardItemDataProvider> Providers {
            get {
                return m_Providers;
            }
            set {
                m_Providers = value;
            }
        }

        #endregion

        #region Public methods

        public DataTable LoadDataAsync(bool x_ForceReload) {
            return null;
        }

        /// <summary>
        /// Returns null without raising DataLoaded when Providers is null or empty; otherwise
        /// raises the event exactly once.
        /// </summary>
        public DataTable LoadData(bool x_ForceReload) {

            if (m_Providers != null && m_Providers.Count > 0) {

                // A single provider's whole DataSet is passed on unchanged, without copying or
                // renaming its tables; a table in no DataSet is passed on as a copy in a new one.
                if (m_Providers.Count == 1) {
                    DataTable singleResult = m_Providers[0].LoadData(x_ForceReload);
                    // A single provider's null result still raises DataLoaded, with a null
                    // DataSet.
                    DataSet singleData = singleResult != null ? singleResult.DataSet : null;
                    if (singleResult != null && singleData == null) {
                        singleData = new DataSet();
                        singleData.Tables.Add(singleResult.Copy());
                    }
                    return RaiseDataLoaded(singleData);
                }

                DataSet combinedData = new DataSet();
                DataTable result = null;

                // Providers are asked in list order, and result is overwritten each time, so it
                // ends as the last non-null table returned.
                foreach (IDashboardItemDataProvider provider in m_Providers) {

                    DataTable providerResult = provider
                                .LoadData(x_ForceReload);

                    if (providerResult == null) {
                        continue;
                    }

                    result = providerResult;

                    if (result.DataSet != null) {

                        // Add each table from the providers output into a new dataset
                        foreach (DataTable dataTable in result.DataSet.Tables) {
                            // The result table itself is skipped here; only the last provider's
                            // result is added, once, after the loop.
                            if (dataTable == result) {
                                continue;
                            }
                            DataTable tableCopy = dataTable.Copy();
                            // Prefixing the provider type name, plus a number when that name is
                            // already taken, keeps names unique across providers, e.g.
                            // "XProvider: Sales", since DataSet rejects duplicate table names.
                            string tableName = provider.GetType().Name + ": " + dataTable.TableName;
                            // For example, two providers of type XProvider that both return a
                            // "Sales" table give "XProvider: Sales" and then "XProvider: Sales
                            // (2)".
                            int suffix = 2;
                            while (combinedData.Tables.Contains(tableName)) {
                                tableName = provider.GetType().Name + ": " + dataTable.TableName + " (" + suffix++ + ")";
                            }
                            tableCopy.TableName = tableName;
                            combinedData.Tables.Add(tableCopy);
                        }

                    }


                }

                // Stays null only when every provider returned null, and then the empty DataSet is
                // still raised.
                if (result != null) {

                    // Add own output table to the combined dataset
                    DataTable output = result.Copy();
                    output.TableName = this.GetType().Name + ": " + result.TableName;
                    combinedData.Tables.Add(output);

                }

                return RaiseDataLoaded(combinedData);

            }

            return null;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// All handlers get the same args object and run in subscription order, so the last handler
        /// to set Output decides the return value.
        /// </summary>
        private DataTable RaiseDataLoaded(DataSet x_DataSet) {
            DataLoadedEventArgs eventArgs = new DataLoadedEventArgs(x_DataSet);
            if (m_DataLoaded != null) {
                m_DataLoaded(this, eventArgs);
            }
            return eventArgs.Output;
        }

        #endregion

        #region Public methods

        public void SetParameter(string x_Name, object x_Value) {

        }

        #endregion
    }
}
