using System.Threading.Tasks;
using ElviZa.BLL.Misc.Helpers;
using ElviZa.Config;
using Utils.Sys;

namespace ElviZa.Modules.AutoExport
{
    /// <summary>
    /// One run of a setting by its engine on a worker thread (AutoExportEngine: timer, inter-process
    /// request and FireEvent each start one). AutoExportEngine is its only user.
    /// </summary>
    public class ThreadedExecution<TEngine, TSetting>
        where TEngine : IThreadedIntervalExecutionEngine<TSetting>
        where TSetting : ISettingWithTimeIntervalData
    {
        private readonly TEngine _Engine;
        private readonly TSetting _Setting;
        private readonly StatusPublisherHelper _Sph;

        public ThreadedExecution(TEngine x_Engine, TSetting x_Setting, StatusPublisherHelper x_Sph)
        {
            _Engine = x_Engine;
            _Setting = x_Setting;
            _Sph = x_Sph;
        }

        /// <summary>
        /// Runs the engine's DoExecute for the setting; the task ends when the run ends.
        /// </summary>
        public Task StartAsync()
        {
            return Task.Run(() => _Engine.DoExecute(_Setting, _Sph));
        }
    }
}
