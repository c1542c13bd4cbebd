/*
 * Keeps manufacturers read by id for the life of one instance. Get looks in the dictionary first,
 * and only on a miss fetches the row through a short-lived adapter and stores the outcome.
 * GetEntity hands out the same object as IEntity2.
 */
using System.Collections.Generic;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Manufacturers by database id, each read once from the database and then kept; an id
    /// that has no row gives null.
    /// </summary>
    public class ManufacturersCache
    {
        private readonly Dictionary<int, ManufacturerEntity> _Manufacturers = new Dictionary<int, ManufacturerEntity>();

        public ManufacturerEntity Get(int x_ManufacturerDBID)
        {
            ManufacturerEntity manufacturer;
            if (!_Manufacturers.TryGetValue(x_ManufacturerDBID, out manufacturer))
            {
                manufacturer = new ManufacturerEntity(x_ManufacturerDBID);
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    if (!adapter.FetchEntity(manufacturer))
                    {
                        manufacturer = null;
                    }
                }
                // Null is stored as well, so an id without a row is not queried again.
                _Manufacturers[x_ManufacturerDBID] = manufacturer;
            }
            return manufacturer;
        }

        public IEntity2 GetEntity(int x_ManufacturerDBID)
        {
            return Get(x_ManufacturerDBID);
        }
    }
}
