/*
 * Exposes the specific item type id of a wildcard entry.
 */
namespace ModCore
{
    public interface IWildCardId
    {
        public long SpecificItemTypeId { get; }
    }
}
