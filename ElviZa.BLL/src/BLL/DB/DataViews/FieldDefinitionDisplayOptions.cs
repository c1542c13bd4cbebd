using System;

namespace ElviZa.BLL.DB.DataViews
{
    /// <summary>
    /// How a FieldDefinition of a data view is shown and loaded.
    /// </summary>
    public class FieldDefinitionDisplayOptions
    {
        [Flags]
        public enum Flag
        {
            None = 0,
            /// <summary>A field the user added to the view.</summary>
            Customized = 1,
            /// <summary>Not loaded with the view's data set in advance.</summary>
            ExcludeFromPreLoadedDataSet = 2,
            /// <summary>Not written to the output.</summary>
            ExcludeFromOutput = 4,
        }

        public Flag Flags { get; set; }
    }
}
