/*
 * Milestone requirement on research, either one research key or a quantity of any research.
 */
namespace ModCore
{
    public interface IBuildingResearchMilestoneRequirement : IMilestoneRequirement
    {
        public string ResearchKey { get; }
        public bool AnyResearch { get; }
        public int QuantityAnyResearch { get; }
    }
}
