/*
 * Item is an ItemsEntity subclass that adds no members of its own.
 */
using ElviZa.DAL.EntityClasses;

namespace eBay.Migration;

public class Item : ItemsEntity
{
}
