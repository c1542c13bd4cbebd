using System;
using System.Collections.Generic;

namespace ElviZa.Web
{
	/// <summary>
	/// List of record ids sent with a <see cref="Replikation"/> batch.
	/// </summary>
	[Serializable]
	public class IntCollection : List<int>
	{
	}

	/// <summary>
	/// List of record guids sent with a <see cref="Replikation"/> batch.
	/// </summary>
	[Serializable]
	public class GuidCollection : List<Guid>
	{
	}
}
