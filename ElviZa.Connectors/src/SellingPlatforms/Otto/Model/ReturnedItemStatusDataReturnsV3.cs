/*
 * Declares an empty interface in the Otto model namespace; implementers need no members.
 */
namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    public interface ReturnedItemStatusDataReturnsV3
    {
    }
}
