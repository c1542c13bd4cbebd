using System.Linq;
using ElviZa.BLL.ImportExport;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Xunit;

namespace ElviZa.Tests.Modules
{
	/// <summary>
	/// Jobs 26/28: the order CSV import splits a larger import into smaller ones, each order once and in its order.
	/// </summary>
	public class OrderCsvTests
	{
		[Fact]
		public void SplitListPartsTheOrdersIntoListsOfAtMostTheGivenSize()
		{
			var orders = new EntityCollection<ApOrdersEntity>();
			for (int i = 1; i <= 5; i++)
				orders.Add(new ApOrdersEntity { OrderNr = i.ToString() });

			EntityCollection<ApOrdersEntity>[] parts = OrderCsvImporter.SplitList(orders, 2);

			Assert.Equal(new[] { 2, 2, 1 }, parts.Select(p => p.Count).ToArray());
			Assert.Equal(new[] { "1", "2", "3", "4", "5" }, parts.SelectMany(p => p).Select(o => o.OrderNr).ToArray());
		}
	}
}
