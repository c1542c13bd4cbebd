/*
 * A custom grid summary that counts selected data rows. The grid calls BeginCustomSummary to reset
 * the count, then AggregateCustomSummary for each row, then EndCustomSummary to read the result.
 * The count is kept in a field between these calls.
 */
using Infragistics.Win.UltraWinGrid;

namespace Utils.IG.UGridCustomSummeries {
     public class SelectedRowCountCalculator : ICustomSummaryCalculator {
          private int sum = 0;

          #region ICustomSummaryCalculator Members
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          void ICustomSummaryCalculator.AggregateCustomSummary(SummarySettings summarySettings,
               UltraGridRow row) {
               // Group-by rows are skipped, so only data rows that are selected add one.
               if (row.IsGroupByRow == false && row.Selected == true) {
                    sum += 1;
               }
          }//ICustomSummaryCalculator.AggregateCustomSummary

          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          void ICustomSummaryCalculator.BeginCustomSummary(SummarySettings summarySettings,
               RowsCollection rows) {
               sum = 0;
          }//ICustomSummaryCalculator.BeginCustomSummary

          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          object ICustomSummaryCalculator.EndCustomSummary(SummarySettings summarySettings,
               RowsCollection rows) {
               // The count is returned boxed as a decimal. For example, 3 selected rows yield 3m.
               return (decimal)sum;
          }//ICustomSummaryCalculator.EndCustomSummary
          #endregion ICustomSummaryCalculator Members

     } //SelectedRowCountCalculator
}
