/*
 * Hosts the feedback generator control in a window that opens centred over its parent.
 * InitializeComponent docks a header at the top, docks a panel with 8-pixel padding over the rest,
 * and lets the generator fill that panel.
 */
namespace ElviZa.Forms.NonMDI
{
    /// <summary>
    /// Host form for the feedback generator control; the form adds only the header, panel and help
    /// wiring.
    /// </summary>
    public class FFeedbackGen : FBase
    {
        private CommonControls.Misc.FormHeader header2;
        private ElviZa.Controls.Misc.FeedbackGenerator feedbackGenerator1;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FFeedbackGen()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header is added to the form after panel1, so it is laid out first and takes its 56
        /// pixels. The fill panel gets the remaining 486 - 56 = 430, and after 8 pixels of padding
        /// on each side the generator is 632 - 16 = 616 by 430 - 16 = 414.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.header2 = new CommonControls.Misc.FormHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.feedbackGenerator1 = new ElviZa.Controls.Misc.FeedbackGenerator();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // header2
            // 
            this.header2.Dock = System.Windows.Forms.DockStyle.Top;
            this.header2.Location = new System.Drawing.Point(0, 0);
            this.header2.Name = "header2";
            this.header2.Size = new System.Drawing.Size(632, 56);
            this.header2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.feedbackGenerator1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(632, 430);
            this.panel1.TabIndex = 1;
            // 
            // feedbackGenerator1
            // 
            this.feedbackGenerator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.feedbackGenerator1.Location = new System.Drawing.Point(8, 8);
            this.feedbackGenerator1.Name = "feedbackGenerator1";
            this.feedbackGenerator1.Size = new System.Drawing.Size(616, 414);
            this.feedbackGenerator1.TabIndex = 0;
            // 
            // FFeedbackGen
            // 
            this.ClientSize = new System.Drawing.Size(632, 486);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.header2);
            this.Name = "FFeedbackGen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Overrides the base form's help setup, so this form can point to its own help topic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal override void InitHelpProvider()
        {
        }
    }
}
