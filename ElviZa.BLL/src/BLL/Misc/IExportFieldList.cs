namespace ElviZa.BLL.Misc
{
	/// <summary>A strongly typed enumerator over ExportField items (ExportFields.GetEnumerator).</summary>
	public interface IExportFieldEnumerator : System.Collections.IEnumerator
	{
		new ExportField Current { get; }
	}

	/// <summary>A strongly typed collection of ExportField items.</summary>
	public interface IExportFieldCollection
	{
		int Count { get; }
		IExportFieldEnumerator GetEnumerator();
	}

	/// <summary>A strongly typed list of ExportField items.</summary>
	public interface IExportFieldList : IExportFieldCollection
	{
		ExportField this[int index] { get; set; }
	}
}
