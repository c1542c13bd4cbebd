using System;

namespace ElviZa.BLL.Wrapper {
	/// <summary>Used by FilterWrapper.</summary>
	public partial class XmlDataSerializerResult {
		/// <summary>Hands the base64 text to x_OnResult when serializing gave one.</summary>
		public void Match(Action<string> x_OnResult) {
			if (UnsafeResult != null)
				x_OnResult(UnsafeResult);
		}
	}
}
