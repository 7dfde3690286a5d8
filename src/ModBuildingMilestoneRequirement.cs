/*
 * Serialized settings for a building milestone requirement: count, type id and the
 * specific-building and per-workstation flags.
 */
using System;
using UnityEngine;

namespace ModCore
{
    public class ModBuildingMilestoneRequirement : IBuildingMilestoneRequirement
    {
        /// <summary>
        /// Both checks throw NotSupportedException; this class only carries the settings below.
        /// </summary>
        public bool HasAllRequirements()
        {
            throw new System.NotSupportedException();
        }
        public (int, int) GetProgress()
        {
            throw new System.NotSupportedException();
        }
        [field: SerializeField]
        public int Count { get; set; }
        [field: SerializeField]
        public bool SpecificBuilding { get; set; }
        [field: SerializeField]
        public long BuildingTypeId { get; set; }
        [field: SerializeField]
        public bool RequireCountForEachWorkstation { get; set; }
    }
}
