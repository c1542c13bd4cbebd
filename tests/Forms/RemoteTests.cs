/*
 * Builds the browser token controller for a seller with a fresh session, then clicks the abort
 * link on its wait panel. The test checks that IsUserCanceled turns from false to true.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>The browser token controller (program assembly, Xvfb).</summary>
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

			// OnLinkClicked is invoked directly and raises LinkClicked as a click would, without
			// the panel being shown.
			typeof(LinkLabel).GetMethod("OnLinkClicked", Private)
				.Invoke(x_Link, new object[] { new LinkLabelLinkClickedEventArgs(x_Link.Links[0]) });

			Assert.True((bool)x_Type.GetProperty("IsUserCanceled").GetValue(x_Controller));
			// The panel is never shown or closed, so the test disposes it itself.
			x_Panel.Dispose();
		}
	}
}
