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
        }

        private void InitializeComponent()
        {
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
