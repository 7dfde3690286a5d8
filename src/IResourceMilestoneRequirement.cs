/*
 * Milestone requirement on a count of resources or gold, with buy/sell, material, item, all-time
 * and timeframe settings; declared outside ModCore.
 */
using ModCore;

public interface IResourceMilestoneRequirement : IMilestoneRequirement
{
    public bool IsGold { get; }
    public bool AllTimeStat { get; }
    public bool BuySell { get; }
    public bool AnyMaterial { get; }
    public ResourceFilterOption FilterOn { get; }
    public bool AnyItem { get; }
    public IResourceBase Resource { get; }
    public int Count { get; }
    public int Timeframe { get; }
}
