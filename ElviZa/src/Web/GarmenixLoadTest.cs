/*
 * Sends 1000 concurrent SlowSoapCalls requests to the exchange server and logs how long they took
 * in total. DoLoadTests starts the worker threads and caps how many are alive at once. Each thread
 * runs DoLoadTest, which posts fixed values through ControllerServices and then waits a random
 * delay from RandomSleep.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using Utils;
using ElviZa.BLL;

namespace ElviZa.Web
{
    /// <summary>
    /// Runs load tests against the GarmenixXchangeServer
    /// </summary>
    internal class GarmenixLoadTest
    {
		public void DoLoadTests()
		{
			// The test runs only when configuration marks this instance as the exchange server;
			// otherwise it throws before any thread starts.
			if (!ApplicationCfg.GetIsGarmenixXchangeServer)
			{
				throw new ApplicationException("\r\nNOT THE APSXCHANGE SERVER:\r\nPlease use the following configuration to make the server an GarmeNixXchange server:\r\n\tGarmenixDataSynch | GarmenixXchangeServer=True");
			}

			int iTotalRequests = 1000;
			int maxPARALLELTHREADS = 100;

			DateTime startTime = DateTime.Now;
			{
				Trace.Write("Parallel: " + 1);
				DateTime testStartTime = DateTime.Now;

				List<Thread> threads = new List<Thread>();
				for (int k = 0; k < 1000; k++)
				{
					var t = new Thread(() => DoLoadTest());
					t.Start();

					threads.Add(t);
					// Each new thread raises the alive count by at most one, so the count reaches
					// exactly 100 before it could pass it. At that point every started thread is
					// joined, which keeps at most 100 running at once.
					if (threads.Where(x => x.IsAlive).Count() == maxPARALLELTHREADS)
					{
						foreach (var b in threads)
						{
							b.Join();
						}
						threads.Clear();
					}

				}

				// Joins the last, partial batch so the timing below covers every request.
				foreach (var b in threads)
				{
					b.Join();
				}

				if ((DateTime.Now - testStartTime).TotalSeconds > 10.0)
				{
					System.Diagnostics.Trace.Write($"Calling SlowSoapCalls took {(DateTime.Now - testStartTime).TotalSeconds} seconds");
				}
			}

			GarmenixXchangeLog.CreateEntry(DateTime.Now - startTime, "main", "Parallel execution time", new { iTotalRequests = iTotalRequests });
		}

		private string DoLoadTest()
		{
			NameValueCollection posts = new NameValueCollection();
			posts["Action"] = "slow";
			posts["CustomerNo"] = "00000000";
			posts["LicenseCode"] = "XXXX-XXXX-XXXX-XXXX-XXXX";
			posts["Sender"] = "d:\\build\\sample.sln";
			posts["Operation"] = "WriteToBinaryFile";

			ControllerServices cs = new ControllerServices();
			string erg =  cs.SlowSoapCalls(posts, new byte[] { 4, 5, 3, 2 } , 0);
			RandomSleep(5, 50);
			return erg;
		}

		private void RandomSleep(int x_MinMS, int x_MaxMS)
		{
			Random rand = new Random((int)DateTime.Now.Ticks);

			// NextDouble returns a value in [0,1). With 5 and 50, a value of 0.3 gives 15 ms,
			// while 0.05 gives 2, so the minimum of 5 ms is used instead.
			int iMaxMS = (int)(((float)x_MaxMS) * rand.NextDouble());
			Thread.Sleep(x_MinMS >= iMaxMS ? x_MinMS : iMaxMS);
		}
	}
}
