/*
 * Checks, through reflection over the program assembly, that a job group raises JobGroupFinished
 * exactly once, and only after its last job finishes. Each test loads ElviZa.dll, or ElviZa.exe
 * when there is no dll, from the test's base directory. It builds a group and print jobs through
 * their constructors, adds the jobs, closes the group and only then attaches a counter to the
 * event. Jobs are then marked finished one call at a time, and the counter is checked after the
 * steps that matter.
 */
using System;
using System.IO;
using System.Reflection;
using ElviZa.Config;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    public class PrintJobGroupTests
    {
        // Print jobs (from the program assembly): a closed group of print jobs reports
        // finished once, when its last job finishes, not before.
        [Fact]
        public void ClosedGroupFinishesWhenItsLastJobFinishes()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            // Falls back to the .exe name when no .dll sits beside the tests, so either output of
            // the program can be tested.
            Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
            Type groupType = program.GetType("ElviZa.Helpers.PrintJobs.JobGroup");
            Type jobType = program.GetType("ElviZa.Helpers.PrintJobs.PrintJobBase");
            object info = Activator.CreateInstance(program.GetType("ElviZa.Helpers.TemplateEngine.TemplateProcessingInfo"));
            // An empty array typed as the program's data interface, so the jobs are built with no
            // data rows.
            Array noData = Array.CreateInstance(program.GetType("ElviZa.Helpers.TemplateEngine.IListLabelDataClass"), 0);

            object group = Activator.CreateInstance(groupType, 1);
            // Activator picks the PrintJobBase constructor by the runtime types of these
            // arguments, so their order and types must match it. Both jobs share the same info,
            // group and empty data.
            object first = Activator.CreateInstance(jobType, TemplateOutput.Printer, info, group, noData, 1, "");
            object second = Activator.CreateInstance(jobType, TemplateOutput.Printer, info, group, noData, 1, "");
            groupType.GetMethod("AddJob").Invoke(group, new[] { first });
            groupType.GetMethod("AddJob").Invoke(group, new[] { second });
            // The group is closed before any job finishes, which is the case the test name
            // describes.
            groupType.GetMethod("CloseJobGroup").Invoke(group, null);
            int finished = 0;
            // The handler is attached after AddJob and CloseJobGroup, so any event raised by those
            // calls is not counted; only the JobFinished calls below can change the count.
            groupType.GetEvent("JobGroupFinished").AddEventHandler(group, new EventHandler<EventArgs>((s, e) => finished++));

            jobType.GetMethod("JobFinished").Invoke(first, null);
            // One of the two jobs is still open, so the group must not have reported finished yet.
            Assert.Equal(0, finished);
            jobType.GetMethod("JobFinished").Invoke(second, null);
            Assert.Equal(1, finished);
        }

        // A job that reports finished twice does not finish its group a second time.
        [Fact]
        public void AGroupFinishesOnceWhenAJobReportsFinishedTwice()
        {
            // The same dll-or-exe choice as in the first test, written as one expression.
            Assembly program = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll")) ? "ElviZa.dll" : "ElviZa.exe"));
            Type groupType = program.GetType("ElviZa.Helpers.PrintJobs.JobGroup"), jobType = program.GetType("ElviZa.Helpers.PrintJobs.PrintJobBase");
            object group = Activator.CreateInstance(groupType, 1);
            object job = Activator.CreateInstance(jobType, TemplateOutput.Printer, Activator.CreateInstance(program.GetType("ElviZa.Helpers.TemplateEngine.TemplateProcessingInfo")),
                group, Array.CreateInstance(program.GetType("ElviZa.Helpers.TemplateEngine.IListLabelDataClass"), 0), 1, "");
            groupType.GetMethod("AddJob").Invoke(group, new[] { job });
            groupType.GetMethod("CloseJobGroup").Invoke(group, null);
            int finished = 0;
            groupType.GetEvent("JobGroupFinished").AddEventHandler(group, new EventHandler<EventArgs>((s, e) => finished++));

            jobType.GetMethod("JobFinished").Invoke(job, null);
            // A second JobFinished on the same job must not raise the event again, so the count
            // stays at 1.
            jobType.GetMethod("JobFinished").Invoke(job, null);
            Assert.Equal(1, finished);
        }
    }
}
