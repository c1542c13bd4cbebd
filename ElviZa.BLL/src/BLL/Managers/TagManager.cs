using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;


namespace ElviZa.BLL.Managers {
    /// <summary>
    /// Dient zur Verwaltung von Etiketten. Als Identifier wird der Tagname verwendet, es können auch
    /// System tags verwendet werden, indem der entsprechende Name verwendet wird. Dieser Name wird als
    /// Konstante in den Manager geschrieben.
    /// </summary>
    public class TagManager {

        #region Namensdefinitionen System Tags
        /// <summary>
        /// Namensdefinitionen Order System-Tags
        /// </summary>
        public const string SystemTagOrderWrongCurrencyRate = "OrderWrongCurrencyRate";
        #endregion
        #region Members

        private EbaySessionManager _EbaySessionMgr;

        #endregion

        #region Constructors

        public TagManager(EbaySessionManager x_EbaySessionManager) {

            this._EbaySessionMgr = x_EbaySessionManager;

        }

        #endregion

        #region Methoden

        #region Lesen

        /// <summary>
        /// Liest TagOrderMappings anhand eines Tags und einer Anzahl von OrderDBIDs ein.
        /// </summary>
        /// <param name="x_OrderDBIDs"></param>
        /// <returns></returns>
        private EntityCollection<TagOrderMappingEntity> LoadTagOrderMappings(int x_TagID, List<int> x_OrderDBIDs, DataAccessAdapterBase x_Adapter) {
            EntityCollection<TagOrderMappingEntity> result;

            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(TagOrderMappingFields.TagDBID == x_TagID);

            if (x_OrderDBIDs.Count == 0) { return new EntityCollection<TagOrderMappingEntity>(); }

            PredicateExpression orderDBIDs = new PredicateExpression();
            foreach (int orderDBID in x_OrderDBIDs) {
                orderDBIDs.AddWithOr(TagOrderMappingFields.OrderDBID == orderDBID);
            }

            filter.PredicateExpression.Add(orderDBIDs);

            result = LLBLGenHelper.GetCollectionWithPredicates<TagOrderMappingEntity>(x_Adapter, filter, false);

            return result;
        }

        /// <summary>
        /// Prüft ob ein Tag für den Auftrag existiert.
        /// </summary>
        /// <param name="x_OrderDBID"></param>
        /// <param name="x_Tag"></param>
        /// <returns></returns>
        public bool TagForOrderExists(int x_OrderDBID, string x_Tag, TagGroupType x_Group) {

            return this.TagForOrderExists(x_OrderDBID, x_Tag, x_Group, null);
        }

        /// <summary>
        /// Prüft ob ein Tag für den Auftrag existiert.
        /// </summary>
        /// <param name="x_OrderDBID"></param>
        /// <param name="x_Tag"></param>
        /// <returns></returns>
        public bool TagForOrderExists(int x_OrderDBID, string x_Tag, TagGroupType x_Group, DataAccessAdapterBase x_Adapter) {
            bool result;

            int tagID = this.GetTagID(x_Tag, x_Group, false, x_Adapter);
            if (tagID < 0) { return false; }

            //Mapping prüfen
            List<int> orderDBIDs = new List<int>();
            orderDBIDs.Add(x_OrderDBID);
            int count = this.LoadTagOrderMappings(tagID, orderDBIDs, x_Adapter).Count;


            result = (count == 1);

            return result;
        }








        #endregion

        #region Setzen

        /// <summary>
        /// Setzt das x_Tag für alle Orders 
        /// </summary>
        /// <param name="x_OrderDBIDs"></param>
        /// <param name="x_Tag"></param>
        public void SetTagForOrders(List<int> x_OrderDBIDs, string x_Tag, TagGroupType x_Group) {
            this.SetTagForOrders(x_OrderDBIDs, x_Tag, x_Group, null);
        }

        /// <summary>
        /// Setzt das x_Tag für alle Orders 
        /// </summary>
        /// <param name="x_OrderDBIDs"></param>
        /// <param name="x_Tag"></param>
        public void SetTagForOrders(List<int> x_OrderDBIDs, string x_Tag, TagGroupType x_Group, DataAccessAdapterBase x_Adapter) {


            int tagID = this.GetTagID(x_Tag, x_Group, true, x_Adapter);

            //zuweisen
            foreach (int orderDBID in x_OrderDBIDs) {


                //Prüfen das nicht schon ein Mapping existiert
                if (!this.TagForOrderExists(orderDBID, x_Tag, x_Group, x_Adapter)) {

                    TagOrderMappingEntity mapping = new TagOrderMappingEntity();

                    mapping.OrderDBID = orderDBID;
                    mapping.TagDBID = tagID;

                    LLBLGenHelper.SaveEntity(x_Adapter, mapping, false);
                }


            }

        }
        #endregion

        #region Entfernen

        /// <summary>
        /// Entfernt den TAG von den angegebenen Bestellungen.
        /// </summary>
        /// <param name="x_OrderDBIDs"></param>
        /// <param name="x_Tag"></param>
        /// <param name="x_TagGroup"></param>
        /// <param name="x_Adapter"></param>
        public void RemoveOrderTags(List<int> x_OrderDBIDs, string x_Tag, TagGroupType x_TagGroup, DataAccessAdapterBase x_Adapter) {

            int tagID = this.GetTagID(x_Tag, x_TagGroup, false, x_Adapter);
            if (tagID >= 0) {

                EntityCollection<TagOrderMappingEntity> mappings = this.LoadTagOrderMappings(tagID, x_OrderDBIDs, x_Adapter);
                if (mappings != null && mappings.Count > 0) {



                    foreach (TagOrderMappingEntity mapping in mappings) {
                        x_Adapter.DeleteEntity(mapping);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Liest eine Tag/TagID aus dem System aus.
        /// </summary>
        /// <param name="x_Tag"></param>
        /// <param name="x_CreateIfNotExists"></param>
        /// <returns>Die TagID </returns>
        public int GetTagID(string x_Tag, TagGroupType x_Group, bool x_CreateIfNotExists) {

            int ret = GetTagID(x_Tag, x_Group, x_CreateIfNotExists, null);
            return ret;

        }

        /// <summary>
        /// Liest eine Tag/TagID aus dem System aus.
        /// </summary>
        /// <param name="x_Tag"></param>
        /// <param name="x_CreateIfNotExists"></param>
        /// <returns>Die TagID, falls nicht vorhanden und x_CreateIfNotExists=false wird -1 zurückgegeben</returns>
        public int GetTagID(string x_Tag, TagGroupType x_Group, bool x_CreateIfNotExsits, DataAccessAdapterBase x_Adapter) {
            int result = 0;

            EntityCollection<TagEntity> tags;
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(TagFields.Name == x_Tag);
            filter.PredicateExpression.Add(TagFields.GroupID == (byte)x_Group);

            tags = LLBLGenHelper.GetCollectionWithPredicates<TagEntity>(x_Adapter, filter, true);

            if (tags.Count == 1) {
                result = tags[0].ID;
            } else if (tags.Count < 1 && x_CreateIfNotExsits != true) {
                result = -1;
            } else if (tags.Count < 1 && x_CreateIfNotExsits == true) {

                TagEntity tag = new TagEntity();
                tag.Name = x_Tag;
                tag.GroupID = (byte)x_Group;
                LLBLGenHelper.SaveEntity(x_Adapter, tag, true);

                result = tag.ID;
            } else if (tags.Count > 1) {

                throw new AuctionStudioException("Es wurde mehr als ein Tag gefunden.");

            }


            return result;
        }

        #region Belegtstatus Report #S-1352

        /// <summary>
        /// Gibt eine Liste der Einzelstück-DBIDs aus, welche NICHT mit den Tag versehen sind. 
        /// Die im Report angezeigten, aber nicht belegten Artikel kennzeichnen sich hierdurch. 
        /// </summary>
        /// <param name="x_DocumentDBIDs"></param>
        /// <param name="x_TagDBID"></param>
        /// <returns></returns>
        public List<int> GetDocumentDBIDsWithTagNotAssigned(List<int> x_DocumentDBIDs, int x_TagDBID) {
            using (DataAccessAdapter adapter = new DataAccessAdapter()) {
                return this.GetDocumentDBIDsWithTagNotAssigned(x_DocumentDBIDs, x_TagDBID, adapter);
            }
        }

        /// <summary>
        /// Gibt eine Liste der Einzelstück-DBIDs aus, welche NICHT mit den Tag versehen sind. 
        /// Die im Report angezeigten, aber nicht belegten Artikel kennzeichnen sich hierdurch. 
        /// </summary>
        /// <param name="x_DocumentDBIDs"></param>
        /// <param name="x_TagDBID"></param>
        /// <returns></returns>
        public List<int> GetDocumentDBIDsWithTagNotAssigned(List<int> x_DocumentDBIDs, int x_TagDBID, DataAccessAdapterBase x_Adapter) {

            return x_DocumentDBIDs.Where(c => {
                RelationPredicateBucket filter = new RelationPredicateBucket();
                filter.PredicateExpression.Add(TagOrderMappingFields.OrderDBID == c);
                filter.PredicateExpression.Add(TagOrderMappingFields.TagDBID == x_TagDBID);
                int posResult = x_Adapter.GetDbCount(new EntityCollection<TagOrderMappingEntity>(), filter);
                return posResult == 0;
            }).ToList();
        }
        #endregion

        #endregion
    }
}
