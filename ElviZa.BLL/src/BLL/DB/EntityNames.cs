using ElviZa.DAL;

namespace ElviZa.BLL.DB
{
    /// <summary>
    /// Names of the entities as the data views qualify their fields with them (ElviZa FOrderRuleEditor's where clause).
    /// </summary>
    public static class EntityNames
    {
        /// <summary>
        /// The order: this DAL's ApOrdersEntity.
        /// </summary>
        public static class OrderEntity
        {
            public static readonly string Name = EntityType.ApOrdersEntity.ToString();
        }
    }
}
