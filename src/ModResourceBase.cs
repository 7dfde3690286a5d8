/*
 * Serializable base data of a modded resource, filled in the editor and exposed through
 * IResourceBase.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ModCore
{
    [System.Serializable]
    public class ModResourceBase : IResourceBase
    {
        /// <summary>
        /// Several material ids can be listed, unlike the single ItemTypeId and SpecificItemTypeId.
        /// </summary>
        [field: SerializeField]
        public List<long> MaterialItemTypeIds { get; set; }
        [field: SerializeField]
        public long ItemTypeId { get; set; }
        [field: SerializeField]
        public long SpecificItemTypeId { get; set; }
        [field: SerializeField]
        public bool Combined { get; set; }
        [field: SerializeField]
        public DifficultyToCreate DifficultyToCreate { get; set; }
        [field: SerializeField]
        public RarityTier RarityTierForSpecificItem { get; set; }
        /// <summary>
        /// IsPossibleHeatSource and ProvidesHeatForTicks are stored independently; a tick count
        /// stays even when the flag is off.
        /// </summary>
        [field: SerializeField]
        public bool IsPossibleHeatSource { get; set; }

        [field: SerializeField]
        public int ProvidesHeatForTicks { get; set; }

        /// <summary>
        /// Private setter, unlike the other fields: only the serialized value sets it.
        /// </summary>
        [field: SerializeField]
        public bool HasToBeUnlocked { get; private set; }
    }
}
