using System.Windows.Forms;

using combit.Reporting;

namespace ElviZa.Helpers.TemplateEngine
{
    /// <summary>
    /// Order data for combit List &amp; Label print layouts. It defines the layout fields and
    /// variables, with their help texts, on top of OrderInfo.
    /// </summary>
    public class ListLabelOrderInfo : OrderInfo, IListLabelDataClass
    {
        /// <summary>
        /// Row cursor used when paging through rows. Reset sets it back to the first row.
        /// </summary>
        private int _iPos = 0;
        private TemplateProcessingInfo _Template;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ListLabelOrderInfo() : base() {
        }

        /// <summary>
        /// Gets or sets the template processing info used to pass additional data from the template which is required in derived classes but not defined in this base class.
        /// </summary>
        /// <value>The template.</value>
        public TemplateProcessingInfo Template
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// As written, this always returns false, so a caller loops over exactly one record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool HasMoreRows()
        {
            return false;
        }

        /// <summary>
        /// DefineFields and DefineVariables come in three forms: as event handlers (sender, args),
        /// with the ListLabel instance and args, or with only the instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineFields(object sender, DefineElementsEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineFields(ListLabel ll, DefineElementsEventArgs e)
        {
       }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineFields(ListLabel ll)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineVariables(ListLabel ll)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineVariables(object sender, DefineElementsEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DefineVariables(ListLabel ll, DefineElementsEventArgs e)
        {
        }

        /// <summary>
        /// Event handler that gives List &amp; Label the help text shown for a variable in the
        /// designer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VariableHelpText(object sender, VariableHelpTextEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FillDictionary(ListLabel x_LL)
        {
        }

        public System.Collections.Hashtable GetDictionary()
        {
            return _htOrder;
        }

        public string SendError { get; set; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Reset()
        {
            this._iPos = 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string FixLlNewLines(object x_Text)
		{
            return null;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string FixLlNewLines(string x_Text)
		{
            return null;
		}
    }
}
