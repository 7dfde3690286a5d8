/*
 * Serialized settings for a road milestone requirement: road type id, count, and flags for one
 * specific road, a per-road count and bridges only.
 */
using System;
using UnityEngine;

namespace ModCore
{
    public class ModRoadMilestoneRequirement : IRoadMilestoneRequirement
    {
        /// <summary>
        /// Both checks throw NotSupportedException; only the settings are usable.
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
        public long RoadTypeId { get; set; }
        [field: SerializeField]
        public int Count { get; set; }
        [field: SerializeField]
        public bool SpecificRoad { get; set; }
        [field: SerializeField]
        public bool RequireCountForEachRoad { get; set; }
        [field: SerializeField]
        public bool OnlyBridges { get; set; }
    }
}
