/*
 * Serializable list of generated resource entries.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ModCore
{
    [System.Serializable]
    public class ModGeneratedResources : IGeneratedResources
    {
        [field: SerializeField]
        public List<ModGeneratedResource> GeneratedResources { get; set; }

        /// <summary>
        /// Builds a fresh list on every read, so adding to it never changes GeneratedResources.
        /// </summary>
        public List<IGeneratedResource> Resources => GeneratedResources.Cast<IGeneratedResource>().ToList();
    }
}
