namespace ElviZa.Config
{
    public partial class CopyFieldSetting
    {
        /// <summary>Whether the setting names both fields, the one copied from and the one copied to (ItemFieldCopyEditor.Init needs them).</summary>
        public bool IsInitialized => From != null && To != null;

        // The older copy-field generation's names (CopyFieldSettingEditorsList) over this setting's.
        public bool Apply { get => Active; set => Active = value; }
        public CopyFieldSettingSetting Options { get => Settings; set => Settings = value; }
        public CopyFieldAllowedField Origin { get => From; set => From = value; }
        public CopyFieldAllowedField Target { get => To; set => To = value; }
    }
}

namespace ElviZa.Base.Data
{
    /// <summary>The older name of a copy setting's mode: CopyFieldSettingSetting.</summary>
    public static class CopyFieldEditorMode
    {
        public const ElviZa.Config.CopyFieldSettingSetting Overwrite = ElviZa.Config.CopyFieldSettingSetting.Overwrite;
    }
}

namespace ElviZa.DAL
{
    /// <summary>The older name of a copyable field: the allowed field of its entity.</summary>
    public static class EntityFieldCode
    {
        /// <summary>The stock item's short description (Descr; DescrLong is the long one).</summary>
        public static ElviZa.Config.CopyFieldAllowedField StockItem_ShortDescription => new ElviZa.Config.CopyFieldAllowedField { FieldName = "Descr", EntityType = EntityType.StockItemEntity, FieldType = typeof(string) };
    }
}
