namespace ElviZa.BLL.Misc.Concurrency
{
	/// <summary>
	/// The concurrency settings ConcurrencyFilterFacotry reads. No stored setting
	/// holds them, so they are kept in memory and are off until set.
	/// </summary>
	internal static class AppConfiguration
	{
		/// <summary>Pessimistic filters skip fields that were not changed.</summary>
		public static bool ConcurrencyControlPessimisticIgnoreNotChangedFields { get; set; }

		/// <summary>Optimistic filters skip fields that were not changed (read into a flag nothing reads).</summary>
		public static bool ConcurrencyControlOptimisticIgnoreNotChangedFields { get; set; }
	}
}
