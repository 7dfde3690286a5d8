/*
 * Groups milestones into creation, processing, expansion and feats.
 */
namespace ModCore
{
    public enum MilestoneCategory
    {
        Creation,
        Processing,
        Expansion,
        Feats
    }
}
