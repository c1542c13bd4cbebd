/*
 * Drives the program's order rule editor from outside: it loads the program assembly at run time
 * and reaches the editor's private controls through reflection. Each test starts the modal
 * ShowFormDialog on the test thread and answers the dialogs it opens from callbacks that run
 * inside that modal loop. The first test uses a WinForms timer for this, and the other two use
 * Application.Idle handlers. The callbacks record what the dialogs show into locals, change inputs
 * and close the dialogs. The assertions then check those captures, the returned bool and the rule
 * setting that was passed in.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.Config.Data;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Utils;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The order rule editor: FOrderRuleEditor.ShowFormDialog (from the program assembly) on a stored rule first opens
	/// the rule's filter on the order fields of its filter view (SearchFilterForm), and the filter edited there becomes
	/// the rule's filter, shown as the hint of the editor's filter link; OK confirms the editor.
	/// </summary>
	public class OrderRuleTests : IClassFixture<FirebirdDatabase>
	{
		/// <summary>
		/// The dialogs' controls are private instance fields, read with this flag set.
		/// </summary>
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		// The editor's update pane lists the database's seller accounts.
		public OrderRuleTests(FirebirdDatabase db) { BllTestDatabase.Use(db); }

		[Fact]
		public void OrderRuleEditorEditsTheRulesFilterOnTheOrderFieldsAndShowsItAsHint()
		{
			// The program may be built as a library or as an executable, so the .dll is tried
			// first and the .exe of the same name otherwise.
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type editor = program.GetType("ElviZa.Forms.NonMDI.Edit.FOrderRuleEditor");
			Type filterForm = program.GetType("ElviZa.Forms.NonMDI.Search.SearchFilterForm");
			// btnOk is declared on FBaseDialog, and GetField does not return a base class's
			// private fields from a derived type, so it is looked up on that base type.
			Func<Form, Button> okOf = f => (Button)program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Private).GetValue(f);

			var filter = new LLBLGenFilterList();
			// One line, OrderNr equal to 1001: the filter form is expected to show 1001, and the
			// tick replaces it with 1002.
			filter.Add(new LLBLGenFilter("ApOrdersEntity", "OrderNr", LLBLGenFilterOperator.Equal, "1001"));
			// The ID marks the rule as stored; the third test passes a setting without one and
			// expects a refusal.
			var setting = new OrderRuleSetting { ID = 7, FilterList = filter };

			string[] fieldsOffered = null;
			object shownValue = null;
			string hint = null;
			bool result;
			// A WinForms timer ticks through this thread's message loop, so its Tick runs while
			// ShowFormDialog below is blocked in its modal loop.
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += (s, e) =>
				{
					// The filter form opens over the editor, so the last matching open form is the
					// one to answer; the editor is handled only once the filter form is gone.
					Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType() == filterForm || f.GetType() == editor);
					if (open == null)
						return;
					// The timer keeps running after this branch, so a later tick can answer the
					// editor once the filter form has closed.
					if (open.GetType() == filterForm)
					{
						var grid = (DataGridView)filterForm.GetField("dgvFilter", Private).GetValue(open);
						// Column 0 is the field combo, and its items are the field names the
						// filter offers.
						fieldsOffered = ((DataGridViewComboBoxColumn)grid.Columns[0]).Items.Cast<string>().ToArray();
						shownValue = grid.Rows[0].Cells[2].Value;
						grid.Rows[0].Cells[2].Value = "1002";
						Application.DoEvents();
						okOf(open).PerformClick();
						return;
					}
					// Stopping here makes the editor's OK run only once.
					timer.Stop();
					hint = ((Control)editor.GetField("lnkEditCustomFilter", Private).GetValue(open)).Text;
					Application.DoEvents();
					okOf(open).PerformClick();
				};
				timer.Start();
				// Static, with a null owner; it returns once the ticks have confirmed the editor.
				result = (bool)editor.GetMethod("ShowFormDialog").Invoke(null, new object[] { null, setting });
			}

			Assert.Contains("OrderNr", fieldsOffered);
			// TotalCost is offered besides the rule's own OrderNr, so the list holds the order's
			// fields and not just the columns already in the filter.
			Assert.Contains("TotalCost", fieldsOffered);
			Assert.Equal("1001", shownValue);
			Assert.True(result);
			// The rule still has exactly one line, now carrying the edited value.
			var line = Assert.IsType<LLBLGenFilter>(Assert.Single(setting.FilterList));
			Assert.Equal("OrderNr", line.ColumnName);
			Assert.Equal("1002", line.Value);
			// The hint reads column, operator and value, e.g. OrderNr Equal 1002.
			Assert.Contains("OrderNr Equal 1002", hint);
		}

		[Fact]
		public void OrderRuleEditorsOkAsksForANameWhenItIsEmptyAndStaysOpen()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type editor = program.GetType("ElviZa.Forms.NonMDI.Edit.FOrderRuleEditor");
			int told = 0;
			// result starts true, so the last assertion passes only on a false return from
			// ShowFormDialog.
			bool clicked = false, stayedOpen = false, result = true;
			Form shown = null;
			// Runs whenever a message loop goes idle, including inside the editor's modal loop and
			// the message box it opens.
			EventHandler idle = (s, e) =>
			{
				// Only visible forms still without a result are handled, so no form is answered
				// twice; the list is copied because closing a form changes OpenForms.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
					if (f.GetType() != editor)
						{ told += f.GetType().Name == "MessageBoxForm" ? 1 : 0; f.DialogResult = DialogResult.Cancel; }
					else if (clicked)
						{ stayedOpen = true; f.DialogResult = DialogResult.Cancel; }
					else
					{
						// The first pass clears the name and presses OK. A later pass counts and
						// cancels the message box this raises, and the editor still being open
						// after that shows OK kept it open.
						clicked = true;
						shown = f;
						((Control)editor.GetField("txtName", Private).GetValue(f)).Text = "";
						((Button)program.GetType("ElviZa.Forms.FBaseDialog").GetField("btnOk", Private).GetValue(f)).PerformClick();
					}
			};
			Application.Idle += idle;
			try
			{
				result = (bool)editor.GetMethod("ShowFormDialog").Invoke(null, new object[] { null, new OrderRuleSetting { ID = 8, FilterList = new LLBLGenFilterList() } });
			}
			finally
			{
				Application.Idle -= idle;
				// Disposed here, on this thread: a dialog left to the finalizer lays out its owner there and fails.
				shown?.Dispose();
			}

			// Exactly one message box was shown, and the editor was cancelled by the handler,
			// hence the false result.
			Assert.Equal(1, told);
			Assert.True(stayedOpen);
			Assert.False(result);
		}

		[Fact]
		public void OrderRuleEditorRefusesARuleNotYetStored()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type editor = program.GetType("ElviZa.Forms.NonMDI.Edit.FOrderRuleEditor");
			int told = 0, opened = 0;
			EventHandler idle = (s, e) =>
			{
				// Copied because answering a form can change OpenForms while it is walked.
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
					{
						told++;
						f.DialogResult = DialogResult.OK;
					}
					else if (f.GetType() == editor)
					{
						// Counting and cancelling the editor keeps the test from hanging if it
						// opens after all.
						opened++;
						f.DialogResult = DialogResult.Cancel;
					}
			};
			Application.Idle += idle;
			bool result;
			try
			{
				// A default OrderRuleSetting, with no ID given.
				result = (bool)editor.GetMethod("ShowFormDialog").Invoke(null, new object[] { null, new OrderRuleSetting() });
			}
			finally
			{
				Application.Idle -= idle;
			}

			Assert.False(result);
			Assert.Equal(1, told);
			// The editor never opened: the rule was refused before its dialog.
			Assert.Equal(0, opened);
		}
	}
}
