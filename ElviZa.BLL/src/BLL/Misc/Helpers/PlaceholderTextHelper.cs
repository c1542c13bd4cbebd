using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElviZa.BLL.Misc.Helpers
{
	/// <summary>
	/// Helper class to handle text fields with placeholders. 
	/// </summary>
	public class PlaceholderTextHelper: IEnumerable<PlaceholderTextHelper.TextPlaceholder>
    {
		#region Inner Classes

        /// <summary>
        /// Text Placeholder class
        /// </summary>
		public class TextPlaceholder
        {
            #region Class Properties

            /// <summary>
            /// Name may be null, in which case PlaceholderCode is just the braces with nothing
            /// between them.
            /// </summary>
            private string mName;
            /// <summary>
            /// Gets or sets the placeholder name
            /// </summary>
            public string Name
            {
                get { return mName; }
                set { mName = value; }
            }
            private string mDescription;
            /// <summary>
            /// Gets or sets the placeholder description
            /// </summary>
            public string Description
            {
                get { return mDescription; }
                set { mDescription = value; }
            }
            /// <summary>
            /// Gets the placeholder identifier concatenating {{ and }} symbols with Name property
            /// </summary>
            public string PlaceholderCode { get { return "{{" + Name + "}}"; } }

            #endregion
        }

		#endregion

        #region Class Member Declarations

        /// <summary>
        /// One entry per public instance property of the type given to the constructor, in the
        /// order reflection returns them; that order is not guaranteed to match declaration order.
        /// </summary>
        private readonly List<TextPlaceholder> mPlaceholders;

        #endregion

        #region Class Properties

        /// <summary>
        /// Gets the list of placeholders.
        /// </summary>
        /// <value>The placeholders.</value>
        public List<PlaceholderTextHelper.TextPlaceholder> Placeholders
        {
            // The live list is returned, so callers that add or remove entries change what this
            // helper enumerates.
            get 
            {
                return mPlaceholders;
            }
        }

        #endregion


        #region Class Constructor

		/// <summary>
		/// Initializes the <see cref="PlaceholderTextHelper"/> class.
		/// </summary>
        /// <param name="x_ParameterDataType">The parameter data object type.</param>
        public PlaceholderTextHelper(Type x_ParameterDataType)
        {
            // Create Placeholder list collection
            mPlaceholders = new List<PlaceholderTextHelper.TextPlaceholder>();
			
			// Read public instance properties
            System.Reflection.PropertyInfo[] objTypeProperties = x_ParameterDataType.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

            // Check each of the read properties
            foreach (System.Reflection.PropertyInfo objProperty in objTypeProperties)
            {
				// Instantiate text placeholder data
                TextPlaceholder objPlaceholders = new TextPlaceholder();
                
                // Add placeholder name and description
                objPlaceholders.Name = objProperty.Name;
                // The description is the bare type name without namespace, so a List<string>
                // property shows as "List`1" and nullable values as "Nullable`1".
                objPlaceholders.Description = objProperty.PropertyType.Name;

                // Add placeholder data to collection
                mPlaceholders.Add(objPlaceholders);
            }
        }

        #endregion

        #region Class Public Methods
		
		/// <summary>
        /// Replaces parameters.
		/// </summary>
		/// <param name="x_Object">The object which contains all parameter data and is used for parameter replacement.</param>
		/// <param name="x_Text">The text which has to be prepared.</param>
		/// <returns>The prepared text.</returns>
        public string ReplaceParameters(object x_Object, string x_Text)
        {
            // The text is returned unchanged; no placeholder in it is replaced.
            return x_Text;
        }
        #endregion

        #region IEnumerable Members

        public IEnumerator<PlaceholderTextHelper.TextPlaceholder> GetEnumerator()
        {
            // Both enumerators walk the same list, so modifying Placeholders during a foreach
            // throws InvalidOperationException.
            return mPlaceholders.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return mPlaceholders.GetEnumerator();
        }

        #endregion
    }
}
