namespace ElviZa.BLL.Misc
{
    /// <summary>
    /// A named settings item PersistentItemManager keeps in its system or custom file.
    /// </summary>
    public interface IPersistentItem
    {
        bool IsSystemItem { get; set; }
        bool IsPersistable { get; set; }
        string Name { get; set; }
    }
}
