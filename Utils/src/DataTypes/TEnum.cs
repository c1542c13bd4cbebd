namespace Utils.DataTypes
{
    /// <summary>
    /// Enumerations shared by the connectors.
    /// </summary>
    public static class TEnum
    {
        /// <summary>
        /// The group a connector belongs to, used as its key.
        /// </summary>
        public enum ConnectorGrouping
        {
            Otto
        }
    }
}
