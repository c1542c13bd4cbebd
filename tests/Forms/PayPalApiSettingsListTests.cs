using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config.Data;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The settings screens (program assembly, Xvfb): the PayPal API settings list shows the stored
	/// settings ("PayPalApiSettings") on Load; a new one is stored once its editor (PayPalApiSettingsEditor in a
	/// dialog) is left with OK, with what was typed there, and Remove
	/// takes one out of the store at once.
	/// </summary>
	public class PayPalApiSettingsListTests
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		static Type ProgramType(string x_Name)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			return Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll")).GetType(x_Name, true);
		}

		static List<PayPalApiSetting> Stored()
		{
			string xml = global::ElviZa.Config.Settings.Instance.GetValue("PayPalApiSettings") as string;
			return xml == null ? new List<PayPalApiSetting>() : SerializeHelper.FromString<List<PayPalApiSetting>>(xml);
		}

		[Fact]
		public void PayPalApiSettingsListStoresANewSettingWhenEditedAndRemovesTheStoredOne()
		{
			var stored = new PayPalApiSetting("k1", "shop") { Username = "api-user" };
			global::ElviZa.Config.Settings.Instance.SetValue("PayPalApiSettings", SerializeHelper.ToString(new List<PayPalApiSetting> { stored }));
			try
			{
				Type pane = ProgramType("ElviZa.Controls.Admin.PayPalApiSettingsList");
				Type editorType = typeof(global::Utils.Controls.SettingListEditor);
				using (var c = (UserControl)Activator.CreateInstance(pane))
				{
					pane.GetMethod("PayPalApiSettingsList_Load", Private).Invoke(c, new object[] { c, EventArgs.Empty });
					var editor = (global::Utils.Controls.SettingListEditor)pane.GetProperty("settingListEditor1", Private).GetValue(c);
					var view = (global::Infragistics.Win.UltraWinListView.UltraListView)editorType.GetField("lvwSettings", Private).GetValue(editor);
					IntPtr handle = view.Handle; // Mono's list view keeps a selection only once it has a handle
					Assert.Equal("api-user", ((PayPalApiSetting)view.Items.Cast<global::Infragistics.Win.UltraWinListView.UltraListViewItem>().Single().Tag).Username);

					// Add: listed, not yet stored; Edit (the add's new item is selected) opens it in its editor, whose OK stores it.
					editorType.GetMethod("btnAdd_Click", Private).Invoke(editor, new object[] { editor, EventArgs.Empty });
					Assert.Equal(2, view.Items.Count);
					Assert.Single(Stored());
					Type editorPane = ProgramType("ElviZa.Controls.Admin.PayPalApiSettingsEditor");
					using (var timer = new Timer { Interval = 200 })
					{
						timer.Tick += (s, e) =>
						{
							Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Controls.Cast<Control>().Any(x => x.GetType() == editorPane));
							if (open == null)
								return;
							timer.Stop();
							((Control)editorPane.GetField("txtPayPalApiUsername", Private).GetValue(open.Controls.Cast<Control>().First(x => x.GetType() == editorPane))).Text = "api-user-2";
							((Button)ProgramType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Private).GetValue(open)).PerformClick();
						};
						timer.Start();
						editorType.GetMethod("btnEdit_Click", Private).Invoke(editor, new object[] { editor, EventArgs.Empty });
					}
					Assert.Equal(2, Stored().Count);
					Assert.Contains("api-user-2", Stored().Select(s => s.Username));

					view.SelectedItems.Clear();
					view.SelectedItems.Add(view.Items.Cast<global::Infragistics.Win.UltraWinListView.UltraListViewItem>().First());
					editorType.GetMethod("btnRemove_Click", Private).Invoke(editor, new object[] { editor, EventArgs.Empty });
					Application.DoEvents();
					Assert.DoesNotContain("k1", Stored().Select(s => s.Key));
					Assert.Single(Stored());
				}
			}
			finally
			{
				global::ElviZa.Config.Settings.Instance.SetValue("PayPalApiSettings", null);
			}
		}
	}
}
