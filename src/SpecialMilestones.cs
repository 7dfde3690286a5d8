/*
 * Named special milestones, selected through SpecialMilestoneRequirement on a milestone
 * definition.
 */
namespace ModCore
{
    public enum SpecialMilestones
    {
        Efficiency,
        HarborUnlock,
        BigBoatBigLoad,
        MrWorldwide,
        TrialAndError,
        WillItBlend,
        Nerd,
        MoveCamera,
        RotateCamera,
    }
}
