namespace Utils.Sys
{
    /// <summary>
    /// Windows virtual-key codes of the toggle keys.
    /// </summary>
    public enum VirtualKeys
    {
        CapsLock = 0x14,
        NumLock = 0x90,
        ScrollLock = 0x91
    }
}
