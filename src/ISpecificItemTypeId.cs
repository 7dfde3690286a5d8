/*
 * Exposes a specific item type id, inherited by resource bases.
 */
namespace ModCore
{
    public interface ISpecificItemTypeId
    {
        public long SpecificItemTypeId { get; }
    }
}
