/*
 * When the group finishes in express mode, resets the status text and, if the first email job has
 * AutoSend set, sends the email orders. Outside express mode it does nothing.
 */
using ElviZa.DAL.TypeClasses;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ElviZa.Helpers.PrintJobs;
internal class JobGroupEmailGeneration : JobGroup
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public JobGroupEmailGeneration(int x_LogId) : base(x_LogId)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void GroupFinished()
    {
        // The base is not called, so JobGroupFinished is never raised for this group.
        lock (this)
        {
            if (!Program.MainForm.ExpressMode)
            {
                return;
            }

            EmailJobBase ejb = _PrintJobList.FirstOrDefault(x => x is EmailJobBase) as EmailJobBase;
            if (ejb == null || !ejb.AutoSend)
            {
                Program.MainForm.SetApplicationStatusText("Bereit...");
                return;
            }

            Program.MainForm.SetApplicationStatusText("Bereit...");
            Program.MainForm.SendEmailOrders();
        }
    }
}
