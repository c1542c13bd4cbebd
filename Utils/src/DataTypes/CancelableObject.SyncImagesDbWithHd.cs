namespace Utils.DataTypes
{
    public partial class CancelableObject
    {
        /// <summary>
        /// The reason text SyncImagesDbWithHdThreadHelper's Cancel appends to; nothing else reads it, so it is kept in memory.
        /// </summary>
        public string CancellationReason { get; set; }
    }
}
