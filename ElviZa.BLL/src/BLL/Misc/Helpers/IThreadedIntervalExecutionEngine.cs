using System.Collections.Generic;
using ElviZa.Config;
using Utils.Sys;

namespace ElviZa.BLL.Misc.Helpers
{
	/// <summary>
	/// Carries out the settings a ThreadedIntervalExecutionTimer finds due (the auto-import and auto-export engines).
	/// </summary>
	public interface IThreadedIntervalExecutionEngine<T> where T : ISettingWithTimeIntervalData
	{
		List<T> GetSettingsForTimeIntervalExecution();
		void DoExecuteAsync(T x_Setting, StatusPublisherHelper x_Sph);
		void DoExecute(T x_Setting, StatusPublisherHelper x_Sph);
	}
}
