/*
 * Core identity and traits of a resource: item, specific item and material ids, difficulty,
 * rarity, heat source data and unlock flag.
 */
namespace ModCore
{
    public interface IResourceBase : IMaterialItemTypeIds, IItemTypeId, ISpecificItemTypeId
    {
        public bool Combined { get; }
        public DifficultyToCreate DifficultyToCreate { get; }
        public RarityTier RarityTierForSpecificItem { get; }
        public bool IsPossibleHeatSource { get; }
        public int ProvidesHeatForTicks { get; }
        public bool HasToBeUnlocked { get; }
    }
}
