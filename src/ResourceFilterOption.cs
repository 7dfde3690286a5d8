/*
 * Filter value for resource requirements: Bought is 0, Sold is 1.
 */
namespace ModCore
{
    public enum ResourceFilterOption
    {
        Bought,
        Sold
    }
}
