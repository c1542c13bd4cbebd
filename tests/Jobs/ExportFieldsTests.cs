/*
 * Checks the field list of an export configuration: ordering by placed position through
 * ExportFieldComparer, the default sort, lookup by key, and refused additions through the Unique
 * and ReadOnly wrappers.
 */
using System;
using System.Linq;
using ElviZa.BLL.Misc;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>Export: the field list of an export configuration.</summary>
	public class ExportFieldsTests
	{
		/// <summary>
		/// x_Index and x_Pos fill the two integer constructor arguments, so each field can have a
		/// source order that differs from its column order.
		/// </summary>
		private static ExportField Field(string x_Name, string x_Alias, int x_Index, int x_Pos)
			=> new ExportField(true, x_Name, null, x_Alias, null, null, x_Index, x_Pos, false, false, null) { Tag = x_Name };

		[Fact]
		public void OrdersColumnsByPositionOrSourceAndRefusesASecondFieldOfTheSameKey()
		{
			var fields = new ExportFields(new[] { Field("ORDERNR", "Order", 0, 2), Field("BUYER", "", 1, 0), Field("TOTAL", "Sum", 2, 1) });

			// Columns in the order the user placed them; an empty alias exports under the source name.
			fields.Sort(new ExportFieldComparer());
			// With the comparer, BUYER (position 0) comes first, then TOTAL (1) under its alias
			// Sum, then ORDERNR (2) under Order; BUYER's empty alias resolves to its field name.
			Assert.Equal(new[] { "BUYER", "Sum", "Order" }, fields.Cast<ExportField>().Select(f => f.ExportNameResolved));
			fields.Sort();
			// The default sort gives back the index order 0, 1, 2 that was passed to Field.
			Assert.Equal(new[] { "ORDERNR", "BUYER", "TOTAL" }, fields.Cast<ExportField>().Select(f => f.FieldName));
			Assert.Equal(2, fields.IndexOfKey("TOTAL"));
			Assert.Equal("Sum", fields["TOTAL"].ExportName);
			Assert.Null(fields["MISSING"]);

			var unique = ExportFields.Unique(fields);
			// The count of 3 afterwards shows that neither refused Add changed fields.
			Assert.Throws<ArgumentException>(() => unique.Add(Field("BUYER", "Buyer", 5, 5)));
			Assert.Throws<NotSupportedException>(() => ExportFields.ReadOnly(fields).Add(Field("NEW", null, 3, 3)));
			Assert.Equal(3, fields.Count);
		}
	}
}
