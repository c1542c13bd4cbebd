#region Using directives

using System.ComponentModel;
using Infragistics.Win.CalcEngine;

#endregion //Using directives

namespace Infragistics.Win.UltraWinCalcManager.FormulaBuilder
{
	/// <summary>
	/// Argument passed to OperandInitializing event.
	/// </summary>
	/// <seealso cref="UltraFormulaBuilder.OperandInitializing"/>
	/// <seealso cref="FunctionInitializingEventArgs"/>
	public class OperandInitializingEventArgs : CancelEventArgs
	{
		#region Member variables

		/// <summary>
		/// Set once by the constructor and never changed, so handlers see exactly the values the
		/// dialog passed in; a null name is stored as is.
		/// </summary>
		string operandName = null;
		/// <summary>
		/// Typed as object because the context is handed through untouched; its meaning depends on
		/// the caller and may be null.
		/// </summary>
		object operandContext = null;
		IFormulaProvider formulaProvider = null;

		#endregion //Member variables

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="OperandInitializingEventArgs"/> class.
		/// </summary>
		/// <param name="operandName">Name of the operand.</param>
		/// <param name="operandContext">Context of the operand.</param>
		/// <param name="formulaProvider">The formula provider.</param>
		public OperandInitializingEventArgs(string operandName, object operandContext, IFormulaProvider formulaProvider)
		{
			// Setting Cancel to true on this CancelEventArgs is the handler's way to ask that this
			// operand not be loaded.
			this.operandName = operandName;
			this.operandContext = operandContext;
			this.formulaProvider = formulaProvider;
		}
		#endregion //Constructor


		/// <summary>
		/// Gets the name of the operand being initialized.
		/// </summary>
		public string OperandName { get { return this.operandName; } }

		/// <summary>
		/// Gets the Operand's context.
		/// </summary>
		public object OperandContext { get { return this.operandContext; } }

		/// <summary>
		/// Gets an instance of implementer of <see cref="IFormulaProvider"/>.
		/// </summary>
		public IFormulaProvider FormulaProvider { get { return this.formulaProvider; } }
	}
}
