/*
 * A converter that translates bound values through the From/To pairs in Mappings. On first use it
 * builds one hashtable keyed by From for Convert and one keyed by To for ConvertBack. Null input,
 * or a value with no mapping, yields null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

#pragma warning disable CA1007
#pragma warning disable CA1056

namespace Utils.WPF {

	public class ValueMapConverter : IValueConverter {

		private System.Collections.Hashtable _CachedMappingByFrom = null;
		private System.Collections.Hashtable _CachedMappingByTo = null;

		public ValueMapConverter() {
		}

		public List<ValueMapping> Mappings { get; set; }

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			if( this._CachedMappingByFrom == null ) {
				this.BuildCache();
			}

			return value == null ? null : this._CachedMappingByFrom[value];
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			if( this._CachedMappingByTo == null ) {
				this.BuildCache();
			}

			return value == null ? null : this._CachedMappingByTo[value];
		}

		/// <summary>
		/// Both tables are built together, so checking either for null is enough. Mappings changed
		/// after the first conversion are not seen. Later duplicates overwrite earlier ones: with
		/// pairs (1,"A") and (2,"A"), ConvertBack("A") gives 2.
		/// </summary>
		private void BuildCache() {
			this._CachedMappingByFrom = new System.Collections.Hashtable();
			this._CachedMappingByTo = new System.Collections.Hashtable();

			foreach( var mapping in this.Mappings ) {
				this._CachedMappingByFrom[mapping.From] = mapping.To;
				this._CachedMappingByTo[mapping.To] = mapping.From;
			}
		}

	}

}
