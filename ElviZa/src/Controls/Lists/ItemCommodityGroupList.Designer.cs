namespace ElviZa.Controls.Lists
{
	partial class ItemCommodityGroupList
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupSelectorListerTemplates = new ElviZa.Controls.Selectors.GroupSelector();
			this.SuspendLayout();
			// 
			// groupSelectorListerTemplates
			// 
			this.groupSelectorListerTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSelectorListerTemplates.Location = new System.Drawing.Point(0, 0);
			this.groupSelectorListerTemplates.Name = "groupSelectorListerTemplates";
			this.groupSelectorListerTemplates.Size = new System.Drawing.Size(202, 26);
			this.groupSelectorListerTemplates.TabIndex = 0;
			this.groupSelectorListerTemplates.GroupAssignmentChanged += new System.EventHandler<ElviZa.Controls.Selectors.GroupSelector.GroupAssignmentChangedEventArgs>(this.groupSelectorListerTemplates_GroupAssignmentChanged);
			this.groupSelectorListerTemplates.SelectedGroupChanged += new ElviZa.Controls.Selectors.GroupSelector.SelectedGroupChangedEventHandler(this.groupSelectorListerTemplates_SelectedGroupChanged);
			this.groupSelectorListerTemplates.DragOverItem += this.groupSelectorListerTemplates_DragOverItem;
			// 
			// ItemCommodityGroupList
			// 
			this.Controls.Add(this.groupSelectorListerTemplates);
			this.Name = "ItemCommodityGroupList";
			this.Size = new System.Drawing.Size(202, 26);
			this.ResumeLayout(false);

		}

		#endregion

		private Selectors.GroupSelector groupSelectorListerTemplates;
	}
}
