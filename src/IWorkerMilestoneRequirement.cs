/*
 * Milestone requirement holding only a worker count.
 */
namespace ModCore
{
    public interface IWorkerMilestoneRequirement : IMilestoneRequirement
    {
        public int Count { get; }
    }
}
