using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// The app user the API services (Api/V1/Services) record their changes under: the first administrator by user name.
    /// </summary>
    public partial class EbaySessionManager
    {
        public static AppUsersEntity GetDefaultAppUser()
        {
            EntityCollection<AppUsersEntity> l_Users = new EntityCollection<AppUsersEntity>(new AppUsersEntityFactory());
            using (DataAccessAdapterBase l_Adapter = DataAccessAdapterFactory.CreateAdapter())
                l_Adapter.FetchEntityCollection(l_Users, new RelationPredicateBucket(AppUsersFields.IsAdmin == true), 1,
                    new SortExpression(AppUsersFields.Username | SortOperator.Ascending));
            return l_Users.Count > 0 ? l_Users[0] : null;
        }
    }
}
