/*
 * Editor asset for a modded road, created from the RensaTro/ModRoad menu, with grid data, traffic
 * capacity, bridge flag and an unlock flag. Unlike the building asset, its GameModels and
 * HasToBeUnlocked have public setters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModCore
{
    [CreateAssetMenu(fileName = "ModRoad", menuName = "RensaTro/ModRoad")]
    [System.Serializable]
    public class ModRoadDefinition : ScriptableObject, IRoadDefinition
    {
        [field: SerializeField]
        public string Name { get; set; }
        [field: SerializeField]
        public string LocalisedName { get; set; }
        [field: SerializeField]
        public string LocalisedDescription { get; set; }
        [Tooltip("Key: sprite to show. Value: model to use. Dimensions have to be the same for all models.")]
        [field: SerializeField]
        public List<ModelDefinition> GameModels { get; set; }
        [field: SerializeField]
        public int GoldCost { get; set; }
        /// <summary>
        /// MovementSpeed is not part of IRoadDefinition, so only code using this class reads it.
        /// </summary>
        [field: SerializeField]
        public float MovementSpeed { get; set; }
        [field: SerializeField]
        public long RoadTypeId { get; set; }
        [field: SerializeField]
        public int TrafficCapacity { get; set; }
        [field: SerializeField]
        public bool BridgeAllowed { get; set; }
        /// <summary>
        /// Standalone, end, corner and straight meshes live only on this class, outside
        /// IRoadDefinition.
        /// </summary>
        [field: SerializeField]
        public Mesh StandaloneMesh { get; set; }
        [field: SerializeField]
        public Mesh EndMesh { get; set; }
        [field: SerializeField]
        public Mesh CornerMesh { get; set; }
        [field: SerializeField]
        public Mesh StraightMesh { get; set; }
        [field: SerializeField]
        public bool ShowInBuildingBar { get; set; }
        [field: SerializeField]
        public bool HasToBeUnlocked { get; set; }

        /// <summary>
        /// Localised getters return the serialized strings with no key lookup.
        /// </summary>
        public string GetLocalizedName() => LocalisedName;
        public string GetLocalizedDescription() => LocalisedDescription;
    }
}
