using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto the DocumentEntity
	/// </summary>
	public static class DocumentWrapperExtension
	{
		/// <summary>
		/// Extension on DocumentEntity
		/// </summary>
		/// <param name="x_Document">Document to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the Document</returns>
		public static DocumentWrapper GetWrapper(this DocumentEntity x_Document)
		{
			// A new wrapper is created on every call, so wrapper state is not shared between
			// calls.
			return (new DocumentWrapper(x_Document));
		}
	}
}
