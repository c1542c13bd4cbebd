using System;
using System.Collections.Generic;
using System.Resources;

namespace ElviZa.BLL.Managers
{
	/// <summary>When an item is started again automatically (Items.AutoStartNow). Stored as int.</summary>
	public enum AutoStartTypeCode
	{
		AutoStartNoSold = 0,
		AutoStartNow,
		AutoStartWhenNotSold
	}

	/// <summary>How long an item runs (Items.Duration); an item of "until a fixed time" ends at DateEnd.</summary>
	public enum DurationCode
	{
		BisZuEinemBestimmtenZeitpunkt = -1
	}

	/// <summary>The choices of start-time intervals an item can be started in (Items.IntervalStartCheck is the index).</summary>
	public class IntervalStartChecks : List<TimeSpan>
	{
		public static class Utils
		{
			/// <summary>The interval at the index, or none (TimeSpan.Zero) outside the list.</summary>
			public static TimeSpan ResolveToIntervalStartChoice(IntervalStartChecks x_Checks, int x_Index)
			{
				return (x_Index >= 0 && x_Index < x_Checks.Count) ? x_Checks[x_Index] : TimeSpan.Zero;
			}
		}
	}

	/// <summary>The eBay value lists the item creation uses.</summary>
	public class EbayAPIDataTypes
	{
		private static readonly EbayAPIDataTypes _Instance = new EbayAPIDataTypes();

		public static EbayAPIDataTypes Instance
		{
			get { return _Instance; }
		}

		/// <summary>Start at once, or at the next full quarter hour, half hour or hour.</summary>
		public IntervalStartChecks IntervalStartChecks { get; } = new IntervalStartChecks { TimeSpan.Zero, TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(30), TimeSpan.FromHours(1) };
	}

	public static class CreationUtils
	{
		/// <summary>The start time moved up to the next whole multiple of the interval (unchanged without one).</summary>
		public static DateTime? GetStartTimeInterval(DateTime? x_Start, TimeSpan x_Interval)
		{
			if (!x_Start.HasValue || x_Interval <= TimeSpan.Zero)
				return x_Start;
			long ticks = (x_Start.Value.Ticks + x_Interval.Ticks - 1) / x_Interval.Ticks * x_Interval.Ticks;
			return new DateTime(ticks, x_Start.Value.Kind);
		}
	}

	/// <summary>The entries of a running log (a synchronisation run's log id).</summary>
	public static class LogWatch
	{
		public static void AddLog(int x_LogId, string x_Text)
		{
			Logger.Log(LogLevel.DEBUG, string.Concat("[", x_LogId, "] ", x_Text));
		}
	}
}
