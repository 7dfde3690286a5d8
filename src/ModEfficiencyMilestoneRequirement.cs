/*
 * Efficiency milestone requirement with no settings; both HasAllRequirements and GetProgress throw
 * NotSupportedException.
 */
using System;

namespace ModCore
{
    public class ModEfficiencyMilestoneRequirement : IEfficiencyMilestoneRequirement
    {
        public bool HasAllRequirements()
        {
            throw new System.NotSupportedException();
        }
        public (int, int) GetProgress()
        {
            throw new System.NotSupportedException();
        }
    }
}
