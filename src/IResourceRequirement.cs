/*
 * One recipe input: resource, count, item and material ids, plus base game and optional flags.
 */
namespace ModCore
{
    public interface IResourceRequirement : IMaterialItemTypeIds, IItemTypeId
    {
        public bool FromBaseGame { get; }
        public IResourceDefinition Resource { get; }
        public int Count { get; }
        public bool IsMultipleOptional { get; }
    }
}
