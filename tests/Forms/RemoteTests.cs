using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>Job 24 (program assembly, Xvfb): the browser token controller; job 36: the remote-maintenance start.</summary>
	[Collection(ElviZa.Tests.BLL.BllTestDatabase.Collection)]
	public class RemoteTests
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		static Type ProgramType(string x_Name)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			return program.GetType(x_Name, true);
		}

		[Fact]
		public void TokenControllerIsCanceledByTheWaitPanelsAbortLink()
		{
			Type x_Type = ProgramType("ElviZa.Helpers.EbayAquireTokenIEController");
			object x_Controller = Activator.CreateInstance(x_Type, new object[] { null, new EbaySessionManager(), "seller" });
			var x_Panel = (Form)x_Type.GetField("_FWait", Private).GetValue(x_Controller);
			var x_Link = (LinkLabel)x_Panel.Controls.Find("lnkBottom", true).Single();
			Assert.False((bool)x_Type.GetProperty("IsUserCanceled").GetValue(x_Controller));

			typeof(LinkLabel).GetMethod("OnLinkClicked", Private)
				.Invoke(x_Link, new object[] { new LinkLabelLinkClickedEventArgs(x_Link.Links[0]) });

			Assert.True((bool)x_Type.GetProperty("IsUserCanceled").GetValue(x_Controller));
			x_Panel.Dispose();
		}

		[Fact]
		public void RemoteMaintenanceStartReportsBothMissingPlacesBeforeItFails()
		{
			var x_Messages = new List<string>();
			var x_Sph = new StatusPublisherHelper(new StatusPublisher((x_Msg, x_Progress, x_Result, x_LogId) => x_Messages.Add(x_Msg)));
			MethodInfo x_Start = ProgramType("ElviZa.Helpers.RemoteMaintainanceSessionHelper").GetMethod("StartTeamviewerSession");

			// No remote-maintenance tool on this host, installed or portable: each place is reported, then the bare name fails to start.
			var x_Error = Assert.Throws<TargetInvocationException>(() => x_Start.Invoke(null, new object[] { true, x_Sph }));

			Assert.IsType<Win32Exception>(x_Error.InnerException);
			Assert.Equal(2, x_Messages.Count);
			Assert.StartsWith("Teamviewer is not installed in ", x_Messages[0]);
			Assert.StartsWith("Teamviewer is not available at default location ", x_Messages[1]);
		}
	}
}
