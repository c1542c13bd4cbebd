namespace ElviZa.Config
{
    public partial class CopyFieldSetting
    {
        /// <summary>Whether the setting names both fields, the one copied from and the one copied to (ItemFieldCopyEditor.Init needs them).</summary>
        public bool IsInitialized => From != null && To != null;
    }
}
