/*
 * Editor asset for a modded building, created from the RensaTro/ModBuilding menu. Its serialized
 * properties supply the IBuildingDefinition values, the localised name and description come
 * straight from plain strings, and it never needs unlocking. Every lifecycle hook is empty and
 * each On hook returns false, so the asset carries data only.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModCore
{
    [CreateAssetMenu(fileName = "ModBuilding", menuName = "RensaTro/ModBuilding")]
    [System.Serializable]
    public class ModBuildingDefinition : ScriptableObject, IBuildingDefinition
    {
        /// <summary>
        /// Separate from LocalisedName, which is what GetLocalizedName returns.
        /// </summary>
        [field: SerializeField]
        public string Name { get; set; }
        [field: SerializeField]
        public string LocalisedName { get; set; }
        [field: SerializeField]
        public string LocalisedDescription { get; set; }
        /// <summary>
        /// Private setter, so only serialization fills the list; GetGameModel and GetSprite index
        /// into it and fall back to the first entry.
        /// </summary>
        [Tooltip("Key: sprite to show. Value: model to use. Dimensions have to be the same for all models.")]
        [field: SerializeField]
        public List<ModelDefinition> GameModels { get; private set; }
        [field: SerializeField]
        public int GoldCost { get; set; }
        /// <summary>
        /// Width and Height are the footprint; the tooltip above requires every model to share
        /// these dimensions.
        /// </summary>
        [field: SerializeField]
        public int Width { get; set; }
        [field: SerializeField]
        public int Height { get; set; }
        /// <summary>
        /// A second WorkersRequired lives in ModOptions; the two are separate values.
        /// </summary>
        [field: SerializeField]
        public int WorkersRequired { get; set; }
        [field: SerializeField]
        public bool UsableInRoutes { get; set; }
        [field: SerializeField]
        public bool PlaceableOnRoad { get; set; }
        [field: SerializeField]
        public bool WalkableOnRoad { get; set; }

        [field: SerializeField]
        public long BuildingTypeId { get; set; }
        [field: SerializeField]
        public bool IsDecor { get; set; }
        [field: SerializeField]
        public bool IsConnectableDecor { get; set; }
        [field: SerializeField]
        public bool ShowInBuildingBar { get; set; }
        [field: SerializeField]
        public bool CanBeRemoved { get; set; }
        [field: SerializeField]
        public bool CanBeRenamed { get; set; }
        [field: SerializeField]
        public bool HeatSourceRequired { get; set; }
        /// <summary>
        /// Grey, on the 0 to 1 range of the engine's colours; the value only applies to new instances
        /// before any saved value is loaded.
        /// </summary>
        [field: SerializeField]
        public Color MiniMapColor { get; private set; } = new(128f / 255f, 128f / 255f, 128f / 255f, 1f);

        [field: SerializeField]
        public RuntimeAnimatorController Animator { get; set; }

        /// <summary>
        /// Holds accepted inputs, recipes, worker locations and item generation settings.
        /// </summary>
        [field: SerializeField]
        public ModBuildingOptions ModOptions { get; set; }
        /// <summary>
        /// Fixed to false, so unlike roads and materials a modded building has no unlock flag to
        /// set.
        /// </summary>
        public bool HasToBeUnlocked => false;

        /// <summary>
        /// Both return the serialized strings unchanged, with no lookup by key.
        /// </summary>
        public string GetLocalizedName() => LocalisedName;
        public string GetLocalizedDescription() => LocalisedDescription;
        /// <summary>
        /// Default hooks: Before and After do nothing and each On hook returns false for any
        /// building id.
        /// </summary>
        public void BeforeOnTick(Guid buildingId) { }
        public bool OnTick(Guid buildingId) => false;
        public void AfterOnTick(Guid buildingId) { }
        public void BeforeOnGenerateItem(Guid buildingId) { }
        public bool OnGenerateItem(Guid buildingId) => false;
        public void AfterGenerateItem(Guid buildingId) { }
        public void BeforeOnMoveHeatsource(Guid buildingId) { }
        public bool OnMoveHeatsource(Guid buildingId) => false;
        public void AfterOnMoveHeatsource(Guid buildingId) { }
        public void BeforeOnStartItemCreation(Guid buildingId) { }
        public bool OnStartItemCreation(Guid buildingId) => false;
        public void AfterOnStartItemCreation(Guid buildingId) { }
        public void BeforeOnProgressItemCreation(Guid buildingId) { }
        public bool OnProgressItemCreation(Guid buildingId) => false;
        public void AfterOnProgressItemCreation(Guid buildingId) { }
        public void BeforeOnFinishItemCreation(Guid buildingId) { }
        public bool OnFinishItemCreation(Guid buildingId) => false;
        public void AfterOnFinishItemCreation(Guid buildingId) { }
    }
}
