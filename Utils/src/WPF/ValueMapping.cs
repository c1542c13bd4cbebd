// ReSharper disable InconsistentNaming

namespace Utils.WPF {
	public class ValueMapping {

		public ValueMapping() {
		}

		public object From { get; set; }

		/// <summary>
		/// To is a string, so ConvertBack looks up string keys.
		/// </summary>
		public string To { get; set; }

	}

}
