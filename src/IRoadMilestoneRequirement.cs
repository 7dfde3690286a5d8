/*
 * Milestone requirement counting roads, with flags for one type, a per-road count or bridges only.
 */
namespace ModCore
{
    public interface IRoadMilestoneRequirement : IMilestoneRequirement, IRoadTypeId
    {
        public int Count { get; }
        public bool SpecificRoad { get; }
        public bool RequireCountForEachRoad { get; }
        public bool OnlyBridges { get; }
    }
}
