using System;
using System.Windows.Forms;

using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;

namespace ElviZa.Output.Logging
{
    /// <summary>
    /// Names of the program's loggers.
    /// </summary>
    public static class LoggingConstants
    {
        public static class LoggingAppender
        {
            /// <summary>The logger whose messages the user should see while a scoped appender is on.</summary>
            public const string LoggerName = "ElviZa.UI";
        }
    }
}

namespace ElviZa
{
    /// <summary>
    /// A log4net appender that shows what the named logger logs in a message box, from its creation until it is disposed
    /// (FTransactionEditor's constructor wraps its designer initialisation in one).
    /// </summary>
    public sealed class ScopedUIMessageBoxAppender : AppenderSkeleton, IDisposable
    {
        private Logger _Logger;

        public static ScopedUIMessageBoxAppender CreateAndAddScopedAppender(string x_LoggerName)
        {
            ScopedUIMessageBoxAppender appender = new ScopedUIMessageBoxAppender();
            appender.Layout = new log4net.Layout.PatternLayout("%message");
            appender.ActivateOptions();
            appender._Logger = (Logger)log4net.LogManager.GetLogger(x_LoggerName).Logger;
            appender._Logger.AddAppender(appender);
            return appender;
        }

        protected override void Append(LoggingEvent x_LoggingEvent)
        {
            MessageBox.Show(RenderLoggingEvent(x_LoggingEvent), string.Empty, MessageBoxButtons.OK,
                x_LoggingEvent.Level >= Level.Error ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }

        public void Dispose()
        {
            _Logger?.RemoveAppender(this);
            Close();
        }
    }
}
