/*
 * A WinForms dialog whose link label starts two background jobs: "Validate" checks stored GPSR
 * data for each country and person row through GPRSDataProcessor, and "Upload" sends stored safety
 * documents to eBay's REST API and records the document IDs it returns. Both jobs report through
 * one StatusPublisher, wrapped by _SPH, into the status message list, and they show
 * progressControl while running. The processor is created in the Load handler, so the links depend
 * on Load having run. Validation runs stop through a CancelableObject flag, which closing the form
 * also sets, and the form closes only with an OK or Cancel result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Helpers;
using ElviZa.Helpers.Synchronizers;
using ElviZa.Web.eBayWebservice;
using w = ElviZa.Forms.NonMDI;
using ElviZa.DAL.RelationClasses;

using System.Text;

using Newtonsoft.Json;

using System.Security.Cryptography;
using System.Threading.Tasks;

using Newtonsoft.Json.Linq;

using Spire.Pdf;
using Utils.DataTypes;
using Utils.Sys;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms.NonMDI.StockItem
{
	/// <summary>
	/// Summary description for FGPSRData.
	/// </summary>
	public partial class FGPRSData : FBaseDialog
	{
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkGPRS;
		private Utils.Sys.StatusMessageList statusMessageList1;

		/// <summary>
		/// One publisher is shared by the helper and the processor, so the status lines from
		/// validation and upload all go to the same output.
		/// </summary>
		private StatusPublisher _SP = new StatusPublisher();
		private StatusPublisherHelper _SPH;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Null until the form's Load handler runs.
		/// </summary>
		private GPRSDataProcessor _GprsDataProcessor;
		/// <summary>
		/// Created on the first upload, reused for later ones, and disposed together with the form.
		/// </summary>
		private EbayRestApiClient _EbayRestApiClient;
		private CancelableObject _CancelableUploadDocs;
		/// <summary>
		/// Each Validate click gets a new object; the previous one is flagged, so an older run
		/// stops at its next check while the new run keeps its own flag.
		/// </summary>
		private CancelableObject _CancelableObject;

		//---------------------------------------------------------------------------------------------
		public FGPRSData()
		{
			InitializeComponent();

			_SPH = new StatusPublisherHelper(_SP);
		}

		//---------------------------------------------------------------------------------------------
		private void FGPRSData_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any result other than OK or Cancel vetoes the close by setting e.Cancel.
			if ((DialogResult == DialogResult.OK) || (DialogResult == DialogResult.Cancel))
			{
				if (_CancelableUploadDocs != null)
				{
					// Only sets the flags; closing does not wait for a running job to notice them.
					_CancelableUploadDocs.Cancel = true;
				}

				if (_CancelableObject != null)
				{
					_CancelableObject.Cancel = true;
				}

				ClosePopup();
			}
			else
			{
				e.Cancel = true;
			}
		}

		//---------------------------------------------------------------------------------------------
		private void BtnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		//---------------------------------------------------------------------------------------------
		private void BtnOk_Click(object sender, EventArgs e)
		{
			ClosePopup();
		}

		//---------------------------------------------------------------------------------------------
		private bool ShouldCloseWindow()
		{
			return true;
		}

		//---------------------------------------------------------------------------------------------
		private void FGPRSData_Load(object sender, EventArgs e)
		{
			// Set in Load, so they take effect each time the form is shown.
			this.TopMost = true;
			this.StartPosition = FormStartPosition.CenterScreen;

			// Gets the shared publisher, so the processor can write into the same status output as
			// this form.
			_GprsDataProcessor = new GPRSDataProcessor(_SP);

			Init();
		}

		//---------------------------------------------------------------------------------------------
		public static void ShowForm(Form x_Parent)
		{
			FGPRSData f = new FGPRSData();
			f.ShowDialog(x_Parent);
		}

		//---------------------------------------------------------------------------------------------
		private void Init()
		{
		}

		//---------------------------------------------------------------------------------------------
		private void lnkGPRS_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			// LinkRef values come from the link label's formatted text resource; each Upload click
			// starts a new upload task.
			if (e.LinkRef == "Upload")
			{
				UploadDocumentsAsync(_SPH);
			}
			else if (e.LinkRef == "Validate")
			{
				if (_CancelableObject != null)
				{
					_CancelableObject.Cancel = true;
				}

				_CancelableObject =  new CancelableObject();

				ValidateGPSRDataAsync(_CancelableObject, _SPH);
			}
		}

		/// <summary>
		/// Runs two passes: the first validates countries whose X_COUNTRY_CODE is selected by the
		/// company code, using ValidateGprsData; the second covers every other country, using
		/// ValidateEUGprsData.
		/// </summary>
		private void ValidateGPSRDataAsync(CancelableObject x_CancelableObject, StatusPublisherHelper sph)
		{
			// Runs on a pool thread; every touch of a control goes through InvokeIfNeeded, and the
			// task is not awaited; a continuation reports exceptions thrown inside it.
			System.Threading.Tasks.Task t = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				try
				{
					// Any exception from this UI update is swallowed, so the validation itself
					// still runs.
					this.InvokeIfNeeded(() =>
					{
						statusMessageList1.StatusMessageClear();
						progressControl.Visible = true;
					});
				}
				catch
				{
				}

				sph.StatusBarUpdateNoTimer("German GPSR data is currently validated and updated.");

				PX_COUNTRY pxCountry = PX_COUNTRY.Instance;
				foreach (DataRow drCountry in pxCountry.SelectDatarows("X_COUNTRY_CODE", SystemData.Instance.AttributeRights.CompanyCode))
				{
					string countryCode = drCountry["X_COUNTRY_CODE"].ToString();

					PX_GPRS_DATA pxGPRSData = PX_GPRS_DATA.Instance;

					SortExpression sortation = new SortExpression();
					sortation.Add(PxGprsDataFields.Country | SortOperator.Ascending);

					// Person rows are fetched through the PX_GPRS_PERSONS relation, filtered by
					// this country; a country with no rows writes no messages.
					DataTable dtAllPersons = pxGPRSData.GetDatatableOnRelationWhere("PX_GPRS_PERSONS", PxGprsDataFields.Country == countryCode, sortation);

					if (dtAllPersons.Rows.Count > 0)
					{
						foreach (DataRow drPersons in dtAllPersons.Rows)
						{
							// Cancellation is checked before each person row and again before its
							// messages are written, so a cancelled run writes nothing more.
							if (x_CancelableObject.Cancel)
							{
								return;
							}

							GPRSDataProcessorSettings gprsParam = new GPRSDataProcessorSettings(drCountry, drPersons);

							GPRSDataProcessorResult gprsResult = _GprsDataProcessor.ValidateGprsData(gprsParam);

							if (x_CancelableObject.Cancel)
							{
								return;
							}

							// With issues, the run writes a header, the result's columns, a rule
							// summary and the issue list; without issues it writes a header and
							// one "no problems" line.
							if (gprsResult.IssueCount > 0)
							{
								sph.InsertStatusMessage(string.Format(" -> {0} ==========================================================", drCountry["X_COUNTRY_CODE"].ToString()));
								sph.InsertStatusMessage(string.Format(" -> {0} Land: '{1}'", drCountry["X_COUNTRY_CODE"].ToString(), drCountry["X_NAME"]));

								foreach (string sColumn in gprsResult.Columns)
								{
									statusMessageList1.AddColumn(sColumn);
								}

								sph.InsertStatusMessage(string.Format(" -> {0} GPSR Prüfung nach Hersteller, Ort: {1}, {2}", drCountry["X_COUNTRY_CODE"].ToString(), gprsParam.PXGprsPersonsRow.X_MANUFACTURER, gprsParam.PXGprsPersonsRow.X_PERSON_LOCATION));
								sph.InsertStatusMessage(string.Format(" -> {0} Betroffene Richtlinien: {1}", gprsResult.FailedRuleCount, gprsResult.FailedRulePrompts));
								// The as-cast passes null when IssuseObject is not a List<string>.
								sph.InsertStatusMessage(gprsResult.IssuseObject as List<string>);
							}
							else
							{
								sph.InsertStatusMessage(string.Format(" -> {0} ==========================================================", drCountry["X_COUNTRY_CODE"].ToString()));
								sph.InsertStatusMessage(string.Format(" -> {0} Land: '{1}'", drCountry["X_COUNTRY_CODE"].ToString(), drCountry["X_NAME"]));
								sph.InsertStatusMessage(string.Format(" -> {0} Keine Probleme gefunden für {1}, {2}", drCountry["X_COUNTRY_CODE"].ToString(), gprsParam.PXGprsPersonsRow.X_MANUFACTURER, gprsParam.PXGprsPersonsRow.X_PERSON_LOCATION));
							}
						}
					}
				}

				// The filter is built by concatenating the company code into the expression, which
				// selects every country except the company's own.
				foreach (DataRow drEU in pxCountry.SelectDatarows("X_COUNTRY_CODE <> '" + SystemData.Instance.AttributeRights.CompanyCode + "'", SystemData.Instance.AttributeRights.CompanyCode))
				{
					string euCountryCode = drEU["X_COUNTRY_CODE"].ToString();

					PX_GPRS_DATA pxGPRSData = PX_GPRS_DATA.Instance;

					SortExpression sortation = new SortExpression();
					sortation.Add(PxGprsDataFields.Country | SortOperator.Ascending);

					DataTable dtEUPersons = pxGPRSData.GetDatatableOnRelationWhere("PX_GPRS_PERSONS", PxGprsDataFields.Country == euCountryCode, sortation);

					if (dtEUPersons.Rows.Count > 0)
					{
						foreach (DataRow drPersons in dtEUPersons.Rows)
						{
							if (x_CancelableObject.Cancel)
							{
								return;
							}

							GPRSDataProcessorSettings gprsParam = new GPRSDataProcessorSettings(drEU, drPersons);

							GPRSDataProcessorResult gprsResult = _GprsDataProcessor.ValidateEUGprsData(gprsParam);

							if (x_CancelableObject.Cancel)
							{
								return;
							}

							if (gprsResult.IssueCount > 0)
							{
								sph.InsertStatusMessage(string.Format(" -> {0} ==========================================================", drEU["X_COUNTRY_CODE"].ToString()));
								sph.InsertStatusMessage(string.Format(" -> {0} Land: '{1}'", drEU["X_COUNTRY_CODE"].ToString(), drEU["X_NAME"]));

								foreach(string sColumn in gprsResult.Columns)
								{
									statusMessageList1.AddColumn(sColumn);
								}

								sph.InsertStatusMessage(string.Format(" -> {0} GPSR Prüfung nach Hersteller, Ort: {1}, {2}", drEU["X_COUNTRY_CODE"].ToString(), gprsParam.PXGprsPersonsRow.X_MANUFACTURER, gprsParam.PXGprsPersonsRow.X_PERSON_LOCATION));
								sph.InsertStatusMessage(string.Format(" -> {0} Betroffene Richtlinien: {1}", gprsResult.FailedRuleCount, gprsResult.FailedRulePrompts));
								sph.InsertStatusMessage(gprsResult.IssuseObject as List<string>);
							}
							else
							{
								sph.InsertStatusMessage(string.Format(" -> {0} ==========================================================", drEU["X_COUNTRY_CODE"].ToString()));
								sph.InsertStatusMessage(string.Format(" -> {0} Land: '{1}'", drEU["X_COUNTRY_CODE"].ToString(), drEU["X_NAME"]));
								sph.InsertStatusMessage(string.Format(" -> {0} Keine Probleme gefunden für {1}, {2}", drEU["X_COUNTRY_CODE"].ToString(), gprsParam.PXGprsPersonsRow.X_MANUFACTURER, gprsParam.PXGprsPersonsRow.X_PERSON_LOCATION));
							}
						}
					}
				}

				// Reached only when the run was not cancelled, because cancellation returns from
				// the lambda first.
				sph.StatusBarUpdate("GPSR data validation finished.");

				try
				{
					this.InvokeIfNeeded(() =>
					{
						progressControl.Visible = false;
					});
				}
				catch
				{
				}
			});

			// Runs only if the task faulted; GetBaseException unwraps the AggregateException to
			// the first original exception so that its source and message can be shown.
			t.ContinueWith(ft =>
			{
				Exception ex = ft.Exception.GetBaseException();
				sph.StatusBarWarning(string.Format("ERROR({0}): {1}", ex.Source, ex.Message));

				try
				{
					this.InvokeIfNeeded(() =>
					{
						progressControl.Visible = false;
					});
				}
				catch
				{
				}
			}, System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);
		}

		/// <summary>
		/// Errors are caught inside the lambda, so this task never faults and needs no
		/// continuation; finally hides the progress control on every path.
		/// </summary>
		private void UploadDocumentsAsync(StatusPublisherHelper x_Sph)
		{
			// Shows the progress control while UploadDocuments runs; the outer catch reports its errors.
			System.Threading.Tasks.Task t = System.Threading.Tasks.Task.Factory.StartNew(() =>
			{
				try
				{
					try
					{
						this.InvokeIfNeeded(() =>
						{
							statusMessageList1.StatusMessageClear();
							progressControl.Visible = true;
						});
					}
					catch
					{
					}

					UploadDocuments(x_Sph);
				}
				catch(Exception ex)
				{
					x_Sph.StatusBarWarning(string.Format("ERROR({0}): {1}", ex.Source, ex.Message));
				}
				finally
				{
					try
					{
						this.InvokeIfNeeded(() =>
						{
							progressControl.Visible = false;
						});
					}
					catch
					{
					}
				}
			});
		}

		private void UploadDocuments(StatusPublisherHelper x_Sph)
		{
			// The documents of the stored safety table not uploaded yet go to eBay's media interface by their
			// URL; the IDs eBay gives are kept by URL for the seller, whose listings send them with their GPSR data.
			_GprsDataProcessor.LoadFromDB(GPRSDataProcessor.GPRSType.SaftyInfos);
			// The container is loaded for the current eBay user and records uploaded documents by
			// URL.
			ElviZa.Helpers.Synchronizers.GPSR.UploadedDocumentContainer uploaded = _GprsDataProcessor.GetUploadedDocumentContainer(Global.EbaySessionMgr.EbayConfig.DbUser.User.EBayUser);
			if (_EbayRestApiClient == null)
			{
				_EbayRestApiClient = Global.EbayApp.CreateRestClient();
			}

			foreach (DocumentUploadMetadata doc in _GprsDataProcessor.GetDocumentsForEBayUpload().Values)
			{
				// URLs already in the container are skipped, so running the upload again sends
				// only new documents.
				if (uploaded.ContainsUrl(doc.Url))
				{
					continue;
				}

				string error;
				// Language codes are mapped so that "ENG" becomes "ENGLISH" and any other value
				// becomes "GERMAN". For example ["ENG", "X"] gives ["ENGLISH", "GERMAN"]. A null
				// ID means the call failed, and error holds the reason.
				string documentID = _EbayRestApiClient.CreateDocumentFromUrl(doc.DocumentType, doc.Url, doc.Languages.ConvertAll(l => l == "ENG" ? "ENGLISH" : "GERMAN"), out error);
				if (documentID != null)
				{
					uploaded.Add(new ElviZa.Helpers.Synchronizers.GPSR.UploadedDocument { Url = doc.Url, DocumentID = documentID });
					x_Sph.InsertStatusMessage(string.Format(" -> {0}: {1}", doc.Url, documentID));
				}
				else
				{
					x_Sph.InsertStatusMessage(string.Format("ERROR: {0}: {1}", doc.Url, error));
				}
			}

			// Saved once, after the loop; if an exception leaves the loop early, the IDs obtained
			// so far are not stored.
			uploaded.Save();
			x_Sph.StatusBarUpdate("GPSR document upload finished.");
		}


		private void UploadDocumentsTest(StatusPublisherHelper x_Sph)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed objects are released only on explicit disposal, not when called from a
			// finalizer.
			if (disposing)
			{
				if (_EbayRestApiClient != null)
				{
					_EbayRestApiClient.Dispose();
					_EbayRestApiClient = null;
				}

				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		//---------------------------------------------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGPRSData));
			this.btnCancel = new CommonControls.UltraButtonEx();
			this.btnOk = new CommonControls.UltraButtonEx();
			this.lnkGPRS = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.statusMessageList1 = new Utils.Sys.StatusMessageList();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lnkGPRS)).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// componentModelBinder
			// 
			this.componentModelBinder.DataSource = null;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancel.CausesValidation = false;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(562, 628);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(135, 35);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(350, 628);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(135, 35);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
			// 
			// lnkGPRS
			// 
			appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.lnkGPRS.Appearance = appearance29;
			this.lnkGPRS.FormattedText = resources.GetString("lnkGPRS.FormattedText");
			this.lnkGPRS.Location = new System.Drawing.Point(10, 10);
			this.lnkGPRS.MaximumSize = new System.Drawing.Size(1000, 0);
			this.lnkGPRS.Name = "lnkGPRS";
			this.lnkGPRS.Size = new System.Drawing.Size(682, 42);
			this.lnkGPRS.TabIndex = 9;
			this.lnkGPRS.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkGPRS_LinkClicked);
			// 
			// statusMessageList1
			// 
			this.statusMessageList1.BackColor = System.Drawing.SystemColors.Control;
			this.statusMessageList1.ExportingToCsvFileEnabled = true;
			this.statusMessageList1.Location = new System.Drawing.Point(14, 64);
			this.statusMessageList1.Margin = new System.Windows.Forms.Padding(6);
			this.statusMessageList1.MaxStatusMessages = 1000;
			this.statusMessageList1.Name = "statusMessageList1";
			this.statusMessageList1.ProgressControlVisible = false;
			this.statusMessageList1.SelectedRowsCopyToClipboardEnabled = true;
			this.statusMessageList1.ShowMessageBoxOnExportingToCsvFileCompleted = true;
			this.statusMessageList1.Size = new System.Drawing.Size(679, 549);
			this.statusMessageList1.TabIndex = 10;
			this.statusMessageList1.Load += new System.EventHandler(this.statusMessageList1_Load);
			// 
			// FGPRSData
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(706, 679);
			this.Controls.Add(this.statusMessageList1);
			this.Controls.Add(this.lnkGPRS);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Name = "FGPRSData";
			this.Text = "GPSR Data";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FGPRSData_FormClosing);
			this.Load += new System.EventHandler(this.FGPRSData_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lnkGPRS)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void statusMessageList1_Load(object sender, EventArgs e)
		{

		}
	}
}
