/*
 * Routes order print, PDF and mail requests: depending on the effective template output, order ids
 * become ListLabelPrintJob instances queued on PrintJobService.Current or are handed to
 * OrderMailComposerHelper. The effective output is the passed TemplateOutput when
 * ValidatorHelpers.IsDefined accepts it, otherwise the template type's own output. Most paths
 * first write a print-job-setup log entry through Logger.LI and pass its id into the job. One
 * ListLabel engine is created lazily and shared through listLabelWrapper1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Controls;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.Forms;
using ElviZa.Forms.NonMDI;
using ElviZa.Forms.NonMDI.Misc;
using ElviZa.Helpers.PrintJobs;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;
using Logger = ElviZa.BLL.Managers.Logger;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Druckfunktionen auf Basis ListLabel
	/// </summary>
	public static class OrderPrintHelper
	{
		/// <summary>
		/// Every read makes sure the shared engine exists before returning its wrapper, so the
		/// first caller pays the engine start-up.
		/// </summary>
		public static ListLabelWrapper listLabelWrapper1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				InitListLabelWrapper();
				return _FListLabelEngine.listLabelWrapper1;
			}
		}

		/// <summary>
		/// Double-checked creation: the unlocked check is the fast path once the engine exists, and
		/// the second check inside the lock stops two threads that both saw null from creating two
		/// engines.
		/// </summary>
		internal static void InitListLabelWrapper()
		{
			if (_FListLabelEngine != null)
			{
				return;
			}

			lock (_LockObject)
			{
				if (_FListLabelEngine != null)
				{
					return;
				}

				// The field is assigned only after InitEngine has run, so another thread that passes
				// the unlocked check never sees an engine whose initialisation has not finished.
				FListLabelEngine engine = new FListLabelEngine();
				engine.InitEngine();
				engine.Hide();
				_FListLabelEngine = engine;
			}
		}


		private static object _LockObject = new object();

		/// <summary>
		/// volatile makes the unlocked read in InitListLabelWrapper see the reference only after it
		/// has been fully published by the locked block.
		/// </summary>
		private static volatile FListLabelEngine _FListLabelEngine = null;

		private static readonly ILog log =
			LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


		/// <summary>
		/// A null template type returns without work; a null x_Sph is allowed because a using
		/// statement on a null resource skips disposal.
		/// </summary>
		public static void OrdersMultipleEditEngineGenerateMailsCallBack(TemplateType x_TemplateType,
			ArrayList x_ApOrderIdList, StatusPublisherHelper x_Sph)
		{
			if (x_TemplateType == null)
			{
				return;
			}

			using (x_Sph?.SetSubStatus("E-Mail-Versand wird vorbereitet"))
			{
				OrderMailComposerHelper.ComposeMails(x_TemplateType, x_ApOrderIdList);
			}
		}

		/// <summary>
		/// Passes TemplateOutput.Undefined so the output is resolved from the template type.
		/// </summary>
		public static void PrintOrdersAsync(TemplateType x_TemplateType, JobGroup x_JobGroup, ArrayList x_ApOrderIdList,
			bool x_ForceLocalPrint, string x_PdfFilenamePattern = "")
		{
			PrintOrdersAsync(x_TemplateType, TemplateOutput.Undefined, x_JobGroup, x_ApOrderIdList, x_ForceLocalPrint, x_PdfFilenamePattern);
		}

		public static void PrintOrdersAsync(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, JobGroup x_JobGroup,
			ArrayList x_ApOrerIdList, bool x_ForceLocalPrint, string x_PdfFilenamePattern = "")
		{
			TemplateOutput usedtemplateoutput = ElviZa.Base.Validators.ValidatorHelpers.IsDefined(x_TemplateOutput) == false
				? x_TemplateType.TemplateOutput
				: x_TemplateOutput;

			switch (usedtemplateoutput)
			{
				case TemplateOutput.Label:
				case TemplateOutput.List:
					// OfType<ulong> keeps only elements that are boxed ulong; ids stored as boxed
					// int are skipped in the log entry because unboxing needs the exact type.
					var lID = Logger.LI(Log2LogEntryEntity.CreateForPrintJobSetup(AppData.CurrentUser, apOrderIds: x_ApOrerIdList.OfType<ulong>().ToList()));
					var job = new ListLabelPrintJob(x_TemplateType, x_JobGroup, x_ApOrerIdList, lID, x_ForceLocalPrint, x_PdfFilenamePattern);
					PrintJobService.Current.AddPrintJobs(job);
					return;

				case TemplateOutput.Email:
					OrderMailComposerHelper.ComposeMails(x_TemplateType, x_ApOrerIdList);
					return;

				default:
					// FileOnly and every other output end here, so this method only queues list
					// and label jobs or composes mails.
					throw new NotSupportedException(
						$"x_TemplateOutput ({usedtemplateoutput.ToString()}) wird noch nicht unterstützt (tritt nur für Buckets etc auf)");
			}
		}

		/// <summary>
		/// Verarbeitet den Druck für Auktionsaufträge mit ListLabel
		/// </summary>
		/// <param name="x_TemplateType">Vorlagentyp aus der Konfiguration</param>
		/// <param name="x_TemplateOutput">Vorlagenausgabe aus der Konfiguration</param>
		/// <param name="x_JobGroup">Stapelname für die SpoolAPI</param>
		/// <param name="x_ApOrderIdList">Liste der Auktionsaufträge IDs</param>
		/// <param name="x_LogId">Log-Id aus der Datenbank</param>
		/// <returns>Log-Id für die Datenbank</returns>
		public static int PrintOrders(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, JobGroup x_JobGroup,
			ArrayList x_ApOrderIdList, int x_LogId)
		{
			return PrintOrders(x_TemplateType, x_TemplateOutput, null, x_JobGroup, x_ApOrderIdList, x_LogId);
		}

		public static int PrintOrders(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, string x_OutputFolder,
			JobGroup x_JobGroup, ArrayList x_ApOrderIdList, int x_LogId)
		{
			return PrintOrders(x_TemplateType, x_TemplateOutput, x_OutputFolder, x_JobGroup, x_ApOrderIdList, x_LogId, false);
		}

		public static int PrintOrders(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, string x_OutputFolder,
			JobGroup x_JobGroup, ArrayList x_ApOrderIdList, int x_LogId, bool x_ForceLocalPrint, string x_PdfFilenamePattern = "")
		{
			TemplateOutput usedtemplateoutput = ElviZa.Base.Validators.ValidatorHelpers.IsDefined(x_TemplateOutput) == false
				? x_TemplateType.TemplateOutput
				: x_TemplateOutput;

			// An empty or null list queues nothing and hands back the caller's log id unchanged.
			if (x_ApOrderIdList == null || x_ApOrderIdList.Count == 0)
			{
				// nichts zum drucken
				return x_LogId;
			}

			switch (usedtemplateoutput)
			{
				case TemplateOutput.FileOnly:
					return PrintOrdersInternal(x_TemplateType, x_TemplateOutput, x_OutputFolder, x_JobGroup, x_ApOrderIdList, x_LogId,
						x_PdfFilenamePattern);

				case TemplateOutput.Label:
				case TemplateOutput.List:
					return PrintOrdersInternal(x_TemplateType, x_TemplateOutput, x_OutputFolder, x_JobGroup, x_ApOrderIdList, x_LogId,
						x_PdfFilenamePattern);

				// Mails are composed synchronously and 0 is returned instead of a log id.
				case TemplateOutput.Email:
					OrderMailComposerHelper.ComposeMails(x_TemplateType, x_ApOrderIdList);
					return 0;

				default:
					throw new NotSupportedException(
						$"x_TemplateOutput ({usedtemplateoutput.ToString()}) wird noch nicht unterstützt (tritt nur für Buckets etc auf)");
			}
		}

		/// <summary>
		/// Writes a fresh setup log entry, overwriting x_LogId, and queues one job for all ids; the
		/// returned id is that new entry, and the print itself runs later in the job service.
		/// </summary>
		private static int PrintOrdersInternal(TemplateType x_TemplateType, TemplateOutput x_TemplateOutput, string x_OutputFolder,
			JobGroup x_JobGroup, ArrayList x_ApOrderIdList, int x_LogId, string x_PdfFilenamePattern)
		{
			if (x_ApOrderIdList.Count > 1)
			{
				// With several orders the log entry names no single order.
				x_LogId = Logger.LI(Log2LogEntryEntity.CreateForPrintJobSetup(AppData.CurrentUser));
				var job = new ListLabelPrintJob(x_TemplateType, x_JobGroup, x_ApOrderIdList, x_LogId, x_OutputFolder, false, x_PdfFilenamePattern);
				PrintJobService.Current.AddPrintJobs(job);
			}
			else
			{
				// With one order the entry is tied to that order's key.
				x_LogId = Logger.LI(Log2LogEntryEntity.CreateForPrintJobSetup(AppData.CurrentUser, PrimaryKeyHelper.Cast(x_ApOrderIdList[0])));
				var job = new ListLabelPrintJob(x_TemplateType, x_JobGroup, x_ApOrderIdList, x_LogId, x_OutputFolder, false, x_PdfFilenamePattern);
				PrintJobService.Current.AddPrintJobs(job);
			}

			return x_LogId;
		}

		public static void PrintOrder(TemplateType x_TemplateType, int x_OrderDBID)
		{
			PrintOrder(x_TemplateType, JobGroup.Undefined, x_OrderDBID);
		}

		/// <summary>
		/// Methode zum Bearbeiten eines einzelnen Druckauftrags
		/// </summary>
		/// <param name="x_TemplateType">Vorlagentyp aus der Konfiguration</param>
		/// <param name="x_JobGroup">Stapelname für die SpoolAPI</param>
		/// <param name="x_OrderDBID">Aktueller Auktionsauftrag</param>
		public static void PrintOrder(TemplateType x_TemplateType, JobGroup x_JobGroup, int x_OrderDBID)
		{
			// The log entry is written before the switch, so an unsupported output still leaves an
			// entry behind before the exception.
			ILogEntryEntity logEntryEntity = Log2LogEntryEntity.CreateForPrintJobSetup(AppData.CurrentUser, PrimaryKeyHelper.Cast(x_OrderDBID));
			int lLogId = Logger.LI(logEntryEntity);

			switch (x_TemplateType.TemplateOutput)
			{
				case TemplateOutput.FileOnly:
					// FileOnly queues a job with an empty output folder.
					PrintJobService.Current.AddPrintJobs(new ListLabelPrintJob(x_TemplateType, x_JobGroup, new List<ulong> { PrimaryKeyHelper.Cast(x_OrderDBID) }, lLogId, "", false));
					break;

				case TemplateOutput.Label:
				case TemplateOutput.List:
					{
						// List and label templates open as a preview job.
						ListLabelPrintJob job = ListLabelPrintJob.CreateListLabelPrintJobFromListLabel2(
							apOrderIDs: new List<ulong> { (ulong)x_OrderDBID },
							x_JobGroup: x_JobGroup,
							x_TemplateType: x_TemplateType,
							x_LogId: lLogId,
							x_Lpo: ListLabelPrintOptions.Preview
						);

						// Label templates are forced to print locally.
						if (x_TemplateType.TemplateOutput == TemplateOutput.Label)
						{
							job.PrintMode = ListLabelPrintJob.PrintModeType.PrintLocalOnly;
						}

						PrintJobService.Current.AddPrintJobs(job);
						break;
					}

				default:
					throw new NotSupportedException(
						$"x_PrintMode ({x_TemplateType.TemplateOutput.ToString()}) wird noch nicht unterstützt (tritt nur für Buckets etc auf)");
			}
		}

		/// <summary>
		/// Always uses the template type for PayPal orders, whatever the orders are; all ids are
		/// cast once for the log entry and again for the job.
		/// </summary>
		public static void PrintOrders(List<int> x_OrderDBIDs, ListLabelPrintOptions x_PrintOptions, StatusPublisherHelper x_Sph,
			EventHandler<EventArgs> x_PrintJobFinishEventHandler = null)
		{
			TemplateType templateType =
				DbContext.Tm.TemplateTypeManager.GetTemplateTypeForApOrderType(ApOrderTypes.PayPalOrder);

			int lLogId = Logger.LI(Log2LogEntryEntity.CreateForPrintJobSetup(AppData.CurrentUser, x_OrderDBIDs
				.Select(t => PrimaryKeyHelper.Cast(t))
				.ToList()));
			ListLabelPrintJob job = ListLabelPrintJob
				.CreateListLabelPrintJobFromListLabel2(x_OrderDBIDs.Select(t => PrimaryKeyHelper.Cast(t)).ToList(), JobGroup.OrderPrinting, x_PrintOptions, templateType, lLogId);

			if (x_PrintJobFinishEventHandler != null)
			{
				// The handler is attached before AddPrintJobs, so it is in place before the
				// service can start the job; the sender is passed on as a ListLabelPrintJob.
				job.OnPrintJobFinish += (sender, args) => x_PrintJobFinishEventHandler((ListLabelPrintJob)sender, args);
			}

			PrintJobService.Current.AddPrintJobs(job);
		}

		/// <summary>
		/// Returns the current database user id through DbContext.Refresh, which receives the log
		/// format text.
		/// </summary>
		private static int GetDbUserIdForOrders(List<int> orderDBIDs, int x_LogId)
		{
			int dbUserId = DbContext.Refresh(() => AppData.CurrentDbUserId, "DbUSerId aktualisiert: {0}");
			return dbUserId;
		}
	}
}
