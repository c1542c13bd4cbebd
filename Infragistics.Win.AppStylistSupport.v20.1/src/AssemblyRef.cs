using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Security.Permissions;

namespace Infragistics
{
    internal class AssemblyRef
    {
        /// <summary>
        /// Root name for the localized string table, built from a namespace rather than
        /// AssemblyPrefix, so renaming the prefix does not move it. The compiled resource name must
        /// match this string exactly.
        /// </summary>
        internal const string BaseResourceName = "Infragistics.Win.AppStyling.RunTime.strings";
        private const string AssemblyPrefix = "Infragistics";
        /// <summary>
        /// Fully qualified reference, so the version and public key token must match the signed
        /// design assembly for it to load.
        /// </summary>
        public const string Design = "Infragistics.Win.v20.1.Design, Version=20.1.20201.47" +
            ", Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        
        ///<summary>
        ///Assembly file name base used for extracting embedded resources. The actual file name includes version.
        ///</summary>
        internal const string AssemblyName = AssemblyPrefix + ".Win.AppStylistSupport" + ".v20.1";
        
        ///<summary>
        ///Product name in the assembly manifest.
        ///</summary>
        internal const string AssemblyProduct = AssemblyPrefix + ".Win.AppStylistSupport";
        
        ///<summary>
        ///Descriptive text in the assembly manifest.
        ///</summary>
        internal const string AssemblyDescriptionBase = "Infragistics " + @"AppStylistSupport" + " Control class library";
        
        /// <summary>
        /// Build configuration recorded for the manifest.
        /// </summary>
        internal const string Configuration = "Release";                
        internal const string ProductTitleSuffix = "";
    }

	///<summary>
	/// Resource customizer locator class.
	///</summary>
    internal class ResourceCustomizerLocator
    {        
	    /// <summary>
	    /// Created once per application domain and shared, so customizations made through it reach
	    /// every lookup that uses this field.
	    /// </summary>
	    internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
    } 
    
}
