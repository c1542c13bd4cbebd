using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.Tests.DAL;
using eBay.Service.Core.Soap;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>NumberRangeManager on a database made from the schema script.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class NumberRangeManagerTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public NumberRangeManagerTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void HandsOutTwoNumbersInSequence()
		{
			// The order number range as the settings hold it: "B5" in the prefix pads the serial to 5 digits.
			Settings.Instance.SetValue("NumberRangePrefix", "INVB5");
			Settings.Instance.SetValue("NumberRangePostfix", "-X");
			Settings.Instance.SetValue("NumberRangeBorders", "5");
			Settings.Instance.SetValue("NumberRangeUseYearMonth", "False");
			var mgr = new NumberRangeManager(new EbaySessionManager(null, _db.ConnectionString, null, null));

			string first = mgr.GetNextNumber(-1, CountryCodeType.CustomCode, NumberRangeType.OrderNr);
			string second = mgr.GetNextNumber(-1, CountryCodeType.CustomCode, NumberRangeType.OrderNr);

			Assert.Equal("INV00001-X", first);
			Assert.Equal("INV00002-X", second);
		}

		[Fact]
		public void RangeMadeOnTheFlyCountsOn()
		{
			// No stored or older setting defines user 7's invoice range: each call makes it anew.
			const string key = "RobustNumberRange_NumberRangeTypeInvoice_7_CustomCode_Last";
			Settings.Instance.SetValue(key, null);
			var mgr = new NumberRangeManager(new EbaySessionManager(null, _db.ConnectionString, null, null));

			Assert.Equal("1", mgr.GetNextNumber(7, CountryCodeType.CustomCode, NumberRangeType.Invoice));
			Assert.Equal("2", mgr.GetNextNumber(7, CountryCodeType.CustomCode, NumberRangeType.Invoice));
			Settings.Instance.SetValue(key, null);
		}
	}
}
