/*
 * Exposes an item type id, shared by resource bases and requirements.
 */
namespace ModCore
{
    public interface IItemTypeId
    {
        public long ItemTypeId { get; }
    }
}
