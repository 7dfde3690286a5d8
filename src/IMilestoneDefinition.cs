/*
 * Describes one milestone: title and description keys, icon, category and prerequisite milestones,
 * with the tree view state from ITreeViewItem. RequirementType names the kind of goal, and
 * separate properties carry resource, building, road, research, stats key and worker requirement
 * settings and a special milestone value.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ModCore
{
    public interface IMilestoneDefinition : ITreeViewItem, IBuildingTypeId
    {
        public string TitleKey { get; }
        public string DescriptionKey { get; }
        public Sprite Icon { get; }
        public List<IMilestoneDefinition> PrerequisiteMilestones { get; }
        public MilestoneCategory Category { get; }
        public MilestoneRequirementType RequirementType { get; }
        public IResourceMilestoneRequirement ResourceMilestoneRequirement { get; }
        public IBuildingMilestoneRequirement BuildingRequirement { get; }
        public IRoadMilestoneRequirement RoadRequirement { get; }
        public IBuildingResearchMilestoneRequirement BuildingResearchRequirement { get; }
        public IStatsKeyRequirement StatsKeyRequirement { get; }
        public IWorkerMilestoneRequirement WorkerRequirement { get; }
        public SpecialMilestones SpecialMilestoneRequirement { get; }
    }
}
