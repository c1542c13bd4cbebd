using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.PrintJobs;
using log4net;
using Utils.Sys;

// What OrderPrintHelper (a later template generation) calls, over the program's
// print layer (PrintJobs/PrintJobService and its Templates, ListLabelPrintJob, ConfirmationMailGenerator).
// Its print-job log entries and the order-type template mapping have no table here: they are kept in memory.
namespace ElviZa.Helpers
{
	/// <summary>
	/// The template type's output, the job groups and print options the helper names.
	/// </summary>
	public static class OrderPrintHelperExtensions
	{
		/// <summary>
		/// The output a template type is set to, from its entry in PrintJobService.Templates: its
		/// print template (a .lbl project a label, any other a list), else its mail templates (mail).
		/// </summary>
		extension(TemplateType x_TemplateType)
		{
			public ElviZa.Config.TemplateOutput TemplateOutput
			{
				get
				{
					if (!PrintJobService.Templates.TryGetValue(x_TemplateType, out TemplateInfoEntry entry))
						return ElviZa.Config.TemplateOutput.Undefined;
					if (!string.IsNullOrEmpty(entry.PrintTemplate))
						return System.IO.Path.GetExtension(entry.PrintTemplate).ToLowerInvariant() == ".lbl"
							? ElviZa.Config.TemplateOutput.Label
							: ElviZa.Config.TemplateOutput.List;
					if (!string.IsNullOrEmpty(entry.MailBodyTemplate) || !string.IsNullOrEmpty(entry.MailBodyPlaintextTemplate))
						return ElviZa.Config.TemplateOutput.Email;
					return ElviZa.Config.TemplateOutput.Undefined;
				}
			}
		}

		/// <summary>No output given: the template type's own output is used (a value outside the enum).</summary>
		extension(TemplateOutput)
		{
			public static TemplateOutput Undefined => (TemplateOutput)(-1);
		}

		extension(ListLabelPrintOptions)
		{
			public static ListLabelPrintOptions Preview => _Preview;
		}

		static readonly ListLabelPrintOptions _Preview = new ListLabelPrintOptions();

		/// <summary>Writes the log entry; its id.</summary>
		extension(ElviZa.BLL.Managers.Logger)
		{
			public static int LI(ILogEntryEntity x_Entry)
			{
				return Log2LogEntryEntity.Write(x_Entry);
			}
		}

		/// <summary>Shows the sub status while the block runs; disposing clears it.</summary>
		public static IDisposable SetSubStatus(this StatusPublisherHelper x_Sph, string x_Text)
		{
			x_Sph.UpdateStatus(x_Text);
			return new SubStatus(x_Sph);
		}

		sealed class SubStatus : IDisposable
		{
			readonly StatusPublisherHelper _Sph;
			public SubStatus(StatusPublisherHelper x_Sph) { _Sph = x_Sph; }
			public void Dispose() { _Sph.ClearUpText(); }
		}
	}

	public static class OrderPrintJobGroups
	{
		/// <summary>No group given: the job runs in a group of its own.</summary>
		extension(JobGroup)
		{
			public static JobGroup Undefined => null;
			public static JobGroup OrderPrinting => null;
		}
	}

	public interface ILogEntryEntity
	{
		int LogId { get; set; }
	}

	/// <summary>
	/// A log entry of a print job's setup: the user and the orders; kept in memory (no table here),
	/// written to the application log.
	/// </summary>
	public class Log2LogEntryEntity : ILogEntryEntity
	{
		static readonly ILog _Log = LogManager.GetLogger(typeof(Log2LogEntryEntity));
		static int _LastLogId;

		public int LogId { get; set; }
		public int UserId { get; set; }
		public List<ulong> ApOrderIds { get; set; }

		public static ILogEntryEntity CreateForPrintJobSetup(AppUsersEntity x_User, List<ulong> apOrderIds = null)
		{
			return new Log2LogEntryEntity { UserId = x_User?.ID ?? 0, ApOrderIds = apOrderIds ?? new List<ulong>() };
		}

		public static ILogEntryEntity CreateForPrintJobSetup(AppUsersEntity x_User, ulong apOrderId)
		{
			return CreateForPrintJobSetup(x_User, new List<ulong> { apOrderId });
		}

		internal static int Write(ILogEntryEntity x_Entry)
		{
			x_Entry.LogId = Interlocked.Increment(ref _LastLogId);
			if (x_Entry is Log2LogEntryEntity entry)
				_Log.Info(entry.LogId + " " + entry.UserId + " " + string.Join(",", entry.ApOrderIds));
			return x_Entry.LogId;
		}
	}

	public static class PrimaryKeyHelper
	{
		public static ulong Cast(object x_Id)
		{
			return Convert.ToUInt64(x_Id);
		}
	}

	public static class AppData
	{
		public static AppUsersEntity CurrentUser => Auth.LoggedInUser;

		public static int CurrentDbUserId => Database.UserID;
	}

	public enum ApOrderTypes
	{
		PayPalOrder
	}

	public static class DbContext
	{
		static readonly ILog _Log = LogManager.GetLogger(typeof(DbContext));

		public static TemplateManagers Tm { get; } = new TemplateManagers();

		/// <summary>Reads the value anew and logs it with the format given.</summary>
		public static T Refresh<T>(Func<T> x_Read, string x_LogFormat)
		{
			T value = x_Read();
			_Log.Debug(string.Format(x_LogFormat, value));
			return value;
		}
	}

	public class TemplateManagers
	{
		public TemplateTypeManager TemplateTypeManager { get; } = new TemplateTypeManager();
	}

	/// <summary>
	/// The template type each kind of order prints with (kept in memory; no table here): Unknown
	/// until one is mapped.
	/// </summary>
	public class TemplateTypeManager
	{
		public Dictionary<ApOrderTypes, TemplateType> TemplateTypesByApOrderType { get; } = new Dictionary<ApOrderTypes, TemplateType>();

		public TemplateType GetTemplateTypeForApOrderType(ApOrderTypes x_ApOrderType)
		{
			return TemplateTypesByApOrderType.TryGetValue(x_ApOrderType, out TemplateType type) ? type : TemplateType.Unknown;
		}
	}

	/// <summary>Puts the template type's mail of each order into the outbox.</summary>
	public static class OrderMailComposerHelper
	{
		public static int ComposeMails(TemplateType x_TemplateType, ArrayList x_ApOrderIds)
		{
			return ConfirmationMailGenerator.Generate(x_TemplateType, x_ApOrderIds.Cast<object>().Select(Convert.ToInt32).ToList());
		}
	}
}

namespace ElviZa.Base.Validators
{
	public static class ValidatorHelpers
	{
		/// <summary>Whether the value is one of the enum's members.</summary>
		public static bool IsDefined<T>(T x_Value) where T : struct, Enum
		{
			return Enum.IsDefined(typeof(T), x_Value);
		}
	}
}
