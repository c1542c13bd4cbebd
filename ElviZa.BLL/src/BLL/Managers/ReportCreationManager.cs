/*
 * Produces sales and fee statistics as DataTables with one row per group. It describes the wanted
 * columns as FieldDefinition objects and hands them, with the grouping entity types and the date
 * range, to the session's GetGroupByReport query. CreateReport takes a leading part of a fixed
 * definition list, sized by the profit flag and the number of groupings, then fills any remaining
 * slots with raw SQL aggregate expressions. The returned table is reshaped by removing and
 * captioning columns by position. After that, SetTableColumnCaptions renames known columns by name
 * and ReplaceTableValues turns hour and weekday numbers into text. CreateReportDataSet repeats
 * this for six groupings and collects the tables.
 */
using System;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;


namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// Builds statistics report tables grouped by listing type, title, stock item, weekday or hour.
    /// The table has fixed columns, optional estimate columns and optional cost and profit columns.
    /// </summary>
    public class ReportCreationManager
    {
        /// <summary>
        /// The numeric order of these values indexes groupByTypes in CreateReport, so new values
        /// have to be added at the matching position in that array.
        /// </summary>
        public enum GroupByField
        {
            /// <summary>
            /// None has to stay the first value, 0. CreateReport counts a grouping as used whenever
            /// its value is not 0, and it indexes groupByTypes by this value.
            /// </summary>
            None,
            ListingType,
            ItemTitel,
            StockItemTitel,
            StockItemRefCode,
            DayOfWeek,
            EndTimeHour,
            All,			//Day of week + Time
            /// <summary>
            /// Year, YearMonth and YearWeek map to null in groupByTypes, the same as the time-based
            /// groupings, so they pass no entity type to the query.
            /// </summary>
            Year,
            YearMonth,
            YearWeek
        }

        /// <summary>
        /// Describes one selected column: either a statistic field with an aggregate, or a raw SQL
        /// expression held in FieldName with no aggregate.
        /// </summary>
        private class FieldDefinition
        {
            public StatisticTransactionFieldIndex FieldIndex;
            public string FieldName;
            /// <summary>
            /// Alias is null for the plain statistic columns in fieldDefs. The percentage and
            /// raw-expression entries set it to the name of the column they add.
            /// </summary>
            public string Alias;
            /// <summary>
            /// In fieldDefs this holds the statistic field's name as text for plain columns, the
            /// percentage label for percentage columns, and an empty string for the cost
            /// expressions.
            /// </summary>
            public string EntityAlias;
            /// <summary>
            /// Raw SQL entries pass None, because their FieldName text already includes its own SUM
            /// or AVG.
            /// </summary>
            public AggregateFunction AggregateFunction;
            public int Index;
            /// <summary>
            /// Only the percentage entries set this. Each one divides the aliased statistic column
            /// by the SalesPrice alias, for example TotalCost / SalesPrice for "TotalCost %".
            /// </summary>
            public IExpression ExpressionToApply;

            /// <summary>
            /// Used for the plain statistic columns. FieldName and ExpressionToApply stay null.
            /// </summary>
            public FieldDefinition(StatisticTransactionFieldIndex x_FieldIndex, string x_Alias, string x_EntityAlias, AggregateFunction x_AggregateFunction)
            {
                FieldIndex = x_FieldIndex;
                Alias = x_Alias;
                EntityAlias = x_EntityAlias;
                AggregateFunction = x_AggregateFunction;
            }

            /// <summary>
            /// Same as the first constructor, but it also stores an expression. FieldName stays
            /// null.
            /// </summary>
            public FieldDefinition(StatisticTransactionFieldIndex x_FieldIndex, string x_Alias, string x_EntityAlias, AggregateFunction x_AggregateFunction, IExpression x_ExpressionToApply)
            {
                FieldIndex = x_FieldIndex;
                Alias = x_Alias;
                EntityAlias = x_EntityAlias;
                AggregateFunction = x_AggregateFunction;
                ExpressionToApply = x_ExpressionToApply;
            }
            /// <summary>
            /// This constructor is for raw SQL expressions. FieldIndex is set to ID only as a
            /// placeholder, and FieldName carries the expression itself.
            /// </summary>
            public FieldDefinition(string x_FieldName, string x_Alias, string x_EntityAlias, AggregateFunction x_AggregateFunction, IExpression x_ExpressionToApply)
            {
                FieldIndex = StatisticTransactionFieldIndex.ID;
                FieldName = x_FieldName;
                Alias = x_Alias;
                EntityAlias = x_EntityAlias;
                AggregateFunction = x_AggregateFunction;
                ExpressionToApply = x_ExpressionToApply;
            }
        }

        /// <summary>
        /// Session manager whose SAO runs the grouped report query.
        /// </summary>
        EbaySessionManager _ESM;

        public ReportCreationManager(EbaySessionManager x_ESM)
        {
            _ESM = x_ESM;
        }

        /// <summary>
        /// Builds one DataSet containing six reports over the same period, one per grouping, in a
        /// fixed table order.
        /// </summary>
        public DataSet CreateReportDataSet(DateTime x_DateFrom, DateTime x_DateTo, bool x_OnlyCurrentUser, bool x_bIncludeProfitFields)
        {
            // Each call below runs its own query over the same date range and user filter, so the
            // DataSet holds six separately grouped tables. The table names come from the report
            // titles, and these must differ because a DataSet rejects two tables with the same
            // name.
            DataSet ds = new DataSet();
            DataTable listingTable = CreateReport("Listing-Report", GroupByField.ListingType, GroupByField.None, x_DateFrom, x_DateTo, x_OnlyCurrentUser, x_bIncludeProfitFields);
            DataTable itemTable = CreateReport("Item-Report", GroupByField.ItemTitel, GroupByField.None, x_DateFrom, x_DateTo, x_OnlyCurrentUser, x_bIncludeProfitFields);
            DataTable stockItemTable = CreateReport("StockItem-Report", GroupByField.StockItemTitel, GroupByField.None, x_DateFrom, x_DateTo, x_OnlyCurrentUser, x_bIncludeProfitFields);
            DataTable dayTable = CreateReport("Weekday-Report", GroupByField.DayOfWeek, GroupByField.None, x_DateFrom, x_DateTo, x_OnlyCurrentUser, x_bIncludeProfitFields);
            DataTable timeTable = CreateReport("Time-of-day-Report", GroupByField.EndTimeHour, GroupByField.None, x_DateFrom, x_DateTo, x_OnlyCurrentUser, x_bIncludeProfitFields);
            // GroupByField.All groups by weekday and hour together and, like those two groupings,
            // sends a null entity type to the query.
            DataTable dayTimeTable = CreateReport("Weekday and Time-of-day-Report", GroupByField.All, GroupByField.None, x_DateFrom, x_DateTo, x_OnlyCurrentUser, x_bIncludeProfitFields);

            // The order of these Add calls fixes the table order in the DataSet, from the listing
            // report to the combined weekday and time report.
            ds.Tables.Add(listingTable);
            ds.Tables.Add(itemTable);
            ds.Tables.Add(stockItemTable);
            ds.Tables.Add(dayTable);
            ds.Tables.Add(timeTable);
            ds.Tables.Add(dayTimeTable);
            return ds;
        }

        /// <summary>
        /// Shorthand for the listing-type report. It builds the same table as the first one in
        /// CreateReportDataSet, titled "Listing-Report" and with no second grouping.
        /// </summary>
        public DataTable CreateReport(DateTime x_DateFrom, DateTime x_DateTo, bool x_OnlyCurrentUser
                                , bool x_bIncludeProfitFields)
        {
            return CreateReport("Listing-Report", GroupByField.ListingType, GroupByField.None
                , x_DateFrom, x_DateTo, x_OnlyCurrentUser, x_bIncludeProfitFields);
        }

        /// <summary>
        /// Either grouping may be None. The second one is only used to pick an entity type and to
        /// choose the column removals after the query. The method chooses field definitions, runs
        /// the query, then reshapes the result by position, so changing the field order affects
        /// every later positional step.
        /// </summary>
        public DataTable CreateReport(string x_ReportTitle, GroupByField x_GroupByField1, GroupByField x_GroupByField2
                                , DateTime x_DateFrom, DateTime x_DateTo, bool x_OnlyCurrentUser
                                , bool x_bIncludeProfitFields)
        {
            // nFieldIdx is the next free position in selectedFieldDefs and ends as the number of
            // filled slots.
            int i, nFieldIdx = 0;

            // The order of this array matters. The first four user columns are always copied, and
            // the cut-off in nMaxFieldIndex counts positions within this array.
            FieldDefinition[] fieldDefs = new FieldDefinition[]
				{   new FieldDefinition(StatisticTransactionFieldIndex.DBUserID, null, StatisticTransactionFieldIndex.DBUserID.ToString(), AggregateFunction.Min)
				  , new FieldDefinition(StatisticTransactionFieldIndex.DBUserName, null, StatisticTransactionFieldIndex.DBUserName.ToString(), AggregateFunction.Min)
				  , new FieldDefinition(StatisticTransactionFieldIndex.UserID, null, StatisticTransactionFieldIndex.UserID.ToString(), AggregateFunction.Min)
				  , new FieldDefinition(StatisticTransactionFieldIndex.UserName, null, StatisticTransactionFieldIndex.UserName.ToString(), AggregateFunction.Min)
					
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingCount, null, StatisticTransactionFieldIndex.ListingCount.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingQuantity, null, StatisticTransactionFieldIndex.ListingQuantity.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingLotCount, null, StatisticTransactionFieldIndex.ListingLotCount.ToString(), AggregateFunction.Sum)

				  , new FieldDefinition(StatisticTransactionFieldIndex.SoldCount, null, StatisticTransactionFieldIndex.SoldCount.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.SoldQuantity, null, StatisticTransactionFieldIndex.SoldQuantity.ToString(), AggregateFunction.Sum)

				  , new FieldDefinition(StatisticTransactionFieldIndex.ItemsWithCost, null, StatisticTransactionFieldIndex.ItemsWithCost.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.TotalCost, null, StatisticTransactionFieldIndex.TotalCost.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.ShippingCost, null, StatisticTransactionFieldIndex.ShippingCost.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.SalesPrice, null, StatisticTransactionFieldIndex.SalesPrice.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.BuyerPointsCost, null, StatisticTransactionFieldIndex.BuyerPointsCost.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.OriginalSalesPrice, null, StatisticTransactionFieldIndex.OriginalSalesPrice.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.FinalValueFee, null, StatisticTransactionFieldIndex.FinalValueFee.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.InsertionFee, null, StatisticTransactionFieldIndex.InsertionFee.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingBuyerPointsCost, null, StatisticTransactionFieldIndex.ListingBuyerPointsCost.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingHpFee, null, StatisticTransactionFieldIndex.ListingHpFee.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingPicFee, null, StatisticTransactionFieldIndex.ListingPicFee.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingSbFee, null, StatisticTransactionFieldIndex.ListingSbFee.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.OtherListingFees, null, StatisticTransactionFieldIndex.OtherListingFees.ToString(), AggregateFunction.Sum)
				  , new FieldDefinition(StatisticTransactionFieldIndex.AccountCost, null, StatisticTransactionFieldIndex.AccountCost.ToString(), AggregateFunction.Avg)
				  , new FieldDefinition(StatisticTransactionFieldIndex.PaypalFee, null, StatisticTransactionFieldIndex.PaypalFee.ToString(), AggregateFunction.Sum)

				  //Spezielle caption fuer den "Listings-Report
				  , new FieldDefinition("ItemsWithCost", "Items with cost", StatisticTransactionFieldIndex.ItemsWithCost.ToString(), AggregateFunction.Sum, null)

				  //Percentage values
				  , new FieldDefinition(StatisticTransactionFieldIndex.TotalCost, "TotalCost %", "TotalCost %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.TotalCost.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				
				  , new FieldDefinition(StatisticTransactionFieldIndex.ShippingCost, "ShippingCost %", "ShippingCost %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.ShippingCost.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				  , new FieldDefinition(StatisticTransactionFieldIndex.BuyerPointsCost, "BuyerPointsCost %", "BuyerPointsCost %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.BuyerPointsCost.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				  , new FieldDefinition(StatisticTransactionFieldIndex.FinalValueFee, "FinalValueFee %", "FinalValueFee %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.FinalValueFee.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				  , new FieldDefinition(StatisticTransactionFieldIndex.InsertionFee, "InsertionFee %", "InsertionFee %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.InsertionFee.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingBuyerPointsCost, "ListingBuyerPointsCost %", "ListingBuyerPointsCost %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.ListingBuyerPointsCost.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingHpFee, "ListingHpFee %", "ListingHpFee %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.ListingHpFee.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingPicFee, "ListingPicFee %", "ListingPicFee %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.ListingPicFee.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				  , new FieldDefinition(StatisticTransactionFieldIndex.ListingSbFee, "ListingSbFee %", "ListingSbFee %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.ListingSbFee.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				  , new FieldDefinition(StatisticTransactionFieldIndex.OtherListingFees, "OtherListingFees %", "OtherListingFees %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.OtherListingFees.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				  , new FieldDefinition(StatisticTransactionFieldIndex.AccountCost, "AccountCost %", "AccountCost %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.AccountCost.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				  , new FieldDefinition(StatisticTransactionFieldIndex.PaypalFee, "PaypalFee %", "PaypalFee %", AggregateFunction.Avg, new DivideExpression(new FieldAliasExpression(StatisticTransactionFieldIndex.PaypalFee.ToString()), new FieldAliasExpression(StatisticTransactionFieldIndex.SalesPrice.ToString())))
				};


            // This is 4 plus one for each grouping in use. For example, one grouping and no second
            // one gives 5.
            int nGroupByFieldIndex = 4 + (0 != x_GroupByField1 ? 1 : 0) + (0 != x_GroupByField2 ? 1 : 0);
            // Without profit fields only the leading part of fieldDefs is selected. For example,
            // with one grouping this is 5 + 8 + 14 = 27.
            int nMaxFieldIndex = x_bIncludeProfitFields ? fieldDefs.Length : nGroupByFieldIndex + 8 + 14;
            // The extra slot beyond the count is for the UserID column. Any slots left after the
            // fixed fields are filled in order by the estimate columns and then the cost
            // expressions, until the array is full.
            int nFieldCount = (x_bIncludeProfitFields ? fieldDefs.Length : nMaxFieldIndex) + 1; // UserID

            // After the copy loop below, nFieldIdx equals nMaxFieldIndex, which leaves one slot
            // for the columns appended afterwards. For example, without profit fields and with one
            // grouping, nMaxFieldIndex is 27 and nFieldCount is 28, so positions 0 to 26 hold
            // copied definitions.
            FieldDefinition[] selectedFieldDefs = new FieldDefinition[nFieldCount];
            nFieldIdx = 0;
            // The four user columns are copied first whatever the flags are, and the positional
            // removals after the query work on the front of the result.
            selectedFieldDefs[nFieldIdx++] = fieldDefs[0]; //DBUserID;
            selectedFieldDefs[nFieldIdx++] = fieldDefs[1]; //DBUserName;
            selectedFieldDefs[nFieldIdx++] = fieldDefs[2]; //UserID;
            selectedFieldDefs[nFieldIdx++] = fieldDefs[3]; //UserName;

            // This copies fieldDefs from index 4 up to the cut-off. With profit fields on, that
            // means every definition, including the percentage columns.
            for (i = 4; i < nMaxFieldIndex; i++) selectedFieldDefs[nFieldIdx++] = fieldDefs[i];

            // -------------------------
            //Estimated Costs added: 
            string[] sEstimatedColumnNames = { "eBayInsertionFee", StatisticTransactionFieldIndex.ShippingCost.ToString(), StatisticTransactionFieldIndex.SalesPrice.ToString(),
                                           StatisticTransactionFieldIndex.BuyerPointsCost.ToString(), StatisticTransactionFieldIndex.FinalValueFee.ToString(),
                                           StatisticTransactionFieldIndex.InsertionFee.ToString(), StatisticTransactionFieldIndex.ListingBuyerPointsCost.ToString(),
                                           StatisticTransactionFieldIndex.ListingHpFee.ToString(), StatisticTransactionFieldIndex.ListingPicFee.ToString(),
                                           StatisticTransactionFieldIndex.ListingSbFee.ToString(), StatisticTransactionFieldIndex.OtherListingFees.ToString(),
                                           StatisticTransactionFieldIndex.AccountCost.ToString(), StatisticTransactionFieldIndex.PaypalFee.ToString()};

            // Adds up to 13 SUM estimate columns, but only as many as there are free slots left.
            for (i = 0; i < 13 && nFieldIdx < nFieldCount; i++) selectedFieldDefs[nFieldIdx++] = new FieldDefinition("SUM(" + sEstimatedColumnNames[i] + ")", "Estimated" + sEstimatedColumnNames[i], StatisticTransactionFieldIndex.ID.ToString(), AggregateFunction.None, null);

            // -------------------------
            const string sActualColumnNames =
                "(SELECT TOP 1 Actualprice FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn)|" +
                "(SELECT Cost FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn)|" +
            	"((SELECT TOP 1 Actualprice - Cost FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn))|" +
				"(SELECT sum(BuyingCostActual) as BuyingCostActual FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn group by STOCKITEM.STIID)|" +
                "(SELECT sum(FuncosValue) as FuncosValue FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn group by STOCKITEM.STIID)|" +
                "(SELECT sum(isnull(BuyingCostActual, 0) + isnull(FuncosValue, 0)) as BuyingCostActual FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn group by STOCKITEM.STIID)| ";

            // The actual-value constant ends with "| " and this one does not start with "|". The
            // split therefore yields twelve parts: index 6 is the first expected subquery with a
            // leading space, and the last part keeps its trailing space. That keeps all twelve
            // parts in step with the twelve entries of sColumnAliases.
            const string sExpectedColumnNames =
                "(SELECT ExpectedStockprice FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn)|" +
                "(SELECT Cost FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn)|" +
                "(SELECT ExpectedStockprice - Cost FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn)|" +
				"(SELECT sum(BuyingCostExpected) as BuyingCostExpected FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn group by STOCKITEM.STIID)|" +
                "(SELECT sum(FuncosValue) as FuncosValue FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn group by STOCKITEM.STIID)|" +
                "(SELECT sum(isnull(BuyingCostExpected, 0) + isnull(FuncosValue, 0)) as BuyingCostExpected FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn group by STOCKITEM.STIID) ";

            // Splitting on "|" gives the six actual-value subqueries first and the six
            // expected-value subqueries after them. The trailing "| " adds a whitespace-only
            // element at index 6, which moves every expected entry one index later.
            string[] sCostColumnNames = (sActualColumnNames + sExpectedColumnNames).Split(new char[] { '|' });
            // These aliases line up with sCostColumnNames by index, so changing one list means
            // changing the other as well.
            string[] sColumnAliases = {"Ist-Hammerpreis", StatisticTransactionFieldIndex.Cost.ToString(), "Gewinn/Verlust", "Kaufkosten+Extrakosten", "Funkos", "Summe Kaufkosten", "Soll-Hammerpreis"
								  , StatisticTransactionFieldIndex.Cost.ToString(), "Gewinn/Verlust", "Kaufkosten+Extrakosten", "Funkos", "Summe Kaufkosten"};


            // Actual values are summed and expected values are averaged, with each loop stopping
            // when the array is full.
            for (i = 0; i < 6 && nFieldIdx < nFieldCount; i++) selectedFieldDefs[nFieldIdx++] = new FieldDefinition("(SUM(" + sCostColumnNames[i] + "))", sColumnAliases[i], "", AggregateFunction.None, null);
            // With the twelve-part split, indexes 6 to 11 are the expected-value subqueries. Each
            // is wrapped in AVG and aliased by the matching entry in sColumnAliases, for example
            // index 6 as "Soll-Hammerpreis".
            for (i = 6; i < 12 && nFieldIdx < nFieldCount; i++) selectedFieldDefs[nFieldIdx++] = new FieldDefinition("(AVG(" + sCostColumnNames[i] + "))", sColumnAliases[i], "", AggregateFunction.None, null);

            // These totals reuse the split subqueries by index: 0 is the actual price, 2 the
            // actual price minus cost, 3 the actual buying cost and 4 the Funkos value. The split
            // order and these indexes therefore have to change together.
            if (nFieldIdx < nFieldCount) selectedFieldDefs[nFieldIdx++] = new FieldDefinition("(SUM(" + sCostColumnNames[0] + ") - SUM(" + sCostColumnNames[2] + "))", "Summe gesamter Umsatz (Ist-Hammerpreis)", "", AggregateFunction.None, null);
            if (nFieldIdx < nFieldCount) selectedFieldDefs[nFieldIdx++] = new FieldDefinition("(SUM(" + sCostColumnNames[3] + ") + SUM(" + sCostColumnNames[4] + "))", "Summe Gesamtkosten aller verbuchten Auktionen (Ist)", "", AggregateFunction.None, null);
            if (nFieldIdx < nFieldCount) selectedFieldDefs[nFieldIdx++] = new FieldDefinition("(SUM(" + sCostColumnNames[0] + ") - SUM(" + sCostColumnNames[2] + ") - SUM(" + sCostColumnNames[3] + ") - SUM(" + sCostColumnNames[4] + "))", "Summe Gewinn/Verlust (Ist)", "", AggregateFunction.None, null);
            // In the expected half, index 8 is the expected price minus cost, 9 the expected
            // buying cost and 10 the Funkos value.
            if (nFieldIdx < nFieldCount) selectedFieldDefs[nFieldIdx++] = new FieldDefinition("(SUM(" + sCostColumnNames[8] + ") - SUM(" + sCostColumnNames[10] + "))", "Summe gesamter Umsatz (Soll-Hammerpreis)", "", AggregateFunction.None, null);
            if (nFieldIdx < nFieldCount) selectedFieldDefs[nFieldIdx++] = new FieldDefinition("(SUM(" + sCostColumnNames[9] + ") + SUM(" + sCostColumnNames[10] + "))", "Summe Gesamtkosten aller verbuchten Auktionen (Soll)", "", AggregateFunction.None, null);
            if (nFieldIdx < nFieldCount) selectedFieldDefs[nFieldIdx++] = new FieldDefinition("(SUM(" + sCostColumnNames[8] + ") - SUM(" + sCostColumnNames[10] + ") - SUM(" + sCostColumnNames[9] + ") - SUM(" + sCostColumnNames[10] + "))", "Summe Gewinn/Verlust (Soll)", "", AggregateFunction.None, null);

            // This averages the cost-to-price ratio of each transaction, which differs from total
            // cost divided by total price. For example, ratios 0.5 and 0.1 average to 0.3,
            // whatever the two prices are.
            if (nFieldIdx < nFieldCount) selectedFieldDefs[nFieldIdx++] = new FieldDefinition("(AVG((SELECT Cost FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn) / (SELECT ActualPrice FROM StockItem WHERE STOCKITEM.STIID = StockItemTransaction.STSSELERn)))", "Durchschnittlicher Wareneinsatz (Seller + Buyer Cost)", "", AggregateFunction.None, null);

            // This array is indexed by the GroupByField value. Only title and stock-item groupings
            // carry an entity type, and every other grouping passes null.
            Type[] groupByTypes = { null, typeof(ItemsEntity), typeof(ItemsEntity), typeof(StockItemEntity), typeof(StockItemEntity), null, null, null, null, null, null };
            DataTable dataTable;

            // Types are looked up only for groupings other than None, so groupByTypes[0] is never
            // read here. For example, ItemTitel (2) passes typeof(ItemsEntity), while DayOfWeek
            // (5) passes null, just as None does.
            DataTable items =
            _ESM.SAO.GetGroupByReport(
                 selectedFieldDefs
                , x_GroupByField1 == GroupByField.None ? null : groupByTypes[(int)x_GroupByField1]
                , x_GroupByField2 == GroupByField.None ? null : groupByTypes[(int)x_GroupByField2]
                , x_DateFrom, x_DateTo, x_OnlyCurrentUser
                , out dataTable);

            // Columns 2 and then 1 are removed, and the higher index goes first so the lower one
            // has not shifted yet. The captions that follow assume the layout left after this
            // removal.
            items.Columns.RemoveAt(2);
            items.Columns.RemoveAt(1);

            // Captions are set by position, so they rely on the column order that GetGroupByReport
            // returns once the two removals above are done.
            items.Columns[0].Caption = "UserID";
            items.Columns[1].Caption = "Nachname";

            // For a single-user report, two more user columns are dropped. In the all-users case
            // they are given captions instead.
            if (x_OnlyCurrentUser)
            {
                // Removing 2 before 1 again keeps the lower index from shifting first. Afterwards
                // the table has two user columns fewer than in the all-users case, so every later
                // column sits two positions further left.
                items.Columns.RemoveAt(2);
                items.Columns.RemoveAt(1);
            }
            else
            {
                // In the all-users case these two positions stay and get captions.
                // SetTableColumnCaptions later replaces them if the columns are named DBUserID or
                // DBUserName.
                items.Columns[2].Caption = "DBUserID";
                items.Columns[3].Caption = "DB-Nachname";
            }

            // This is always true, because a value-type enum is never null. The switch below is
            // what actually chooses the branch.
            if (null != x_GroupByField2)
            {
                switch (x_GroupByField2)
                {
                    case GroupByField.ItemTitel:
                        // Each removal at index 0 takes whatever column has just shifted into the
                        // first position.
                        items.Columns.RemoveAt(0);
                        items.Columns.RemoveAt(0);
                        items.Columns.RemoveAt(0);
                        // Inside this case x_GroupByField2 is never None, so index 0 is always
                        // removed.
                        items.Columns.RemoveAt(x_GroupByField2 == GroupByField.None ? 1 : 0);
                        break;
                    case GroupByField.StockItemTitel:

                        items.Columns.RemoveAt(0);
                        items.Columns.RemoveAt(0);
                        items.Columns.RemoveAt(0);
                        // After the three removals, index 2 points to the column that was at index
                        // 5 before them. For example, with columns A to F, removing index 0 three
                        // times leaves D, E and F, and removing index 2 then drops F.
                        items.Columns.RemoveAt(x_GroupByField2 == GroupByField.None ? 3 : 2);
                        break;
                    // CreateReportDataSet always passes None as the second grouping, so its tables
                    // reach this default and keep their columns.
                    default:
                        break;
                }
            }

            items.TableName = x_ReportTitle; // Labeled table that can be stored to excel doc
            // The sort is applied to the default view only. This assumes the result has an ID
            // column.
            items.DefaultView.Sort = "ID ASC";

            // Captions by name are set after the positional changes, so they apply only to the
            // columns that remain.
            SetTableColumnCaptions(items);
            // Values are rewritten last. The sort set above affects only the default view and does
            // not reorder the rows that ReplaceTableValues walks through.
            ReplaceTableValues(items);

            return items;
        }

        /// <summary>
        /// Gives known statistic columns their German display captions. Columns not listed here
        /// keep their existing captions.
        /// </summary>
        private void SetTableColumnCaptions(DataTable x_Table)
        {
            int i;
            for (i = 0; i < x_Table.Columns.Count; i++)
            {
                // Matching is on ColumnName, not on the current caption. A caption set earlier by
                // position is replaced here when the column's name is one of these cases.
                switch (x_Table.Columns[i].ColumnName)
                {
                    case nameof(StatisticTransactionFieldIndex.TotalCost):
                        x_Table.Columns[i].Caption = "Einstandskosten gesamt";
                        break;
                    case nameof(StatisticTransactionFieldIndex.ShippingCost):
                        x_Table.Columns[i].Caption = "Portokosten";
                        break;
                    case nameof(StatisticTransactionFieldIndex.SalesPrice):
                        x_Table.Columns[i].Caption = "Verkaufspreis";
                        break;
                    case nameof(StatisticTransactionFieldIndex.BuyerPointsCost):
                        x_Table.Columns[i].Caption = "PowerSeller-Rabatt";
                        break;
                    case nameof(StatisticTransactionFieldIndex.OriginalSalesPrice):
                        x_Table.Columns[i].Caption = "Originaler Verkaufspreis";
                        break;
                    case nameof(StatisticTransactionFieldIndex.FinalValueFee):
                        x_Table.Columns[i].Caption = "Hammergebühr";	//Endgebühr
                        break;
                    case nameof(StatisticTransactionFieldIndex.InsertionFee):
                        x_Table.Columns[i].Caption = "Einstellungsgebühr";
                        break;
                    case nameof(StatisticTransactionFieldIndex.ListingBuyerPointsCost):
                        x_Table.Columns[i].Caption = "PowerSeller-Rabatt pro Artikel";
                        break;
                    case nameof(StatisticTransactionFieldIndex.ListingHpFee):
                        x_Table.Columns[i].Caption = "Highlight-Kosten pro Artikel";
                        break;
                    case nameof(StatisticTransactionFieldIndex.ListingPicFee):
                        x_Table.Columns[i].Caption = "Galerie-Bild-Kosten pro Artikel";
                        break;
                    case nameof(StatisticTransactionFieldIndex.ListingSbFee):
                        x_Table.Columns[i].Caption = "Auffällig-Kosten pro Artikel";
                        break;
                    case nameof(StatisticTransactionFieldIndex.OtherListingFees):
                        x_Table.Columns[i].Caption = "Weitere Einstellungsgebühren";
                        break;
                    // In fieldDefs, AccountCost is averaged rather than summed, unlike most of the
                    // other fee columns captioned here.
                    case nameof(StatisticTransactionFieldIndex.AccountCost):
                        x_Table.Columns[i].Caption = "Allgemeine Kosten pro Monat";
                        break;
                    case nameof(StatisticTransactionFieldIndex.PaypalFee):
                        x_Table.Columns[i].Caption = "Paypalkosten";
                        break;
                    case nameof(StatisticTransactionFieldIndex.DBUserID):
                        x_Table.Columns[i].Caption = "UserID (DB)";
                        break;
                    case nameof(StatisticTransactionFieldIndex.DBUserName):
                        x_Table.Columns[i].Caption = "Name (DB)";
                        break;
                }
            }
        }

        /// <summary>
        /// Turns the hour and weekday columns into display text in every row.
        /// </summary>
        private void ReplaceTableValues(DataTable x_Table)
        {
            // nIndex only receives the result of each IndexOf check. The cells themselves are read
            // and written by column name.
            DataRow row;
            int nIndex;

            // Both column checks run for every row. A table without an EndTimeHour or DayOfWeek
            // column passes through unchanged, and an empty table is not touched at all.
            for (int i = 0; i < x_Table.Rows.Count; i++)
            {
                row = x_Table.Rows[i];

                //Replace TimeOfDay
                if ((nIndex = x_Table.Columns.IndexOf(StatisticTransactionFieldIndex.EndTimeHour.ToString())) != -1)
                {
                    // The number is compared first and the suffix added afterwards. For example, 9
                    // becomes "9 AM" and 15 becomes "15 PM", because the hour itself is not
                    // converted to 12-hour form.
                    if (Convert.ToInt32(row[StatisticTransactionFieldIndex.EndTimeHour.ToString()]) < 12)
                        row[StatisticTransactionFieldIndex.EndTimeHour.ToString()] += " AM";
                    else
                        row[StatisticTransactionFieldIndex.EndTimeHour.ToString()] += " PM";
                }

                //Replace DayOfWeek
                if ((nIndex = x_Table.Columns.IndexOf(StatisticTransactionFieldIndex.DayOfWeek.ToString())) != -1)
                {
                    // The number in the cell is replaced by the German day name, for example 3
                    // becomes "Mittwoch". A DBNull value in this column makes Convert.ToInt32
                    // throw.
                    row[StatisticTransactionFieldIndex.DayOfWeek.ToString()] = GetDayName(Convert.ToInt32(row[StatisticTransactionFieldIndex.DayOfWeek.ToString()]));
                }
            }
        }

        /// <summary>
        /// 0 maps to Sunday through to 6 for Saturday. Any value outside that range returns
        /// "undefined".
        /// </summary>
        private string GetDayName(int x_DayOfWeek)
        {
            switch (x_DayOfWeek)
            {
                // The names are German, like the captions set in SetTableColumnCaptions, so the
                // weekday report reads in one language.
                case 0:
                    return "Sonntag";
                case 1:
                    return "Montag";
                case 2:
                    return "Dienstag";
                case 3:
                    return "Mittwoch";
                case 4:
                    return "Donnerstag";
                case 5:
                    return "Freitag";
                case 6:
                    return "Samstag";
                default:
                    return "undefined";
            }
        }
    }
}
