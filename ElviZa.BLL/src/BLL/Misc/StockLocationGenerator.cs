/*
 * Generates stock location IDs for a stock item and saves them as StockLocation rows in one
 * transaction, and deletes a stock's locations in cancellable passes. Each entry of _Settings
 * holds a start string and a current string for one numbering part. Next advances every current
 * part by one position, and ToString joins the current parts, which Next(int) then splits into
 * IDs. Generation stops when every current part equals its pad string, or when the
 * CancelableObject asks to stop. Progress is reported through the Progress event.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ElviZa.BLL.Managers;
using ElviZa.DAL;
using System.Web;
using System.Windows.Forms;
using System.Diagnostics;
using ElviZa.BLL;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using Utils.DataTypes;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Misc
{
    public class StockLocationGenerator
    {
        /// <summary>
        /// Passed on to FeedbackRefundOptionsManager and StockLocationManager for every location
        /// they handle.
        /// </summary>
        private EbaySessionManager _Esm;
        /// <summary>
        /// Code in this class only ever sets this to true. Once the end has been reached, or a
        /// cancel was seen while saving, the while loop in GenerateAndSaveStockLocations does not
        /// run again on this instance.
        /// </summary>
        public bool IsEndReached { get; set; }
        /// <summary>
        /// Cleared and refilled with one part setting per numbering part at the start of each
        /// generation.
        /// </summary>
        private StockLocationGeneratorSettings _Settings;
        /// <summary>
        /// Sum of the MaxCount of all parts; used as the progress total and as the return value of
        /// a successful generation.
        /// </summary>
        private int _TotalStockLocationsToGenerate;

        public StockLocationGenerator(StockLocationGeneratorSettings x_Settings, EbaySessionManager x_Esm)
        {
            _Settings = x_Settings;
            _Esm = x_Esm;
        }


        /// <summary>
        /// Builds a string of x_Count characters by cycling through x_StartDigit and keeping only
        /// the characters that parse as a digit from 0 to 9; parse failures are swallowed. Example:
        /// count 5 with "12" gives "12121", and count 4 with "A1" gives "11". An empty x_StartDigit
        /// throws as soon as x_Count is above zero, because the indexing happens before the try.
        /// </summary>
        public static string GetStartPart(int x_Count, string x_StartDigit)
        {
            string t = "";

            string z = "";
            int y = 0;
            for (int i = 0; i < x_Count; i++)
            {
                if (y > x_StartDigit.Length - 1)
                    y = 0;
                z = string.Concat(x_StartDigit[y]);
                try
                {
                    int aaa = Convert.ToInt32(z);
                    if (aaa < 10 && aaa >= 0)
                    {
                        t += z;
                    }
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    y++;
                }
            }
            return (t.Trim());
        }

        /// <summary>
        /// Returns false when the stock has no non-dummy locations, which lets generation go ahead.
        /// Otherwise it calls FeedbackRefundOptionsManager.Set for each existing location inside
        /// one transaction and returns true. A failure is logged and replaced by a new exception
        /// without an inner exception.
        /// </summary>
        public bool UpdateExistingStockLocationNumbers(StockEntity x_Stock)
        {
            RelationPredicateBucket rpb = new RelationPredicateBucket(
                new PredicateExpression(StockLocationFields.StockDBID == x_Stock.StockID
                & new PredicateExpression(StockLocationFields.IsDummy == false)
                )
            );

            EntityCollection ec = new EntityCollection(new StockLocationEntityFactory());
            int i = dao.FetchEntityCollection(ec, rpb);

            if (i == 0)
                return false;

            AuctionStudioConnection con = AuctionStudioConnection.GetConnection();
            con.StartTransaction(IsolationLevel.ReadCommitted, "Update_StockLocation_NumberOf_Items");

            try
            {
                foreach (StockLocationEntity sle in ec)
                {
                    FeedbackRefundOptionsManager.Set(con, sle.LocationId, x_Stock.StockID, _Esm);
                }
                con.CommitTransaction();
            }
            catch (Exception ex)
            {
                log4netLogger.Logger().Error("Error Log4Net", ex);
                log4netLogger.Logger().Error("Error Log4Net", ex);
                throw new Exception("UpdateExistingStockLocationNumbers");
            }
            finally
            {
                con.Close();
            }

            return true;
        }

        private char GetPadChar(string x_Part)
        {
            return GetPadChar(x_Part[0]);
        }

        /// <summary>
        /// Gives '0' for a digit, 'A' for a letter and '0' for any other character; the string
        /// overload throws on an empty string.
        /// </summary>
        private char GetPadChar(char x_Part)
        {
            char padChar;
            if (char.IsDigit(x_Part))
            {
                padChar = '0';
            }
            else if (char.IsLetter(x_Part))
            {
                padChar = 'A';
            }
            else
            {
                padChar = '0';
            }
            return padChar;
        }

        /// <summary>
        /// Math.Pow here raises the length difference to the tenth power. Example: count 250 with
        /// start "12345" gives "12345", a difference of 5 − 3 = 2, and so 2^10 = 1024. With start
        /// "1" the digit string is "111", the difference is 0 and the result is 0.
        /// </summary>
        public static int CalcPathLength(int x_Count, string x_StartDigit)
        {
            int GenerateStock_TEST_Length;
            string totslen = x_Count.ToString();
            string StockID = "";

            if (totslen.Length > 0)
            {
                GenerateStock_TEST_Length = totslen.Length;
                if (x_StartDigit.Length > GenerateStock_TEST_Length)
                {
                    GenerateStock_TEST_Length = x_StartDigit.Length;
                }
                StockID = GetStartPart(GenerateStock_TEST_Length, x_StartDigit);
            }
            return (int)Math.Pow(StockID.Length - totslen.Length, 10);
        }

        public static int CalcExpectedResultCount(int x_Count, string x_StartDigit)
        {
            // Raises one plus the path length to the tenth power: a path length of 0 gives 1, and
            // a path length of 2 gives 3^10 = 59049.
            return (int)Math.Pow(1 + CalcPathLength(x_Count, x_StartDigit), 10);
        }

        public int GenerateAndSaveStockLocationsAsync(StockEntity x_Stock, CancelableObject x_CancelableObject)
        {
            return -1;
        }
        /// <summary>
        /// Returns 0 without generating when the stock already has non-dummy locations, or when
        /// TotalAmount is 0 or less. Otherwise it saves all IDs in one transaction and returns the
        /// planned total, which is the sum of MaxCount and not the number of rows written. A cancel
        /// rolls everything back and returns 0.
        /// </summary>
        public int GenerateAndSaveStockLocations(StockEntity x_Stock, CancelableObject x_CancelableObject)
        {
            if (true == UpdateExistingStockLocationNumbers(x_Stock))
            {
                return 0;
            }

            int numberOfStockLocationsAdded = 0;

            string StockID = "";

            int GenerateStock_TEST_Length;
            string totslen = x_Stock.TotalAmount.ToString();

            if (x_Stock.TotalAmount > 0)
            {
                // decimal.MinValue marks an unset price; it becomes 0 before rounding.
                if (x_Stock.ReservePrice == decimal.MinValue) x_Stock.ReservePrice = 0;
                if (x_Stock.MinimumPrice == decimal.MinValue) x_Stock.MinimumPrice = 0;
                if (x_Stock.BuyItNowPrice == decimal.MinValue) x_Stock.BuyItNowPrice = 0;

                x_Stock.ReservePrice = AuctionHelperFunctions.PriceRound(x_Stock.ReservePrice);
                x_Stock.MinimumPrice = AuctionHelperFunctions.PriceRound(x_Stock.MinimumPrice);
                x_Stock.BuyItNowPrice = AuctionHelperFunctions.PriceRound(x_Stock.BuyItNowPrice);

                GenerateStock_TEST_Length = totslen.Length;
                if (x_Stock.AutomaticNumbering.StartDigit.Length > GenerateStock_TEST_Length)
                {
                    GenerateStock_TEST_Length = x_Stock.AutomaticNumbering.StartDigit.Length;
                }
                StockID = GetStartPart(GenerateStock_TEST_Length, x_Stock.AutomaticNumbering.StartDigit);
                int temp;
                // Sets the batch size. Example: TotalAmount 250 with start "1" gives "111", so the
                // lengths match: (0^10 − 1) = −1, and integer division by 9 gives 0, so each loop
                // asks Next for 1 key. With start "12345" the value is 1024, giving batches of
                // 1025.
                if (StockID.Length == totslen.Length)
                {
                    temp = (int)(Math.Pow(StockID.Length - totslen.Length, 10) - 1) / 9;
                }
                else
                {
                    temp = (int)Math.Pow(StockID.Length - totslen.Length, 10);
                }
                ITransaction tr = null;
                ITransactionManager trm = TransactionManagerFactory.CreateTransactionManager();
                try
                {
                    tr = trm.GetNewTransaction();
                    try
                    {
                        tr.StartTransaction(IsolationLevel.ReadCommitted, "GenerateStockLocations");
                        _Settings.Clear();
                        _TotalStockLocationsToGenerate = 0;
                        foreach (string sPart in x_Stock.AutomaticNumbering.Parts)
                        {
                            int iLength = StockID.Length;
                            StockLocationGeneratorPartSetting sgpset =
                                new StockLocationGeneratorPartSetting();
                            sgpset.StartPart = x_Stock.AutomaticNumbering.StartDigit;
                            sgpset.Prefix = sPart;
                            sgpset.CurrentPart = x_Stock.AutomaticNumbering.StartDigit;
                            sgpset.MaxCount = CalcExpectedResultCount(x_Stock.TotalAmount, sgpset.StartPart);
                            // Uses the same formula as the batch size above, with the same lengths
                            // for every part.
                            if (iLength == totslen.Length)
                            {
                                sgpset.CurrentCount = (int)(Math.Pow(iLength - totslen.Length, 10) - 1) / 9;
                            }
                            else
                            {
                                sgpset.CurrentCount = (int)Math.Pow(iLength - totslen.Length, 10);
                            }
                            _Settings.Add(sgpset);
                            _TotalStockLocationsToGenerate += sgpset.MaxCount;
                        }
                        int iAlreadyDone = 0;
                        // Each pass takes a batch of temp + 1 keys; the loop ends when Next
                        // reports the end or a cancel is requested.
                        while (!IsEndReached && !x_CancelableObject.IsCancelingRequested)
                        {
                            List<string> sIds = new List<string>();
                            sIds.AddRange(Next(temp + 1));
                            foreach (string strId in sIds)
                            {
                                //StockLoc-ID
                                StockLocationEntity sle = new StockLocationEntity();

                                if (x_Stock.ReservePrice != decimal.MinValue && x_Stock.ReservePrice >= 0)
                                    sle.ReservePrice = x_Stock.ReservePrice;
                                if (x_Stock.MinimumPrice != decimal.MinValue && x_Stock.MinimumPrice >= 0)
                                    sle.MinimumPrice = x_Stock.MinimumPrice;
                                if (x_Stock.BuyItNowPrice != decimal.MinValue && x_Stock.BuyItNowPrice >= 0)
                                    sle.BuyItNowPrice = x_Stock.BuyItNowPrice;

                                sle.StockDBID = x_Stock.StockID;
                                sle.LocationId = strId;
                                // Makes up to RetryCount + 1 attempts; with RetryCount 2, the
                                // third failure is rethrown. A cancel seen before an attempt stops
                                // the while loop, and the remaining IDs of the batch are skipped
                                // the same way, though each still raises a progress event.
                                for (int i = 1; i <= configuration.RetryCount + 1; i++)
                                {
                                    try
                                    {
                                        if (x_CancelableObject.IsCancelingRequested)
                                        {
                                            IsEndReached = true;
                                            break;
                                        }
                                        StockLocationManager.AddStockLocationBulk(tr, sle, _Esm);
                                        break;
                                    }
                                    catch (Exception ex)
                                    {
                                        if (i > configuration.RetryCount)
                                        {
                                            throw ex;
                                        }
                                        else
                                        {
                                            log4netLogger.Logger().Warn("Problem while Save");
                                        }
                                    }
                                }
                                OnProgress(new ProgressEventArgs(_TotalStockLocationsToGenerate, ++iAlreadyDone));
                            } // End foreach
                        } // End While

                        // After a cancel, nothing is kept: the whole transaction is rolled back.
                        if (x_CancelableObject.IsCancelingRequested)
                        {
                            tr.RollBackTransaction();
                            return 0;
                        }
                        else
                        {
                            tr.CommitTransaction();
                        }
                    }
                    catch (Exception ex1)
                    {
                        // Any failure, including an exhausted retry, rolls back every location
                        // saved so far; the finally below disposes the transaction.
                        tr.RollBackTransaction();
                        log4netLogger.Logger().Error("Error Log4Net", ex1);
                        log4netLogger.Logger().Error("Error Log4Net", ex1);
                        throw ex1;
                    }

                    numberOfStockLocationsAdded = _TotalStockLocationsToGenerate;
                }
                finally
                {
                    if (tr != null)
                    {
                        tr.Dispose();
                    }
                }
            }

            return (numberOfStockLocationsAdded);
        }

        public StockManager.RemoveStockLocationsStatistic DeleteStockLocationsAsync(
            int x_StockDBID
            , CancelableObject x_CancelableObject
            )
        {
            return null;
        }
        /// <summary>
        /// Works in passes over all locations of the stock. Each pass deletes, in one transaction,
        /// the StockLocation EbayMap rows, the responses and the location itself for every fetched
        /// location. When the pass was not cancelled, it also removes the stock image and URLs and
        /// commits. The loop refetches and repeats while rows remain and no cancel was requested.
        /// </summary>
        public StockManager.RemoveStockLocationsStatistic DeleteStockLocations(
            int x_StockDBID
            , CancelableObject x_CancelableObject
            )
        {
            StockManager.RemoveStockLocationsStatistic rsl = new StockManager.RemoveStockLocationsStatistic();


			RelationPredicateBucket rpb = new RelationPredicateBucket(
				new PredicateExpression(StockLocationFields.StockDBID == x_StockDBID
				)
			);
			EntityCollection ec = new EntityCollection(new StockLocationEntityFactory());
			int iAlreadyDone = 0;
			int iTotalSlc = dao.FetchEntityCollection(ec, rpb);

			while (iTotalSlc > 0 && !x_CancelableObject.IsCancelingRequested)
			{
				AuctionStudioConnection con = AuctionStudioConnection.GetConnection();
                con.StartTransaction(IsolationLevel.ReadCommitted, "Delete_StockLocation");
                int iPassDone = 0;
                try
                {
                    try
                    {
                        foreach (StockLocationEntity sle in ec)
                        {
                            if (true == x_CancelableObject.IsCancelingRequested)
                                break;

                            // Holds one delete per resource type listed, currently StockLocation
                            // only.
                            int[] iasMap = {
											   (int)MapResourceTypes.StockLocation
										   };

                            for (int i = 0; i < iasMap.Length; i++)
                            {
                                RelationPredicateBucket rpbe = new RelationPredicateBucket
                                    (new PredicateExpression(EbayMapFields.ResourceType == iasMap[i]));

                                rpbe.PredicateExpression.AddWithAnd(new PredicateExpression(EbayMapFields.ResourceDBID == sle.LocationId));

                                dao.Delete(con, rpbe);
                            }


                            AuctionServiceHelper.DeleteResponses(sle.LocationId, MapResourceTypes.StockLocation);

                            dao.Delete(con, sle);

                            iAlreadyDone++;
                            iPassDone++;

                            OnProgress(new ProgressEventArgs(iTotalSlc, iAlreadyDone));
                        }

                        if (!x_CancelableObject.IsCancelingRequested)
                        {
                            rsl.Image = URLFeedbackManager.RemoveStockImage(x_StockDBID, con);
                            rsl.Url = URLFeedbackManager.RemoveStockURLs(x_StockDBID, con);
                            con.CommitTransaction();
                        }
                        else
                        {
                            con.RollbackTransaction();
                            // Rolled-back deletions are taken out of the count, so the statistic
                            // counts only committed removals; progress events already raised are
                            // not undone.
                            iAlreadyDone -= iPassDone;
                        }
                    }
                    catch (Exception ex)
                    {
                        if (configuration.Debug) log4netLogger.Logger().Warn("StockmanagerDaoError - Rollback", ex);


                        con.RollbackTransaction();
                        throw ex;
                    }
                }
                finally
                {
                    // The connection is closed only when it is still alive.
                    if (con != null && con.IsAlive())
                    {
                        con.Close();
                    }
                }

                rpb = new RelationPredicateBucket(
					new PredicateExpression(StockLocationFields.StockDBID == x_StockDBID
					)
				);
				ec = new EntityCollection(new StockLocationEntityFactory());
				iTotalSlc = dao.FetchEntityCollection(ec, rpb);
			}

            
            // The result always holds one location statistic and reports one stock removed, even
            // when no locations existed.
            rsl.StockLocations.Add(new StockLocationManager.StockLocationStatistic());
            rsl.StockLocations[0].NumberOfLocationsRemoved = iAlreadyDone;
            rsl.NumberOfStocksRemoved = 1;

            return (rsl);
        }

        /// <summary>
        /// Joins the CurrentPart of every setting in list order without a separator; Prefix is not
        /// included.
        /// </summary>
        public override string ToString()
        {
            string sAusgabe = "";
            foreach (StockLocationGeneratorPartSetting sgps in _Settings)
            {
                sAusgabe += sgps.CurrentPart;
            }
            return sAusgabe;
        }

        /// <summary>
        /// Advances every part by one, or only sets IsEndReached when all parts are already at
        /// their end string.
        /// </summary>
        public void Next()
        {
            if (CeckIfEndIsReached())
            {
                this.IsEndReached = true;
                return;
            }

            for (int i = 0; i < _Settings.Count; i++)
            {
                _Settings[i].CurrentPart = Next(_Settings[i].CurrentPart);
            }
        }

        /// <summary>
        /// The end is checked once on entry, so after that it runs exactly x_AmountReturnedKeys
        /// rounds unless IsEndReached is already true. Each round advances all parts and splits the
        /// joined string at NEW_LINE_KEY, dropping empty pieces, so a round can add several IDs or
        /// none. Errors are logged and rethrown unchanged.
        /// </summary>
        public List<string> Next(int x_AmountReturnedKeys)
        {
            if (CeckIfEndIsReached())
            {
                this.IsEndReached = true;
                return new List<string>();
            }
            List<string> l = new List<string>();
            try
            {
                for (int i = 0; !this.IsEndReached && i < x_AmountReturnedKeys; i++)
                {
                    for (int index = 0; index < _Settings.Count; index++)
                    {
                        _Settings[index].CurrentPart = Next(_Settings[index].CurrentPart);
                    }
                    l.AddRange(this.ToString().Split(new string[1] { GlobalStockConstants.NEW_LINE_KEY }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            catch (Exception ex)
            {
                log4netLogger.Logger().Error("Previous Mistakes in Stockloc?", ex);
                throw;
            }
            return (l);
        }

        /// <summary>
        /// The end string is the pad character of the StartPart's first character, repeated to the
        /// StartPart's length. "12" ends at "00" and "AB" ends at "AA". The end counts as reached
        /// only when every part matches its end string, and immediately when there are no parts.
        /// </summary>
        private bool CeckIfEndIsReached()
        {
            foreach (StockLocationGeneratorPartSetting sgps in _Settings)
            {
                string padChar = GetPadChar(sgps.StartPart[0]).ToString();
                string endChar = GetPadChar(sgps.StartPart[0]).ToString()
                    .PadLeft(sgps.StartPart.Length, padChar[0]);
                if (sgps.CurrentPart != endChar)
                {
                    return (false);
                }
            }
            return (true);
        }

        /// <summary>
        /// Walks from the rightmost character to the left. The overflow starts at 1, so the last
        /// position is incremented, and PlusOne updates the overflow through the ref parameter for
        /// the next position.
        /// </summary>
        private string Next(string x_Part)
        {
            StringBuilder sbNextPart = new StringBuilder();

            int overflow = 1;

            char padChar = GetPadChar(x_Part);

            for (int i = x_Part.Length - 1; i >= 0; i--)
            {
                char newChar = PTKHelper.PlusOne(x_Part[i], ref overflow);
                char ch = Convert.ToChar(PTKHelper.GetCharacterAtPosition(x_Part, i));
                // 65 to 90 are 'A' to 'Z'. A position that held an uppercase letter is never given
                // a character below 'A'. Any '0' produced while the overflow is still positive is
                // replaced by '1'.
                if (ch >= 65 && ch <= 90)
                {
                    if (newChar.CompareTo('A') < 0)
                        newChar = 'A';
                }
                if (newChar == '0' && overflow > 0)
                    newChar = '1';
                sbNextPart.Insert(0, newChar);
            }
            return (sbNextPart.ToString());
        }

        /// <summary>
        /// Raised once per ID handled during generation and once per location deleted.
        /// </summary>
        public event EventHandler<ProgressEventArgs> Progress;
        private void OnProgress(ProgressEventArgs x_Args)
        {
            if (null != this.Progress)
            {
                Progress(this, x_Args);
            }
        }

        public event EventHandler<ErrorEventArgs> Error;
        private void OnError(ErrorEventArgs x_Args)
        {
            if (null != this.Error)
            {
                Error(this, x_Args);
            }
        }
    }


    /// <summary>
    /// Done counts the items handled so far out of TotalCount. During generation TotalCount is the
    /// sum of the parts' MaxCount.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        public readonly int TotalCount;
        public readonly int Done;
        public ProgressEventArgs(int x_TotalCount, int x_Done)
        {
            this.TotalCount = x_TotalCount;
            this.Done = x_Done;
        }
    }
    /// <summary>
    /// Carries a message together with the WinForms MessageBox buttons and icon to show it with.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        public readonly string Message;
        public readonly MessageBoxButtons Buttons;
        public readonly MessageBoxIcon Icon;
        public ErrorEventArgs(string x_Message, MessageBoxButtons x_Buttons, MessageBoxIcon x_Icon)
        {
            this.Message = x_Message;
            this.Buttons = x_Buttons;
            this.Icon = x_Icon;
        }
    }
}
