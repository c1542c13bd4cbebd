namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// The platform a synchronizer reads from and writes to, as HitmeisterRestSynchronizer hands it to
    /// SynchronizerBase.
    /// </summary>
    public enum SourcePlatform
    {
        Hitmeister,
    }
}
