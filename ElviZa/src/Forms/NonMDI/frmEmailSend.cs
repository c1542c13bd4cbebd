using System.Data;
using System.Windows.Forms;

namespace ElviZa
{
    /// <summary>
    /// The older generation's mail window as EmailOutboxList opens it: InitAsView shows the chosen outbox row's
    /// mail (its subject as caption, its text), read only.
    /// </summary>
    public class frmEmailSend : frmEmailReceipt
    {
        public frmEmailSend()
        {
            this.Name = "frmEmailSend";
        }

        public void InitAsView(DataTable x_Mails, int x_Index)
        {
            DataRow row = x_Mails.Rows[x_Index];
            this.Text = row["Email"] as string;
            txtMail.Text = row["Mail"] as string;
            Show();
        }
    }
}
