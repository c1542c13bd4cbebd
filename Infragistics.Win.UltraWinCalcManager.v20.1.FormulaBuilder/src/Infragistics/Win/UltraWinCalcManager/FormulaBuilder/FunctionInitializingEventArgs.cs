#region Using directives

using System.ComponentModel;
using Infragistics.Win.CalcEngine;

#endregion //Using directives

namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
	/// <summary>
	/// Argument passed to FunctionInitializing event.
	/// </summary>
	/// <seealso cref="UltraFormulaBuilder.FunctionInitializing"/>
	/// <seealso cref="OperandInitializingEventArgs"/>
	public class FunctionInitializingEventArgs : CancelEventArgs
	{
		#region Member variables

		/// <summary>
		/// Read-only after construction; a handler can set Cancel to true to ask that this function
		/// not be offered.
		/// </summary>
		UltraCalcFunction function = null;
		IFormulaProvider formulaProvider = null;

		#endregion //Member variables

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="FunctionInitializingEventArgs"/> class.
		/// </summary>
		/// <param name="function">The function.</param>
		/// <param name="formulaProvider">The formula provider.</param>
		public FunctionInitializingEventArgs(UltraCalcFunction function, IFormulaProvider formulaProvider)
		{
			// The constructor copies references without checking them, so Function and
			// FormulaProvider can be null.
			this.function = function;
			this.formulaProvider = formulaProvider;
		}
		#endregion //Constructor

		/// <summary>
		/// Gets a UltraCalcFunction object.
		/// </summary>
		public UltraCalcFunction Function { get { return this.function; } }

		/// <summary>
		/// Gets an instance of the implementer of IFormulaProvider.
		/// </summary>
		public IFormulaProvider FormulaProvider { get { return this.formulaProvider; } }
	}
}
