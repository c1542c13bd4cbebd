using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinGrid;
using ElviZa.Config.Data;
using ElviZa.Config;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL;
using ElviZa.BLL.Managers;
using ElviZa.Data;

namespace ElviZa.Controls.Editors
{
	public partial class CustomCaptionEditor : UserControl
	{
		List<CustomCaptionData> _DataSource;

		#region Construction and Destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="CustomCaptionEditor"/> class.
		/// </summary>
		public CustomCaptionEditor()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

		}

		#endregion

		/// <summary>
		/// Saves this instance.
		/// </summary>
		public void Save()
		{
		}

		private void LoadDataSource()
		{
			// Replaces the whole list, so any caption edits not yet saved are lost.
			CustomCaptionManager.Current.Load();
			_DataSource = CustomCaptionManager.Current.CaptionData;
		}
		/// <summary>
		/// Resets to defaults.
		/// </summary>
		public void ResetToDefaults()
		{
			// Resetting is just a reload from the manager. No separate default table is used here.
			LoadDataSource();
		}


		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		 }


		#region Dispose

		/// <summary>
		/// Bereinigt alle verwendeten Ressourcen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
