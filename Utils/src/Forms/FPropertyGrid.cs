/*
 * Opens a modeless window whose property grid fills the client area and edits the public
 * properties of the object passed to Show. The grid writes changes straight into that object. The
 * form is returned so the caller can close or reuse it.
 */
using System.Windows.Forms;

namespace Utils.Forms
{
	public class FPropertyGrid : Form
	{
		//---------------------------------------------------------------------
		// Constructors and initializers
		//---------------------------------------------------------------------
		public FPropertyGrid()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Owner keeps the window above x_Owner. A null x_Object leaves the grid empty.
		/// </summary>
		public static FPropertyGrid Show(Form x_Owner, string x_Title, object x_Object)
		{
			FPropertyGrid pg = new FPropertyGrid();
			pg.Text = x_Title;
			pg.pgrpropertyGrid1.SelectedObject = x_Object;
			pg.Owner = x_Owner;
			pg.StartPosition = FormStartPosition.CenterParent;
			pg.Show();
			return pg;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pgrpropertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.SuspendLayout();
			// 
			// pgrpropertyGrid1
			// 
			this.pgrpropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pgrpropertyGrid1.Location = new System.Drawing.Point(0, 0);
			this.pgrpropertyGrid1.Name = "pgrpropertyGrid1";
			this.pgrpropertyGrid1.Size = new System.Drawing.Size(464, 734);
			this.pgrpropertyGrid1.TabIndex = 1;
			// 
			// FPropertyGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(464, 734);
			this.Controls.Add(this.pgrpropertyGrid1);
			this.Name = "FPropertyGrid";
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PropertyGrid pgrpropertyGrid1;
	}
}
