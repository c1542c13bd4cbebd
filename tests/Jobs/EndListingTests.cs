using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Job 3 (end a listing): the program's EbaySynchronizer.EndItem sends eBay's EndItem call for the
	/// listing to the context's server (here a Trading API answer on 127.0.0.1) and tells success or refusal.
	/// </summary>
	public class EndListingTests
	{
		private static string Answer(string x_Ack, string x_Extra)
		{
			return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ "<EndItemResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>" + x_Ack + "</Ack>" + x_Extra + "</EndItemResponse>"
				+ "</soap:Body></soap:Envelope>";
		}

		private static bool EndItem(string x_Answer, out string x_Request)
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			string request = null;
			using (HttpListener listener = new HttpListener())
			{
				listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
				listener.Start();
				Thread server = new Thread(() =>
				{
					HttpListenerContext ctx = listener.GetContext();
					request = ctx.Request.Url.Query + "\n" + new StreamReader(ctx.Request.InputStream).ReadToEnd();
					byte[] body = Encoding.UTF8.GetBytes(x_Answer);
					ctx.Response.ContentType = "text/xml; charset=utf-8";
					ctx.Response.OutputStream.Write(body, 0, body.Length);
					ctx.Response.Close();
				}) { IsBackground = true };
				server.Start();

				string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
				Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
				Type syncType = program.GetType("ElviZa.Common.EbaySynchronizer");
				object sync = Activator.CreateInstance(syncType, new object[] { null });
				var context = new ApiContext { SoapApiServerUrl = "http://127.0.0.1:" + port + "/wsapi", Version = "967" };
				context.ApiCredential.eBayToken = "token-1";
				MethodInfo endItem = syncType.GetMethod("EndItem", new[] { typeof(ApiContext), typeof(string), typeof(EndReasonCodeType), typeof(string), typeof(global::Utils.Sys.StatusPublisherHelper) });
				bool ended = (bool)endItem.Invoke(sync, new object[] { context, "110012345678", EndReasonCodeType.NotAvailable, "FEndItem", null });
				server.Join(5000);
				x_Request = request;
				return ended;
			}
		}

		[Fact]
		public void EndingAListingSendsEndItemWithItsIdAndReason()
		{
			bool ended = EndItem(Answer("Success", "<EndTime>2026-12-14T10:00:00Z</EndTime>"), out string request);

			Assert.True(ended);
			Assert.Contains("callname=EndItem", request);
			Assert.Contains("<ItemID>110012345678</ItemID>", request);
			Assert.Contains("<EndingReason>NotAvailable</EndingReason>", request);
			Assert.Contains("token-1", request);
		}

		[Fact]
		public void ARefusalOfEbayIsAnsweredWithFalse()
		{
			bool ended = EndItem(Answer("Failure", "<Errors><ShortMessage>ended</ShortMessage><LongMessage>The auction has already been closed.</LongMessage></Errors>"), out string request);

			Assert.False(ended);
			Assert.Contains("<ItemID>110012345678</ItemID>", request);
		}
	}
}
