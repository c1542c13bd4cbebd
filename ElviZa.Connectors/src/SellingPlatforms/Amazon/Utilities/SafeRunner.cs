using System;
using System.Threading;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    /// <summary>
    /// Runs a call again when it fails (e.g. when Amazon answers "too many requests"): a pause before each try,
    /// a wait after a failed one, up to a number of retries; the last failure is thrown.
    /// </summary>
    public class SafeRunner
    {
        private StatusPublisherHelper _Sph;
        private TimeSpan _Sleepy = TimeSpan.Zero;
        private TimeSpan _WaitRetry = TimeSpan.Zero;
        private int _MaxRetry;
        private Func<int, StatusPublisherHelper, object> _Fun;

        public SafeRunner SetStatusPublisher(StatusPublisherHelper x_Sph) { _Sph = x_Sph; return this; }
        public SafeRunner SetSleepy(TimeSpan x_Sleepy) { _Sleepy = x_Sleepy; return this; }
        public SafeRunner SetWaitRetry(TimeSpan x_WaitRetry) { _WaitRetry = x_WaitRetry; return this; }
        public SafeRunner SetMaxRetry(int x_MaxRetry) { _MaxRetry = x_MaxRetry; return this; }

        /// <summary>
        /// The call to run; it gets the number of the retry (0 for the first try) and the status publisher.
        /// </summary>
        public SafeRunner SetFunSuperior(Func<int, StatusPublisherHelper, object> x_Fun) { _Fun = x_Fun; return this; }

        public object Run()
        {
            for (int retry = 0; ; retry++)
            {
                Thread.Sleep(_Sleepy);
                try
                {
                    return _Fun(retry, _Sph);
                }
                catch (Exception ex) when (retry < _MaxRetry)
                {
                    _Sph?.UpdateStatus($"Retry {retry + 1} of {_MaxRetry}: {ex.Message}");
                    Thread.Sleep(_WaitRetry);
                }
            }
        }
    }
}
