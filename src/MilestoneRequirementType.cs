/*
 * Kinds of goal a milestone can require, numbered from zero.
 */
namespace ModCore
{
    public enum MilestoneRequirementType
    {
        Resource,
        Building,
        Worker,
        Road,
        Special,
        BuildingResearch,
        StatsKey,
        MaterialResearch
    }
}
