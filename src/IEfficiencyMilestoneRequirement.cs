/*
 * Marks milestone requirements of the efficiency kind and adds no members of its own.
 */
namespace ModCore
{
    public interface IEfficiencyMilestoneRequirement : IMilestoneRequirement
    {
    }
}
