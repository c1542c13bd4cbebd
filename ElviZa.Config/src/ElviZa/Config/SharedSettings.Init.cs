/*
 * Adds the constructor that hands a storage provider to the base class.
 */
namespace ElviZa.Config
{
    public partial class SharedSettings
    {
        public SharedSettings(SmartSettingsStorageProviderBase x_StorageProvider)
            : base(x_StorageProvider)
        {
        }
    }
}
