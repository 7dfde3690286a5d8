/*
 * Serializable bundle of extra building settings: accepted inputs and available recipes as
 * requirement lists, heat support, workers and their locations, and item generation.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ModCore
{

    [System.Serializable]
    public class ModBuildingOptions
    {
        [field: SerializeField]
        public List<ModResourceRequirement> AcceptedInputs { get; set; }
        [field: SerializeField]
        public List<ModResourceRequirement> AvailableRecipes { get; set; }
        [field: SerializeField]
        public bool HeatSourceSupport { get; set; }
        /// <summary>
        /// Separate from the WorkersRequired on the building definition itself.
        /// </summary>
        [field: SerializeField]
        public int WorkersRequired { get; set; }
        [field: SerializeField]
        public List<Transform> WorkerLocations { get; set; }
        /// <summary>
        /// GeneratesItems is a flag of its own, kept apart from the GeneratedResources list and the
        /// Frequency value.
        /// </summary>
        [field: SerializeField]
        public bool GeneratesItems { get; set; }
        [field: SerializeField]
        public ModGeneratedResources GeneratedResources { get; set; }
        [field: SerializeField]
        public int Frequency { get; set; }
        [field: SerializeField]
        public bool BigInput { get; set; }
    }
}
