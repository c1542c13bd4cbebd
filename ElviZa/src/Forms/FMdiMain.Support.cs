using System.Windows.Forms;

namespace ElviZa.Forms
{
	/// <summary>
	/// The list types of the list forms (FBaseMdiList2: list only, details only, both; 0 is unset) and the container the
	/// main window shows its forms in.
	/// </summary>
	public partial class FMdiMain
	{
		public const int Key_ListTypeList = 1;
		public const int Key_ListTypeDetails = 2;
		public const int Key_ListTypeAll = 3;

		private AppControl _AppControl;

		/// <summary>The main window shows its forms as MDI children.</summary>
		public AppControl AppControl
		{
			get
			{
				if (_AppControl == null)
					_AppControl = new AppControl(this, ContainerTypeEnum.Mdi);
				return _AppControl;
			}
		}
	}

	/// <summary>How the main window holds its forms: as MDI children or inside a control.</summary>
	public enum ContainerTypeEnum
	{
		Mdi,
		Control
	}

	/// <summary>The container of the main window's forms.</summary>
	public class AppControl
	{
		private readonly Form _Main;
		private readonly ContainerTypeEnum _ContainerType;

		public AppControl(Form x_Main, ContainerTypeEnum x_ContainerType)
		{
			_Main = x_Main;
			_ContainerType = x_ContainerType;
		}

		public ContainerTypeEnum ContainerType
		{
			get { return _ContainerType; }
		}

		/// <summary>Lays out and repaints the main window after the active form changed.</summary>
		public void UpdateGui()
		{
			_Main.PerformLayout();
			_Main.Refresh();
		}
	}
}
