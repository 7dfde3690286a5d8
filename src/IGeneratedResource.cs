/*
 * Weighted resource entry with a material id, for item generation.
 */
namespace ModCore
{
    public interface IGeneratedResource : IMaterialItemTypeId
    {
        public IResourceDefinition Resource { get; }
        public int Weight { get; }
    }
}
