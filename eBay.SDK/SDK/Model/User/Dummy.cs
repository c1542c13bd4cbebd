/*
 * Declares a one-member enumeration whose only value, Test1, defaults to zero.
 */
namespace eBay.SDK.Model.User
{
    public enum Dummy
    {         
     Test1,
    
    }
}
