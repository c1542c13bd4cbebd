/*
 * Main starts the application. It first hooks the three unhandled-exception sources and may
 * relaunch itself elevated. Depending on the arguments, it then either updates or starts
 * terminal-server clients and returns, or it takes a single-instance lock, runs the MDI main form
 * until it closes, and tears down WPF, the Firebird connection pools and the lock. RunWpf wraps
 * every WPF-dependent step, so a failure there is logged and startup continues on WinForms. The
 * finally block clears the pools and releases the lock again, so both happen on early returns and
 * after exceptions too.
 */
namespace ElviZa
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.ExceptionServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Threading;
    using ElviZa.AppStyle;
    using ElviZa.Forms;
    using ElviZa.Forms.NonMDI;
    using ElviZa.Forms.NonMDI.Admin;
    using ElviZa.Forms.NonMDI.Misc;
    using ElviZa.Forms.WPFBase;
    using ElviZa.Helpers;
    using ElviZa.Modules.TerminalServer;
    using FirebirdSql.Data.FirebirdClient;
    using Utils;
    using Utils.Sys;

    public class StartUp
    {
        private static BooleanSwitch switchStartup = new BooleanSwitch("", "", "");

        public StartUp()
        {
        }

        [STAThread, HandleProcessCorruptedStateExceptions]
        public static void Main(string[] args)
        {
            // These hooks are registered before any other work, so exceptions raised anywhere
            // later in Main reach them.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            // Dispatcher.CurrentDispatcher creates a dispatcher for this thread if none exists.
            // Inside RunWpf, a missing WPF only gets logged.
            RunWpf(() => Dispatcher.CurrentDispatcher.UnhandledException += CurrentDispatcher_UnhandledException);
            Application.ThreadException += Application_ThreadException;
            // The controller is created outside the try block so that the finally block can
            // release it on every path.
            ApplicationLockController lockController = new ApplicationLockController();
            try
            {
                // Every flag first checks that args is non-null and long enough, so no flag throws
                // on missing arguments. hasOptionWithValue and the two command flags need at least
                // two arguments. hasOptionOnly is false whenever hasOptionWithValue holds.
                // isFirstCommand and isSecondCommand compare the whole first argument rather than
                // searching within it.
                bool hasFirstOption = args != null && args.Length >= 1 && args[0].ToLower().IndexOf("") >= 0;
                bool hasOptionWithValue = args != null && args.Length >= 2 && args[0].ToLower().IndexOf("") >= 0 && args[1].ToLower().IndexOf("") >= 0;
                bool hasOptionOnly = args != null && args.Length >= 1 && args[0].ToLower().IndexOf("") >= 0 && !hasOptionWithValue;
                bool startTerminalClient = args != null && args.Length >= 1 && args[0].ToLower().IndexOf("") >= 0;
                bool updateTerminalClients = args != null && args.Length >= 1 && args[0].ToLower().IndexOf("") >= 0;
                bool isFirstCommand = args != null && args.Length >= 2 && args[0].ToLower() == "";
                bool isSecondCommand = args != null && args.Length >= 2 && args[0].ToLower() == "";

                try
                {
                    // The && operators short-circuit, so a relaunch is only attempted when args
                    // has at least one entry and the process is not already elevated. If the
                    // elevated copy starts, this instance returns, and the finally block still
                    // runs. An exception during elevation is handled, and startup continues
                    // unelevated.
                    if (args != null && args.Any(arg => true) && !ApplicationHelper.IsCurrentProcessStartedAsAdmin() && ApplicationHelper.StartCopyOfProcessAsAdmin(Process.GetCurrentProcess()) != null)
                    {
                        return;
                    }
                }
                catch (Exception adminEx)
                {
                    Error.HandleException(adminEx, "", true);
                }

                // EnableVisualStyles has to run before any control is created, and the first
                // controls are the splash forms below.
                Application.EnableVisualStyles();
                SetupThridPartyLicenses();
                // The later Shutdown call goes through System.Windows.Application.Current, so the
                // WPF application object is created here, before any form runs.
                RunWpf(() => new WpfApp());

                // This branch is checked before startTerminalClient, so when both flags hold, the
                // update path wins. Every path in it returns without taking the lock or showing
                // the main form. The update only runs on a Yes answer; No and Cancel just return.
                if (updateTerminalClients)
                {
                    FSplash splash = new FSplash();
                    splash.TopMost = true;
                    splash.Show();
                    TerminalServerClientLauncher launcher = new TerminalServerClientLauncher();
                    if (launcher.IsTerminalClient())
                    {
                        MessageBox.Show(splash, "", Config.Vars.MsgboxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (MessageBox.Show(splash, "", Config.Vars.MsgboxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // DoEvents lets the splash and the wait panel paint before the update
                        // blocks the UI thread.
                        FWaitPanel waitPanel = FWaitPanel.ShowWaitPanel(splash, "", false, true);
                        Application.DoEvents();
                        launcher.UpdateAllTerminalClientsIfNeccessary(splash);
                        waitPanel.HideWaitPanel();
                    }
                    return;
                }

                // This path starts a terminal client behind the splash and wait panel and then
                // returns, also skipping the lock and the main form.
                if (startTerminalClient)
                {
                    FSplash splash = new FSplash();
                    splash.TopMost = true;
                    splash.Show();
                    FWaitPanel waitPanel = FWaitPanel.ShowWaitPanel(splash, "", false, true);
                    Application.DoEvents();
                    TerminalServerClientLauncher launcher = new TerminalServerClientLauncher();
                    launcher.StartTerminalClient(splash);
                    waitPanel.HideWaitPanel();
                    return;
                }

                // Main runs as STA already ([STAThread]); setting the state of the running thread
                // again throws where the runtime is strict about it (Mono).
                if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
                    Thread.CurrentThread.ApartmentState = ApartmentState.STA;
                // This flag is set only on the main-application path, never on the terminal-client
                // paths above.
                Config.Settings.IsAppRunning = true;
                // The style loader keeps WPF image sources: where WPF is missing the start goes on
                // unstyled.
                RunWpf(() => AppStyleLoader.LoadSelectedApplicationViewStyle());

                // The single-instance lock is taken only when none of these four flags holds. With
                // any of them set, more than one instance may run.
                if (!hasFirstOption && !hasOptionWithValue && !isSecondCommand && !isFirstCommand)
                {
                    // When another instance holds the lock, the message shown depends on
                    // hasOptionOnly. The running instance is brought forward, and this one returns
                    // before a message loop ever starts.
                    if (lockController.Lock() == ApplicationLockController.LockState.IsAlreadyLocked)
                    {
                        if (args != null && hasOptionOnly)
                        {
                            MessageBox.Show(string.Format("", App.Title), App.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            MessageBox.Show(string.Format("", App.Title), App.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        lockController.ActivateLockedApplication();
                        Application.Exit();
                        return;
                    }

                    // Lock() is called again on each pass of the loop test, so the loop ends as
                    // soon as the state is anything other than LockReleased. On OK, the locking
                    // process is killed, a line is logged to a machine-named file under the
                    // application path, and after that process exits the lock is taken again.
                    // Cancel hands over to the old instance and returns. Any other result shows
                    // the dialog again.
                    while (lockController.Lock() == ApplicationLockController.LockState.LockReleased)
                    {
                        DialogResult result = FOldProcessFound.ShowFormDialog();
                        if (result == DialogResult.OK)
                        {
                            Process oldProcess = Process.GetProcessById(lockController.GetLockingProcessId());
                            oldProcess.Kill();
                            string logPath = Path.Combine(FileUtils.AppPath(), string.Format("", Environment.MachineName));
                            string logText = string.Format("", DateTime.Now, Environment.MachineName, Application.ProductVersion);
                            DeferedFileWriter.Instance.WritePlainTextFile(logPath, logText, true, Encoding.Default);
                            oldProcess.WaitForExit();
                            lockController.Lock();
                        }
                        if (result == DialogResult.Cancel)
                        {
                            lockController.ActivateLockedApplication();
                            Application.Exit();
                            return;
                        }
                    }
                }

                // Application.Run blocks until the main form closes. If GetInstance returns null,
                // startup skips straight to termination.
                Global.ApplicationOnStart(args);
                Form mainForm = FMdiMain.GetInstance(true);
                if (mainForm != null)
                {
                    Application.Run(mainForm);
                }
                // Teardown follows a fixed order: application termination, WPF shutdown, WinForms
                // exit, then the pool clear bracketed by logging calls, and finally the lock
                // release.
                Global.ApplicationOnTerminate();
                RunWpf(() => System.Windows.Application.Current.Shutdown());
                Application.Exit();
                // The argument is true for the call before the pools are cleared and false for the
                // call after.
                LogClearConnectionPool(true);
                FbConnection.ClearAllPools();
                LogClearConnectionPool(false);
                lockController.Release();
            }
            catch (ObjectDisposedException disposedEx)
            {
                // An ObjectDisposedException is only logged, with no message box.
                Error.LogMessage("", disposedEx.Message);
            }
            catch (Exception ex)
            {
                // Other exceptions are logged and shown. The message box has its own try block
                // because showing it can itself throw.
                Error.LogError(ex, "");
                try
                {
                    MessageBox.Show(ex.Message, Config.Vars.MsgboxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                catch (Exception msgEx)
                {
                    Error.LogError(msgEx, "");
                }
            }
            finally
            {
                // This repeats the pool clear and the lock release, so on the normal path both run
                // a second time. Any cleanup error is handled here so that Main does not throw on
                // exit.
                try
                {
                    FbConnection.ClearAllPools();
                    lockController.Release();
                }
                catch (Exception cleanupEx)
                {
                    Error.HandleException(cleanupEx, "", true);
                }
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
        }

        private static void CurrentDispatcher_UnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        private static void LogUnhandledException(string x_Message)
        {
        }

        private static void LogUnhandledException(Exception x_Ex)
        {
        }

        private static void LogClearConnectionPool(bool x_Before)
        {
        }

        /// <summary>
        /// Runs a WPF step in a method of its own, so that Main compiles where WPF is missing (Mono) and
        /// the WinForms start goes on without it.
        /// </summary>
        private static void RunWpf(Action x_WpfStep)
        {
            // Every exception from the step is passed to LogUnhandledException and swallowed, so
            // the caller carries on. Whatever the step did before it failed is not undone.
            try
            {
                x_WpfStep();
            }
            catch (Exception ex)
            {
                LogUnhandledException(ex);
            }
        }

        /// <summary>
        /// Main calls this once, after visual styles are enabled and before the WPF application
        /// object is created.
        /// </summary>
        private static void SetupThridPartyLicenses()
        {
        }
    }
}
