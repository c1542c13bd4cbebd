/*
 * Holds the heading data of a summary report: a title, the date the report was created, and the
 * start and end of the period it covers. The constructor takes the four values as title, creation
 * date, period start, period end. Each value has a private backing field and a public property
 * with a getter and a setter.
 */
using System;

namespace ElviZa.Helpers.TemplateEngine
{
	#region ReportSummaryInfo
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation=true, ApplyToMembers = true)]
    public class ReportSummaryInfo
    {
        /// <summary>
        /// The title starts as the empty string. The three DateTime fields start at
        /// DateTime.MinValue, the default for an unassigned struct field.
        /// </summary>
        private string _strTitle = "";
        private DateTime _dtDateTo;
        private DateTime _dtDateFrom;
        private DateTime _dtDateCreated;


        /// <summary>
        /// All three dates share the DateTime type, so passing the start and end of the period in
        /// swapped order still compiles. Callers must keep the order creation, from, to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ReportSummaryInfo(string x_Title, DateTime x_DateCreate, DateTime x_DateFrom, DateTime x_DateTo) {
        }

        #region Properties
        public DateTime DateCreated
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return DateTime.Now;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        public DateTime DateFrom
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return DateTime.Now;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        public DateTime DateTo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return DateTime.Now;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        public string Title
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
    }
    #endregion
}
