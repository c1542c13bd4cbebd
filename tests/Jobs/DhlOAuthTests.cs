/*
 * Runs the DHL connector's OAuthAuthorizationProcessor against a one-request HttpListener on
 * loopback. It first checks the login URL built from the Configuration. It then checks that
 * Authorize sends the code and the app credentials to the token path and writes the returned
 * access token, refresh token and expiry back into the same Configuration object.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ElviZa.Connectors.Shipping.DHL;
using ElviZa.Connectors.Shipping.DHL.Client;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>DHL labels: the DHL account sign-in swaps the returned code for tokens, against a local OAuth host.</summary>
	public class DhlOAuthTests
	{
		[Fact]
		public void SendsTheCodeWithTheAppCredentialsAndKeepsTheTokens()
		{
			// Binding to port 0 lets the system choose a free port; the listener is stopped at
			// once so HttpListener can take that port number.
			var socket = new TcpListener(IPAddress.Loopback, 0);
			socket.Start();
			int port = ((IPEndPoint)socket.LocalEndpoint).Port;
			socket.Stop();
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			try
			{
				// The server task answers exactly one request and returns its path and query, so
				// the test can check what Authorize sent once the task has finished.
				var server = Task.Run(() =>
				{
					var ctx = listener.GetContext();
					byte[] body = Encoding.UTF8.GetBytes("{\"access_token\":\"AT-1\",\"refresh_token\":\"RT-1\",\"expires_in\":\"3600\"}");
					ctx.Response.ContentType = "application/json";
					ctx.Response.OutputStream.Write(body, 0, body.Length);
					ctx.Response.Close();
					return ctx.Request.Url.PathAndQuery;
				});
				var config = new Configuration { OAuthHost = "http://127.0.0.1:" + port + "/", OAuthCallbackUrl = "http://127.0.0.1/cb", ConsumerKey = "app-key", ConsumerSecret = "app-secret" };
				var processor = new OAuthAuthorizationProcessor(config);

				string login = processor.GetOAuthLoginUrl();
				Assert.StartsWith("http://127.0.0.1:" + port + "/oauth/authorize?", login);
				Assert.Contains("client_id=app-key", login);
				Assert.Contains("response_type=code", login);

				Assert.True(processor.Authorize("C0DE"));
				// Allows up to five seconds for the single request to be served before reading
				// what was sent.
				Assert.True(server.Wait(5000));
				string sent = server.Result;
				Assert.StartsWith("/oauth/access_token?", sent);
				Assert.Contains("code=C0DE", sent);
				Assert.Contains("grant_type=authorization_code", sent);
				Assert.Contains("client_secret=app-secret", sent);
				Assert.Equal("AT-1", config.AccessToken);
				Assert.Equal("RT-1", config.RefreshToken);
				// The expires_in value of 3600 seconds becomes an expiry about an hour from now,
				// so it must lie more than 59 minutes ahead.
				Assert.True(config.TokenExpiration > DateTime.Now.AddMinutes(59));
			}
			finally { listener.Close(); }
		}
	}
}
