// What SharedSettingsImporter uses: the shareable settings and their actions (this data layer has no table for them,
// so none are read) and the performance log points it writes.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ElviZa.Helpers.Import
{
    /// <summary>A shared setting as the import logs it.</summary>
    public class ShareableSettingsEntity
    {
        public string ReferenceObject { get; set; }

        public string File { get; set; }

        public int GenericCacheID { get; set; }

        public DateTime GenericCacheChangeDate { get; set; }
    }

    public class ShareableSettingsActions
    {
        /// <summary>The shared settings with their values; this data layer stores none, so there are none (null).</summary>
        public IEnumerable<ShareableSettingsEntity> GetShareableSettingsAndValues()
        {
            return null;
        }
    }
}

namespace Utils
{
    /// <summary>Timed log points written to the application log (log4net).</summary>
    public static class PerformanceHelper
    {
        public static PerformancePoint StartPP(string x_Category)
        {
            return new PerformancePoint(x_Category);
        }

        public class PerformancePoint : IDisposable
        {
            private static readonly log4net.ILog _Log = log4net.LogManager.GetLogger(typeof(PerformancePoint));
            private readonly string _Category;
            private readonly Stopwatch _Total = Stopwatch.StartNew();
            private readonly Stopwatch _Point = new Stopwatch();
            private string _Text;

            internal PerformancePoint(string x_Category)
            {
                _Category = x_Category;
            }

            public void Start(string x_Category, string x_Text)
            {
                _Text = x_Category + " " + x_Text;
                _Point.Restart();
            }

            public void Stop()
            {
                _Point.Stop();
                _Log.Debug(_Text + " (" + _Point.ElapsedMilliseconds + " ms)");
            }

            public void Dispose()
            {
                _Log.Debug(_Category + " finished after " + _Total.ElapsedMilliseconds + " ms");
            }
        }
    }
}
