/*
 * Holds a lookup of additional shipping costs keyed by shipping discount profile ID. ClearCache
 * empties it. InitCache walks a user collection, re-reads each selected user from BllCache and
 * passes it to UpdateCache. ClearCache and InitCache lock on the instance, while
 * GetAdditionalShippingCostsForProfile reads without a lock.
 */
using System;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
    public class CacheShippingDiscountProfiles
    {
        Dictionary<string, Double> htAdditionalShippingsCostsByProfileId;

        public CacheShippingDiscountProfiles()
        {
            htAdditionalShippingsCostsByProfileId = new Dictionary<string, Double>();
        }
        public void ClearCache()
        {
            lock (this)
            {
                htAdditionalShippingsCostsByProfileId.Clear();
            }
        }
        public void UpdateCache(DbuserEntity x_User)
        {
            Log.Debug.WriteLine( this, "UpdateCache ...");
        }

        public void InitCache(EntityCollection x_DbUsers, bool x_UpdateExistingEntries)
        {
            DbuserEntity u;

            lock (this)
            {
                foreach (DbuserEntity user in x_DbUsers)
                {
                    // Users are keyed by their ID converted to a string.
                    bool contains = htAdditionalShippingsCostsByProfileId.ContainsKey(user.ID.ToString()); 

                    // Users already present are revisited only when x_UpdateExistingEntries is
                    // true, and absent ones always are.
                    if (x_UpdateExistingEntries  ||  ! contains )
                    {
                        //Das objekt muß erneut gelesen werden, da über den Cache kommende Objekte "abgeschnittene" relationen haben
                        u = BllCache.Instance.GetDbUser(user.ID, false); 
                        UpdateCache(u);
                    }
                }
            }
        }

        public Nullable<Double> GetAdditionalShippingCostsForProfile(string x_ShippingDiscountProfileID)
        {
            Nullable<Double> fAdditionalShippingsCosts = null;

            // A missing profile ID yields null rather than 0, so callers can tell "no entry" apart
            // from a zero cost.
            if (htAdditionalShippingsCostsByProfileId.TryGetValue( x_ShippingDiscountProfileID, out var costs))
                fAdditionalShippingsCosts = costs;

            return fAdditionalShippingsCosts;
        }
    }
}
