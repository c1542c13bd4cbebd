using System;
using System.IO;
using System.Reflection;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Job 10's FProcessPickLists (WPF: it does not open under Mono, so its view model is driven as the window drives it;
	/// program assembly, test DB).
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class ProcessPickListsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public ProcessPickListsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void TheListsInformationNamesTheStoreAndCarrierOfItsFirstStoredOrder()
		{
			var pickList = new PickListEntity { Title = "PL", TypeID = 1, StatusID = 1 };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(pickList);
				adapter.SaveEntity(new ApOrdersEntity { OrderId = "PP-1", EnvID = 91, BuyerDbID = 1, DbUserID = 1, PickListDBID = (int)pickList.ID,
					OrderSourceText = "Shop Nord", ShippingCarrierUsed = "DHL", ShippingTypeUsed = "Paket" });
				adapter.SaveEntity(new ApOrdersEntity { OrderId = "PP-2", EnvID = 91, BuyerDbID = 1, DbUserID = 1, PickListDBID = (int)pickList.ID,
					OrderSourceText = "Shop Sued", ShippingCarrierUsed = "DPD", ShippingTypeUsed = "Express" });
			}

			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Type vmType = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"))
				.GetType("ElviZa.Forms.NonMDI.Dialogs.FProcessPickListsViewModel", true);
			object vm = Activator.CreateInstance(vmType);
			string text = (string)vmType.GetMethod("CreateAdditionalInformationText", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(vm, new object[] { pickList });

			Assert.Equal("Shop NordShop Nord, DHL (Paket)", text);
		}
	}
}
