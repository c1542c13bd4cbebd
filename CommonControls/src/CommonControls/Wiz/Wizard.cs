using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonControls.Wiz
{
	/// <summary>
	/// A wizard: a control that holds its pages and shows one at a time, with Back, Next (Finish on the last page) and
	/// Cancel. Next asks the page shown (BeforeCloseFromNext may keep it, CloseFromNext may name the page that follows) and
	/// passes over pages that are not enabled; Back returns to the page shown before. Finish closes the form with OK,
	/// Cancel (unless CloseFromCancel cancels) with Cancel.
	/// </summary>
	public class Wizard : UserControl
	{
		private readonly PageCollection _Pages;
		private readonly Stack<WizardPage> _History = new Stack<WizardPage>();
		private WizardPage _Page;
		private readonly FlowLayoutPanel pnlButtons;
		private readonly Button btnBack;
		private readonly Button btnNext;
		private readonly Button btnCancel;

		/// <summary>Raised by Cancel; setting Cancel keeps the wizard open.</summary>
		public event CancelEventHandler CloseFromCancel;

		public Wizard()
		{
			_Pages = new PageCollection(this);
			this.pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Name = "pnlButtons" };
			this.btnCancel = new Button { Name = "btnCancel", Size = new System.Drawing.Size(80, 24) };
			this.btnNext = new Button { Name = "btnNext", Size = new System.Drawing.Size(80, 24) };
			this.btnBack = new Button { Name = "btnBack", Size = new System.Drawing.Size(80, 24) };
			this.btnBack.Click += (s, e) => Back();
			this.btnNext.Click += (s, e) => Next();
			this.btnCancel.Click += (s, e) => Cancel();
			this.pnlButtons.Controls.AddRange(new Control[] { this.btnCancel, this.btnNext, this.btnBack });
			this.Controls.Add(this.pnlButtons);
			this.Name = "Wizard";
		}

		/// <summary>The pages in their order.</summary>
		public PageCollection Pages
		{
			get { return _Pages; }
		}

		/// <summary>The page shown (null before the wizard is shown).</summary>
		public WizardPage Page
		{
			get { return _Page; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (_Page == null)
			{
				WizardPage first = FollowingPage(-1);
				if (first != null)
					ShowPage(first);
			}
		}

		/// <summary>
		/// Leaves the page shown forward: to the page CloseFromNext names (by default the next enabled one); past the last
		/// page the form closes with OK.
		/// </summary>
		public void Next()
		{
			if (_Page == null)
				return;
			CancelEventArgs before = new CancelEventArgs();
			_Page.OnBeforeCloseFromNext(before);
			if (before.Cancel)
				return;
			PageEventArgs args = new PageEventArgs(FollowingPage(_Pages.IndexOf(_Page)));
			_Page.OnCloseFromNext(args);
			if (args.Page == null)
			{
				Form form = FindForm();
				if (form != null)
				{
					form.DialogResult = DialogResult.OK;
					form.Close();
				}
				return;
			}
			_History.Push(_Page);
			ShowPage(args.Page);
			args.Page.OnShowFromNext(EventArgs.Empty);
		}

		/// <summary>Goes back to the page shown before this one.</summary>
		public void Back()
		{
			if (_History.Count == 0)
				return;
			WizardPage previous = _History.Pop();
			ShowPage(previous);
			previous.OnShowFromBack(EventArgs.Empty);
		}

		/// <summary>Closes the form with Cancel unless CloseFromCancel cancels.</summary>
		public void Cancel()
		{
			CancelEventArgs args = new CancelEventArgs();
			CloseFromCancel?.Invoke(this, args);
			if (args.Cancel)
				return;
			Form form = FindForm();
			if (form != null)
			{
				form.DialogResult = DialogResult.Cancel;
				form.Close();
			}
		}

		/// <summary>The first enabled page after the index (-1: from the start), or null.</summary>
		private WizardPage FollowingPage(int x_Index)
		{
			for (int i = x_Index + 1; i < _Pages.Count; i++)
				if (_Pages[i].Enabled)
					return _Pages[i];
			return null;
		}

		private void ShowPage(WizardPage x_Page)
		{
			_Page = x_Page;
			foreach (WizardPage page in _Pages)
				page.Visible = page == x_Page;
			x_Page.BringToFront();
			btnBack.Enabled = _History.Count > 0;
		}

		/// <summary>The pages of a wizard; a page added is docked into the wizard above its buttons.</summary>
		public class PageCollection : System.Collections.ObjectModel.Collection<WizardPage>
		{
			private readonly Wizard _Owner;

			internal PageCollection(Wizard x_Owner)
			{
				_Owner = x_Owner;
			}

			public void AddRange(WizardPage[] x_Pages)
			{
				foreach (WizardPage page in x_Pages)
					Add(page);
			}

			protected override void InsertItem(int x_Index, WizardPage x_Page)
			{
				base.InsertItem(x_Index, x_Page);
				x_Page.Dock = DockStyle.Fill;
				x_Page.Visible = false;
				_Owner.Controls.Add(x_Page);
				_Owner.Controls.SetChildIndex(x_Page, 0);
			}
		}
	}

	/// <summary>A page of a wizard, told when it is shown and left.</summary>
	public class WizardPage : Panel
	{
		/// <summary>The page is shown by Next.</summary>
		public event EventHandler ShowFromNext;
		/// <summary>The page is shown again by Back.</summary>
		public event EventHandler ShowFromBack;
		/// <summary>Next on this page; setting Cancel keeps it.</summary>
		public event CancelEventHandler BeforeCloseFromNext;
		/// <summary>Next leaves this page; the handler may name the page that follows (null: finish).</summary>
		public event PageEventHandler CloseFromNext;

		protected internal virtual void OnShowFromNext(EventArgs e) { ShowFromNext?.Invoke(this, e); }
		protected internal virtual void OnShowFromBack(EventArgs e) { ShowFromBack?.Invoke(this, e); }
		protected internal virtual void OnBeforeCloseFromNext(CancelEventArgs e) { BeforeCloseFromNext?.Invoke(this, e); }
		protected internal virtual void OnCloseFromNext(PageEventArgs e) { CloseFromNext?.Invoke(this, e); }
	}

	/// <summary>The title area of a wizard page.</summary>
	public class Header : UserControl { }

	/// <summary>A wizard page that only shows information.</summary>
	public class InfoPage : WizardPage { }

	/// <summary>Tells a page handler which page is shown next.</summary>
	public class PageEventArgs : EventArgs
	{
		public PageEventArgs(WizardPage page) { Page = page; }
		public WizardPage Page { get; set; }
	}
}
