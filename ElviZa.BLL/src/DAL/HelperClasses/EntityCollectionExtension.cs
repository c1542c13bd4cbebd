/*
 * Builds a typed LLBLGen entity collection from an untyped one by casting every element to T.
 */
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
    public static class EntityCollectionExtension {
        public static EntityCollection<T> ToTypedCollection<T>( this EntityCollection x_Collection )
            where T : EntityBase2 , IEntity2 {
            // Cast<T> throws InvalidCastException when it reaches an element that is not a T.
            return new EntityCollection<T>( x_Collection.Cast<T>() );
        }
    }
}
