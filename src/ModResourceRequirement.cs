/*
 * Serializable recipe input: a resource asset, count, item id and material ids, plus base game and
 * optional flags.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModCore
{
    [System.Serializable]
    public class ModResourceRequirement : IResourceRequirement
    {
        [field: SerializeField]
        public List<long> MaterialItemTypeIds { get; set; }
        [field: SerializeField]
        public bool FromBaseGame { get; set; }
        /// <summary>
        /// Returns the ModResource asset as the interface type, or null if none is assigned.
        /// </summary>
        public IResourceDefinition Resource => ModResource;

        [field: SerializeField]
        public ModResourceDefinition ModResource { get; set; }
        [field: SerializeField]
        public int Count { get; set; }
        [field: SerializeField]
        public long ItemTypeId { get; set; }
        [field: SerializeField]
        public bool IsMultipleOptional { get; set; }
    }
}
