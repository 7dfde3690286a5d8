/*
 * Serialized settings for a resource or gold milestone requirement, with the resource held as a
 * ModResourceBase and exposed through Resource.
 */
using System;
using UnityEngine;

namespace ModCore
{
    public class ModResourceMilestoneRequirement : IResourceMilestoneRequirement
    {
        /// <summary>
        /// Both checks throw NotSupportedException; the class only carries settings.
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
        public bool IsGold { get; set; }
        [field: SerializeField]
        public bool AllTimeStat { get; set; }
        [field: SerializeField]
        public bool BuySell { get; set; }
        [field: SerializeField]
        public bool AnyMaterial { get; set; }
        /// <summary>
        /// FilterOn picks Bought (0) or Sold (1); a fresh instance holds Bought, the enum default.
        /// </summary>
        [field: SerializeField]
        public ResourceFilterOption FilterOn { get; set; }
        [field: SerializeField]
        public bool AnyItem { get; set; }
        /// <summary>
        /// Returns ModResource as the interface type; null when none is set.
        /// </summary>
        public IResourceBase Resource => ModResource;
        [field: SerializeField]
        public ModResourceBase ModResource { get; set; }
        [field: SerializeField]
        public int Count { get; set; }
        /// <summary>
        /// Private setter, so the serialized field can be set in the editor but never from other
        /// code.
        /// </summary>
        [field: SerializeField]
        public int Timeframe { get; private set; }
    }
}
