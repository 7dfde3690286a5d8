/*
 * Serializable recipe for a modded resource, holding concrete requirement lists that the interface
 * exposes as IResourceRequirement lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ModCore
{
    [System.Serializable]
    public class ModResourceRecipe : IResourceRecipe
    {
        [field: SerializeField]
        public long MaterialItemTypeId { get; set; }
        [field: SerializeField]
        public long BuildingTypeId { get; set; }

        /// <summary>
        /// Requirements and Optionals copy into a new list on each read, so edits go to
        /// ModRequirements and ModOptionals instead.
        /// </summary>
        public List<IResourceRequirement> Requirements => ModRequirements.Select(m => (IResourceRequirement)m).ToList();

        [field: SerializeField]
        public List<ModResourceRequirement> ModRequirements { get; set; }

        public List<IResourceRequirement> Optionals => ModOptionals.Select(m => (IResourceRequirement)m).ToList();

        [field: SerializeField]
        public List<ModResourceRequirement> ModOptionals { get; set; }
        /// <summary>
        /// No range check here: zero or negative tick and output values are stored as given.
        /// </summary>
        [field: SerializeField]
        public int TicksToCompleteItem { get; set; }
        [field: SerializeField]
        public bool HeatSourceRequired { get; set; }
        [field: SerializeField]
        public int OutputQuantity { get; set; }
        [field: SerializeField]
        public bool OverrideMaterial { get; set; }
    }
}
