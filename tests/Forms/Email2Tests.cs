using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Issue 13's most recently viewed elements list (from the program assembly, under Xvfb): nothing in the tree keeps the
	/// viewed elements, so the list opens on the current date with no rows bound; it is shown once.
	/// </summary>
	public class Email2Tests
	{
		private static Type ProgramType(string x_Name)
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe")).GetType(x_Name);
		}

		[Fact]
		public void TheMostRecentViewedListOpensOnceOnTodayWithNoRowsWhenNothingWasViewed()
		{
			Type formType = ProgramType("ElviZa.Forms.NonMDI.Lists.FMostRecentViewedElements");
			DateTime before = DateTime.Now;
			formType.GetMethod("ShowForm").Invoke(null, new object[] { null });
			Form form = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == formType);
			try
			{
				Application.DoEvents();
				var dateBox = (UltraCalendarCombo)formType.GetField("ultraDateBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				Assert.InRange(dateBox.DateTime, before.Date, DateTime.Now);
				var bs = (BindingSource)formType.GetField("bs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				Assert.Null(bs.DataSource);
				Assert.Equal(0, bs.Count);
				// Shown once: a second call finds the open list and opens no other.
				formType.GetMethod("ShowForm").Invoke(null, new object[] { null });
				Assert.Same(form, Application.OpenForms.Cast<Form>().Single(f => f.GetType() == formType));
			}
			finally
			{
				Application.DoEvents();
				form.Close();
				form.Dispose();
			}
		}
	}
}
