/*
 * Milestone requirement tied to a stats key and a quantity.
 */
namespace ModCore
{
    public interface IStatsKeyRequirement : IMilestoneRequirement
    {
        public string StatsKey { get; }
        public int Quantity { get; }
    }
}
