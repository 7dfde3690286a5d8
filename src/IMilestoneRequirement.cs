/*
 * Base for milestone requirements: a met check and progress as a pair of ints.
 */
namespace ModCore
{
    public interface IMilestoneRequirement
    {
        public bool HasAllRequirements();
        public (int, int) GetProgress();

    }
}
