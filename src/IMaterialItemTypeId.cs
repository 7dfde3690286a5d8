/*
 * Exposes one material item type id, used by recipes, generated resources and materials.
 */
namespace ModCore
{
    public interface IMaterialItemTypeId
    {
        public long MaterialItemTypeId { get; }
    }
}
