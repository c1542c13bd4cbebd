/*
 * Tests the customer import dialog, loaded by reflection from the program assembly. The first test
 * checks that OK follows the import file box. Each test then imports CSV text through Import and
 * reads the stored contacts and addresses back by e-mail. Import writes the CSV and an empty
 * mapping file into a temp folder and opens the dialog through its static ShowForm on that mapping
 * file. An Application.Idle handler names the file, sets the update option, presses OK and closes
 * the dialog; the update tests import twice and compare the stored contacts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The customer import dialog (program assembly, Xvfb) opens with OK enabled only once an import file is named;
	/// its OK reads the named customer CSV by the named import format file and stores each line as a contact with its address,
	/// and with "update existing customers by e-mail" a line of a stored e-mail updates that contact.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CustImportTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// Column header shared by every import; each test line gives its values in this order.
		/// </summary>
		private const string Header = "Email,Ebaybuyeruserid,CustomerNumber,Customertype,Company,Street1,HouseNr,City,Postalcode,CountryName,CustomergroupName,FirstName,LastName\n";

		private readonly FirebirdDatabase _db;
		public CustImportTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Loads ElviZa.exe beside the tests, or ElviZa.dll when no exe is there.
		/// </summary>
		private static Assembly Program()
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
		}

		[Fact]
		public void TheDialogEnablesOkForAFileAndTheImporterStoresEachLineAsAContactWithItsAddress()
		{
			Assembly program = Program();
			Type formType = program.GetType("ElviZa.Forms.NonMDI.Import.FCustomerImport");
			const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
			using (var form = (Form)Activator.CreateInstance(formType))
			{
				// btnOK is a non-public property and txtImportFile a non-public field, so one is
				// read with GetProperty and the other with GetField.
				dynamic ok = formType.GetProperty("btnOK", Private).GetValue(form);
				dynamic file = formType.GetField("txtImportFile", Private).GetValue(form);
				// A non-empty file name enables OK; clearing the text disables it again.
				file.Text = "customers.csv";
				Assert.True((bool)ok.Enabled);
				file.Text = "";
				Assert.False((bool)ok.Enabled);
			}

			// A private customer with buyer ID and name, and a company line without buyer ID that
			// ends after the group column; the country names are stored as the codes DE and AT.
			Import(program, Header + "ci1@example.org,ci-buyer,K-7001,0,,Hauptstr,5,Berlin,10115,Deutschland,,Anna,Berg\n" +
			                        "ci2@example.org,,K-7002,1,Firma Zwei,Ringweg,2,Wien,1010,Österreich,\n", false);

			EbayuserEntity first = Contact("ci1@example.org"), second = Contact("ci2@example.org");
			Assert.Equal("ci-buyer", first.UserID);
			Assert.Equal("K-7001", first.CustomerNr);
			Assert.Equal("K-7002", second.CustomerNr);
			// Each imported contact gets exactly one address, found by its EBayUserDBID.
			AddressEntity address = Assert.Single(AddressesOf(first));
			Assert.Equal("Hauptstr", address.Street1);
			Assert.Equal("DE", address.CountryBasevalue);
			Assert.Equal(new[] { "Berlin", "10115", "Anna", "Berg" }, new[] { address.CityName, address.PostalCode, address.Firstname, address.Name });
			Assert.Equal("Firma Zwei", Assert.Single(AddressesOf(second)).Company);
			Assert.Equal("AT", Assert.Single(AddressesOf(second)).CountryBasevalue);
		}

		[Fact]
		public void WithUpdateByEmailALineOfAStoredEmailUpdatesThatContact()
		{
			Assembly program = Program();
			// The first import stores ci3 with K-7003; the second, with update by e-mail, must
			// change that contact to K-7004 rather than add a second ci3 contact.
			Import(program, Header + "ci3@example.org,,K-7003,0,,Parkweg,1,Bonn,53111,Deutschland,\n", false);
			Import(program, Header + "ci3@example.org,,K-7004,0,,Parkweg,1,Bonn,53111,Deutschland,\n", true);

			var contacts = new EntityCollection<EbayuserEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(contacts, new RelationPredicateBucket(EbayuserFields.Email == "ci3@example.org"));
			Assert.Equal("K-7004", Assert.Single(contacts).CustomerNr);
		}

		[Fact]
		public void WithUpdateByEmailALineWithoutEmailMakesANewContact()
		{
			Assembly program = Program();
			// Lines without an e-mail: counting after the first import means the second, with
			// update by e-mail on, must add exactly one contact instead of matching the first by
			// its empty e-mail.
			Import(program, Header + ",,K-7005,1,Firma Fuenf,Parkweg,5,Bonn,53111,Deutschland,\n", false);
			int before = ContactCount();
			Import(program, Header + ",,K-7006,1,Firma Sechs,Parkweg,6,Bonn,53111,Deutschland,\n", true);
			Assert.Equal(before + 1, ContactCount());
		}

		/// <summary>
		/// Counts every contact in the database, so only the difference between two counts is
		/// checked.
		/// </summary>
		private int ContactCount()
		{
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				return adapter.GetDbCount(new EbayuserEntity(), null);
		}

		/// <summary>The dialog opened on the format file, OK on the import file with "update existing customers by e-mail" as given.</summary>
		private static void Import(Assembly x_Program, string x_Csv, bool x_UpdateByEmail)
		{
			string dir = Path.Combine(Path.GetTempPath(), "custimport_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string format = Path.Combine(dir, "format.xml"), data = Path.Combine(dir, "customers.csv");
			File.WriteAllText(format, "<DataTableMappingConfig />");
			File.WriteAllText(data, x_Csv);
			const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
			Type formType = x_Program.GetType("ElviZa.Forms.NonMDI.Import.FCustomerImport");
			// the dialog ShowForm opens on the format file: the import file named, the option set, OK clicked, closed
			EventHandler idle = (s, e) =>
			{
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == formType);
				// The handler runs on every idle pass and does nothing while the dialog is not
				// among the open forms.
				if (form == null) return;
				((dynamic)formType.GetField("txtImportFile", Private).GetValue(form)).Text = data;
				((CheckBox)formType.GetField("chkUpdateExistingCustomersByEmail", Private).GetValue(form)).Checked = x_UpdateByEmail;
				// OK is clicked through the button's protected OnClick, then the dialog is closed.
				typeof(Control).GetMethod("OnClick", Private).Invoke(formType.GetProperty("btnOK", Private).GetValue(form), new object[] { EventArgs.Empty });
				form.Close();
			};
			// Registered before ShowForm so it can act while that call runs; removed in the
			// finally because Application.Idle is static and would keep firing in later tests.
			Application.Idle += idle;
			try
			{
				// ShowForm is static and is called with null and the mapping file's path.
				formType.GetMethod("ShowForm").Invoke(null, new object[] { null, format });
			}
			finally
			{
				Application.Idle -= idle;
				// The temp folder is deleted in the same finally, after the import has read its
				// files.
				Directory.Delete(dir, true);
			}
		}

		private EbayuserEntity Contact(string x_Email)
		{
			var contacts = new EntityCollection<EbayuserEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(contacts, new RelationPredicateBucket(EbayuserFields.Email == x_Email));
			// Assert.Single also fails when the e-mail has no contact or several.
			return Assert.Single(contacts);
		}

		private EntityCollection<AddressEntity> AddressesOf(EbayuserEntity x_Contact)
		{
			var addresses = new EntityCollection<AddressEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(addresses, new RelationPredicateBucket(AddressFields.EBayUserDBID == x_Contact.ID));
			return addresses;
		}
	}
}
