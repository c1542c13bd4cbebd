/*
 * Each test makes a seller with EbayTradingApiTestServer.NewSeller, lets the local server give one
 * canned GetCategorySpecifics SOAP answer, calls the program, and checks both the request it sent
 * and what came back. The success test builds the synchronizer as MyEbayApp does, after swapping
 * Global's static session and app for ones on the test database, and puts the old values back in
 * finally. The refusal test goes through EbayTradingApiTestServer.Run and reads the error text the
 * program writes to the console.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// eBay category item specifics: the program's EbaySynchronizer.GetCategorySpecifics, made by MyEbayApp for the
	/// session as the item specifics dialogs make it, asks eBay (here a Trading API answer on 127.0.0.1) for an item's two
	/// categories and gives eBay's recommended names with their rules and values; a refusal of eBay gives null.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class CategorySpecificsTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public CategorySpecificsTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>
		/// Wraps x_Body in a SOAP envelope whose GetCategorySpecificsResponse carries x_Ack, e.g.
		/// "Success" or "Failure".
		/// </summary>
		private static string Answer(string x_Ack, string x_Body)
		{
			return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<GetCategorySpecificsResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>" + x_Ack + "</Ack>" + x_Body + "</GetCategorySpecificsResponse>"
				+ "</soap:Body></soap:Envelope>";
		}

		/// <summary>
		/// One category, 9355, with two names: the first is limited to one value, the second is
		/// enabled for variation specifics. The tests expect names and values back in this order.
		/// </summary>
		private const string Recommendations =
			"<Recommendations><CategoryID>9355</CategoryID>"
			+ "<NameRecommendation><Name>Marke</Name><ValidationRules><ValueType>Text</ValueType><MaxValues>1</MaxValues></ValidationRules>"
			+ "<ValueRecommendation><Value>Bosch</Value></ValueRecommendation><ValueRecommendation><Value>Makita</Value></ValueRecommendation></NameRecommendation>"
			+ "<NameRecommendation><Name>Farbe</Name><ValidationRules><ValueType>Text</ValueType><VariationSpecifics>Enabled</VariationSpecifics></ValidationRules>"
			+ "<ValueRecommendation><Value>Blau</Value></ValueRecommendation><ValueRecommendation><Value>Rot</Value></ValueRecommendation></NameRecommendation>"
			+ "</Recommendations>";

		[Fact]
		public void TheItemsTwoCategoriesGetEbaysRecommendedNamesWithTheirValues()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller5", out _);
			RecommendationsTypeCollection recommendations = null;
			List<string> requests = EbayTradingApiTestServer.Serve(request => Answer("Success", Recommendations), 1, url =>
			{
				var config = new EbayConfiguration();
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					Assert.True(config.LoadBasicConfiguration(envId, adapter));
				// The url is the local server's, so the call goes there and not to eBay.
				config.Environment.ApiServerUrl = url;
				string dll = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				Assembly program = Assembly.LoadFrom(System.IO.File.Exists(dll) ? dll : System.IO.Path.ChangeExtension(dll, ".exe"));
				Type global = program.GetType("ElviZa.Global");
				PropertyInfo session = global.GetProperty("EbaySessionMgr"), app = global.GetProperty("EbayApp");
				// Global's values are static and shared with other tests, so they are saved here
				// and restored in finally.
				object sessionBefore = session.GetValue(null), appBefore = app.GetValue(null);
				session.SetValue(null, new EbaySessionManager(null, _db.ConnectionString, config, null));
				app.SetValue(null, Activator.CreateInstance(program.GetType("ElviZa.Common.MyEbayApp")));
				try
				{
					// As the item specifics dialog's sync (FItemAttributesSimple, whose WPF host does not load under Mono) asks it.
					dynamic sync = program.GetType("ElviZa.Common.MyEbayApp").GetMethod("CreateSynchronizer", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.GetValue(null), null);
					// Both category IDs go in one call; the US site shows up as siteid=0 in the
					// request url.
					recommendations = sync.GetCategorySpecifics(SiteCodeType.US, "9355", "11700");
				}
				finally
				{
					session.SetValue(null, sessionBefore);
					app.SetValue(null, appBefore);
				}
			});

			string sent = Assert.Single(requests);
			Assert.Contains("callname=GetCategorySpecifics", sent);
			Assert.Contains("siteid=0&", sent);
			// The category IDs are sent in the order given, and the call carries the token of the
			// seller made above.
			Assert.Contains("<CategoryID>9355</CategoryID><CategoryID>11700</CategoryID>", sent);
			Assert.Contains("seller5-token", sent);
			RecommendationsType category = Assert.Single(recommendations);
			Assert.Equal(new[] { "Marke", "Farbe" }, category.NameRecommendation.Select(n => n.Name));
			Assert.Equal(new[] { "Bosch", "Makita" }, category.NameRecommendation[0].ValueRecommendation.Select(v => v.Value));
			Assert.Equal(new[] { "Blau", "Rot" }, category.NameRecommendation[1].ValueRecommendation.Select(v => v.Value));
			Assert.Equal("Enabled", category.NameRecommendation[1].ValidationRules.VariationSpecifics);
		}

		[Fact]
		public void ARefusalOfEbayGivesNoRecommendations()
		{
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "seller5b", out _);
			// A non-null starting value, so that Assert.Null below shows the call returned null
			// rather than never ran.
			object recommendations = "not called";
			var console = new System.IO.StringWriter();
			System.IO.TextWriter previous = Console.Out;
			// The program writes eBay's error text to the console. It is captured here, and
			// Console.Out is restored even if Serve throws.
			Console.SetOut(console);
			List<string> requests;
			try
			{
				requests = EbayTradingApiTestServer.Serve(request => Answer("Failure", "<Errors><ShortMessage>Invalid category</ShortMessage><LongMessage>The category ID 1 is not valid.</LongMessage></Errors>"), 1,
					url => recommendations = EbayTradingApiTestServer.Run(_db.ConnectionString, envId, url, "GetCategorySpecifics", SiteCodeType.Germany, "1", ""));
			}
			finally
			{
				Console.SetOut(previous);
			}

			Assert.Null(recommendations);
			// Only the first category is in the request: the empty second one adds no CategoryID
			// element.
			Assert.Contains("<CategoryID>1</CategoryID></GetCategorySpecificsRequest>", Assert.Single(requests));
			Assert.Contains("The category ID 1 is not valid.", console.ToString());
		}
	}
}
