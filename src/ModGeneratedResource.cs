/*
 * One weighted, serializable generation entry; Resource exposes the ModResourceDefinition asset as
 * the interface, next to a material id and weight.
 */
using System;
using UnityEngine;

namespace ModCore
{
    [System.Serializable]
    public class ModGeneratedResource : IGeneratedResource
    {
        [field: SerializeField]
        public long MaterialItemTypeId { get; set; }
        public IResourceDefinition Resource => ResourceDefinition;
        [field: SerializeField]
        public ModResourceDefinition ResourceDefinition { get; set; }
        [field: SerializeField]
        public int Weight { get; set; }
    }
}
