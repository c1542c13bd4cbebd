using System;

using Infragistics.Win.UltraWinGrid;
using Utils.DataManipulation;

namespace Utils.IG
{
	/// <summary>
	/// Summary description for SelectedRowSummaryCalculator.
	/// </summary>
	public class SelectedRowsSummaryCalculator : ICustomSummaryCalculator
	{
		/// <summary>
		/// Chosen in the constructor and fixed for the lifetime of the calculator.
		/// </summary>
		SummaryType _SummaryType ;

		/// <summary>
		/// Average summary calculation members
		/// </summary>
		decimal _AvgSum;
		int     _AvgNumberOfItems;
		decimal _Result;
		bool    _HasExtreme;

		/// <summary>
		/// Summary types this calculator can produce.
		/// </summary>
		SummaryType[] _SupportedSummaryTypes = new SummaryType[] {
																																SummaryType.Count,
																																SummaryType.Sum,
																																SummaryType.Average,
																																SummaryType.Maximum,
																																SummaryType.Minimum };

		//******************************* SelectedRowsSummaryCalculator *********************
		/// <summary>
		/// Calculate summary of only selected rows
		/// </summary>
		public SelectedRowsSummaryCalculator(SummaryType x_SummaryType)
		{
			_SummaryType = x_SummaryType;
		}
    #region ICustomRowSummaryCalculator Members

    //******************************* AggregateCustomSummary *********************
    public void AggregateCustomSummary(SummarySettings summarySettings , UltraGridRow row )
    {
      // Only selected, visible, non-group rows count.
      if( row.Selected == false || row.IsFilteredOut == true || row.IsGroupByRow )
        return ;

      // Rows with children are skipped, so only leaf rows add to the summary.
      if( row.HasChild( true) )
				return ;

      // Convert.ToDecimal turns a null or DBNull value into 0 and throws on text that is not a
      // number.
      Object val = row.Cells[summarySettings.SourceColumn.Key].Value ;
      if( val == DBNull.Value )
        val = null ;
     
			switch( _SummaryType )
			{
				case SummaryType.Count:
          _Result += 1;
					break;

				case SummaryType.Sum:
          _Result += Convert.ToDecimal( val );
					break;

				// Sum and count are kept separately; the division happens in EndCustomSummary.
				case SummaryType.Average:
						_AvgNumberOfItems  += 1;
						_AvgSum  += Convert.ToDecimal(val);
					break;

				// Maximum and Minimum keep the extreme value seen so far; empty cells are left out.
				case SummaryType.Maximum:
					if( val == null )
						break;
					if( !_HasExtreme || Convert.ToDecimal(val) > _Result )
						_Result = Convert.ToDecimal(val);
					_HasExtreme = true;
					break;
				
				case SummaryType.Minimum:
					if( val == null )
						break;
					if( !_HasExtreme || Convert.ToDecimal(val) < _Result )
						_Result = Convert.ToDecimal(val);
					_HasExtreme = true;
					break;

			}
			
    }

    //******************************* BeginCustomSummary *********************
    public void BeginCustomSummary(SummarySettings summarySettings , RowsCollection rows )
    {
			// All totals are reset here, so one instance can be reused for each pass.
			_AvgSum      = 0;
			_AvgNumberOfItems    = 0;
			_Result      = 0;
			_HasExtreme  = false;
    }

    //******************************* EndCustomSummary *********************
    public object EndCustomSummary(SummarySettings summarySettings , RowsCollection rows )
    {
			switch( _SummaryType )
			{
				case SummaryType.Average:
					// Returns 0 instead of dividing by zero when no row qualified.
					if( _AvgNumberOfItems == 0 )
						return 0m;
					// Example: values 3 and 4 give 7 / 2 = 3.5.
					return (decimal)_AvgSum / (decimal)_AvgNumberOfItems;
				case SummaryType.Maximum:
					return _Result;
			} 
			return _Result;

    }

        #endregion
    }
}
