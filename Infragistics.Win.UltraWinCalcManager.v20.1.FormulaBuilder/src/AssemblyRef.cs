/*
 * Holds compile-time constants for the assembly's name, product, description, build configuration
 * and string resource base name.
 */
using Infragistics.Shared;


internal class AssemblyRef
{
	public const string BaseResourceName = "Infragistics.Win.UltraWinCalcManager.FormulaBuilder.strings";



	private const string AssemblyPrefix = "Infragistics";

	/// <summary>
	/// Concatenating const strings yields a constant expression, so these values remain usable in
	/// attribute arguments.
	/// </summary>
	internal const string AssemblyName = AssemblyPrefix + ".Win.UltraWinCalcManager.v20.1.FormulaBuilder";
	internal const string AssemblyProduct = AssemblyPrefix + ".Win.UltraWinCalcManager";
	internal const string AssemblyDescriptionBase = "Infragistics UltraCalcManager component designer library";

	internal const string Configuration = "Release";
}
