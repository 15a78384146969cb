/*
 * ItemClass has no members, so only the count of its instances carries data.
 */
namespace TendersCall.Data
{
    public class ItemClass
    {
    }
}
