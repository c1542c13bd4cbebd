using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

using System.Reflection;
using System.Resources;

using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	#region AssemblyRef Class

	/// <summary>
	/// Compile-time constants describing this assembly, read by assembly-level attributes and by
	/// code that loads the design assembly.
	/// </summary>
	internal class AssemblyRef
	{
		// ======================================================================
		// D E S I G N   A S S E M B L Y   S U P P O R T
		// ======================================================================
		// 
		// This is a way to specify just what version of an assembly
		// to load when the design assembly for it is loaded inside the designer.
		//
		// The string is the name part of the assembly's full
		// name and 1 or more of the following properties: Version, Culture
		// and PublicKeyToken.
		// 
		internal const string DesignAssemblyPrefix = "Infragistics";
		/// <summary>
		/// Kept equal to DesignAssemblyPrefix so runtime and design assemblies share one name
		/// prefix.
		/// </summary>
		internal const string AssemblyPrefix = "Infragistics";

		/// <summary>
		/// Full assembly name of the design-time assembly: name, Version, Culture and
		/// PublicKeyToken must all match the built design assembly exactly, or the designer cannot
		/// bind to it.
		/// </summary>
		public const string Design = "Infragistics.Win.v20.1.Design, Version=20.1.20201.47, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
		internal const string AssemblyName = "Infragistics.Win.UltraWinGrid.ExcelExport.v20.1";
		internal const string AssemblyProduct = "Infragistics.Win.UltraWinGrid.ExcelExport";
		internal const string AssemblyDescriptionBase = "Infragistics UltraWinGrid Excel Export class library";
		internal const string Configuration = "Release";
		/// <summary>
		/// Empty, so nothing is appended to the product title.
		/// </summary>
		internal const string ProductTitleSuffix = "";

		#region Base Resource Name

		/// <summary>
		/// Must equal the default namespace plus the .resx file name, because the resource manager
		/// looks up the embedded strings by this name; a mismatch leaves every localized lookup
		/// without its resource.
		/// </summary>
		public const string BaseResourceName = "Infragistics.Win.UltraWinGrid.ExcelExport.strings";

		#endregion // Base Resource Name

	}

	#endregion AssemblyRef Class

	// ==========================================================================

	#region ResourceCustomizerLocator Class

	internal class ResourceCustomizerLocator
	{
		// Access this from other classes. We want all the classes in a file to access the
		// same static instance. That way all classes will use the same instance of the 
		// resource customizer. Using static instance was deemed to be a good idea instead
		// of creating new instance for every class or worst accessing the resource
		// customizer by invoking a method such as getResourceCustomizer.
		//
		internal readonly static ResourceCustomizer Customizer = new ResourceCustomizer();
	}

	#endregion ResourceCustomizerLocator Class
}
