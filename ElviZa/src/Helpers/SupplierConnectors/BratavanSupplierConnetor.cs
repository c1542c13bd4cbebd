/*
 * Exports a supplier's selected orders to Bratavan as a fixed-width text order file.
 * SendSupplierOrders loads the settings, fetches the order lines with documents, buyers and stock
 * items, and fills each line's buyer and seller IDs. MapOrdersToRequest then writes one record per
 * supported line, taking the article number from GetItemNumber. The file is uploaded by FTP unless
 * a local folder is configured, and the orders of the written lines are marked as transferred to
 * the supplier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using System.IO;

using SD.LLBLGen.Pro.ORMSupportClasses;

using Utils;
using Utils.Sys;
using ElviZa.Config;
using ElviZa.BLL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.Helpers.StockConnectors;

namespace ElviZa.Helpers.SupplierConnectors
{
	public partial class BratavanSupplierConnetor : SupplierConnectorBase
	{
		/// <summary>
		/// Set at the start of each SendSupplierOrders call and read by MapOrdersToRequest and
		/// TransferOrders, so those need it set first; the as-cast gives null for settings of
		/// another type.
		/// </summary>
		private BratavanSupplierConnectorSettings _Settings;

		protected override void SendSupplierOrders(List<int> x_SupplierOrderDBIDs, List<int> x_OutSuccessfulTransferedSupplierOrderDBIDs)
		{
			// The progress total is the number of requested orders; the finally block sends the
			// closing status on the early return and on exceptions too.
			_Sph.SendStartActionStatus("Exportieren der Bestellungen.", x_SupplierOrderDBIDs.Count);
			try
			{
				_Settings = SupplierConnectorSettingsFactory.Get(_Supplier) as BratavanSupplierConnectorSettings;

				DB_DAO tmpDAO = new DB_DAO();

				TransactionCollection tmpSelectedTransaction = new TransactionCollection();
				if (tmpDAO.GetActiveOrdersTransactionCollectionByDocumentIDs(x_SupplierOrderDBIDs, tmpSelectedTransaction, false))
				{
					foreach (eBay_UserRow tmpEbayUserRow in tmpSelectedTransaction.eBay_UserRow)
					{
						// Must come before MapOrdersToRequest: it fills ExternBuyerID and
						// EbaySellerID, and a line whose ExternBuyerID stays null is listed as
						// unsupported.
						tmpEbayUserRow.AssignAllAPIExtensionInfoProperties();
					}

					string tmpExportDir;

					// With a local path the file is only written there; otherwise it goes to a new
					// empty temp folder, whose files TransferOrders uploads and deletes.
					if (_Settings.LocalIntermediateOrdersPath != null)
					{
						tmpExportDir = _Settings.LocalIntermediateOrdersPath;
					}
					else
					{
						tmpExportDir = StaticFunctions.GetTempDirectory();
					}

					if (!Directory.Exists(tmpExportDir))
						Directory.CreateDirectory(tmpExportDir);

					List<int> x_TransferedSupplierOrders = MapOrdersToRequest(tmpSelectedTransaction, Path.Combine(tmpExportDir, "BE" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt"));

					if (_Settings.LocalIntermediateOrdersPath == null)
					{
						TransferOrders(tmpExportDir);
					}

					// The returned IDs are those of written lines only, so skipped lines leave
					// their orders pending; an empty list does nothing.
					StockConnectorOrderHelper.SetSelectedOrdersToProcessing(x_TransferedSupplierOrders);

					x_TransferedSupplierOrders.CopySequenceTo(x_OutSuccessfulTransferedSupplierOrderDBIDs);
				}
				else
				{
					return;
				}
			}
			finally
			{
				_Sph.SendStopActionStatus();
			}
		}

		/// <summary>
		/// Writes one fixed-width record per supported line and returns the written lines' IDs.
		/// Skipped lines (no SKU, title or buyer ID, or an item number type other than ISBN-13,
		/// ISBN-10, EAN-13 or 9999) appear afterwards in a summary form. Throws when a quantity
		/// exceeds 99 or an order counter needs five digits.
		/// </summary>
		public List<int> MapOrdersToRequest(EntityCollection x_SupplierOrders, string x_OutputFilePath)
		{
			List<int> tmpResult = new List<int>();

			// tmpCurrWriteIndex counts written records, tmpCurrOrderNumber counts every line read
			// including skipped ones, and tmpCurrItemNumber numbers positions within each group of
			// ten written records.
			int tmpCurrWriteIndex = 0;
			int tmpCurrItemNumber = 0;
			int tmpCurrOrderNumber = 0;
			string tmpBestell_Nr_ext = "";
			string tmpPositionsNummer = "";

			List<TransactionsEntity> tmpUnsupportedTransaction = new List<TransactionsEntity>();

			using (StreamWriter tmpStreamWriter = new StreamWriter(x_OutputFilePath))
			{
				// Header Sätze
				foreach (EntityBase2 tmpOrder in x_SupplierOrders)
				{
					TransactionsEntity tmpTransaction = tmpOrder as TransactionsEntity;

					tmpCurrOrderNumber++;

					// A group starts at each multiple of ten written records: the position counter
					// restarts and the order counter is checked against four digits. With nothing
					// skipped, the eleventh record gets order 0011, position 01.
					if (tmpCurrWriteIndex % 10 == 0)
					{
						if (tmpCurrOrderNumber.ToString().Length > 4)
							throw new DataException("Es können nur Aufträge bis zu 4 Stellen in einer Datei gesendet werden.");
						else
							tmpBestell_Nr_ext = tmpCurrOrderNumber.ToString().PadLeft(4, '0');

						tmpCurrItemNumber = 0;
					}
					else
					{
						tmpBestell_Nr_ext = tmpCurrOrderNumber.ToString().PadLeft(4, '0');
					}

                    var itemNumber = GetItemNumber(tmpTransaction);
                    if (tmpTransaction.Sku == null || tmpTransaction.ItemTitle == null || tmpTransaction.ExternBuyerID == null ||
                        (itemNumber.NumberType != "ISBN-13" && itemNumber.NumberType != "ISBN-10" && itemNumber.NumberType != "EAN-13" && itemNumber.NumberType != "9999"))
                    {
                        tmpUnsupportedTransaction.Add(tmpTransaction);
                        continue;
                    }

                    if (tmpTransaction.QuantityPurchased > 99)
                        throw new Exception("Es dürfen nur bis zu 99 Artikel pro Position bestellt werden!");

					tmpCurrItemNumber++;
					tmpPositionsNummer = tmpCurrItemNumber.ToString().PadLeft(2, '0');

					string tmpLine;
					tmpLine = "BE";	 // Transaction Code

					// The customer key wins over the customer number, zero-padded to seven digits;
					// the same choice recurs near the record's end.
					if (_Settings.BratavanKundenschlüssel != null)
						tmpLine += _Settings.BratavanKundenschlüssel.PadLeft(7, '0');
					else
						tmpLine += _Settings.BratavanKundenNummer.PadLeft(7, '0');

					tmpLine += _Settings.Zusteller.PadLeft(7, '0');
					tmpLine += _Settings.Lieferavis.PadRight(13, '0');
					tmpLine += "00"; // Auftragsart: Bestellung

					if (tmpTransaction.Document.AppPaid)
						tmpLine += "1";
					else
						tmpLine += "0";

					tmpLine += _Settings.Zahlungskennzeichen;
					tmpLine += DateTime.Now.ToString("yyyyMMdd");
					tmpLine += tmpBestell_Nr_ext;
					tmpLine += tmpPositionsNummer;

					// The note field is a two-digit UTF-8 byte count, then the text, one character
					// per byte, padded to 50. "Grüße" has 5 characters but 7 bytes, so it writes
					// 07.
					string tmpBuyerNote = tmpTransaction.BuyerMessage ?? "";
					if (tmpBuyerNote.Length > 50)
                    {
                        tmpLine += System.Text.Encoding.UTF8.GetBytes(tmpBuyerNote.Substring(0, 50)).Length.ToString().PadLeft(2, '0');
						tmpLine += StaticFunctions.StringAsUtf8(tmpBuyerNote.Substring(0, 50)).PadRight(50);
					}
					else
					{
						tmpLine += StaticFunctions.StringAsUtf8(tmpBuyerNote).Length.ToString().PadLeft(2, '0');
						tmpLine += StaticFunctions.StringAsUtf8(tmpBuyerNote).PadRight(50);
					}

                    if (tmpTransaction.TaxRate.ToString().Length > 10) throw new Exception("TRA-ID hat mehr als 10 Zeichen: " + tmpTransaction.TransactionID);
                    tmpLine += tmpTransaction.TaxRate.ToString().PadRight(20);
                    tmpLine += tmpTransaction.TaxRate.ToString().PadLeft(10);
					tmpLine += tmpTransaction.AuctionID.ToString().PadRight(158);

					tmpLine += "00000000000";
					tmpLine += "YYY";
					tmpLine += _Settings.Zusatzcode;
                    // Zero-padded to 13 digits; EAN-13 is written as the code EAN, other types as
                    // their own text.
                    tmpLine += itemNumber.Number.PadLeft(13, '0');
                    tmpLine += itemNumber.NumberType == "EAN-13" ? "EAN" : itemNumber.NumberType;
                    tmpLine += tmpTransaction.ExternBuyerID.PadRight(50);
					tmpLine += "00000000000000000";
					tmpLine += tmpTransaction.CurrencyBasevalue == "CHF" ? "CHF" : "EUR";
					tmpLine += tmpTransaction.Sku.PadLeft(8, '0');
					tmpLine += tmpTransaction.Document.OrderNr.PadLeft(9, '0');
					tmpLine += StaticFunctions.StringAsUtf8(tmpTransaction.ItemTitle).PadRight(45).Substring(0, 45);
					tmpLine += "0000000000000000000000000000000000";
					tmpLine += "0000000000000";
					tmpLine += "00000000000000000000";
					tmpLine += "YYY";
					tmpLine += tmpTransaction.QuantityPurchased.ToString().PadLeft(2, '0');
					// Cents, truncated by the cast: a price of 12.5 becomes 1250, written as
					// 000001250.
					tmpLine += ((long)(tmpTransaction.TransactionPrice * 100)).ToString().PadLeft(9, '0');

					string tmpDiscount;
					if (tmpTransaction.Document.AmountSaved == null)
						tmpDiscount = 0.ToString();
					else
						tmpDiscount = tmpTransaction.Document.AmountSaved.ToString();

					// AmountSaved, or 0 when null, is parsed with the settings' NumberFormat and
					// written in cents: 3.5 gives 0350.
					tmpLine += ((long)(decimal.Parse(tmpDiscount, _Settings.NumberFormat) * 100)).ToString().PadLeft(4, '0');
					tmpLine += _Settings.Zuteilung;
					tmpLine += tmpTransaction.EbaySellerID.PadRight(25).Substring(0, 25);
					tmpLine += "000";
					tmpLine += "0";
					tmpLine += tmpTransaction.DiscountMode.ToString().PadLeft(1, '0');
					tmpLine += ((long)(tmpTransaction.ShippingHandlingCosts * 100)).ToString().PadLeft(4, '0');

					// The seller ID is split: its first 25 characters fill the field above, any
					// rest continues here padded to 70; a 30-character ID puts its last 5 here.
					if (tmpTransaction.EbaySellerID.Length > 25)
						tmpLine += tmpTransaction.EbaySellerID.Substring(25).PadRight(70);
					else
						tmpLine += "".PadRight(70);

					tmpLine += "000";
					tmpLine += "0";
					tmpLine += (_Settings.BratavanKundenschlüssel ?? _Settings.BratavanKundenNummer).PadLeft(7, '0');
					tmpLine += "00000000000";

					string tmpStorno;
					if (tmpTransaction.IsCanceled)
						tmpStorno = "1";
					else
						tmpStorno = "0";

					tmpLine += tmpStorno;
					tmpLine += tmpTransaction.EbaySellerID.PadRight(25).Substring(0, 25);
					tmpLine += "".PadRight(70);
					tmpLine += "YYYY";

					if (tmpTransaction.Document.Buyer.Email != null)
					{
						string tmpEmail = tmpTransaction.Document.Buyer.Email.Replace("\n", "");
                        if (tmpEmail.Length <= 75)
                        {
                            tmpLine += tmpEmail.PadRight(75);
                        }
                        else
                        {
                            tmpLine += tmpEmail.Substring(0, 75).PadRight(75);
                        }
					}
					else
					{
						tmpLine += "".PadRight(75);
					}

					tmpLine += "".PadRight(131);
					tmpStreamWriter.WriteLine(tmpLine);
					tmpStreamWriter.Flush();
					tmpCurrWriteIndex++;

					tmpResult.Add(tmpTransaction.ID);
				}

                // Footer record only when BratavanAuftraggeber is set: BEFABRICOM, today's date
                // and that number zero-padded to seven digits.
                if (_Settings.BratavanAuftraggeber != null)
                {
                    // Footer Satz
                    StringBuilder tmpSB = new StringBuilder();
                    tmpSB.Append("BEFABRICOM");
                    tmpSB.Append(DateTime.Now.ToString("yyyyMMdd"));
                    tmpSB.Append(_Settings.BratavanAuftraggeber.PadLeft(7, '0'));
                    tmpSB.AppendLine();
                    tmpStreamWriter.Write(tmpSB.ToString());
                    tmpStreamWriter.Flush();
                }
			}

			// Shown after the writer is closed; ShowDialog blocks, so the FTP upload in
			// SendSupplierOrders waits until the form closes.
			if (tmpUnsupportedTransaction.Count > 0)
			{
                OrderPlacementSummaryForm tmpOp = new OrderPlacementSummaryForm();
				tmpOp.init(_Settings, tmpUnsupportedTransaction);
				tmpOp.ShowDialog();
			}

			return tmpResult;
		}

        private class ItemNumber
        {
            public ItemNumber(string x_Number, string x_NumberType)
            {
                Number = x_Number;
                NumberType = x_NumberType;
            }

            public string Number { get; set; }
            public string NumberType { get; set; }
        }

        /// <summary>
        /// Chooses in order: a 10-character ISBN, a 13-character ISBN starting with 978, a
        /// 13-character SKU as EAN-13, then the UPC or a 16-character SKU, both typed 9999.
        /// </summary>
        private ItemNumber GetItemNumber(TransactionsEntity x_Transaction)
        {
            if (!string.IsNullOrEmpty(x_Transaction.StockItem.ISBN) && x_Transaction.StockItem.ISBN.Length == 10)
            {
                int checkDigit = 0;

                for(int i = 0; i < 9; i++)
                {
                    checkDigit += short.Parse(x_Transaction.StockItem.ISBN.Substring(i, 1)) * (10 - i);
                }
                // ISBN-10 check digit from the first nine digits weighted 10 down to 2, with 10
                // written as X; the stored tenth character is not used. 030640615 sums to 130, and
                // 11 − 130 mod 11 gives 2.
                checkDigit = (11 - checkDigit % 11) % 11;

                string isbn = x_Transaction.StockItem.ISBN.Substring(0, 9) + (checkDigit == 10 ? "X" : checkDigit.ToString());

                if (x_Transaction.ItemTitle.StartsWith("Hörbuch"))
                {
                    return new ItemNumber(isbn, "ISBN-10");
                }
                else
                {
                    string isbn13 = "978" + x_Transaction.StockItem.ISBN.Substring(0, 9);
                    int checkSum = 0;
                    // ISBN-13 check: 978 plus the first nine digits, weighted 1 and 3 alternately,
                    // then (10 − sum mod 10) mod 10. 978030640615 sums to 93, giving
                    // 9780306406157.
                    for (int i = 0; i < 12; i++)
                        checkSum += (isbn13[i] - '0') * (i % 2 == 0 ? 1 : 3);
                    return new ItemNumber(isbn13 + ((10 - checkSum % 10) % 10), "ISBN-13");
                }
            }
            else if (!string.IsNullOrEmpty(x_Transaction.StockItem.ISBN) && x_Transaction.StockItem.ISBN.Length == 13 && x_Transaction.StockItem.ISBN.StartsWith("978"))
            {
                return new ItemNumber(x_Transaction.StockItem.ISBN, "ISBN-13");
            }
            else if (!string.IsNullOrEmpty(x_Transaction.Sku) && x_Transaction.Sku.Length == 13)
            {
                return new ItemNumber(x_Transaction.Sku, "EAN-13");
            }
            else if (!string.IsNullOrEmpty(x_Transaction.StockItem.UPC))
            {
                return new ItemNumber(x_Transaction.StockItem.UPC, "9999");
            }
            else if (x_Transaction.Sku?.Length == 16)
            {
                return new ItemNumber(x_Transaction.Sku, "9999");
            }
            else
            {
                // The ISBN text is both number and type, so MapOrdersToRequest skips the line
                // unless that text is one of its four accepted types.
                return new ItemNumber(x_Transaction.StockItem.ISBN, x_Transaction.StockItem.ISBN);
            }
        }
    }
}
