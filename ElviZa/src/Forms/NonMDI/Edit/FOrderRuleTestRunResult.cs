// The window FOrderRuleEditor shows the result of an order rule's test run in
// (new FOrderRuleTestRunResult(), SetTestResult(text), Show()).
using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Edit
{
    /// <summary>
    /// Shows the text of an order rule's test run, read-only.
    /// </summary>
    public class FOrderRuleTestRunResult : FBase
    {
        public FOrderRuleTestRunResult()
        {
            InitializeComponent();
        }

        public void SetTestResult(string x_Result)
        {
            this.txtResult.Text = x_Result;
        }

        private void InitializeComponent()
        {
            this.txtResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtResult
            // 
            this.txtResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResult.TabIndex = 0;
            // 
            // FOrderRuleTestRunResult
            // 
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.txtResult);
            this.Controls.SetChildIndex(this.txtResult, 0);
            this.Name = "FOrderRuleTestRunResult";
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtResult;
    }
}
