using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElviZa.Tests.Controls
{
	/// <summary>
	/// Job 25 (settings panes; the startup wizard's number range page): NumberRangeList, from the program
	/// assembly, shows the range documents already drew numbers from disabled and the others editable, and
	/// saving the list keeps the range's last drawn number.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class NumberRangeListTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public NumberRangeListTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void UsedRangeIsDisabledAndSavingKeepsItsLastNumber()
		{
			Settings s = Settings.Instance;
			const string lastOrderNr = "RobustNumberRange_NumberRangeTypeOrderNr_-1_CustomCode_Last";
			s.NumberRangesAsXml = null;
			s.SetValue(lastOrderNr, null);
			s.SetValue("NumberRangePrefix", "NRB4"); s.SetValue("NumberRangePostfix", ""); s.SetValue("NumberRangeBorders", "4"); s.SetValue("NumberRangeUseYearMonth", "False");
			s.SetValue("InvoiceRangePrefix", "IV"); s.SetValue("InvoiceRangePostfix", ""); s.SetValue("InvoiceRangeBorders", "4"); s.SetValue("InvoiceRangeUseYearMonth", "False");
			var esm = new EbaySessionManager(null, _db.ConnectionString, null, null);
			Assert.Equal("NR0001", esm.NumberRangeMgr.GetNextNumber(-1, CountryCodeType.CustomCode, NumberRangeType.OrderNr));

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, esm);
			Type listType = program.GetType("ElviZa.Controls.Admin.NumberRangeList");
			try
			{
				using (var form = new Form())
				{
					var list = (UserControl)Activator.CreateInstance(listType);
					form.Controls.Add(list);
					form.Show();
					listType.GetMethod("Init").Invoke(list, null);
					var grid = (UltraGrid)listType.GetField("ugrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
					Func<NumberRangeType, NumberRangeSetting> range = t => grid.Rows.Select(r => (NumberRangeSetting)r.ListObject).Single(x => x.Type == t);
					Assert.True(range(NumberRangeType.OrderNr).Disabled);
					Assert.False(range(NumberRangeType.Invoice).Disabled);

					Assert.True((bool)listType.GetMethod("Save").Invoke(list, null));
				}
				Assert.Equal("NR0002", esm.NumberRangeMgr.GetNextNumber(-1, CountryCodeType.CustomCode, NumberRangeType.OrderNr));
			}
			finally
			{
				s.NumberRangesAsXml = null;
				s.SetValue(lastOrderNr, null);
				program.GetType("ElviZa.Web.GlobalApp").GetProperty("SessionManager", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
			}
		}
	}
}
