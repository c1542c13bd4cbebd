/*
 * Tests bank payment import and export in two ways. Most tests load the application assembly by
 * reflection, point an account's backend at a temporary shell script that prints MT940 records,
 * run the connector or the queued scheduler tasks, and then check the payments stored. The send
 * tests have the queued task write approved outgoing payments into pain.001 files. The last three
 * tests feed a statement straight into MT940Importer.Parse.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using ElviZa.BLL.ImportExport;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>The MT940 records of the banking backend stored as payments by HBciFinCmdConnector; MT940Importer's statement parsing.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class PaymentImportTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public PaymentImportTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// A statement with two entries: the opening balance is 1000.00 credit, followed by a
		/// credit of 50.00 and a debit of 12.34, giving a closing balance of 1037.66 (1000 + 50 −
		/// 12.34).
		/// </summary>
		private const string Statement =
			":20:STARTUMSE\r\n:25:10020030/1234567\r\n:28C:00001/001\r\n:60F:C241230EUR1000,00\r\n" +
			":61:2412300102C50,00NTRFNONREF//9999\r\n:86:166?00GUTSCHRIFT?109310?20SVWZ+Bestellung 7001 Da?21nke?3010020030?31DE02100200300000012345?32Erika Mustermann\r\n" +
			":61:2501020102D12,34NDDTNONREF\r\n:86:105?00LASTSCHRIFT?20Telefon Dezember\r\n" +
			":62F:C250102EUR1037,66\r\n-\r\n";

		/// <summary>
		/// Runs the connector's Subsembly Banking MT940 route with the account's backend replaced by a
		/// script that prints the given records, one a line, as FinCmd prints them.
		/// </summary>
		private int ImportViaBackend(params string[] x_Records)
		{
			// A fresh GUID in the file name keeps repeated or concurrent runs from overwriting
			// each other's script.
			string backend = Path.Combine(Path.GetTempPath(), "fincmd-" + System.Guid.NewGuid().ToString("N") + ".sh");
			// The quoted 'EOF' delimiter makes the shell print the records verbatim, with no
			// parameter or command expansion, one record per line.
			File.WriteAllText(backend, "#!/bin/sh\ncat <<'EOF'\n" + string.Join("\n", x_Records) + "\nEOF\n");
			// The script must be executable to be started as a backend, so chmod has to finish
			// before the connector runs.
			System.Diagnostics.Process.Start("chmod", "+x " + backend).WaitForExit();
			// The script is deleted even when the import throws.
			try { return RunConnector(backend); }
			finally { File.Delete(backend); }
		}

		private int RunConnector(string x_Backend)
		{
			string backend = x_Backend;
			// The account type is the FinCmd entry, and FinCmdFilename names the program the
			// connector starts.
			var account = new HbciBankAccountSetting { Type = HbciBankAccountSetting.GetEnumEntryName(HbciBankAccountSetting.AccountType.FinCmd), FinCmdFilename = backend, ProfileName = "Bank.mt940", Pin = "12345" };
			string dll = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			// The connector lives in the application assembly, found as ElviZa.exe or otherwise
			// ElviZa.dll beside the tests. GetType with true throws if the type is missing.
			System.Type type = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll")).GetType("ElviZa.Helpers.Connectors.HBciFinCmdConnector", true);
			object connector = System.Activator.CreateInstance(type, account, new EbaySessionManager(null, _db.ConnectionString, null, null));
			// The import method gets the account, a start date, false and a status publisher. The
			// tests read its int result as the number of payments stored.
			return (int)type.GetMethod("ImportSubsemblyBankingPaymentsViaMT940").Invoke(connector, new object[] { account, (System.DateTime?)new System.DateTime(2024, 12, 1), false, new StatusPublisherHelper() });
		}

		/// <summary>
		/// Each record is a whole statement on one line, as the backend prints it; the full record
		/// string becomes the payment's ExternalTransactionID.
		/// </summary>
		private const string Credit = ":20:STARTUMSE:25:10020030/1234567:28C:1/1:60F:C241230EUR1000,00:61:2412300102C50,00NTRFNONREF//9999:86:166?00GUTSCHRIFT?20SVWZ+Bestellung 7001?32Erika Mustermann:62F:C241230EUR1050,00";
		private const string Debit = ":20:STARTUMSE:25:10020030/1234567:28C:2/1:60F:C250102EUR1050,00:61:2501020102D12,34NDDTNONREF:86:105?00LASTSCHRIFT?20Telefon Dezember:62F:C250102EUR1037,66";

		[Fact]
		public void TheBackendsMt940RecordsAreStoredAsPaymentsAndASecondImportAddsNothing()
		{
			Assert.Equal(2, ImportViaBackend(Credit, Debit));
			// Importing the same two records again stores nothing.
			Assert.Equal(0, ImportViaBackend(Credit, Debit));

			var payments = new EntityCollection<ApPaymentsEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(payments, new RelationPredicateBucket(ApPaymentsFields.ExternalTransactionID == new[] { Credit, Debit }));
			Assert.Equal(2, payments.Count);
			var credit = payments.Single(p => p.Amount == 50m);
			Assert.Equal(Credit, credit.ExternalTransactionID);
			// Reason comes from the ?20 subfield of :86: and Name1 from the ?32 subfield.
			Assert.Equal("SVWZ+Bestellung 7001", credit.Reason);
			Assert.Equal("Erika Mustermann", credit.Name1);
			Assert.Equal("EUR", credit.CurrencyString);
			Assert.Equal(new System.DateTime(2024, 12, 30), credit.Date);
			// The D (debit) entry is stored as a negative amount.
			Assert.Equal(-12.34m, payments.Single(p => p != credit).Amount);
		}

		[Fact]
		public void ARecordLongerThanTheIdColumnIsStoredOnceAndTheRecordsAfterItToo()
		{
			// Four extra 27-character subfields, ?21 to ?24, make the record longer than the ID
			// column. It must still be stored once, and the debit after it as well.
			string longCredit = Credit.Replace("7001?32", "7301?21" + new string('x', 27) + "?22" + new string('y', 27) + "?23" + new string('z', 27) + "?24" + new string('w', 27) + "?32");
			// The changed debit text keeps both records distinct from those of the other tests.
			string debit = Debit.Replace("Dezember", "Januar");

			Assert.Equal(2, ImportViaBackend(longCredit, debit));
			Assert.Equal(0, ImportViaBackend(longCredit, debit));
		}

		[Fact]
		public void AStatementLongerThanTheBackendsPipeHoldsIsImported()
		{
			// 400 records, each with a distinct order text, give more output than the backend's
			// pipe holds at once.
			string[] records = Enumerable.Range(0, 400).Select(i => Credit.Replace("7001", "7001-" + i)).ToArray();
			// The import runs on a pool thread with a 120-second wait, so an import that stalls
			// fails the test instead of hanging it.
			var import = System.Threading.Tasks.Task.Run(() => ImportViaBackend(records));
			Assert.True(import.Wait(120000));
			Assert.Equal(400, import.Result);
		}

		[Fact]
		public void AnAccountTheSettingsPaneKeepsIsImportedByTheQueuedTask()
		{
			// The GUID in both records and in the script name keeps this test's payments apart
			// from those of other tests.
			string id = System.Guid.NewGuid().ToString("N");
			string credit = Credit.Replace("7001", "7001 " + id), debit = Debit.Replace("Dezember", id);
			string backend = Path.Combine(Path.GetTempPath(), "fincmd-" + id + ".sh");
			File.WriteAllText(backend, "#!/bin/sh\ncat <<'EOF'\n" + credit + "\n" + debit + "\nEOF\n");
			System.Diagnostics.Process.Start("chmod", "+x " + backend).WaitForExit();
			string dll = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
			PropertyInfo mt940 = program.GetType("ElviZa.SystemSettings", true).GetProperty("ImportViaSubsemblyBankingMT940");
			object systemSettings = program.GetType("ElviZa.SystemSettings", true).GetProperty("Default").GetValue(null);
			// The MT940 import switch in the application's default SystemSettings is turned on
			// here and turned off again in the finally block.
			mt940.SetValue(systemSettings, true);

			// The pane: loaded, a new entry added (the list editor adds it to the pane's list), filled and saved.
			System.Type paneType = program.GetType("ElviZa.Controls.Admin.HbciSettingsPane", true);
			object pane = System.Activator.CreateInstance(paneType);
			BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
			// The pane's private handlers are called as the form would call them: first the load
			// handler, then the add handler, whose event args return the new account in Item.
			paneType.GetMethod("HbciBankAccountSettings_Load", hidden).Invoke(pane, new object[] { pane, System.EventArgs.Empty });
			var added = new global::Utils.Controls.SettingListEditor.AddSettingEventArgs();
			paneType.GetMethod("settingListEditor1_AddSetting", hidden).Invoke(pane, new object[] { pane, added });
			var account = (HbciBankAccountSetting)added.Item;
			account.FinCmdFilename = backend; account.ProfileName = "Bank.mt940"; account.Pin = "12345";
			// The pane's private account list is replaced by this account alone before Save, so it
			// is the only account stored.
			var accounts = (System.Collections.Generic.List<HbciBankAccountSetting>)paneType.GetField("_HbciAccounts", hidden).GetValue(pane);
			accounts.Clear();
			accounts.Add(account);
			paneType.GetMethod("Save").Invoke(pane, null);

			ElviZa.Config.Settings.Instance.SetValue("UsingScheduler", "True");
			// EbayTasks is used through dynamic because its type is known only from the loaded
			// assembly.
			dynamic tasks = System.Activator.CreateInstance(program.GetType("ElviZa.EbayTasks", true));
			var payments = new EntityCollection<ApPaymentsEntity>();
			try
			{
				tasks.QueueTask(new System.Collections.Generic.List<string> { "Import HBCI Payments" }, null);
				tasks.LaunchStartupTasks();
				// Polls every 200 ms, up to 100 times (about 20 seconds), until both payments
				// appear.
				for (int i = 0; i < 100 && payments.Count < 2; i++)
				{
					System.Threading.Thread.Sleep(200);
					payments.Clear();
					using (var adapter = new DataAccessAdapter(_db.ConnectionString))
						adapter.FetchEntityCollection(payments, new RelationPredicateBucket(ApPaymentsFields.ExternalTransactionID == new[] { credit, debit }));
				}
			}
			finally
			{
				// The tasks are shut down and the switch and script restored even when polling
				// throws.
				tasks.Unitialize();
				mt940.SetValue(systemSettings, false);
				File.Delete(backend);
			}
			// The sorted amounts are the debit −12.34 and the credit 50.
			Assert.Equal(new[] { -12.34m, 50m }, payments.Select(p => p.Amount).OrderBy(a => a));
		}

		/// <summary>
		/// An account kept as the HBCI settings pane keeps it, an approved outgoing payment for it and one
		/// not approved; the queued task "Send HBCI Payments" run with x_TargetDir as the folder of the
		/// pain.001 files.
		/// </summary>
		private void SendViaQueuedTask(string x_TargetDir, out ApPaymentsEntity x_Approved, out ApPaymentsEntity x_NotApproved)
		{
			var account = new HbciBankAccountSetting { Type = HbciBankAccountSetting.GetEnumEntryName(HbciBankAccountSetting.AccountType.FinCmd), ProfileName = "Bank.mt940", Pin = "12345" };
			// Both payments have Type 10 and carry the account's UniqueID as ConnectorID; only
			// x_Approved has Approved set.
			x_Approved = new ApPaymentsEntity { Type = 10, Approved = true, ConnectorID = account.UniqueID.ToString(), Amount = 25.5m, CurrencyString = "EUR", Reason = "Rechnung 42", Name1 = "Paper Ltd", Date = System.DateTime.Today };
			x_NotApproved = new ApPaymentsEntity { Type = 10, ConnectorID = account.UniqueID.ToString(), Amount = 7m, CurrencyString = "EUR", Name1 = "Ink Ltd", Date = System.DateTime.Today };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(x_Approved, true);
				adapter.SaveEntity(x_NotApproved, true);
			}

			string dll = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".dll"));
			PropertyInfo target = program.GetType("ElviZa.SystemSettings", true).GetProperty("HbciCsvDownloadTargetDir");
			object systemSettings = program.GetType("ElviZa.SystemSettings", true).GetProperty("Default").GetValue(null);
			// The task writes its files to HbciCsvDownloadTargetDir, which is reset to empty in
			// the finally block.
			target.SetValue(systemSettings, x_TargetDir);
			// The account reaches the task through the serialized HbciBankAccounts setting.
			ElviZa.Config.Settings.Instance.SetValue("HbciBankAccounts", global::Utils.DataManipulation.SerializeHelper.ToString(new System.Collections.Generic.List<HbciBankAccountSetting> { account }));
			ElviZa.Config.Settings.Instance.SetValue("UsingScheduler", "True");
			dynamic tasks = System.Activator.CreateInstance(program.GetType("ElviZa.EbayTasks", true));
			try
			{
				tasks.QueueTask(new System.Collections.Generic.List<string> { "Send HBCI Payments" }, null);
				tasks.LaunchStartupTasks();
				// A short pause before polling IsIdle gives the queued task time to start.
				System.Threading.Thread.Sleep(500);
				// Waits up to about 20 seconds for the scheduler to become idle.
				for (int i = 0; i < 100 && !(bool)tasks.Scheduler.IsIdle; i++)
					System.Threading.Thread.Sleep(200);
			}
			finally
			{
				tasks.Unitialize();
				target.SetValue(systemSettings, "");
				ElviZa.Config.Settings.Instance.SetValue("HbciBankAccounts", null);
			}
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				// Both payments are fetched again so the caller sees the Completed flag the task
				// stored.
				adapter.FetchEntity(x_Approved);
				adapter.FetchEntity(x_NotApproved);
			}
		}

		[Fact]
		public void TheQueuedTaskPutsTheApprovedOutgoingPaymentsIntoAPain001FileAndCompletesThem()
		{
			string dir = Path.Combine(Path.GetTempPath(), "hbci-send-" + System.Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			SendViaQueuedTask(dir, out ApPaymentsEntity approved, out ApPaymentsEntity notApproved);

			// Exactly one hbci_*.xml file must be written, holding the approved payment and not
			// the unapproved one.
			string written = File.ReadAllText(Assert.Single(Directory.GetFiles(dir, "hbci_*.xml")));
			Assert.Contains("25.5", written);
			Assert.Contains("Paper Ltd", written);
			Assert.DoesNotContain("Ink Ltd", written);
			Assert.True(approved.Completed);
			Assert.False(notApproved.Completed);
		}

		[Fact]
		public void PaymentsWhoseFileCannotBeWrittenStayToBeSent()
		{
			// Writing to a folder that does not exist fails, and the approved payment must then
			// stay not completed.
			SendViaQueuedTask("/nonexistent/hbci", out ApPaymentsEntity approved, out ApPaymentsEntity notApproved);

			Assert.False(approved.Completed);
		}

		[Fact]
		public void ABackendThatCannotBeStartedImportsNothing()
		{
			// A backend path that does not exist gives 0 stored payments.
			Assert.Equal(0, RunConnector("/nonexistent/fincmd"));
		}

		[Fact]
		public void BalancesAndSignsOfTheStatementAreRead()
		{
			PaymentData data = new MT940Importer().Parse(new StringReader(Statement));

			// The balances come from :60F: and :62F:, and the end date from the :62F: line.
			Assert.Equal(1000m, data.StartSaldo);
			Assert.Equal(1037.66m, data.EndSaldo);
			Assert.Equal("EUR", data.CurrencyCode);
			Assert.Equal(new System.DateTime(2025, 1, 2), data.EndDate);
			// C gives a positive amount and D a negative one, kept in statement order.
			Assert.Equal(new[] { 50m, -12.34m }, data.Payments.Select(p => p.Amount));
			// Value date 30 Dec 2024, booked on 2 Jan: the entry date falls in the next year.
			Assert.Equal(new System.DateTime(2025, 1, 2), data.Payments[0].EntryDate);
			// The transaction type code follows the amount in :61:, and the bank reference follows
			// the '//'.
			Assert.Equal("NTRF", data.Payments[0].TransactionType);
			Assert.Equal("9999", data.Payments[0].BankReference);
		}

		[Fact]
		public void AStatementInASwiftMessageBlockIsRead()
		{
			// The same statement wrapped in SWIFT blocks {1:}, {2:} and {4: … -}. The header
			// blocks are skipped, and block 4 gives the same balance and both entries.
			PaymentData data = new MT940Importer().Parse(new StringReader("{1:F01BANKDEFFXXXX0000000000}{2:I940BANKDEFFXXXXN}{4:\r\n" + Statement.Replace("-\r\n", "-}\r\n")));

			Assert.Equal(1037.66m, data.EndSaldo);
			Assert.Equal(2, data.Payments.Count);
		}

		[Fact]
		public void AStatementLineWithoutCreditOrDebitMarkIsRefused()
		{
			// An 'X' in the :61: line where C or D belongs makes Parse throw FormatException.
			Assert.Throws<System.FormatException>(() =>
				new MT940Importer().Parse(new StringReader(":20:X\n:61:2501100110X30,00NTRFNONREF\n-\n")));
		}
	}
}
