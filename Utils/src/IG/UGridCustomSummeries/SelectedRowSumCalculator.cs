/*
 * A custom grid summary that adds up the summary's source column over selected data rows. It
 * follows the same begin, aggregate, end order: the decimal field is reset, accumulated row by row
 * and then returned.
 */
using Infragistics.Win.UltraWinGrid;
using System;

namespace Utils.IG.UGridCustomSummeries {
     public class SelectedRowSumCalculator : ICustomSummaryCalculator {

          private decimal sum = 0;

          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          void ICustomSummaryCalculator.AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row) {
               if (row.IsGroupByRow == false && row.Selected == true) {
                    // The cell is looked up by the source column's key. Null and DBNull cells add
                    // nothing. Other values go through Convert.ToDecimal, which throws for values
                    // it cannot convert.
                    object value = row.Cells[summarySettings.SourceColumn.Key].Value;
                    if (value != null && value != DBNull.Value) {
                         sum += Convert.ToDecimal(value);
                    }
               }
          }

          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          void ICustomSummaryCalculator.BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows) {
               sum = 0;
          } // ICustomSummaryCalculator.BeginCustomSummary

          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          object ICustomSummaryCalculator.EndCustomSummary(SummarySettings summarySettings, RowsCollection rows) {
               // If no selected row has a value, the result is 0.
               return sum;
          } // ICustomSummaryCalculator.EndCustomSummary
     } //SelectedRowSumCalculator
}
