/*
 * Downloads a URL into a byte array and can save that array to a file. Download starts an
 * asynchronous response whose callback only signals allDone, waits on that event, and then reads
 * the response body in 1 MiB chunks. The event is a field that each Download call recreates and
 * the callback sets.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Threading;

namespace Utils.Web
{
	public class WebDownload
	{
		public ManualResetEvent allDone;


		public void DownloadToFile(string url, DownloadProgressHandler progressCB, ICredentials proxyCredentials, string x_SaveToFile)
		{
			byte[] d=null;
			d = this.Download(url, progressCB, proxyCredentials);

			Utils.VirtualFileSystem.FileHelper.WriteAllBytes(x_SaveToFile, d);

		}


		public byte[] Download(string url, DownloadProgressHandler progressCB, ICredentials proxyCredentials)
		{
			// The default timeout is 1000 * 60 * 5 = 300000 ms, five minutes.
			return (this.Download(url, progressCB, proxyCredentials, 1000 * 60 * 5));
		}

		public byte[] Download(string url, DownloadProgressHandler progressCB, ICredentials proxyCredentials, int x_Timeout)
		{
			allDone = new ManualResetEvent(false);

			// This sets the connection limit for the whole process, not just for this request.
			ServicePointManager.DefaultConnectionLimit = 50;
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

			request.ImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.None;

			request.Timeout = x_Timeout;

			request.Proxy = WebProxy.GetDefaultProxy();

			// This later assignment wins, so the request goes out with Impersonation.
			request.ImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
			request.UseDefaultCredentials = true;

			request.Proxy.Credentials = proxyCredentials;

			IAsyncResult result = (IAsyncResult)request.BeginGetResponse(new AsyncCallback(ResponseCallback), request);

			// Blocks until ResponseCallback sets the event, which it does whether EndGetResponse
			// succeeded or threw.
			allDone.WaitOne();
			WebResponse response = request.GetResponse();
			Stream stream = (Stream)response.GetResponseStream();

			List<byte> content = new List<byte>();

			int bytesRead = -1;
			byte[] buffer = new byte[1048576];

			try
			{
				while ((bytesRead = stream.Read(buffer, 0, 1048576)) > 0)
				{
					if (buffer.Length == bytesRead)
					{
						content.AddRange(buffer);
					}
					else
					{
						// A short read appends the whole buffer and then removes the stale tail:
						// with 300 bytes read into an empty list, 1048576 bytes are added and
						// 1048276 are removed from index 300, leaving 300.
						int start = content.Count;
						content.AddRange(buffer);
						content.RemoveRange(start + bytesRead, content.Count - (start + bytesRead));
					}
					stream.Flush();
				}
			}
			finally
			{
				stream.Close();
				response.Close();
			}
			request.Abort();
			request = null;
			return content.ToArray();
		}

		private void ResponseCallback(IAsyncResult ar)
		{
			HttpWebRequest request = (HttpWebRequest)ar.AsyncState;
			// Call EndGetResponse, which produces the WebResponse object
			//  that came from the request issued above.
			try
			{
				HttpWebResponse response =
				 (HttpWebResponse)request.EndGetResponse(ar);

				Stream responseStream = response.GetResponseStream();
			}
			catch (Exception)
			{
				// The same error is raised again by GetResponse on the waiting thread.
			}
			finally
			{
				allDone.Set();
			}
		}
		private void ReadCallBack(IAsyncResult asyncResult)
		{
		}
	}
}
