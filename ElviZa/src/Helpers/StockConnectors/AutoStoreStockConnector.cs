/*
 * Exports shipping notes to a stock database over SQL Server and reads back their processing
 * state. SendShippingNotes renders a Velocity template for each chunk of up to 30 transactions
 * into SQL text and runs it inside one transaction per call; VelocityHelper is put into the
 * template for string, number and debug work. ImportProcessingStateByShippingBoxNr looks up one
 * box number in message_log_v, writes that state onto the matching exported shipping note and
 * marks the row processed. Both entry points deserialize _Settings first, and Log and the Settings
 * property read it afterwards. Failures are written onto the note's parcel through
 * AssignErrorMessageToShippingNote.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Collections;

using Utils;
using Utils.Sys;
using SD.LLBLGen.Pro.ORMSupportClasses;

using NVelocity;
using NVelocity.App;
using NVelocity.Runtime;
using System.Text.RegularExpressions;

using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.Helpers.StockConnectors
{
	public partial class AutoStoreStockConnector : StockConnectorBase
	{
		/// <summary>
		/// Put into each template context as "Helper"; it gives the template regex replacement,
		/// text trimming, rounding, decimal arithmetic and type conversion, plus a preview window
		/// in test mode.
		/// </summary>
		private class VelocityHelper
		{
			public VelocityHelper(bool x_Log)
			{
				Log = x_Log;
			}

			/// <summary>
			/// Set from the Shipping.TestMode finance setting in SendShippingNotes; DebugLog shows
			/// nothing unless it is true.
			/// </summary>
			public bool Log
			{
				get;
				private set;
			}

			/// <summary>
			/// Current local time for templates, read anew on each access.
			/// </summary>
			public DateTime Now { get { return DateTime.Now; } }

			/// <summary>
			/// Builds a new Regex on each call, so the pattern is parsed every time; an invalid
			/// pattern throws ArgumentException.
			/// </summary>
			public string RxReplace(string x_Input, string x_Pattern, string x_Replace)
			{
				return new Regex(x_Pattern).Replace(x_Input, x_Replace);
			}

			/// <summary>
			/// x_Options is cast straight to RegexOptions, so templates pass the flags as an int,
			/// e.g. 1 for IgnoreCase or 3 for IgnoreCase plus Multiline.
			/// </summary>
			public string RxReplace(string x_Input, string x_Pattern, string x_Replace, int x_Options)
			{
				return new Regex(x_Pattern, (RegexOptions)x_Options).Replace(x_Input, x_Replace);
			}

			/// <summary>
			/// Null stays null; otherwise runs of whitespace become one space, e.g. "a\t\n b"
			/// becomes "a b", the text goes through the Utils.Data conversion, and the cut to
			/// x_MaxLength applies to the converted text.
			/// </summary>
			public string PrepString(string x_Value, int x_MaxLength)
			{
				if (x_Value == null)
					return null;

                // Normalize weird whitespaces to simple space
                x_Value = Regex.Replace(x_Value, @"\s+", " ");

				// This is a primitive character convertion of special characters.
				// If it seems to work for the well known ones, then we can proceed.
				// In theory, some characters are so special, they cannot be converted like this.
				x_Value = Utils.Data.ReplaceGermanUmlautsAndRemoveSpecialCharsExceptSpace(x_Value);

				// A negative x_MaxLength passes this check and makes Substring throw
				// ArgumentOutOfRangeException.
				if (x_Value.Length > x_MaxLength)
					x_Value = x_Value.Substring(0, x_MaxLength);

				return x_Value;
			}

			/// <summary>
			/// decimal.Round without a mode rounds halves to even: 2.345 at 2 decimals gives 2.34,
			/// 2.355 gives 2.36.
			/// </summary>
			public decimal Round(decimal x_Value, int x_Decimals)
			{
				return decimal.Round(x_Value, x_Decimals);
			}

			/// <summary>
			/// Math.Ceiling rounds toward positive infinity (2.1 gives 3, -2.9 gives -2); the
			/// decimal-to-int cast throws OverflowException outside the int range.
			/// </summary>
			public int Ceiling(decimal x_Value)
			{
				return (int)Math.Ceiling(x_Value);
			}

			/// <summary>
			/// In test mode opens a maximized, topmost PreviewForm titled x_Heading showing x_Text;
			/// otherwise does nothing.
			/// </summary>
			public void DebugLog(string x_Heading, string x_Text)
			{
				if (Log)
				{
					PreviewForm lForm = new PreviewForm();
					lForm.Text = x_Heading;
					lForm.SetDataAndShow(x_Text, false);
					lForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					lForm.TopMost = true;
				}
			}

			/// <summary>
			/// Operands go through ConvertType, so strings such as "1.5" work if the current
			/// culture parses them; Div and Mod throw DivideByZeroException when y is zero.
			/// </summary>
			public decimal Add(object x, object y) { return ConvertType<decimal>(x) + ConvertType<decimal>(y); }
			public decimal Sub(object x, object y) { return ConvertType<decimal>(x) - ConvertType<decimal>(y); }
			public decimal Mul(object x, object y) { return ConvertType<decimal>(x) * ConvertType<decimal>(y); }
			public decimal Div(object x, object y) { return ConvertType<decimal>(x) / ConvertType<decimal>(y); }
			public decimal Mod(object x, object y) { return ConvertType<decimal>(x) % ConvertType<decimal>(y); }

			/// <summary>
			/// ToString(null) returns null because Convert.ChangeType gives null for a reference
			/// target; the value-type conversions fail on null and are rethrown by ConvertType.
			/// </summary>
			public string ToString(object x_Value) { return ConvertType<string>(x_Value); }
			public decimal ToDecimal(object x_Value) { return ConvertType<decimal>(x_Value); }
			public bool ToBoolean(object x_Value) { return ConvertType<bool>(x_Value); }
			public byte ToByte(object x_Value) { return ConvertType<byte>(x_Value); }
			public char ToChar(object x_Value) { return ConvertType<char>(x_Value); }

			/// <summary>
			/// Any failure of Convert.ChangeType, whether format, overflow or null into a value
			/// type, becomes an InvalidCastException naming value and target, e.g. "abc" to decimal
			/// gives: Could not convert "abc" to type Decimal.
			/// </summary>
			public T ConvertType<T>(object x_Value)
			{
				try { return (T)Convert.ChangeType(x_Value, typeof(T)); }
				catch (Exception) { throw new InvalidCastException("Could not convert \"" + x_Value + "\" to type " + typeof(T).Name); }
			}
		}

		/// <summary>
		/// Velocity engine that ExecuteScript renders the templates with.
		/// </summary>
		private VelocityEngine _VE;

		/// <summary>
		/// Deserialized from _Stock.ConnectorSettings at the start of SendShippingNotes and
		/// ImportProcessingStateByShippingBoxNr; Log and the Settings property read it, so they
		/// depend on one of those having run.
		/// </summary>
		private AutoStoreStockConnectorSettings _Settings;
		protected override StockConnectorSettingsBase Settings
		{
			get
			{
				return _Settings;
			}
		}

		/// <summary>
		/// Writes the shipping notes through one connection and one ReadCommitted transaction,
		/// committed once after the last note; an exception that leaves the loop skips the commit,
		/// and disposing the transaction rolls it back. x_OutSuccessfullTransfered receives notes
		/// found already exported and the transactions of each chunk that ran.
		/// </summary>
		protected override void SendShippingNotes(IEntityCollection2 x_ShippingNotesToTranser, IEntityCollection2 x_OutSuccessfullTransfered)
		{
			_Sph.ClearUpText();

			_Settings = StockConnectorSettingsBase.Deserialize(_Stock.ConnectorSettings, StockType.AutoStore) as AutoStoreStockConnectorSettings;

			using (SqlConnection tmpCon = new SqlConnection(_Settings.DBConnectionString))
			{
				tmpCon.Open();
				using (SqlTransaction tmpTransaction = tmpCon.BeginTransaction(IsolationLevel.ReadCommitted))
				{
					foreach (DocumentEntity tmpSN in x_ShippingNotesToTranser)
					{
						// A note whose number already appears in Orders or OrdersBackup counts as
						// transferred and is not sent again.
						if (AlreadyExported(tmpSN, tmpCon, tmpTransaction))
						{
							x_OutSuccessfullTransfered.Add(tmpSN);
							continue;
						}

						EntityCollection<ApOrderRelationEntity> tmpRels;
						List<DocumentEntity> tmpRelatedOrders;
						{
							// The related orders are the parents of the note's order relations;
							// here they only feed the error message below.
							tmpRels = tmpSN.ApOrderRelation;
							tmpRelatedOrders = tmpRels.Select(rel => rel.DocumentParent).ToList();
						}

						// A highest invoice number of 0 over all relations means no related order
						// has one yet; the note gets an error on its parcel naming the largest
						// ExternalRefCode and is skipped.
						if (tmpRels.Max(it => it.InvoiceNumber) == 0)
						{
							AssignErrorMessageToShippingNote(tmpSN, "Dem Auftrag \"" + tmpRelatedOrders.Max(it => it.ExternalRefCode)
								  + "\" wurde noch keine Rechnungsnummer zugewiesen. Bitte erledigen Sie zuerst alle Zahlungsvorgänge für diesen Auftrag.");
							continue;
						}

						// Chunks of 30 let a failure be narrowed down: a failed chunk of several
						// transactions is sent again on its own, a failed single transaction marks
						// the note as failed.
						const int CHUNK_SIZE = 30;
						// Set before the SQL runs and cleared in both catch paths, so finally adds
						// the chunk to the success list only when the command and the state update
						// both completed.
						bool tmpSentOutChunk = false;

                        // Only lines with a purchased quantity above 0 whose item quantity is
                        // above 0 are sent.
                        var sendableTransactions = tmpSN.Transactions
                                                        .Where(t => t.QuantityPurchased > 0 && t.Item.Quantity > 0);
                        // For customize results each line is replaced by clones split into bins,
                        // see CreateCustomizeResultsDummyTransactions.
                        if (IsCustomizeResult(tmpSN))
                        {
                            sendableTransactions = CreateCustomizeResultsDummyTransactions(sendableTransactions);
                        }
                        
						foreach (var tmpTransactionChunk in sendableTransactions.Chunk(CHUNK_SIZE))
						{
							try
							{
								// Test mode is read from the finance settings of the note's SubID,
								// or of the application id when SubID is null.
								var svh = new VelocityHelper(FinanceSettings.ValueOf(tmpSN.SubID ?? ClientSettings.ApplicationId, "Shipping.TestMode") == "true");

								// The template file named in the settings receives the helper,
								// this connector, the note, the current chunk and the finance
								// settings; its output is run as one SQL batch.
								string result = ExecuteScript(_Settings.Template, new Dictionary<string, object>
								{
									{ "Helper", svh },
									{ "Connector", this },
									{ "ShippingNote", tmpSN },
									{ "Transactions", tmpTransactionChunk },
									{ "Settings", FinanceSettings.Values(tmpSN.SubID ?? ClientSettings.ApplicationId) }
								});

								tmpSentOutChunk = true;
								// Runs on the shared connection inside the shared transaction, so
								// under ReadCommitted its rows stay invisible to other readers
								// until the commit after the last note.
								using (SqlCommand tmpCmd = new SqlCommand(result, tmpCon, tmpTransaction))
								{
									tmpCmd.CommandTimeout = _Settings.CommandTimeoutSeconds;
									tmpCmd.ExecuteNonQuery();
								}

								// A null state marks the note Ok and saves it without touching
								// transfer result or number.
								AssignNewStateToShippingNote(tmpSN, null);
								Log("Set successfully imported", tmpSN.OrderNr, "");
							}
							catch (Exception ex)
							{
								// A single failing transaction ends the retrying: its message goes
								// onto the parcel, with a hint naming the configured storage
								// forwarder when the message contains DB_ERR_CARRIER.
								if (tmpTransactionChunk.Count() <= 1)
								{
									string tmpMoreInfo = "";
									if (ex.Message.Contains("DB_ERR_CARRIER"))
										tmpMoreInfo = System.Environment.NewLine + "Das kann daran liegen, das der Lager-Spediteur \"" + _Settings.StorageForwarderName + "\" nicht existiert.";

									AssignErrorMessageToShippingNote(tmpSN, ex.Message + tmpMoreInfo);
									Log("Set packaging failed message", tmpSN.OrderNr, ex.Message);
									tmpSentOutChunk = false;
								}
								else
								{
									// The chunk goes to SendShippingNotes again as a new
									// collection; that call deserializes the settings and opens
									// its own connection and transaction, separate from the outer
									// one.
									SendShippingNotes(tmpTransactionChunk.CreateNewCollection<IEntityCollection2>(), x_OutSuccessfullTransfered);
									tmpSentOutChunk = false;
									continue;
								}
							}
							finally
							{
								if (tmpSentOutChunk)
									x_OutSuccessfullTransfered.AddRange(tmpTransactionChunk);
							}

						}
					}

					// Committed only after every note was handled, so the SQL of all chunks that
					// ran becomes visible together.
					tmpTransaction.Commit();
				}
			}
		}

		/// <summary>
		/// Applies the state of one box number to its shipping note and returns 1, or returns 0
		/// when the box is unknown, the note number matches no note or several notes, or the note
		/// is not yet Exported. An exception inside the try block is only logged; the transaction
		/// is then still committed and 1 returned.
		/// </summary>
		public int ImportProcessingStateByShippingBoxNr(string x_ShippingBoxNr)
		{
			_Settings = StockConnectorSettingsBase.Deserialize(_Stock.ConnectorSettings, StockType.AutoStore) as AutoStoreStockConnectorSettings;

			using (SqlConnection tmpCon = new SqlConnection(_Settings.DBConnectionString))
			{
				tmpCon.Open();
				using (SqlTransaction tmpTransaction = tmpCon.BeginTransaction(IsolationLevel.ReadCommitted))
				{
					// Reads every message_log_v row and picks the one whose PACK_ID equals the box
					// number.
					Hashtable tmpShippingNoteState = SelectNewShippingNoteStateByBoxNumber(tmpCon, tmpTransaction, x_ShippingBoxNr);

					// Returning here disposes the transaction without a commit, which rolls it
					// back; nothing has been written yet.
					if (tmpShippingNoteState == null)
						return 0;

					string tmpFilter;
					// The note number is quoted by ToFilterLiteral for the DAO filter text, e.g.
					// 12'3 becomes '12''3'.
					tmpFilter = "Filter_Only_Document_Nr = " + ToFilterLiteral(tmpShippingNoteState["Shippingnote_Nr"]);

					try
					{
						EntityCollection<DocumentEntity> tmpShippingNoteCol = new EntityCollection<DocumentEntity>();
						ParcelDAO tmpSnDAO = new ParcelDAO();
						tmpSnDAO.GetMultiUnfiltered(tmpShippingNoteCol, tmpFilter);

						// With two or more matches the error goes onto the parcel of the first
						// match only.
						if (tmpShippingNoteCol.Count > 1)
						{
							AssignErrorMessageToShippingNote(tmpShippingNoteCol[0], "Es existieren mehrere Lieferscheine mit der Nummer \"" + tmpShippingNoteState["Shippingnote_Nr"] + "\".");
							return 0;
						}
						else if (tmpShippingNoteCol.Count == 0)
						{
							return 0;
						}
						else if (tmpShippingNoteCol[0].StorageTransferStatus != "Exported")
						{
							AssignErrorMessageToShippingNote(tmpShippingNoteCol[0], "Der Lieferschein wurde noch nicht an das Lager übertragen.");
							return 0;
						}

						// The state is saved on the note first, then the source row is marked
						// processed inside the stock database transaction.
						AssignNewStateToShippingNote(tmpShippingNoteCol[0], tmpShippingNoteState);
						Log("Set imported state", tmpShippingNoteCol[0].OrderNr, "");

						// Shippingnote_Nr holds TRANSFER_NOT_NO as read; UpdateProcessedState
						// trims its last three characters before matching.
						UpdateProcessedState((string)tmpShippingNoteState["Shippingnote_Nr"], tmpCon, tmpTransaction);
						Log("Set processed state", tmpShippingNoteCol[0].OrderNr, "");
					}
					catch (Exception ex)
					{
						Log("Error while trying to set processing state", x_ShippingBoxNr, ex.Message);
					}

					tmpTransaction.Commit();

					return 1;
				}
			}
		}

		/// <summary>
		/// Opens and closes a connection synchronously to test the connection string; any exception
		/// yields false and, when a status publisher is given, a translated error without the
		/// exception text.
		/// </summary>
		public static bool CheckConnectionAsync(string x_ConnectionString, StatusPublisherHelper x_Sph)
		{
			try
			{
				using (SqlConnection tmpConn = new SqlConnection(x_ConnectionString))
				{
					tmpConn.Open();
				}
				return true;
			}
			catch (Exception ex)
			{
				if (x_Sph != null)
					x_Sph.PublishError(ElviZa.Controls.Translator.GetText("StockConnectorConnectionCheck"));
				return false;
			}
		}

		public static bool CheckConnection(string x_ConnectionString, StatusPublisherHelper x_Sph)
		{
			return CheckConnectionAsync(x_ConnectionString, x_Sph);
		}

		/// <summary>
		/// Publishes only when the current settings enable logging; e.g. action "Set processed
		/// state" for note 4711 gives "&lt;now&gt;  Set processed state - Lieferscheinnr.: 4711 -
		/// Status: ".
		/// </summary>
		private void Log(string x_Action, string x_ShippingNoteNr, string x_Status)
		{
			if (_Settings.Log)
				_Sph.PublishNote(DateTime.Now.ToString() + "  " + x_Action + " - Lieferscheinnr.: " + x_ShippingNoteNr + " - Status: " + x_Status);
		}

		/// <summary>
		/// Bin limits read once when the class is first used, from app settings with defaults of 25
		/// kg weight, 25 l volume and 10 units per bin; all instances share them.
		/// </summary>
		private static double _CustomizeResultMaxWeightPerItemInKg   = Utils.AppSettings.Get("CustomizeResultMaxWeightPerItemInKg", 25);
		private static double _CustomizeResultMaxVolumePerItemInL    = Utils.AppSettings.Get("CustomizeResultMaxVolumePerItemInL", 25);
		private static double _CustomizeResultMaxQuantityPerItem     = Utils.AppSettings.Get("CustomizeResultMaxQuantityPerItem", 10);

		/// <summary>
		/// Returns clones of the transactions split into bins sized by CalcNeededBinCount. A bin
		/// count of 1 keeps one clone with the full quantity; a bin count of 0, when every ratio is
		/// below 0.5, runs no split pass, so that transaction adds no entry.
		/// </summary>
		private List<TransactionsEntity> CreateCustomizeResultsDummyTransactions(IEnumerable<TransactionsEntity> x_Transactions)
		{
			var tmpTransactions = new List<TransactionsEntity>();
			foreach (var t in x_Transactions)
			{
				// Cloned before the loop below reduces t.QuantityPurchased, so it starts with the
				// full quantity.
				var tmpClonedT = new TransactionsEntity(t.Fields.Clone());
				// Totals are per-unit weight and volume times the purchased quantity, e.g. 3 kg
				// and 2 l at quantity 12 give 36 kg, 24 l and 12 units.
				var tmpBinCount = CalcNeededBinCount(t.StockItem.Weight * t.QuantityPurchased, 
													 (double)t.StockItem.Volumen * t.QuantityPurchased, 
													 t.QuantityPurchased);

				if (tmpBinCount == 1)
				{
					tmpTransactions.Add(tmpClonedT);

					continue;
				}

				// One pass per bin; rounding an int changes nothing.
				for (var i = 0; i < Math.Round((double)tmpBinCount, 0); ++i)
				{
					// Number of bins still to fill after this one: with 3 bins it is 2, then 1,
					// then 0.
					var tmpSkipMean = tmpBinCount - (i + 1);

					// The share is the remaining quantity divided by i + 1 in integer division,
					// passed to NearestFeasible with the range 0 to remaining quantity minus later
					// bins; e.g. 12 units in 3 bins: the first pass passes 12 with upper bound 10.
					tmpClonedT.QuantityPurchased = NearestFeasible(t.QuantityPurchased / (tmpBinCount - tmpSkipMean), 0, t.QuantityPurchased - tmpSkipMean);
					// Reduces the quantity of the entity from tmpSN.Transactions itself, so later
					// passes split only what is left.
					t.QuantityPurchased -= tmpClonedT.QuantityPurchased;

					// Each bin is a fresh clone of the working copy with ID 100, 200, 300 and so
					// on, so the bins of one transaction differ by ID.
					var singleBinT = new TransactionsEntity(tmpClonedT.Fields.Clone()) { ID = (i + 1) * 100 };
					tmpTransactions.Add(singleBinT);
				}
			}

			return tmpTransactions;
		}

		/// <summary>
		/// Takes the largest of weight, volume and quantity over their per-bin limits and rounds it
		/// with Convert.ToInt32, halves to even: 36 kg, 24 l, 12 units give 1.44, 0.96 and 1.2, so
		/// 1; 62.5 kg gives 2.5, so 2.
		/// </summary>
		public static int CalcNeededBinCount(double x_TotalWeight, double x_TotalVolume, int x_TotalQuantity)
		{
			double y = _CustomizeResultMaxWeightPerItemInKg;
			double z = _CustomizeResultMaxVolumePerItemInL;
			double a = _CustomizeResultMaxQuantityPerItem;

			var binCountByWeight = x_TotalWeight / y;
			var binCountByVolume = x_TotalVolume / z;
			var binCountByQuantity = x_TotalQuantity / a;

			return Convert.ToInt32(Math.Max(Math.Max(binCountByWeight, binCountByVolume), binCountByQuantity));
		}

		/// <summary>
		/// True when the note's OrderNr exists as StorageTransferNumber in Orders or OrdersBackup
		/// of the order_processing database; ExecuteScalar returns null when neither has it. Runs
		/// inside the caller's transaction.
		/// </summary>
		private bool AlreadyExported(DocumentEntity x_ShippingNote, SqlConnection x_Con, SqlTransaction x_DbTrans)
		{
			string tmpCmdText;
			tmpCmdText = @"
								SELECT StorageTransferNumber
								FROM
								(
									SELECT StorageTransferNumber FROM [order_processing].dbo.Orders WHERE StorageTransferNumber = @Shipping_Note_Nr
									UNION 
									SELECT StorageTransferNumber FROM [order_processing].dbo.OrdersBackup WHERE StorageTransferNumber = @Shipping_Note_Nr
								) orders";

			using (SqlCommand tmpCmd = new SqlCommand(tmpCmdText, x_Con, x_DbTrans))
			{
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Shipping_Note_Nr", Value = x_ShippingNote.OrderNr });

				try
				{
					return (tmpCmd.ExecuteScalar() != null);
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Null or empty messages write nothing and return true; otherwise the parcel found by the
		/// note's OrderNr gets the message, status ExportedFailed and ManuallyImported false, and
		/// the result of saving it is returned.
		/// </summary>
		private bool AssignErrorMessageToShippingNote(DocumentEntity x_ShippingNote, string x_ErrorMessage)
		{
			if (x_ErrorMessage == null || x_ErrorMessage == "")
				return true;

			ParcelDAO tmpSnDAO = new ParcelDAO();
			ParcelEntity tmpParcelEntity = tmpSnDAO.GetSingleUnfiltered("Where_only_Storage_Shipping_Note_Nr = " + ToFilterLiteral(x_ShippingNote.OrderNr));

			tmpParcelEntity.StorageTransferResult = x_ErrorMessage;
			tmpParcelEntity.StorageTransferStatus = "ExportedFailed";
            tmpParcelEntity.ManuallyImported = false;

			tmpSnDAO.SaveEntityUnfiltered(tmpParcelEntity);

			return tmpSnDAO.SaveEntityUnfiltered(tmpParcelEntity);
		}

		/// <summary>
		/// Wraps a value in single quotes and doubles each quote inside: O'Neil becomes 'O''Neil';
		/// null becomes '' because Convert.ToString returns an empty string.
		/// </summary>
		private static string ToFilterLiteral(object x_Value)
		{
			return "'" + Convert.ToString(x_Value).Replace("'", "''") + "'";
		}

		/// <summary>
		/// Clears the transfer result of every parcel of the note and moves ExportedFailed back to
		/// Exported; it changes only the loaded entities and saves nothing.
		/// </summary>
		private void RemoveAutoStoreErrors(DocumentEntity x_ShippingNote)
		{
			if (x_ShippingNote == null)
				return;

			if (x_ShippingNote.Parcels != null)
			{
				foreach (ParcelEntity tmpSN in x_ShippingNote.Parcels)
				{
					tmpSN.StorageTransferResult = "";

					if (tmpSN.StorageTransferStatus == "ExportedFailed")
						tmpSN.StorageTransferStatus = "Exported";
				}
			}
		}

		/// <summary>
		/// Sets status Ok and saves the note in every case; with state values it also stores the
		/// transfer number and an AUTO_SHIPPING_NOTE_NUM result, which the query in
		/// SelectNewShippingNoteStates fills with the constant EMPTY.
		/// </summary>
		private void AssignNewStateToShippingNote(DocumentEntity x_ShippingNote, Hashtable x_StateValues)
        {
			// Only for rows marked verarbeitet. Grouping by ShipmentNr leaves one distinct value
			// per group, so the update setting ShipmentNr to EMPTY over the whole mapped
			// collection runs once per distinct shipment number.
			if (x_StateValues != null && (string)x_StateValues["SENDUNGSSTATUS"] == "verarbeitet")
			{
				x_ShippingNote.TransactionsCollectionViaApOrderSalesMapping.GroupBy(t => t.ShipmentNr).ToList().ForEach(t =>
				{
					// Sonst tauchen noch nicht abgeschlossene Abschnitte und fertig abgeschlossene Abschnitte
					// auf mehreren Lieferscheinen auf und lösen die falschen Rückbuchungen aus.
					if (t.Select(tx => tx.ShipmentNr).Distinct().Count() == 1)
                        new TransactionsDAO().UpdateValueByListOrderNr(x_ShippingNote.TransactionsCollectionViaApOrderSalesMapping, "ShipmentNr", "EMPTY");
				});
			}

			x_ShippingNote.StorageTransferStatus = "Ok";
			if (x_StateValues != null)
			{
				x_ShippingNote.StorageTransferResult = "AUTO_SHIPPING_NOTE_NUM: " + x_StateValues["AUTO_SHIPPING_NOTE_NUM"];
				x_ShippingNote.StorageTransferNumber = (string)x_StateValues["Shippingnote_Nr"];
			}

			DocumentDAO tmpSnDao = new DocumentDAO();
			tmpSnDao.SaveEntityUnfiltered(x_ShippingNote, false, false);

            // After the save, the note's transactions get SellerNote set to the transfer number
            // without its first character, e.g. L1234001 gives 1234001; an empty number makes
            // Substring(1) throw.
            if (x_StateValues != null && (string)x_StateValues["SENDUNGSSTATUS"] == "verarbeitet")
            {
                new TransactionsDAO().UpdateValueByListOrderNr(x_ShippingNote.Transactions, "SellerNote", ((string)x_StateValues["Shippingnote_Nr"]).Substring(1));
            }
		}

		/// <summary>
		/// Marks the matching message_log_v rows verarbeitet inside the caller's transaction,
		/// matching the number without its last three characters, e.g. 1234001 matches
		/// TRANSFER_NOT_NO 1234; fewer than three characters makes Substring throw.
		/// </summary>
		private void UpdateProcessedState(string x_Transfer_No, SqlConnection x_Con, SqlTransaction x_DbTrans)
		{
			string tmpCmdText;
			tmpCmdText = "UPDATE message_log_v SET SENDUNGSSTATUS='verarbeitet' WHERE TRANSFER_NOT_NO = @Transfer_No";

			using (SqlCommand tmpCmd = new SqlCommand(tmpCmdText, x_Con, x_DbTrans))
			{
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Transfer_No", Value = x_Transfer_No.Substring(0, x_Transfer_No.Length - 3) });

				try
				{
					tmpCmd.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Maps TRANSFER_NOT_NO to MESSAGE for every message_log_v row, without a transaction; a
		/// repeated transfer number makes Dictionary.Add throw ArgumentException and a NULL column
		/// fails the string cast.
		/// </summary>
		private Dictionary<string, string> SelectOrderProcessingErrors(SqlConnection x_Con)
		{
			Dictionary<string, string> tmpResult = new Dictionary<string, string>();

			string tmpCmdText = @"SELECT
									   TRANSFER_NOT_NO,
									   MESSAGE
									FROM message_log_v;";

			using (SqlCommand tmpCmd = new SqlCommand(tmpCmdText, x_Con))
			{

				try
				{
					DataTable tmpResultTab = new DataTable();
					tmpCmd.Adapter().Fill(tmpResultTab);

					foreach (DataRow tmpRow in tmpResultTab.Rows)
					{
						tmpResult.Add((string)tmpRow[tmpResultTab.Columns["TRANSFER_NOT_NO"]], (string)tmpRow[tmpResultTab.Columns["MESSAGE"]]);
					}

					return tmpResult;
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Sets STAGING_TARGET_CLASS to IMPORTED_WITH_ERROR for the transfer, trimming the number's
		/// last three characters as UpdateProcessedState does; runs without a transaction.
		/// </summary>
		private void UpdateAfterErrorMessageImported(SqlConnection x_Con, string x_ShippingNoteNr)
		{
			string tmpCmdText;
			tmpCmdText = "UPDATE message_log_v SET STAGING_TARGET_CLASS = 'IMPORTED_WITH_ERROR' WHERE TRANSFER_NOT_NO = @Transfer_No";

			using (SqlCommand tmpCmd = new SqlCommand(tmpCmdText, x_Con))
			{
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Transfer_No", Value = x_ShippingNoteNr.Substring(0, x_ShippingNoteNr.Length - 3) });
				try
				{
					tmpCmd.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Returns the state row for the box number, or null when no row has that PACK_ID; every
		/// call reads the whole view.
		/// </summary>
		private Hashtable SelectNewShippingNoteStateByBoxNumber(SqlConnection x_Con, SqlTransaction x_DbTrans, string x_ShippingBoxNr)
		{
			Dictionary<string, Hashtable> tmpShippingNoteStates = SelectNewShippingNoteStates(x_Con, x_DbTrans);

			return tmpShippingNoteStates.ContainsKey(x_ShippingBoxNr) ? tmpShippingNoteStates[x_ShippingBoxNr] : null;
		}

		/// <summary>
		/// Reads every message_log_v row into a Hashtable of twelve named values keyed by PACK_ID.
		/// Six come from the view; PACKAGINGREQUIRED is the constant 0, AUTO_SHIPPING_NOTE_NUM the
		/// constant EMPTY and the other four empty strings.
		/// </summary>
		private Dictionary<string, Hashtable> SelectNewShippingNoteStates(SqlConnection x_Con, SqlTransaction x_DbTrans)
		{
			Dictionary<string, Hashtable> tmpResult = new Dictionary<string, Hashtable>();

			string tmpCmdText;
			tmpCmdText = @"SELECT
							   SENDUNGSSTATUS,
                               TRANSFER_NOT_NO AS Shippingnote_Nr,
                               PACK_ID AS Shippingbox_Nr,
                               NVE_ID AS Shippinglabel_Nr,
                               CARRIER_NO AS Forwarder_No,
                               REFERENCE_NO AS Delivery_Nr,
                                0 AS PACKAGINGREQUIRED,
                                '' AS Suspicious,
                                '' AS Gift,
                                '' AS Incomplete,
                                '' AS MissingMeans,
                                'EMPTY' AS AUTO_SHIPPING_NOTE_NUM
							FROM message_log_v;";

			using (SqlCommand tmpCmd = new SqlCommand(tmpCmdText, x_Con, x_DbTrans))
			{

				try
				{
					DataTable tmpResultTab = new DataTable();
					tmpCmd.Adapter().Fill(tmpResultTab);

					foreach (DataRow tmpRow in tmpResultTab.Rows)
					{
						Hashtable tmpValues = new Hashtable(11);
						tmpValues.Add("SENDUNGSSTATUS", (string)tmpRow[tmpResultTab.Columns["SENDUNGSSTATUS"]]);
						tmpValues.Add("Shippingnote_Nr", (string)tmpRow[tmpResultTab.Columns["Shippingnote_Nr"]]);
						tmpValues.Add("Shippingbox_Nr", (string)tmpRow[tmpResultTab.Columns["Shippingbox_Nr"]]);
						tmpValues.Add("Shippinglabel_Nr", (string)tmpRow[tmpResultTab.Columns["Shippinglabel_Nr"]]);
						// CARRIER_NO has to come back as int; a NULL or other type in any column
						// fails its cast and the exception propagates.
						tmpValues.Add("Forwarder_No", (int)tmpRow[tmpResultTab.Columns["Forwarder_No"]]);
						tmpValues.Add("Delivery_Nr", (string)tmpRow[tmpResultTab.Columns["Delivery_Nr"]]);
						tmpValues.Add("PACKAGINGREQUIRED", (int)tmpRow[tmpResultTab.Columns["PACKAGINGREQUIRED"]]);
						tmpValues.Add("Suspicious", (string)tmpRow[tmpResultTab.Columns["Suspicious"]]);
						tmpValues.Add("Gift", (string)tmpRow[tmpResultTab.Columns["Gift"]]);
						tmpValues.Add("Incomplete", (string)tmpRow[tmpResultTab.Columns["Incomplete"]]);
						tmpValues.Add("MissingMeans", (string)tmpRow[tmpResultTab.Columns["MissingMeans"]]);
						tmpValues.Add("AUTO_SHIPPING_NOTE_NUM", (string)tmpRow[tmpResultTab.Columns["AUTO_SHIPPING_NOTE_NUM"]]);

						// Two rows with the same PACK_ID make Dictionary.Add throw
						// ArgumentException, so box numbers must be unique in the view.
						tmpResult.Add((string)tmpRow[tmpResultTab.Columns["Shippingbox_Nr"]], tmpValues);
					}

					return tmpResult;
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Inserts one transaction as an Eingang row with the Vorgangsart written in the statement
		/// and priority 0, inside the caller's transaction. Quellnummer is the OrderNr of the first
		/// related order, so x_RelatedOrders must not be empty, and StockItem with its Manufacturer
		/// must be loaded.
		/// </summary>
		private void InsertTransactionIntoIncomingGoods(DocumentEntity x_ShippingNote, TransactionsEntity x_Transaction, List<DocumentEntity> x_RelatedOrders, SqlConnection x_Con, SqlTransaction x_DbTrans)
		{
			string tmpCmdText;
			tmpCmdText = @"INSERT INTO Eingang (Olappcode, Vorgangsdatum, Vorgangsart, Quelle, Quellnummer, Vorgangsnr, Artikelnummer, EAN, Hersteller_ID, Herstellerartnr, Verpackungseinheit, VEpro, Bestand,
													Wunschzustand, Wunschmenge, Mindestzustand, Mindestmenge, Prioritaet, Waehrungscode, Nettowert, Vorsteuereinbehalt, Mehrwertsteuer, Maengel, Bestandsausweis, Lieferdatum, Bemerkungen)
											  VALUES (@OLappcode, @Vorgangsdatum, 'Amazon', @Quelle, @Quellnummer, @Vorgangsnr, @Artikelnummer, @EAN, @Hersteller_ID, @Herstellerartnr, @Verpackungseinheit, @VEpro, @Bestand, @Wunschzustand,
													@Wunschmenge, @Mindestzustand, @Mindestmenge, @Prioritaet, @Waehrungscode, @Nettowert, @Vorsteuereinbehalt, @Mehrwertsteuer, @Maengel, @Bestandsausweis, @Lieferdatum, @Bemerkungen)";

			using (SqlCommand tmpCmd = new SqlCommand(tmpCmdText, x_Con, x_DbTrans))
			{
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@OLappcode", Value = x_ShippingNote.ClientOrderID });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.DateTime, ParameterName = "@Vorgangsdatum", Value = x_Transaction.CreatedDate.Date });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Quelle", Value = "E" + x_Transaction.EbaySellerID });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Quellnummer", Value = x_RelatedOrders[0].OrderNr });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Vorgangsnr", Value = _Supplier.UserID });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Artikelnummer", Value = x_Transaction.Sku ?? "" });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@EAN", Value = x_Transaction.StockItem.UPC ?? "" });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Hersteller_ID", Value = x_Transaction.StockItem.Manufacturer.Name ?? "" });
				// A 16-character SKU is sent as manufacturer article number; any other SKU falls
				// back to the item's ManufacturerItemRefCode.
				if (x_Transaction.Sku != null && x_Transaction.Sku.Length == 16)
				{
					tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Herstellerartnr", Value = x_Transaction.Sku });
				}
				else
				{
					tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Herstellerartnr", Value = x_Transaction.StockItem.ManufacturerItemRefCode ?? "" });
				}
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Verpackungseinheit", Value = "ST" });	// ST = Stück
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@VEpro", Value = 1 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Bestand", Value = x_Transaction.QuantityPurchased });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Wunschzustand", Value = 3 });	// 1 = Gut, 2 = Sehr gut, 3 = Wie neu
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Wunschmenge", Value = 1 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Mindestzustand", Value = 1 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Mindestmenge", Value = x_Transaction.QuantityPurchased });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Prioritaet", Value = 0 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Waehrungscode", Value = x_Transaction.CurrencyBasevalue ?? "" });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Float, ParameterName = "@Nettowert", Value = x_Transaction.TransactionPrice });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Float, ParameterName = "@Vorsteuereinbehalt", Value = 0 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Float, ParameterName = "@Mehrwertsteuer", Value = x_Transaction.TaxRate ?? 0 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Maengel", Value = "Weitere:" });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Bit, ParameterName = "@Bestandsausweis", Value = 1 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Lieferdatum", Value = DBNull.Value });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Bemerkungen", Value = "Wunschzustand: 3, Prioritaet: 0" });

				try
				{
					tmpCmd.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Same mapping as InsertTransactionIntoIncomingGoods, but into Ausgang with Vorgangsart
		/// Verkauf, priority 1 and the matching Bemerkungen text.
		/// </summary>
		private void InsertTransactionIntoOutgoingGoods(DocumentEntity x_ShippingNote, TransactionsEntity x_Transaction, List<DocumentEntity> x_RelatedOrders, SqlConnection x_Con, SqlTransaction x_DbTrans)
		{
			string tmpCmdText;
			tmpCmdText = @"INSERT INTO Ausgang (Olappcode, Vorgangsdatum, Vorgangsart, Quelle, Quellnummer, Vorgangsnr, Artikelnummer, EAN, Hersteller_ID, Herstellerartnr, Verpackungseinheit, VEpro, Bestand,
													Wunschzustand, Wunschmenge, Mindestzustand, Mindestmenge, Prioritaet, Waehrungscode, Nettowert, Vorsteuereinbehalt, Mehrwertsteuer, Maengel, Bestandsausweis, Lieferdatum, Bemerkungen)
											  VALUES (@OLappcode, @Vorgangsdatum, 'Verkauf', @Quelle, @Quellnummer, @Vorgangsnr, @Artikelnummer, @EAN, @Hersteller_ID, @Herstellerartnr, @Verpackungseinheit, @VEpro, @Bestand, @Wunschzustand,
													@Wunschmenge, @Mindestzustand, @Mindestmenge, @Prioritaet, @Waehrungscode, @Nettowert, @Vorsteuereinbehalt, @Mehrwertsteuer, @Maengel, @Bestandsausweis, @Lieferdatum, @Bemerkungen)";

			using (SqlCommand tmpCmd = new SqlCommand(tmpCmdText, x_Con, x_DbTrans))
			{
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@OLappcode", Value = x_ShippingNote.ClientOrderID });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.DateTime, ParameterName = "@Vorgangsdatum", Value = x_Transaction.CreatedDate.Date });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Quelle", Value = "E" + x_Transaction.EbaySellerID });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Quellnummer", Value = x_RelatedOrders[0].OrderNr });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Vorgangsnr", Value = _Supplier.UserID });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Artikelnummer", Value = x_Transaction.Sku ?? "" });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@EAN", Value = x_Transaction.StockItem.UPC ?? "" });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Hersteller_ID", Value = x_Transaction.StockItem.Manufacturer.Name ?? "" });
				if (x_Transaction.Sku != null && x_Transaction.Sku.Length == 16)
				{
					tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Herstellerartnr", Value = x_Transaction.Sku });
				}
				else
				{
					tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Herstellerartnr", Value = x_Transaction.StockItem.ManufacturerItemRefCode ?? "" });
				}
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Verpackungseinheit", Value = "ST" });	// ST = Stück
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@VEpro", Value = 1 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Bestand", Value = x_Transaction.QuantityPurchased });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Wunschzustand", Value = 3 });	// 1 = Gut, 2 = Sehr gut, 3 = Wie neu
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Wunschmenge", Value = 1 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Mindestzustand", Value = 1 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Mindestmenge", Value = x_Transaction.QuantityPurchased });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Int, ParameterName = "@Prioritaet", Value = 1 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Waehrungscode", Value = x_Transaction.CurrencyBasevalue ?? "" });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Float, ParameterName = "@Nettowert", Value = x_Transaction.TransactionPrice });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Float, ParameterName = "@Vorsteuereinbehalt", Value = 0 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Float, ParameterName = "@Mehrwertsteuer", Value = x_Transaction.TaxRate ?? 0 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Maengel", Value = "Weitere:" });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.Bit, ParameterName = "@Bestandsausweis", Value = 1 });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Lieferdatum", Value = DBNull.Value });
				tmpCmd.Parameters.Add(new SqlParameter { SqlDbType = SqlDbType.VarChar, ParameterName = "@Bemerkungen", Value = "Wunschzustand: 3, Prioritaet: 1" });

				try
				{
					tmpCmd.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Reads the template file at x_ScriptFileName, puts each context variable under its key
		/// and returns what _VE renders; "EMPTY" is only the log tag for Velocity's messages. A
		/// missing file throws from the StreamReader constructor.
		/// </summary>
		private string ExecuteScript(string x_ScriptFileName, Dictionary<string, object> x_ContextVars = null)
		{
			using (StreamReader sr = new StreamReader(x_ScriptFileName))
			{
				VelocityContext context = new VelocityContext();
				if (x_ContextVars != null)
					foreach (KeyValuePair<string, object> kvp in x_ContextVars)
						context.Put(kvp.Key, kvp.Value);
				StringWriter sw = new StringWriter();

				_VE.Evaluate(context, sw, "EMPTY", sr);

				return sw.GetStringBuilder().ToString();
			}
		}
	}
}
