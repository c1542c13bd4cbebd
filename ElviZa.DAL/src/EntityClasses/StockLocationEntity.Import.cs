using System;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The stock item import (ElviZa StockItemImporter) reads the first stock location in a using block; the entity holds no
	/// resource, so there is nothing to release.
	/// </summary>
	public partial class StockLocationEntity : IDisposable
	{
		public void Dispose()
		{
		}
	}
}
