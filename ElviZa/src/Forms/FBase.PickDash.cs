using System.Windows.Forms;

namespace ElviZa.Forms
{
	/// <summary>Members of the older FBase that FTipSwitchListView's designer sets: the grow limit and the two footer labels it re-orders.</summary>
	public partial class FBase
	{
		private Label _lblPoweredBy;
		private Label _lblComeFromShort;

		/// <summary>How far the form may grow at the bottom; the designer sets it, nothing reads it beyond that.</summary>
		public int MaxGrowBottom { get; set; }

		/// <summary>The footer label of the older FBase; made (empty, hidden) on first use and added to the form.</summary>
		protected Label lblPoweredBy => _lblPoweredBy ??= AddFooterLabel("lblPoweredBy");

		/// <summary>The second footer label of the older FBase; made like lblPoweredBy.</summary>
		protected Label lblComeFromShort => _lblComeFromShort ??= AddFooterLabel("lblComeFromShort");

		private Label AddFooterLabel(string x_Name)
		{
			var label = new Label { Name = x_Name, Visible = false };
			this.Controls.Add(label);
			return label;
		}
	}
}

// Named by a using line of FTipSwitchListView; it holds no types.
namespace ElviZa.Helpers.Shared { }
