/*
 * Builds two PDF reports for one day of orders with Spire.Pdf and reports progress through the
 * status publisher. Generate loads the distinct block keys (seller VAT ID, currency, VAT percent,
 * order type) from DocumentView. It then exports each block's documents to a DataTable, sums them,
 * converts the sums into the home currency, and writes a footer template, one header page per
 * block and a summary page with totals. GenerateShippedToCountries builds a single page instead: a
 * grid filled by one SQL query, extended with the rows and columns of a second query, and with
 * marker rows highlighted. _HomeCurrencyCode is assigned only at the start of Generate, and the
 * shipped-to path reads it without setting it. The Async variants queue the work on the thread
 * pool and return at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Spire.Pdf;
using Spire.Pdf.Grid;
using Spire.Pdf.Graphics;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.BLL.Misc
{
  // -------------------------------------------------------
  public partial class InvoiceJournalGenerator
  // -------------------------------------------------------
  {
    /// <summary>
    /// Static fonts and brushes, so every generator instance and both report kinds draw with the
    /// same objects.
    /// </summary>
    private static PdfFont _FontHeadline = new PdfFont(PdfFontFamily.Helvetica, 15, PdfFontStyle.Bold);
    private static PdfFont _FontCoverHeader = new PdfFont(PdfFontFamily.Helvetica, 20, PdfFontStyle.Bold);
    private static PdfFont _FontCoverDetails = new PdfFont(PdfFontFamily.Helvetica, 18);
    private static PdfFont _FontHeaderDetails = new PdfFont(PdfFontFamily.Helvetica, 10);
    private static PdfFont _FontPageFooter = new PdfFont(PdfFontFamily.Helvetica, 8);
    private static PdfBrush _BrushForeColor = new PdfSolidBrush(System.Drawing.Color.Black);
    private static PdfBrush _BrushWarningForeColor = new PdfSolidBrush(System.Drawing.Color.Red);

    /// <summary>
    /// Report window. The constructor sets it to the journal date and one second before the next
    /// day, so a date at midnight covers midnight to 23:59:59 of that day.
    /// </summary>
    private readonly DateTime _MinOrdersTime;
    private readonly DateTime _MaxOrdersTime;
    /// <summary>
    /// When null, LoadDbUserUsernames adds no predicates at all; otherwise it restricts to these
    /// IDs and to users that are not deleted.
    /// </summary>
    private readonly List<int> _DbUserDBIDs;
    private readonly StatusPublisherHelper _Sph;
    private readonly DocumentFieldIndex _SumByShippedToDateFieldIndex;

    /// <summary>
    /// Set from configuration at the start of Generate and read by CreateSummaryDataTable, the
    /// summary totals and the shipped-to column captions and query parameters.
    /// </summary>
    private string _HomeCurrencyCode;
    private string _HomeCurrencySymbol;
    /// <summary>
    /// Compared for equality with the Canceled column in every query and predicate, so true selects
    /// canceled documents and false selects non-canceled ones.
    /// </summary>
    private bool _IncludeCanceled;

    /// <summary>
    /// Totals of one block as computed in Generate, kept in the same order as the block list so the
    /// two can be walked together by index.
    /// </summary>
    private class BlockSummary
    {
      /// <summary>
      /// Inclusive positions of the block's rows in the running row count over all blocks. A first
      /// block of 3 rows gets 0..2, and a following block of 2 rows gets 3..4.
      /// </summary>
      public int StartIndex { get; set; }
      public int EndIndex { get; set; }
      public decimal TotalPriceSum { get; set; }
      /// <summary>
      /// Sums in the block's own currency, taken with DataTable.Compute over the exported rows.
      /// </summary>
      public decimal TotalNetPriceSum { get; set; }
      public decimal VatAmount { get; set; }
      public string CurrencyCode { get; set; }
      public double VatPercent { get; set; }
      public string OrderTypeCaption { get; set; }
      public string VatCountry { get; set; }
      public string SellerVatID { get; set; }
      /// <summary>
      /// Block sums divided by the block's exchange rate; these stay 0 when the rate is missing or
      /// zero.
      /// </summary>
      public decimal TotalPriceSumHomeCurrency { get; set; }
      public decimal TotalNetPriceSumHomeCurrency { get; set; }
      public decimal VatAmountHomeCurrency { get; set; }
      public bool HomeCurrencyRateMissing { get; set; }
    }

    /// <summary>
    /// Key of one journal block. CompareTo and Equals look at SellerVatID, CurrencyCode,
    /// OrderTypeCaption and VatPercent only; HomeCurrencyRateMissing takes no part in ordering or
    /// equality.
    /// </summary>
    private class Block : IComparable<Block>
    {
      public string SellerVatID { get; set; }
      public string CurrencyCode { get; set; }
      public string OrderTypeCaption { get; set; }
      public double VatPercent { get; set; }
      public bool HomeCurrencyRateMissing { get; set; }

      /// <summary>
      /// Compares field by field and returns the first non-zero result. The string fields use
      /// ordinal case-insensitive comparison, so "de1" and "DE1" count as equal.
      /// </summary>
      public int CompareTo(Block other)
      {

        // A null SellerVatID sorts after any non-null one. This differs from string.Compare, which
        // the later fields use and which sorts null first.
        if (SellerVatID == null && other.SellerVatID != null)
        {
          return 1;
        }
        else if (SellerVatID != null && other.SellerVatID == null)
        {
          return -1;
        }
        else
        {
          // Reached when both IDs are null (string.Compare gives 0) or both are set.
          var diff = string.Compare(SellerVatID, other.SellerVatID, StringComparison.OrdinalIgnoreCase);

          if (diff != 0)
          {
            return diff;
          }
        }

        {
          var diff = string.Compare(CurrencyCode, other.CurrencyCode, StringComparison.OrdinalIgnoreCase);

          if (diff != 0)
          {
            return diff;
          }
        }

        {
          var diff = string.Compare(OrderTypeCaption, other.OrderTypeCaption, StringComparison.OrdinalIgnoreCase);

          if (diff != 0)
          {
            return diff;
          }
        }

        {
          // Exact double comparison, so 19 and 19.0000001 are different blocks.
          var diff = VatPercent.CompareTo(other.VatPercent);

          if (diff != 0)
          {
            return diff;
          }
        }

        return 0;
      }

      /// <summary>
      /// Key equality through CompareTo. List.Remove and List.IndexOf in LoadBlocks depend on this,
      /// so they match the first block with the same key, not necessarily the same instance.
      /// </summary>
      public override bool Equals(object obj)
      {
        var other = obj as Block;

        if (other == null)
        {
          return false;    
        }

        return CompareTo(other) == 0;
      }
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public InvoiceJournalGenerator(DateTime x_JournalDate, List<int> x_DbUserDBIDs, DocumentFieldIndex x_SumByShippedToDateFieldIndex, bool x_IncludeCanceledOrders, StatusPublisherHelper x_Sph)
    // -------------------------------------------------------
    {
      // The constructor only stores its arguments; no database work happens until Generate or
      // GenerateShippedToCountries runs.
      _IncludeCanceled = x_IncludeCanceledOrders;
      _MinOrdersTime = x_JournalDate;
      // AddDays(1).AddSeconds(-1) gives the last whole second of the journal day, which is used as
      // the inclusive upper bound of BETWEEN and FieldBetweenPredicate.
      _MaxOrdersTime = x_JournalDate.AddDays(1).AddSeconds(-1);
      _SumByShippedToDateFieldIndex = x_SumByShippedToDateFieldIndex;
      _DbUserDBIDs = x_DbUserDBIDs;
      _Sph = x_Sph;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool GenerateAsync(string x_OutputFilePath)
    // -------------------------------------------------------
    {
      // The start notice is sent on the caller's thread before the task is queued, so the GUI sees
      // it right away.
      _Sph.NotifyGenerateStarted("Invoice journal generation started");

      // The task is neither awaited nor kept, and the true returned below only means it was
      // queued. Completion is reported by Generate itself through NotifyGenerateFinished.
      Task x = Task.Factory.StartNew(() => Generate(x_OutputFilePath));

      return true;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private Utils.DataTypes.DateRange GetMissingExchangeRatesDateRange()
    // -------------------------------------------------------
    {
      // Finds the earliest and latest Created time of orders shipped in the window that have no
      // home currency rate.
      var data = DataAccessAdapter.GetDataTable("SELECT MIN(Created) AS [From], MAX(Created) AS [To] FROM [OrderView] WHERE [OrderView].[HomeCurrencyRate] IS NULL AND [shippedToDate] BETWEEN @JournalDate AND @JournalDateEnd", FuncUtils.CreateDbParameter("JournalDate", DbType.DateTime, _MinOrdersTime), FuncUtils.CreateDbParameter("JournalDateEnd", DbType.DateTime, _MaxOrdersTime));

      // An aggregate without GROUP BY yields exactly one row, so the guard mainly covers an
      // unexpected result shape.
      if (data.Rows.Count != 1)
      {
        return null;
      }

      var from = data.Rows[0]["From"].ToDateTime();
      var to = data.Rows[0]["To"].ToDateTime();

      // With no matching orders, MIN and MAX are NULL, so the range is null rather than empty.
      if (!from.HasValue || !to.HasValue || (to.Value < from.Value))
      {
        return null;
      }
      else
      {
        // The end is pushed one day forward so that the day of the last affected order is inside
        // the range.
        return new DateRange(from.Value, to.Value.AddDays(1));
      }
    }


    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool Generate(string x_OutputFilePath)
    // -------------------------------------------------------
    {
      var document = new PdfDocument();
      // Local generation time, passed to SetMetaData for the document title and to the page
      // headers.
      var generationDate = LocalTime.Now;

      // These must be set before CreateSummaryDataTable and the summary totals run, because both
      // format amounts with _HomeCurrencyCode.
      _HomeCurrencyCode = ConfigFunctions.HomeCurrencyCode;
      _HomeCurrencySymbol = ConfigFunctions.HomeCurrencySymbol;

      var missingExchangeRates = GetMissingExchangeRatesDateRange();

      _Sph.NotifyGenerateStarted("Loading invoice journal data...");

      var blocks = LoadBlocks();

      _Sph.NotifyGeneratePercentageDone(0);

      var blockSummaries = new List<BlockSummary>();
      // Running row count over all blocks. LoadBlockData advances it by one per exported row, and
      // afterwards it holds the total number of orders.
      var blockID = 0;

      foreach (var block in blocks)
      {
        var data = LoadBlockData(block, ref blockID);
        var blockSummary = new BlockSummary();

        // Derived from the counter after LoadBlockData: with blockID at 5 after a 2-row block,
        // StartIndex is 3 and EndIndex is 4.
        blockSummary.StartIndex = blockID - data.Rows.Count;
        blockSummary.EndIndex = blockID - 1;

        // The block attributes come from the first exported row; if the table has no rows, Rows[0]
        // throws and generation stops.
        blockSummary.CurrencyCode = data.Rows[0]["CurrencyCode"].ToString();
        blockSummary.VatPercent = data.Rows[0]["VatPercent"].ToDouble() ?? 0;
        blockSummary.OrderTypeCaption = data.Rows[0]["OrderTypeCaption"].ToString();
        blockSummary.VatCountry = data.Rows[0]["VatCountry"].ToString();
        blockSummary.SellerVatID = data.Rows[0]["SellerVatID"].ToString();
        // A missing flag value counts as a missing rate.
        blockSummary.HomeCurrencyRateMissing = data.Rows[0]["HomeCurrencyRateMissing"].ToBoolean() ?? true;

        // Compute returns a boxed value of the column type, and the casts below expect it to be
        // decimal. With no non-null values it returns DBNull, which the cast cannot unbox.
        var sums1 = data.Compute("SUM(TotalPrice)", null);
        var sums2 = data.Compute("SUM(TotalNetPrice)", null);
        var sums3 = data.Compute("SUM(VatAmount)", null);

        blockSummary.TotalPriceSum = (decimal) sums1;
        blockSummary.TotalNetPriceSum = (decimal) sums2;
        blockSummary.VatAmount = (decimal) sums3;

        // One rate, from the first row, converts the whole block.
        var homeCurrencyRate = data.Rows[0]["HomeCurrencyRate"].ToDecimal();

        // The amounts are divided by the rate, so a block sum of 120 at rate 1.2 becomes 100 in
        // the home currency.
        if (homeCurrencyRate.HasValue && (homeCurrencyRate.Value != 0))
        {
          blockSummary.TotalPriceSumHomeCurrency = (decimal)sums1 / homeCurrencyRate.Value;
          blockSummary.TotalNetPriceSumHomeCurrency = (decimal)sums2 / homeCurrencyRate.Value;
          blockSummary.VatAmountHomeCurrency = (decimal)sums3 / homeCurrencyRate.Value;
        }
        else
        {
          // A null or zero rate leaves the home currency sums at 0 and marks the block, so the
          // summary can print "- no exchange rate -" for it.
          blockSummary.HomeCurrencyRateMissing = true;
        }

        blockSummaries.Add(blockSummary);
      }

      // blockID now equals the total number of rows over all blocks.
      _Sph.NotifyGenerateStarted("Generating journal for [{0}] orders, please wait...".FormatString(blockID));

      SetMetaData(document, generationDate);
      // The footer template lists a country line for every block and can add a footer image.
      SetDocumentFooterTemplate(document, blocks);

      var blockIndex = 0;

      foreach (var block in blocks)
      {
        PdfPageBase page = null;

        // This loop only reports progress: it sends a percentage at every running index that is a
        // multiple of 100. With 250 rows in total, index 100 reports 40 and index 200 reports 80.
        for (var i = blockSummaries[blockIndex].StartIndex; i <= blockSummaries[blockIndex].EndIndex; i++)
        {
          if ((i % 100) == 0)
          {
            var perc = (int)(((double)i / blockID) * 100.0);
            _Sph.NotifyGeneratePercentageDone(perc);
          }
        }

        // Each block gets its own page, which holds only the page header with the block headline.
        page = CreatePdfPage(document);

        var y = 0;
        DrawPageHeader(page, GetBlockTableHeadline(block), generationDate, ref y);

        // Keeps blockSummaries aligned with blocks; both lists were filled in the same order.
        blockIndex++;
      }

      _Sph.NotifyGenerateStarted("Generating User Invoice numeration table...");

      // One row per block summary; with no blocks the table is empty and no summary page is added.
      var blockTableSummaryDataSource = CreateSummaryDataTable(blockSummaries);

      if (blockTableSummaryDataSource.Rows.Count > 0)
      {
        var summaryHeadline = "{0} invoice journal summary".FormatString(ProductFunctions.GetProductName(false));
        var pSummary = CreatePdfPage(document);
        var y = 0;

        DrawPageHeader(pSummary, summaryHeadline, generationDate, ref y);
        // AddBookmark nests under the last top-level bookmark once one exists.
        AddBookmark(pSummary, summaryHeadline);

        y += 10;

        var grid1 = new PdfGrid();

        // Only the captions are read by ApplyTableStyle; the column formats and widths are set one
        // by one below.
        var colSettings = new[]
        {
          new ColumnSetting("Order type"),
          new ColumnSetting("Country"),
          new ColumnSetting("VAT %"),
          new ColumnSetting("Seller VAT ID"),
          new ColumnSetting("Net amount (SUM)", 10, PdfTextAlignment.Right),
          new ColumnSetting("VAT amount (SUM)", 10, PdfTextAlignment.Right),
          new ColumnSetting("Gross price (SUM)", 10, PdfTextAlignment.Right)
        };

        // ApplyTableStyle creates the seven columns and the caption row, so the Columns indexes
        // below are valid only after this call.
        ApplyTableStyle(grid1, colSettings);

        grid1.Columns[0].StringFormat = new PdfStringFormat(PdfTextAlignment.Left, PdfVerticalAlignment.Middle);
        grid1.Columns[0].Width = 6;

        grid1.Columns[1].StringFormat = new PdfStringFormat(PdfTextAlignment.Left, PdfVerticalAlignment.Middle);
        grid1.Columns[1].Width = 12;

        grid1.Columns[2].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid1.Columns[2].Width = 7;

        grid1.Columns[3].StringFormat = new PdfStringFormat(PdfTextAlignment.Left, PdfVerticalAlignment.Middle);
        grid1.Columns[3].Width = 16;

        grid1.Columns[4].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid1.Columns[4].Width = 14;

        grid1.Columns[5].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid1.Columns[5].Width = 14;

        grid1.Columns[6].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid1.Columns[6].Width = 16;

        grid1.SetSource(blockTableSummaryDataSource);
        // Repeats the header row on every page if the grid runs onto further pages.
        grid1.RepeatHeader = true;
        PdfGridLayoutResult pagelayout1 = grid1.Draw(pSummary, new PointF(0, y));

        // The next y is placed 10 points below the bottom edge of the drawn grid.
        y = Convert.ToInt32(pagelayout1.Bounds.Height + pagelayout1.Bounds.Y + 10);

        {
          // The totals add the home currency sums of every block. A block without a rate adds 0,
          // so blocks of 100 and of a missing rate total 100.
          var totalNetAmount = blockSummaries.Sum(s => s.TotalNetPriceSumHomeCurrency);
          var totalVatAmount = blockSummaries.Sum(s => s.VatAmountHomeCurrency);
          var totalGrossAmount = blockSummaries.Sum(s => s.TotalPriceSumHomeCurrency);
          var cellPadding = 2.0;
          var p1 = new PointF(0, y);
          // DrawNestedRectangles returns a point whose Y is used below as the bottom of the drawn
          // box, and each total is placed 10 points below the one before.
          var p2 = DrawNestedRectangles(pSummary, _FontCoverDetails, "Total sum before VAT: {0}{1}".FormatString(_HomeCurrencyCode, totalNetAmount), p1, cellPadding);

          p2.X += (float) cellPadding;

          y = Convert.ToInt32(p2.Y + 10);

          p2 = DrawNestedRectangles(pSummary, _FontCoverDetails, "Total VAT amount: {0}{1}".FormatString(_HomeCurrencyCode, totalVatAmount), new PointF(0, y), cellPadding);

          p2.X += (float) cellPadding;

          y = Convert.ToInt32(p2.Y + 10);
          p2 = DrawNestedRectangles(pSummary, _FontCoverDetails, "Total gross amount: {0}{1}".FormatString(_HomeCurrencyCode, totalGrossAmount), new PointF(0, y), cellPadding);
        }
      }

      // Saved only after all pages are added; the footer template was attached earlier in this
      // method.
      document.SaveToFile(x_OutputFilePath);

      // The finish notice is sent only on this path; an exception earlier in Generate skips it.
      _Sph.NotifyGenerateFinished();

      return true;
    }


    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool GenerateShippedToCountriesAsync(string x_OutputFilePath)
    // -------------------------------------------------------
    {
      // Same pattern as GenerateAsync: the outcome of the queued task is reported only through
      // _Sph.
      _Sph.NotifyGenerateStarted("Invoice journal generation started");

      Task x = Task.Factory.StartNew(() => GenerateShippedToCountries(x_OutputFilePath));

      return true;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool GenerateShippedToCountries(string x_OutputFilePath)
    // -------------------------------------------------------
    {
      // Uses no blocks and no footer template; the document holds the single page built by
      // AppendShippedToCountriesPage.
      var document = new PdfDocument();
      var generationDate = LocalTime.Now;

      AppendShippedToCountriesPage(document, generationDate);

      SetMetaData(document, generationDate);

      document.SaveToFile(x_OutputFilePath);

      _Sph.NotifyGenerateFinished();

      return true;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private bool AppendShippedToCountriesPage(PdfDocument x_Document, DateTime x_GenerationDate)
    // -------------------------------------------------------
    {
      // Builds the page header first, so the header is drawn even when the query returns no rows.
      var page = CreatePdfPage(x_Document);
      var y = 0;
      var headline = "Shipped To countries invoice journal";

      DrawPageHeader(page, headline, x_GenerationDate, ref y);
      AddBookmark(page, headline);

      _Sph.NotifyGenerateMessage("Loading Shipped To Countries items from database...");

      // Errors from the query are logged and rethrown, so no grid is drawn when it fails.
      var table = LoadShippedToCountries();

      _Sph.NotifyGenerateMessage("Generating invoice journal...");

      if (table.Rows.Count > 0)
      {
        // DrawText returns the y below the drawn text, and the grid starts 20 points lower.
        y = Convert.ToInt32(DrawText(page, _FontHeaderDetails, "Total [{0}] Shipped To Countries".FormatString(table.Rows.Count), 0, y));

        y += 20;

        var grid = new PdfGrid();

        // Index of the grid column that is checked for the marker text "quantity" or "profit"; the
        // shading covers this column and the three before it.
        var sumColumnIndex = 6;

        // Adds the columns of the second query that the table lacks, by name, then merges in its
        // rows. Failures there are logged and leave the table with the rows it already had.
        LoadOrderSumByShippedToIntoDataTable(table, _MinOrdersTime, _MaxOrdersTime, sumColumnIndex);

        var colSettings = new[]
        {
          new ColumnSetting("Shipped to (Country ID)"),
          new ColumnSetting("Shipped to (Country)"),
          new ColumnSetting("Last shipped to"),
          new ColumnSetting("Sales with AuctionHelper", 10, PdfTextAlignment.Right),
          new ColumnSetting("Gross revenue excl. VAT ({0})".FormatString(_HomeCurrencyCode), 10, PdfTextAlignment.Right),
          new ColumnSetting("Gross revenue incl. VAT ({0})".FormatString(_HomeCurrencyCode), 10, PdfTextAlignment.Right),
          new ColumnSetting("Sales in reporting period (Quantity)", 10, PdfTextAlignment.Right, string.Empty),
          new ColumnSetting("Gross revenue incl. VAT ({0})".FormatString(_HomeCurrencyCode), 10, PdfTextAlignment.Right, string.Empty)
        };

        // Creates the eight captioned columns and the header row before the formats below index
        // into Columns.
        ApplyTableStyle(grid, colSettings);

        grid.Columns[0].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid.Columns[0].Width = 10;

        grid.Columns[1].StringFormat = new PdfStringFormat(PdfTextAlignment.Left, PdfVerticalAlignment.Middle);
        grid.Columns[1].Width = 25;

        grid.Columns[2].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid.Columns[2].Width = 10;

        grid.Columns[3].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid.Columns[3].Width = 13;

        grid.Columns[4].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid.Columns[4].Width = 13;

        grid.Columns[5].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid.Columns[5].Width = 13;

        grid.Columns[6].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid.Columns[6].Width = 13;

        grid.Columns[7].StringFormat = new PdfStringFormat(PdfTextAlignment.Right, PdfVerticalAlignment.Middle);
        grid.Columns[7].Width = 13;

        grid.SetSource(table);
        grid.RepeatHeader = true;

        var newPage = page;

        // Marker rows are found by the text in the sum column, compared without regard to case. A
        // value that is not a string gives null and matches neither marker.
        for (int gridRow = 0; gridRow < grid.Rows.Count; gridRow++)
        {
          var cell = grid.Rows[gridRow].Cells[sumColumnIndex];
          var isQuantity = "quantity".Equals(cell.Value as string, StringComparison.OrdinalIgnoreCase);
          var isProfit = "profit".Equals(cell.Value as string, StringComparison.OrdinalIgnoreCase);

          if (isQuantity || isProfit)
          {
            // Columns 3, 4, 5 and 6 are shaded, blue-grey for quantity rows and red-grey for
            // profit rows, and the row height is set to 21.
            for (var col = sumColumnIndex - 3; col <= sumColumnIndex; col++)
            {
              grid.Rows[gridRow].Cells[col].BackgroundBrush = isQuantity ? new PdfSolidBrush(System.Drawing.Color.FromArgb(221, 221, 238)) : new PdfSolidBrush(System.Drawing.Color.FromArgb(238, 221, 221));
              grid.Rows[gridRow].Height = 21;
            }
          }
        }

        // One draw on the first page; RepeatHeader repeats the header on any pages the grid spills
        // onto.
        var layoutResult = grid.Draw(newPage, new PointF(0, y));
      }

      return true;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void SetMetaData(PdfDocument x_Document, DateTime x_GenerationDate)
    // -------------------------------------------------------
    {
      // Creator is the product name; the title adds the generation time in a sortable
      // year-month-day and time format.
      var metaData = x_Document.DocumentInformation;

      metaData.Creator = ProductFunctions.GetProductName(false);
      metaData.Title = "{0} invoice journal, generated {1}".FormatString(ProductFunctions.GetProductName(false), x_GenerationDate.ToString("yyyy-MM-ddTHH:mm:ss"));
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private PdfPageBase CreatePdfPage(PdfDocument x_Doc)
    // -------------------------------------------------------
    {
      // A4 page with a 50-point margin on every side. Drawing coordinates start at the top-left of
      // the area inside the margins.
      var page = x_Doc.Pages.Add(PdfPageSize.A4, new Spire.Pdf.Graphics.PdfMargins(50));
      return page;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void DrawPageHeader(PdfPageBase x_Page, string x_Headline, DateTime x_GenerationDate, ref int x_Y)
    // -------------------------------------------------------
    {
      // Padding passed to each of the three detail boxes below.
      var nestedPadding = 10.0;

      var head = new PdfParagraph();
      head.Text = x_Headline;
      head.Style.Font = _FontHeadline;
      head.Alignment = PdfTextAlignment.Left;
      head.Draw(x_Page, new RectangleF(0, x_Y, x_Page.Canvas.ClientSize.Width, x_Y + _FontHeadline.Height));

      // Moves y below the headline by the font height plus one point.
      x_Y = (int)(x_Y + _FontHeadline.Height + 1);

      // The three detail boxes are stacked: each starts at the Y returned by the one drawn before
      // it.
      var p2 = DrawNestedRectangles(x_Page, _FontHeaderDetails, "Date/time (UTC): {0}".FormatString(ConfigFunctions.GetCurrentTimeUTC(CultureInfo.InvariantCulture)), new PointF(0, x_Y), nestedPadding, 0, 0, PdfBrushes.LightGray, 1, false);

      // The report period uses invariant culture, so its text does not depend on the machine's
      // regional settings.
      p2 = DrawNestedRectangles(x_Page, _FontHeaderDetails, "Report period: {0} - {1}".FormatString(_MinOrdersTime.ToString(CultureInfo.InvariantCulture), _MaxOrdersTime.ToString(CultureInfo.InvariantCulture)), new PointF(0, p2.Y), nestedPadding, 0, 0, PdfBrushes.LightGray, 1, false);

      p2 = DrawNestedRectangles(x_Page, _FontHeaderDetails, "Generated by user: {0}".FormatString(InstanceCache.ProgramModuleManager.CurrentDbUserName), new PointF(0, p2.Y), nestedPadding, 0, 0, PdfBrushes.LightGray, 1, false);

      // Hands the caller a y 20 points below the last detail box through the ref argument.
      x_Y = Convert.ToInt32(p2.Y + 20);
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void AddBookmark(PdfPageBase x_Page, String x_Text)
    // -------------------------------------------------------
    {
      // Page.Document is cast to PdfDocument to reach its bookmark collection.
      PdfDocument doc = (PdfDocument)x_Page.Document;
      PdfBookmarkCollection bc = doc.Bookmarks;
      // The first bookmark goes to the top level. Every later one is added as a child of the last
      // top-level bookmark, so the second and third calls both nest under the first.
      PdfBookmarkCollection useCollection = bc.Count == 0 ? bc : bc[bc.Count - 1].Bookmarks;

      PdfDestination des = new PdfDestination(x_Page);
      PdfBookmark foo1 = useCollection.Add(x_Text);
      foo1.Color = System.Drawing.Color.Black;
      foo1.Destination = des;
      des.Location = new PointF(0, x_Page.Canvas.ClientSize.Height);
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private string GetBlockTableHeadline(Block x_Block)
    // -------------------------------------------------------
    {
      // The format uses placeholders 0, 1, 2 and 4, so the headline shows the product name,
      // currency code, order type and VAT percent; argument 3 is not shown.
      var headline = "{0} invoice journal on {4} when selling on {1} (VAT {2}).".FormatString(ProductFunctions.GetProductName(false), x_Block.OrderTypeCaption, x_Block.VatPercent, x_Block.CurrencyCode, x_Block.CurrencyCode);

      // The static object.Equals compares the strings exactly and case-sensitively, so only the
      // exact value "ANY" leaves the seller VAT ID out.
      if (!InvoiceJournalGenerator.Equals(x_Block.SellerVatID, "ANY"))
      {
        headline += " Seller VAT ID: {0}.".FormatString(NormalizeSellerVatID(x_Block.SellerVatID));
      }

      if (X.Enabled(AdminSettingsAccessor.Instance.DisplayVatCountry))
      {
        // Needs SellerVatID to be non-null; blocks from LoadBlocks always carry a string.
        headline += " VAT country: {0}.".FormatString(CountryInfoManager.Instance.GetCountryName(x_Block.SellerVatID.CloneLeft(2)));
      }

      return headline;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private string NormalizeSellerVatID(string x_SellerVatID)
    // -------------------------------------------------------
    {
      // Null, empty or whitespace input gives an empty string.
      if (string.IsNullOrWhiteSpace(x_SellerVatID))
      {
        return "";
      }

      // Keeps only digits and uppercase letters after upper-casing and takes the first two. An
      // input whose cleaned uppercase form is DE123 gives "DE".
      var cleaned = x_SellerVatID.Clean().ToUpper().Where(x => char.IsDigit(x) || char.IsUpper(x)).Take(2).ToArray();

      // With fewer than two such characters, the raw input is returned unchanged, for example "1"
      // stays "1".
      if (cleaned.Length == 2)
      {
        return new string(cleaned);
      }
      else
      {
        return x_SellerVatID;
      }
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private DataTable CreateSummaryDataTable(List<BlockSummary> x_BlockSummaries)
    // -------------------------------------------------------
    {
      // All columns are strings because the cells hold amounts that are already formatted with a
      // currency code, or a placeholder text.
      DataTable dt = new DataTable();

      dt.Columns.Add("Order type", typeof(string));
      dt.Columns.Add("Country", typeof(string));
      dt.Columns.Add("VAT %", typeof(string));
      dt.Columns.Add("Seller VAT ID", typeof(string));
      dt.Columns.Add("Net amount (SUM)", typeof(string));
      dt.Columns.Add("VAT amount (SUM)", typeof(string));
      dt.Columns.Add("Gross price (SUM)", typeof(string));

      foreach (var s in x_BlockSummaries)
      {
        // A block is treated as lacking a rate only when its currency differs from the home
        // currency (case-sensitive) and its summary is marked as missing a rate.
        var hasHomeCurrencyRate = true;

        if (!string.Equals(s.CurrencyCode, _HomeCurrencyCode))
        {
          if (s.HomeCurrencyRateMissing)
          {
            hasHomeCurrencyRate = false;
          }
        }

        object[] row = new object[dt.Columns.Count];

        // Rows without a seller VAT ID are labelled "Sum" and "N/A" and show home currency
        // amounts. Those amounts stay 0 for a block whose rate was missing even if its currency is
        // the home currency.
        if (s.SellerVatID == null)
        {
          row = new object[]
          {
            s.OrderTypeCaption,
            "Sum",
            s.VatPercent.ToString("N2"),
            "N/A",
            hasHomeCurrencyRate ? "{0}{1}".FormatString(_HomeCurrencyCode, s.TotalNetPriceSumHomeCurrency) : "- no exchange rate -",
            hasHomeCurrencyRate ? "{0}{1}".FormatString(_HomeCurrencyCode, s.VatAmountHomeCurrency) : "- no exchange rate -",
            hasHomeCurrencyRate ? "{0}{1}".FormatString(_HomeCurrencyCode, s.TotalPriceSumHomeCurrency) : "- no exchange rate -"
          };
        }
        else
        {
          // Rows with a seller VAT ID show the block's own, unconverted sums, prefixed with the
          // block's currency code.
          if (hasHomeCurrencyRate)
          {
            row = new object[]
            {
              s.OrderTypeCaption,
              CountryInfoManager.Instance.GetCountryName(s.SellerVatID.CloneLeft(2)),
              s.VatPercent.ToString("N2"),
              NormalizeSellerVatID(s.SellerVatID),
              "{0}{1}".FormatString(s.CurrencyCode, s.TotalNetPriceSum),
              "{0}{1}".FormatString(s.CurrencyCode, s.VatAmount),
              "{0}{1}".FormatString(s.CurrencyCode, s.TotalPriceSum)
            };
          }
          else
          {
            row = new object[]
            {
              s.OrderTypeCaption,
              CountryInfoManager.Instance.GetCountryName(s.SellerVatID.CloneLeft(2)),
              s.VatPercent.ToString("N2"),
              NormalizeSellerVatID(s.SellerVatID),
              "- no exchange rate -",
              "- no exchange rate -",
              "- no exchange rate -"
            };
          }
        }

        dt.Rows.Add(row);
      }

      return dt;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void SetDocumentFooterTemplate(PdfDocument x_Doc, List<Block> x_Blocks)
    // -------------------------------------------------------
    {
      // The bottom template is drawn on the document's pages, so the country lines and the image
      // appear as the page footer.
      var footerSel = x_Doc.Template.Bottom;

      var footerFont = new PdfFont(PdfFontFamily.Helvetica, 10);

      {
        int lines = 0;

        // Builds one line per block in the form "country -> normalized VAT ID." and passes the
        // joined text to ExpandInvoiceVatCountries. Blocks that share a seller each add their own
        // line before that call.
        var footerText = AuctionFunctions.ExpandInvoiceVatCountries(String.Join("\n", x_Blocks.Select(x => CountryInfoManager.Instance.GetCountryName(x.SellerVatID?.CloneLeft(2)) + " -> " + NormalizeSellerVatID(x.SellerVatID) + ".").ToList()), CountryInfoManager.Instance);

        if (!String.IsNullOrEmpty(footerText))
        {
          foreach (var footerLine in footerText.Split('\n').Select(x => x.Trim()))
          {
            var paragraph = new PdfParagraph();

            paragraph.Text = footerLine;
            paragraph.Style.Font = footerFont;
            paragraph.Alignment = PdfTextAlignment.Left;

            // lines grows by 2 for each footer line, so the lines sit two font sizes apart: with
            // the 10-point font the first line is at y 2 and the second at y 22.
            paragraph.Draw(footerSel, new RectangleF(25, lines * footerFont.Size + 2, footerSel.Width, footerSel.Height));

            lines += 2;
          }
        }
      }

      Image footerImage = null;

      // Any exception from loading the image is caught, so the footer is still built without an
      // image. Only messages containing "parameter is not valid" are logged, as a warning.
      try
      {
        footerImage = ConfigFunctions.ProgramModuleManager.LoadInvoiceJournalFooterImage(CountryInfoManager.Instance);
      }
      catch (Exception ex)
      {
        if (ex.Message.ToLower().Contains("parameter is not valid"))
        {
          LogFunctions.Warning("{0}: {1}\nThe image will not be included in the invoive journal PDF.".FormatString(MethodInfo.GetCurrentMethod(), ex.Message));
        }
      }

      // Draws the same image twice side by side. Each copy is half the template width minus 3
      // points wide, its height keeps the template's aspect ratio, and y centres it vertically. A
      // 500 by 100 template gives width 247, height 49.4 and y 25.3.
      if (footerImage != null)
      {
        float x = 0;
        float y = 0;

        float space = 3;
        float width = footerSel.Width / 2 - space;
        float height = width * footerSel.Height / footerSel.Width;
        float padding = 20;

        y = (footerSel.Height - height) / 2;

        PdfImage image = PdfImage.FromImage(footerImage);

        x = footerSel.Width / 2 - width - space - padding;
        footerSel.Graphics.DrawImage(image, x, y, width, height);

        x = footerSel.Width / 2 + space;
        footerSel.Graphics.DrawImage(image, x, y, width, height);
      }
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void ApplyTableStyle(PdfGrid x_Table, ColumnSetting[] x_ColumnSettings)
    // -------------------------------------------------------
    {
      // Adds as many columns as there are settings and one header row, then writes each caption
      // into the header cells in array order.
      x_Table.Columns.Add(x_ColumnSettings.Length);

      x_Table.Headers.Add(1);

      for (var i = 0; i < x_ColumnSettings.Length; i++)
      {
        var setting = x_ColumnSettings[i];
        // A null entry stops the call through DieIfNull before its caption is read.
        Utils.DataTypes.Util.DieIfNull(setting, "ColumnSetting null at index {0}".FormatString(i));
        x_Table.Headers[0].Cells[i].Value = x_ColumnSettings[i].Caption;
      }

      x_Table.Style.CellPadding = 3;
      x_Table.Style.AllowHorizontalOverflow = true;
      // All cells, not only the header, use the 15-point bold headline font.
      x_Table.Style.DefaultStyle.Font = _FontHeadline;
      x_Table.Headers[0].Style.Font = _FontHeadline;

      var headerStringFormat = new PdfStringFormat();
      headerStringFormat.MeasureTrailingSpaces = false;
      headerStringFormat.Alignment = PdfTextAlignment.Center;

      x_Table.Headers[0].Style.StringFormat = headerStringFormat;
      // Body cells get no background, so only the light grey header and the marker rows shaded
      // later are filled.
      x_Table.Style.DefaultStyle.BackgroundBrush = null;
      x_Table.Headers[0].Style.BackgroundBrush = PdfBrushes.LightGray;
      x_Table.Headers[0].Height = 30;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void LoadOrderSumByShippedToIntoDataTable(DataTable x_Dt, DateTime x_From, DateTime x_To, int x_SumColumnIndex)
    // -------------------------------------------------------
    {
      // The connection is opened only if none is open, and closed in finally only if it was opened
      // here, so a caller's open connection is left as it was.
      var openConnectionHere = false;

      try
      {
        if (DataAccessAdapter.CurrentConnection == null)
        {
          openConnectionHere = true;
          DataAccessAdapter.OpenConnection();
        }

        var userName = InstanceCache.ProgramModuleManager.CurrentDbUserName;
        // The user ID parameter is named after the database column and is set to 0 below.
        var dbUserIdParam = FuncUtils.CreateDbParameter(DbUserFields.DatabaseUserID.DatabaseColumnName, DbType.Int32);

        var cmdSumByShippedTo = DataAccessAdapter.CreateCommand(";WITH cte AS(SELECT DISTINCT [shippedToCountryID] FROM [OrderView] where [shippedToDate] = [Shipped to date] AND [UserNameWhoShippedOrder] = @UserName AND [UserNameWhoShippedOrder] != @UserName AND [DatabaseUserID] IN (SELECT [DatabaseUserID] FROM [DBuser] WHERE [DatabaseUserID] = @DatabaseUserID AND [ProgramModuleID] = @ProgramModuleID) AND [Canceled] = @Canceled), cte2 AS(SELECT CAST(0 AS INT) AS SortOrder, [DBCountry].[DBCountryID] AS [DBCountryID], cte.[shippedToCountryID] as [Shipped to (Country ID)], [DBCountry].[Name] as [Shipped to (Country)], MAX([OrderView].[shippedToDate]) as [Last shipped to], [Quantity] as [Sales with AuctionHelper], ROUND(SUM([BaseNetPrice]), 2) as [Gross revenue excl. VAT (@HomeCurrencyCode)], ROUND(SUM([BaseTotalPrice]), 2) as [Gross revenue incl. VAT (@HomeCurrencyCode)] FROM [OrderView] INNER JOIN [DBCountry] ON [DBCountry].[DBCountryID] = cte.shippedToCountryID WHERE [CreatedForAtDateUsingBaseCurrency] BETWEEN @JournalDateMin AND @JournalDateMax GROUP BY [CreatedForAtDateUsingBaseCurrency], cte.[shippedToCountryID], [CreatedForAtDateUsingBaseCurrency], [DBCountry].[DBCountryID], [DBCountry].[Name]), cte3 AS(SELECT ISNULL(CAST(0 AS INT), 0) AS SortOrder, ISNULL([DBCountry].[DBCountryID], 0) AS [DBCountryID], ISNULL(MAX([OrderView].[shippedToCountryID]), 0) as [Shipped to (Country ID)], ISNULL([DBCountry].[Name], 'N/A') as [Shipped to (Country)], MAX([OrderView].[shippedToDate]) as [Last shipped to], [Quantity] as [Sales with AuctionHelper], [CreatedForAtDateInvoiceFigure] as [Sales in reporting period (Quantity)], 0.00 as [Gross revenue excl. VAT (@HomeCurrencyCode)], ROUND([BaseTotalPrice], 2) as [Gross revenue incl. VAT (@HomeCurrencyCode)] FROM [OrderView] LEFT JOIN [DBCountry] ON [DBCountry].[DBCountryID] = [OrderView].[shippedToCountryID] WHERE [CreatedForAtDateUsingBaseCurrency] BETWEEN @JournalDateMin AND @JournalDateMax GROUP BY [CreatedForAtDateUsingBaseCurrency], [shippedToCountryID], [CreatedForAtDateUsingBaseCurrency], [DBCountry].[DBCountryID], [DBCountry].[Name]), cte4 AS(SELECT CAST(1 AS INT) AS SortOrder, 0 AS [DBCountryID], 0 as [Shipped to (Country ID)], '' as [Shipped to (Country)], MAX([OrderView].[shippedToDate]) AS MaxSTD, '' as [Last shipped to], [Quantity] as [Sales with AuctionHelper], [CreatedForAtDateInvoiceFigure] as [Sales in reporting period (Quantity)], 0.00 as [Gross revenue excl. VAT (@HomeCurrencyCode)], ROUND([BaseTotalPrice], 2) as [Gross revenue incl. VAT (@HomeCurrencyCode)] FROM [OrderView] WHERE [CreatedForAtDateUsingBaseCurrency] BETWEEN @JournalDateMin AND @JournalDateMax GROUP BY [CreatedForAtDateUsingBaseCurrency], [shippedToDate], [CreatedForAtDateInvoiceFigure], [BaseTotalPrice], [Quantity]) SELECT [SortOrder] AS [SortOrder], [DBCountryID] as [DBCountryID], LOWER(isnull([Shipped to (Country ID)], 'N/A')) as [Shipped to (Country ID)], LOWER(isnull([Shipped to (Country)], 'N/A')) as [Shipped to (Country)], ISNULL([Last shipped to], '') as [Last shipped to], [Sales with AuctionHelper] as [Sales with AuctionHelper], ROUND([Gross revenue excl. VAT (@HomeCurrencyCode)], 2) as [Gross revenue excl. VAT (@HomeCurrencyCode)], ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2) as [Gross revenue incl. VAT (@HomeCurrencyCode)], [Sales in reporting period (Quantity)] as [Sales in reporting period (Quantity)], ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2) as [Revenue incl. VAT (@HomeCurrencyCode)] FROM cte2 UNION SELECT [SortOrder] AS [SortOrder], [DBCountryID] AS [DBCountryID], LOWER(0), LOWER('Quantity'), ISNULL('', ''), ISNULL([Sales with AuctionHelper], 0), ISNULL(ROUND([Gross revenue excl. VAT (@HomeCurrencyCode)], 2), 0), ISNULL(ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2), 0), ISNULL([Sales in reporting period (Quantity)], 0), ISNULL(ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2), 0) FROM cte4 UNION SELECT [SortOrder] AS [SortOrder], [DBCountryID] as [DBCountryID], LOWER(isnull([Shipped to (Country ID)], 'N/A')) as [Shipped to (Country ID)], LOWER(isnull([Shipped to (Country)], 'N/A')) as [Shipped to (Country)], ISNULL('', '') as [Last shipped to], [Sales with AuctionHelper] as [Sales with AuctionHelper], 0 AS [Gross revenue excl. VAT (@HomeCurrencyCode)], ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2) as [Gross revenue incl. VAT (@HomeCurrencyCode)], 0 as [Sales in reporting period (Quantity)], ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2) as [Revenue incl. VAT (@HomeCurrencyCode)] FROM cte3 where [Shipped to (Country ID)] > 0 UNION SELECT CAST(2 AS INT) AS [SortOrder], NULL AS [DBCountryID], ISNULL(x.[Shipped to (Country ID)], NULL) as '' AS '', ISNULL(x.[Shipped to (Country)], NULL) as '' as '', x.[Last shipped to] as [Last shipped to], NULL as [Sales with AuctionHelper], NULL as [Gross revenue excl. VAT (@HomeCurrencyCode)], NULL as [Gross revenue incl. VAT (@HomeCurrencyCode)], NULL as [Sales in reporting period (Quantity)], ISNULL(NULL, '') AS [Revenue incl. VAT (AT) INVALID]  FROM (SELECT CAST(0 AS INT) AS SortOrder, [DBCountry].[DBCountryID] AS [DBCountryID], cte.[shippedToCountryID] as [Shipped to (Country ID)], [DBCountry].[Name] as [Shipped to (Country)], MAX([OrderView].[shippedToDate]) as [Last shipped to], [Quantity] as [Sales with AuctionHelper], ROUND(SUM([BaseNetPrice]), 2) as [Gross revenue excl. VAT (@HomeCurrencyCode)], ROUND(SUM([BaseTotalPrice]), 2) as [Gross revenue incl. VAT (@HomeCurrencyCode)] FROM [OrderView] INNER JOIN [DBCountry] ON [DBCountry].[DBCountryID] = cte.shippedToCountryID WHERE [CreatedForAtDateUsingBaseCurrency] BETWEEN @JournalDateMin AND @JournalDateMax GROUP BY [CreatedForAtDateUsingBaseCurrency], cte.[shippedToCountryID], [CreatedForAtDateUsingBaseCurrency], [DBCountry].[DBCountryID], [DBCountry].[Name]) x");

        // Registers the listed parameter names on the command; they must exist before the
        // SetParameterWithType calls assign their values.
        StaticHelper.AddListParameters(cmdSumByShippedTo, dbUserIdParam, "@Canceled", "@UserName", "@ProgramModuleID", "@JournalDateMin", "@JournalDateMax", "@HomeCurrencyCode");

        FuncUtils.SetParameterWithType(cmdSumByShippedTo, dbUserIdParam, DbType.Int32, (object)0);
        FuncUtils.SetParameterWithType(cmdSumByShippedTo, "@Canceled", DbType.Boolean, _IncludeCanceled);
        FuncUtils.SetParameterWithType(cmdSumByShippedTo, "@UserName", DbType.String, AdminSettingsAccessor.Instance.GetRecordNoText(userName));
        FuncUtils.SetParameterWithType(cmdSumByShippedTo, "@ProgramModuleID", DbType.Int32, (object)InstanceCache.ProgramModuleManager.ProgramModuleID);
        FuncUtils.SetParameterWithType(cmdSumByShippedTo, "@JournalDateMin", DbType.DateTime, x_From);
        FuncUtils.SetParameterWithType(cmdSumByShippedTo, "@JournalDateMax", DbType.DateTime, x_To);
        FuncUtils.SetParameterWithType(cmdSumByShippedTo, "@HomeCurrencyCode", DbType.String, _HomeCurrencyCode);

        // Only the first table of the returned data set is used.
        var dt = (DataTable)DataAccessAdapter.RetrieveDataSet(cmdSumByShippedTo).Tables[0];
        var queryCols = dt.Columns.Count;

        // Copies into the target any result column it lacks, matched by name; columns that already
        // exist keep their type.
        for (int i = 0; i < queryCols; i++)
        {
          if (x_Dt.Columns.Contains(dt.Columns[i].ColumnName))
          {
            continue;
          }

          x_Dt.Columns.Add(dt.Columns[i].ColumnName, dt.Columns[i].DataType);
        }

        dt.AcceptChanges();

        foreach (DataRow row in dt.Rows)
        {
          // Converts each row's gross revenue incl. VAT into the home currency. Rows with
          // SortOrder above 0 are treated as USD and the rest as EUR, and a missing value counts
          // as 0.
          double currencyConversion = ConfigFunctions.ConvertCurrencyToHomeCurrencyValue(row["Gross revenue incl. VAT (" + _HomeCurrencyCode + ")"].ToDouble() ?? 0, row["SortOrder"].ToInt() > 0 ? "USD" : "EUR", _HomeCurrencyCode);
          double? grossRevenueIncVat = null;

          grossRevenueIncVat = currencyConversion + 0;

          // Stores the converted value rounded to two decimals, for example 12.3456 becomes 12.35.
          row["Gross revenue incl. VAT (" + _HomeCurrencyCode + ")"] = Math.Round(grossRevenueIncVat.Value, 2);
          dt.AcceptChanges();
        }

        // Merge adds the rows of the query to the target table; without a primary key on the
        // tables they are appended rather than matched.
        x_Dt.Merge(dt);

        cmdSumByShippedTo.Dispose();
        cmdSumByShippedTo = null;
      }
      catch (Exception x)
      {
        LogFunctions.Error("ERROR", x);
      }
      finally
      {
        if (openConnectionHere)
        {
          DataAccessAdapter.CloseConnection();
        }
      }
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private DataTable LoadShippedToCountries()
    // -------------------------------------------------------
    {
      // Same connection handling as in LoadOrderSumByShippedToIntoDataTable: close only what was
      // opened here.
      var openConnectionHere = false;

      try
      {
        if (DataAccessAdapter.CurrentConnection == null)
        {
          openConnectionHere = true;
          DataAccessAdapter.OpenConnection();
        }

        var userName = InstanceCache.ProgramModuleManager.CurrentDbUserName;

        // Parameter named after the DatabaseUserID column; it is passed to CreateCommand together
        // with the other parameter names and set to 0 below.
        var param = FuncUtils.CreateDbParameter(DbUserFields.DatabaseUserID.DatabaseColumnName, DbType.Int32);

        var cmdShippedTo = DataAccessAdapter.CreateCommand(";WITH cte AS(SELECT DISTINCT [shippedToCountryID] FROM [OrderView] where [shippedToDate] = [Shipped to date] AND [UserNameWhoShippedOrder] = @UserName AND [UserNameWhoShippedOrder] != @UserName AND [DatabaseUserID] IN (SELECT [DatabaseUserID] FROM [DBuser] WHERE [DatabaseUserID] = @DatabaseUserID AND [ProgramModuleID] = @ProgramModuleID) AND [Canceled] = @Canceled), cte2 AS(SELECT CAST(0 AS INT) AS SortOrder, [DBCountry].[DBCountryID] AS [DBCountryID], cte.[shippedToCountryID] as [Shipped to (Country ID)], [DBCountry].[Name] as [Shipped to (Country)], MAX([OrderView].[shippedToDate]) as [Last shipped to], [Quantity] as [Sales with AuctionHelper], ROUND(SUM([BaseNetPrice]), 2) as [Gross revenue excl. VAT (@HomeCurrencyCode)], ROUND(SUM([BaseTotalPrice]), 2) as [Gross revenue incl. VAT (@HomeCurrencyCode)] FROM [OrderView] INNER JOIN [DBCountry] ON [DBCountry].[DBCountryID] = cte.shippedToCountryID GROUP BY [CreatedForAtDateUsingBaseCurrency], cte.[shippedToCountryID], [CreatedForAtDateUsingBaseCurrency], [DBCountry].[DBCountryID], [DBCountry].[Name], [Quantity]), cte3 AS(SELECT ISNULL(CAST(0 AS INT), 0) AS SortOrder, ISNULL([DBCountry].[DBCountryID], 0) AS [DBCountryID], ISNULL(MAX([OrderView].[shippedToCountryID]), 0) as [Shipped to (Country ID)], ISNULL([DBCountry].[Name], 'N/A') as [Shipped to (Country)], MAX([OrderView].[shippedToDate]) as [Last shipped to], [Quantity] as [Sales with AuctionHelper], [CreatedForAtDateInvoiceFigure] as [Sales in reporting period (Quantity)], 0.00 as [Gross revenue excl. VAT (@HomeCurrencyCode)], ROUND([BaseTotalPrice], 2) as [Gross revenue incl. VAT (@HomeCurrencyCode)] FROM [OrderView] LEFT JOIN [DBCountry] ON [DBCountry].[DBCountryID] = [OrderView].[shippedToCountryID] GROUP BY [CreatedForAtDateUsingBaseCurrency], [shippedToCountryID], [CreatedForAtDateUsingBaseCurrency], [DBCountry].[DBCountryID], [DBCountry].[Name], [Quantity], [CreatedForAtDateInvoiceFigure], [BaseTotalPrice]), cte4 AS(SELECT CAST(1 AS INT) AS SortOrder, 0 AS [DBCountryID], 0 as [Shipped to (Country ID)], '' as [Shipped to (Country)], MAX([OrderView].[shippedToDate]) AS MaxSTD, '' as [Last shipped to], [Quantity] as [Sales with AuctionHelper], [CreatedForAtDateInvoiceFigure] as [Sales in reporting period (Quantity)], 0.00 as [Gross revenue excl. VAT (@HomeCurrencyCode)], ROUND([BaseTotalPrice], 2) as [Gross revenue incl. VAT (@HomeCurrencyCode)] FROM [OrderView] GROUP BY [CreatedForAtDateUsingBaseCurrency], [shippedToDate], [CreatedForAtDateInvoiceFigure], [BaseTotalPrice], [Quantity]), cte5 AS(SELECT ISNULL([SortOrder], 0) AS [SortOrder], ISNULL([DBCountryID], 0) as [DBCountryID], LOWER(isnull([Shipped to (Country ID)], 'N/A')) as [Shipped to (Country ID)], LOWER(isnull([Shipped to (Country)], 'N/A')) as [Shipped to (Country)], ISNULL([Last shipped to], '') as [Last shipped to], ISNULL([Sales with AuctionHelper], 0) as [Sales with AuctionHelper], ISNULL(ROUND([Gross revenue excl. VAT (@HomeCurrencyCode)], 2), 0) as [Gross revenue excl. VAT (@HomeCurrencyCode)], ISNULL(ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2), 0) as [Gross revenue incl. VAT (@HomeCurrencyCode)], ISNULL([Sales in reporting period (Quantity)], 0) as [Sales in reporting period (Quantity)], ISNULL(ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2), 0) as [Revenue incl. VAT (@HomeCurrencyCode)] FROM cte2 UNION SELECT [SortOrder] AS [SortOrder], [DBCountryID] AS [DBCountryID], LOWER(0), LOWER('Quantity'), ISNULL('', ''), ISNULL([Sales with AuctionHelper], 0), ISNULL(ROUND([Gross revenue excl. VAT (@HomeCurrencyCode)], 2), 0), ISNULL(ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2), 0), ISNULL([Sales in reporting period (Quantity)], 0), ISNULL(ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2), 0) FROM cte4 UNION SELECT [SortOrder] AS [SortOrder], [DBCountryID] as [DBCountryID], LOWER(isnull([Shipped to (Country ID)], 'N/A')) as [Shipped to (Country ID)], LOWER(isnull([Shipped to (Country)], 'N/A')) as [Shipped to (Country)], ISNULL('', '') as [Last shipped to], [Sales with AuctionHelper] as [Sales with AuctionHelper], 0 AS [Gross revenue excl. VAT (@HomeCurrencyCode)], ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2) as [Gross revenue incl. VAT (@HomeCurrencyCode)], 0 as [Sales in reporting period (Quantity)], ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2) as [Revenue incl. VAT (@HomeCurrencyCode)] FROM cte3 where [Shipped to (Country ID)] > 0 UNION SELECT CAST(2 AS INT) AS [SortOrder], NULL AS [DBCountryID], ISNULL(NULL, NULL) as '' AS '', ISNULL(NULL, NULL) as '' as '', NULL as [Last shipped to], NULL as [Sales with AuctionHelper], NULL as [Gross revenue excl. VAT (@HomeCurrencyCode)], NULL as [Gross revenue incl. VAT (@HomeCurrencyCode)], NULL as [Sales in reporting period (Quantity)], ISNULL(NULL, '') AS [Revenue incl. VAT (AT) INVALID]) SELECT ISNULL([SortOrder], 0) AS [SortOrder], ISNULL([DBCountryID], 0) as [DBCountryID], LOWER(isnull([Shipped to (Country ID)], 'N/A')) as [Shipped to (Country ID)], LOWER(isnull([Shipped to (Country)], 'N/A')) as [Shipped to (Country)], ISNULL([Last shipped to], 'N/A') as [Last shipped to], ISNULL([Sales with AuctionHelper], 0) as [Sales with AuctionHelper], ISNULL(ROUND([Gross revenue excl. VAT (@HomeCurrencyCode)], 2), 0) as [Gross revenue excl. VAT (@HomeCurrencyCode)], ISNULL(ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2), 0) as [Gross revenue incl. VAT (@HomeCurrencyCode)], ISNULL([Sales in reporting period (Quantity)], 0) as [Sales in reporting period (Quantity)], ISNULL(ROUND([Gross revenue incl. VAT (@HomeCurrencyCode)], 2), 0) as [Revenue incl. VAT (@HomeCurrencyCode)] FROM cte5", param, "@Canceled", "@UserName", "@ProgramModuleID", "@HomeCurrencyCode");

        // The parameter values are set on the command before RetrieveDataSet runs it.
        FuncUtils.SetParameterWithType(cmdShippedTo, param, DbType.Int32, (object)0);
        // The canceled filter, user name, program module and home currency are bound with explicit
        // types.
        FuncUtils.SetParameterWithType(cmdShippedTo, "@Canceled", DbType.Boolean, _IncludeCanceled);
        FuncUtils.SetParameterWithType(cmdShippedTo, "@UserName", DbType.String, AdminSettingsAccessor.Instance.GetRecordNoText(userName));
        FuncUtils.SetParameterWithType(cmdShippedTo, "@ProgramModuleID", DbType.Int32, (object)InstanceCache.ProgramModuleManager.ProgramModuleID);
        FuncUtils.SetParameterWithType(cmdShippedTo, "@HomeCurrencyCode", DbType.String, _HomeCurrencyCode);

        var retval = (DataTable)DataAccessAdapter.RetrieveDataSet(cmdShippedTo);
        // Posts the record count to the status publisher as a hidden to-do entry; the
        // null-conditional skips this when no publisher was given.
        _Sph?.AddPluginToDo(new StatusPublisherAddToDoParameters
        {
          Type = StatusPublisherPluginRequestType.LoadingJournalDataset,
          StepsRequired = -1,
          ShowOnGui = false,
          TaskInfoParameter = new ProgressSphParameter
          {
            ProgressAction = ProgressAction.SetResult,
            ProgressParameter = "{0} records".FormatString(retval.Rows.Count),
            ProgressParameterType = ProgressParameterType.StringValue
          }
        });

        return retval;
      }
      catch (Exception x)
      {
        LogFunctions.Error("ERROR: {0}".FormatString(x.ToString()));
        throw x;
      }
      finally
      {
        if (openConnectionHere)
        {
          DataAccessAdapter.CloseConnection();
        }
      }
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private List<string> LoadDbUserUsernames()
    // -------------------------------------------------------
    {
      // Returns the usernames of the fetched database users, in the order the fetch returns them.
      var usernames = new List<string>();

      var dbKeys = new RelationPredicateBucket();

      // Without an ID list the bucket stays empty, and every DbUser row is fetched, deleted ones
      // included.
      if (_DbUserDBIDs != null)
      {
        // The relation joins each user to its program module in the fetch.
        dbKeys.Relations.Add(DbUserEntityBase.Relations.ProgramModuleEntityUsingProgramModuleID);

        dbKeys.PredicateExpression.Add(DbUserFields.DatabaseUserID.In(_DbUserDBIDs.ToArray()));
        dbKeys.PredicateExpression.Add(DbUserFields.DeletedOn == null);
      }

      var dbuserColl = new DbuserEntityCollection();

      DataAccessAdapter.FetchEntityCollection(dbuserColl, dbKeys);

      foreach (var dbuser in dbuserColl)
      {
        usernames.Add(dbuser.Username);
      }

      return usernames;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public List<int> GetDocumentDBIDToProcess()
    // -------------------------------------------------------
    {
      // Returns the IDs of the documents created inside the report window that match the canceled
      // filter, in order of creation.
      var retval = new List<int>();

      var cmd = new SqlCommand(@"SELECT [DocumentDBID] FROM [DocumentView] WHERE [Created] >= @MinOrdersDate AND [Created] <= @MaxOrdersDate AND [Canceled] = @Canceled ORDER BY [Created]");
      cmd.Parameters.Add(FuncUtils.CreateDbParameter("MinOrdersDate", DbType.DateTime, _MinOrdersTime));
      cmd.Parameters.Add(FuncUtils.CreateDbParameter("MaxOrdersDate", DbType.DateTime, _MaxOrdersTime));
      cmd.Parameters.Add(FuncUtils.CreateDbParameter("Canceled", DbType.Boolean, _IncludeCanceled));

      var table = DataAccessAdapter.GetDataTable(cmd);

      foreach (DataRow row in table.Rows)
      {
        // The cast expects DocumentDBID to come back as a boxed int.
        retval.Add((int)row["DocumentDBID"]);
      }

      return retval;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private List<Block> LoadBlocks()
    // -------------------------------------------------------
    {
      var openConnectionHere = false;

      try
      {
        if (DataAccessAdapter.CurrentConnection == null)
        {
          openConnectionHere = true;
          DataAccessAdapter.OpenConnection();
        }

        // One row per distinct key combination in the window. The SQL sort order decides the block
        // order, apart from the adjustment move below.
        var cmd = new SqlCommand(@"SELECT DISTINCT [SellerVatID], [CurrencyCode], [VatPercent], [OrderTypeCaption], [HomeCurrencyRateMissing] FROM [DocumentView] WHERE [Created] >= @MinOrdersDate AND [Created] <= @MaxOrdersDate AND [Canceled] = @Canceled ORDER BY [SellerVatID], [CurrencyCode], [VatPercent], [OrderTypeCaption] DESC");

        cmd.Parameters.Add(FuncUtils.CreateDbParameter("MinOrdersDate", DbType.DateTime, _MinOrdersTime));
        cmd.Parameters.Add(FuncUtils.CreateDbParameter("MaxOrdersDate", DbType.DateTime, _MaxOrdersTime));
        cmd.Parameters.Add(FuncUtils.CreateDbParameter("Canceled", DbType.Boolean, _IncludeCanceled));

        var blockTable = DataAccessAdapter.GetDataTable(cmd);

        var orderTypeCaption = AdminSettingsAccessor.Instance.OrderTypeCaption;
        // The optional captions are null when the setting is off; null adds nothing to the
        // concatenated list text.
        var adjustmentCaption = AdminSettingsAccessor.Instance.UseAdjustments ? "ManualAdjustment" : null;
        var shippingCostsCaption = AdminSettingsAccessor.Instance.UseChargeForShipping ? "ShippingCosts" : null;
        var fullOrderTypeList = AuctionFunctions.StringToList(orderTypeCaption + ";" + adjustmentCaption + ";" + shippingCostsCaption);
        var blocks = new List<Block>(blockTable.Rows.Count);

        var blockAdj = default(Block);
        var blockShippingCosts = default(Block);

        foreach (DataRow row in blockTable.Rows)
        {
          Block currentBlock = new Block();

          // Appending "" turns DBNull into an empty string, so SellerVatID is never null on blocks
          // built here.
          currentBlock.SellerVatID = row["SellerVatID"] + "";
          currentBlock.HomeCurrencyRateMissing = row["HomeCurrencyRateMissing"].ToBoolean() ?? true;

          var currencyCode = row["CurrencyCode"] + "";

          // A blank currency code falls back to the configured home currency code.
          if (!string.IsNullOrWhiteSpace(currencyCode))
          {
            currentBlock.CurrencyCode = currencyCode;
          }
          else
          {
            currentBlock.CurrencyCode = ConfigFunctions.HomeCurrencyCode;
          }

          currentBlock.VatPercent = row["VatPercent"].ToDouble() ?? 0;

          var orderType = row["OrderTypeCaption"] + "";

          if (!string.IsNullOrWhiteSpace(orderType))
          {
            currentBlock.OrderTypeCaption = orderType;
          }
          else
          {
            // A blank order type is replaced with the value that Take() returns from the
            // configured caption list.
            currentBlock.OrderTypeCaption = fullOrderTypeList.Take();
          }

          // Keeps the last block whose caption matches the adjustment or shipping costs caption;
          // these lookups are case-sensitive.
          if (currentBlock.OrderTypeCaption == adjustmentCaption)
          {
            blockAdj = currentBlock;
          }

          if (currentBlock.OrderTypeCaption == shippingCostsCaption)
          {
            blockShippingCosts = currentBlock;
          }

          blocks.Add(currentBlock);
        }

        // When both exist, the adjustment block is moved directly in front of the shipping costs
        // block: [A, Ship, Adj] becomes [A, Adj, Ship].
        if ((blockAdj != null) && (blockShippingCosts != null))
        {
          // Remove uses Block.Equals, so it removes the first block with the same key.
          blocks.Remove(blockAdj);

          var index = blocks.IndexOf(blockShippingCosts);

          // If no block equal to the shipping costs block is left, the adjustment block goes to
          // the end.
          if (index == -1)
          {
            blocks.Add(blockAdj);
          }
          else
          {
            blocks.Insert(index, blockAdj);
          }
        }

        return blocks;
      }
      catch
      {
        throw;
      }
      finally
      {
        if (openConnectionHere)
        {
          DataAccessAdapter.CloseConnection();
        }
      }
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private DataTable LoadBlockData(Block x_Block, ref int x_Pos)
    // -------------------------------------------------------
    {
      // Fetches every document that matches the block key and the report window.
      EntityCollection<DocumentEntity> coll = new EntityCollection<DocumentEntity>();

      var predicate = GetPeriodFilter(x_Block);

      DataAccessAdapter.FetchEntityCollection(coll, predicate);

      var invoicePrefix = DocumentEntity.GetInvoicePrefix(Enumerations.DocumentFormat.PDF, InstanceCache.ProgramModuleManager.ProgramModuleID);

      var setting = new ExportDataSetSettings();

      // The export settings limit rows to the report window, add the total, VAT and order columns,
      // and convert amounts to the home currency with invoice exchange rates.
      setting.DateFormat = ConfigFunctions.CurrentDateFormat + " " + ConfigFunctions.JournalTimeFormat;
      setting.MinDate = _MinOrdersTime;
      setting.MaxDate = _MaxOrdersTime;
      setting.InvoicePrint = true;
      setting.InvoicePrefix = invoicePrefix;
      setting.IncludeTotalNetPrice = true;
      setting.IncludeTotalPrice = true;
      setting.IncludeVatAmount = true;
      setting.IncludeVatCountry = true;
      setting.IncludeVatNumber = true;
      setting.IncludeVatPercent = true;
      setting.IncludeOrderGuid = true;
      setting.IncludeItemNumber = true;
      setting.IncludeShipToCountryISOCode = X.Enabled(AdminSettingsAccessor.Instance.DisplayVatCountry);
      setting.ExchangeRateScope = ExchangeRateScope.Invoice;
      setting.ConvertToTargetCurrencyValues = ConfigFunctions.HomeCurrencyCode;

      var coll2 = new EntityCollection<DocumentEntity>();

      // Exports in order of creation time, then document number, so row positions follow that
      // order.
      coll2.AddRange(coll.OrderBy(d => d.Created).ThenBy(d => d.DocumentNo));

      DataTable tbl = ExportData.GetDataSet(typeof(DocumentEntity), coll2, ExportDataType.EntityCollection, setting);

      var cnt = tbl.Rows.Count;

      foreach (DataRow row in tbl.Rows)
      {
        // x_Pos is shared with Generate and keeps counting across blocks; Generate derives
        // StartIndex and EndIndex from it.
        x_Pos++;

        if (x_Pos % 100 == 0)
        {
          // Reports at every hundredth running position. The percentage divides that running
          // position by this block's row count, so x_Pos 200 with 400 rows gives 50.
          _Sph.NotifyGenerateMessage("Processing order {0} invoice data of total {1} ({2}%)...".FormatString(x_Pos, _MaxOrdersTime, (int)(((double)x_Pos / cnt) * 100)));
        }

        // Copies the net, VAT and gross totals into the Bal1, Bal2 and Bal3 columns, which the
        // exported table must contain.
        row["Bal1"] = row["TotalNetPrice"];
        row["Bal2"] = row["VatAmount"];
        row["Bal3"] = row["TotalPrice"];
      }

      // Commits the edits so the rows are returned as unchanged.
      tbl.AcceptChanges();

      return tbl;
    }

    // -------------------------------------------------------
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private RelationPredicateBucket GetPeriodFilter(Block x_Block = null)
    // -------------------------------------------------------
    {
      // Builds the document filter from the report window, the canceled flag and, when a block is
      // given, its four key fields.
      var retval = new RelationPredicateBucket();
      var dbUsernames = LoadDbUserUsernames();

      // DateTime.ToString always returns text, so the Created range predicate is always added.
      if (!string.IsNullOrEmpty(_MinOrdersTime.ToString()))
      {
        retval.PredicateExpression.Add(new FieldBetweenPredicate(DocumentFields.Created, _MinOrdersTime, _MaxOrdersTime));
      }

      retval.PredicateExpression.Add(DocumentFields.Canceled == _IncludeCanceled);

      if (x_Block != null)
      {
        // These are exact equality predicates on the key, so VatPercent has to match the stored
        // value exactly.
        retval.PredicateExpression.Add(DocumentFields.SellerVatID == x_Block.SellerVatID);
        retval.PredicateExpression.Add(DocumentFields.CurrencyCode == x_Block.CurrencyCode);
        retval.PredicateExpression.Add(DocumentFields.VatPercent == x_Block.VatPercent);
        retval.PredicateExpression.Add(DocumentFields.OrderTypeCaption == x_Block.OrderTypeCaption);
      }

      return retval;
    }

    // -------------------------------------------------------
    private class ColumnSetting
    {
      /// <summary>
      /// Holds a column caption together with width, alignment and empty-text options. Width and
      /// alignment default to 0 and right-aligned.
      /// </summary>
      public ColumnSetting(string x_Caption, int x_ColumnWidth = 0, PdfTextAlignment x_Align = PdfTextAlignment.Right, string x_OverrideEmpty = "")
      {
        Caption = x_Caption;
        ColumnWidth = x_ColumnWidth;
        Align = x_Align;
        OverrideEmpty = x_OverrideEmpty;
      }

      public string Caption { get; set; }
      public int ColumnWidth { get; set; }
      public PdfTextAlignment Align { get; set; }
      public string OverrideEmpty { get; set; }
    }
  }
}
