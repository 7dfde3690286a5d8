/*
 * Milestone requirement counting buildings, with flags for one specific type and per-workstation
 * counts.
 */
namespace ModCore
{
    public interface IBuildingMilestoneRequirement : IMilestoneRequirement, IBuildingTypeId
    {
        public int Count { get; }
        public bool SpecificBuilding { get; }
        public bool RequireCountForEachWorkstation { get; }
    }
}
