using System;
using System.Windows.Forms;

namespace ElviZa.Controls
{
	/// <summary>
	/// A splitter that a double click collapses: the control it sizes (the neighbour on the side it
	/// is docked to) is hidden, and a second double click shows it again. Collapsed and Expanded tell
	/// the form (FBaseMdiList2 saves its panel sizes on them).
	/// </summary>
	public class CollapsibleSplitter : Splitter
	{
		public class CollapsibleSplitterEventArgs : EventArgs
		{
			public CollapsibleSplitterEventArgs(Control x_Control)
			{
				Control = x_Control;
			}

			/// <summary>The control that was hidden or shown.</summary>
			public Control Control { get; private set; }
		}

		public delegate void CollapsibleSplitterEventHandler(object sender, CollapsibleSplitterEventArgs args);

		public event CollapsibleSplitterEventHandler Collapsed;
		public event CollapsibleSplitterEventHandler Expanded;

		private Control _CollapsedControl;

		public bool IsCollapsed
		{
			get { return _CollapsedControl != null; }
		}

		/// <summary>
		/// The control beside the splitter that it sizes: the one docked to the same side just before
		/// it in the parent's z-order.
		/// </summary>
		private Control FindTarget()
		{
			if (this.Parent == null)
				return null;
			int idx = this.Parent.Controls.GetChildIndex(this);
			for (int i = idx + 1; i < this.Parent.Controls.Count; i++)
			{
				Control c = this.Parent.Controls[i];
				if (c.Dock == this.Dock)
					return c;
			}
			return null;
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			if (IsCollapsed)
				Expand();
			else
				Collapse();
		}

		public void Collapse()
		{
			Control target = FindTarget();
			if (target == null || IsCollapsed)
				return;
			_CollapsedControl = target;
			target.Visible = false;
			if (Collapsed != null)
				Collapsed(this, new CollapsibleSplitterEventArgs(target));
		}

		public void Expand()
		{
			if (!IsCollapsed)
				return;
			Control target = _CollapsedControl;
			_CollapsedControl = null;
			target.Visible = true;
			if (Expanded != null)
				Expanded(this, new CollapsibleSplitterEventArgs(target));
		}
	}
}
