using System.Windows.Forms;

namespace ElviZa.Controls.Selectors
{
	/// <summary>
	/// Pane to choose a custom filter (OrderSettings: the orders shipping notes are generated for
	/// automatically); the newsletter panes set and read its filter.
	/// </summary>
	public class CustomFilterSelectorPane : UserControl
	{
		public CustomFilterSelectorPane()
		{
		}

		private Utils.LLBLGenFilterList _Filter;

		/// <summary>
		/// The filter the pane shows; setting it raises FilterChanged and applies it (ApplyFilter).
		/// </summary>
		public Utils.LLBLGenFilterList Filter
		{
			get { return _Filter; }
			set
			{
				_Filter = value;
				FilterChanged?.Invoke(this, System.EventArgs.Empty);
				ApplyFilter?.Invoke(value);
			}
		}

		public event System.EventHandler FilterChanged;

		/// <summary>The filter the pane shows is applied (ElviZa RecipientsPane loads its recipients).</summary>
		public event System.Action<Utils.LLBLGenFilterList> ApplyFilter;

		/// <summary>The filter's editor was closed (the pane opens none yet).</summary>
		public event System.Action FilterEditClosed;

		/// <summary>The filter's information bar was closed (the pane shows none yet).</summary>
		public event System.Action FilterForInformationBarClosed;

		/// <summary>
		/// Shows the saved custom filter (its FilterData); no filter shows none.
		/// </summary>
		public new void Load(ElviZa.DAL.EntityClasses.FilterEntity x_Filter)
		{
			Filter = x_Filter == null ? null : x_Filter.ToFilterList();
		}
	}
}
