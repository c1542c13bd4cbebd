/*
 * Builds the dashboard's balance tables from banking files. GetSubsemblyAccounts reads the active
 * settings and asks each file's exporter for its account list. Each table method then exports an
 * MT940 statement per account and period through LoadStatement, and takes the statement's end
 * balance and currency. Both table methods share one cache, m_LastTable, and use it under
 * _LockObject. SetLoaded stores the table, stamps the load time and raises the loaded event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ElviZa.BLL.ImportExport;
using ElviZa.Config.Data;
using Utils.DataManipulation;

namespace ElviZa.Controls.Panes {

    /// <summary>
    /// The provider's other half, which LoadData calls: the balances of the accounts that
    /// the banking files of the active bank account settings ("HbciBankAccounts") list
    /// (SubsemblyBankingExporter's account list, read by GetBankAccounts), each from the account's
    /// MT940 statement since LoadDate. The last table is given again until a reload is forced.
    /// </summary>
    public partial class SubsemblyBankingDashboardItemDataProvider {

        /// <summary>
        /// Shared by both table methods. It is null until the first load, so the first call always
        /// builds a table.
        /// </summary>
        private DataTable m_LastTable;

        /// <summary>One row per account: its name, its end balance and currency.</summary>
        private DataTable GetSaldoPerBank(bool x_ForceReload) {

            // The lock is held through the cache check, the build and SetLoaded, so loads that use
            // _LockObject run one after another.
            lock (_LockObject) {

                if (!x_ForceReload && m_LastTable != null) {
                    return m_LastTable;
                }

                DataTable table = new DataTable();
                table.Columns.Add("Name", typeof(string));
                table.Columns.Add("Saldo", typeof(decimal));
                table.Columns.Add("Currency", typeof(string));

                foreach (KeyValuePair<SubsemblyBankingExporter, BankAccount> account in GetSubsemblyAccounts()) {
                    // The null end leaves the period open after LoadDate.
                    PaymentData data = LoadStatement(account.Key, account.Value, m_LoadDate, null);
                    table.Rows.Add(account.Value.Name, data.EndSaldo, data.CurrencyCode);
                }

                return SetLoaded(table);
            }
        }

        /// <summary>One row per account and month from LoadDate's month to the current one: the month's end balance.</summary>
        private DataTable GetSaldoPerMonth(bool x_ForceReload) {

            lock (_LockObject) {

                if (!x_ForceReload && m_LastTable != null) {
                    return m_LastTable;
                }

                DataTable table = new DataTable();
                table.Columns.Add("Month", typeof(DateTime));
                table.Columns.Add("Name", typeof(string));
                table.Columns.Add("Saldo", typeof(decimal));
                table.Columns.Add("Currency", typeof(string));

                foreach (KeyValuePair<SubsemblyBankingExporter, BankAccount> account in GetSubsemblyAccounts()) {
                    // Months start on the first of LoadDate's month. For example, LoadDate 15
                    // March with now in May gives March, April and May: three rows per account.
                    for (DateTime month = new DateTime(m_LoadDate.Year, m_LoadDate.Month, 1); month <= DateTime.Now; month = month.AddMonths(1)) {
                        // A finished month ends one millisecond before the next month's first day,
                        // e.g. 31 March 23:59:59.999. The current month gets no end, because its
                        // next first day is still ahead.
                        DateTime? monthEnd = month.AddMonths(1) <= DateTime.Now ? month.AddMonths(1).AddMilliseconds(-1) : (DateTime?)null;
                        PaymentData data = LoadStatement(account.Key, account.Value, month, monthEnd);
                        table.Rows.Add(month, account.Value.Name, data.EndSaldo, data.CurrencyCode);
                    }
                }

                return SetLoaded(table);
            }
        }

        /// <summary>
        /// Called inside the caller's lock, so the cache, the load time and the raised event all
        /// refer to the same table.
        /// </summary>
        private DataTable SetLoaded(DataTable x_Table) {
            m_LastTable = x_Table;
            LastLoadDataDate = DateTime.Now;
            RaiseDataLoaded(x_Table);
            return x_Table;
        }

        /// <summary>The accounts of each active setting's banking file, with the exporter that reads that file.</summary>
        private List<KeyValuePair<SubsemblyBankingExporter, BankAccount>> GetSubsemblyAccounts() {

            var accounts = new List<KeyValuePair<SubsemblyBankingExporter, BankAccount>>();
            string xml = ElviZa.Config.Settings.Instance.GetValue("HbciBankAccounts") as string;
            // No stored settings yields an empty list, and the tables then have no rows.
            if (string.IsNullOrEmpty(xml)) {
                return accounts;
            }

            foreach (HbciBankAccountSetting setting in SerializeHelper.FromString<List<HbciBankAccountSetting>>(xml)) {
                if (!setting.IsActive) {
                    continue;
                }
                // One exporter per setting is paired with every account of that file, so
                // LoadStatement later exports each account from its own banking file.
                var exporter = new SubsemblyBankingExporter(setting.BankingFile, setting.BankingPassword);
                // A fresh temp file is used per setting. The finally deletes it whether the export
                // or the reading of it fails.
                string accountsFile = Path.GetTempFileName();
                try {
                    exporter.ExportAccountList(accountsFile);
                    // A null account list counts as no accounts.
                    foreach (BankAccount account in GetBankAccounts(accountsFile) ?? new List<BankAccount>()) {
                        accounts.Add(new KeyValuePair<SubsemblyBankingExporter, BankAccount>(exporter, account));
                    }
                }
                finally {
                    File.Delete(accountsFile);
                }
            }
            return accounts;
        }

        private static PaymentData LoadStatement(SubsemblyBankingExporter x_Exporter, BankAccount x_Account, DateTime x_From, DateTime? x_To) {

            string statementFile = Path.GetTempFileName();
            try {
                // The statement is written to a temp file and parsed back from it. The finally
                // removes the file even when the export or the parse throws.
                x_Exporter.Export(x_Account.BankAccountNumber, x_Account.BankCode, SubsemblyBankingExporter.ExportFormat.MT940, x_From, x_To, statementFile, true);
                using (TextReader reader = new StreamReader(statementFile)) {
                    return new MT940Importer().Parse(reader);
                }
            }
            finally {
                File.Delete(statementFile);
            }
        }
    }
}
