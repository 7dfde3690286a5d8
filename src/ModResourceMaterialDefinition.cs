/*
 * Editor asset for a modded material, created from the RensaTro/ModMaterial menu, holding its id,
 * name, price modifier, colour, rarity tier and unlock flag.
 */
using UnityEngine;

namespace ModCore
{
    [CreateAssetMenu(fileName = "Material", menuName = "RensaTro/ModMaterial")]
    [System.Serializable]
    public class ModResourceMaterialDefinition : ScriptableObject, IResourceMaterialDefinition
    {
        [field: SerializeField]
        public long MaterialItemTypeId { get; set; }
        [field: SerializeField]
        public string Name { get; set; }
        [field: SerializeField]
        public string LocalisedName { get; set; }
        [field: SerializeField]
        public string LocalisedDescription { get; set; }
        [field: SerializeField]
        public float PriceModifier { get; set; }
        [field: SerializeField]
        public Color Color { get; set; }
        /// <summary>
        /// RarityTier counts from Unique at 0 to Common at 5.
        /// </summary>
        [field: SerializeField]
        public RarityTier RarityTier { get; set; }
        [field: SerializeField]
        public bool HasToBeUnlocked { get; set; }

        /// <summary>
        /// The localised getters return the serialized strings as they are, with no key lookup.
        /// </summary>
        public string GetLocalizedName() => LocalisedName;
        public string GetLocalizedDescription() => LocalisedDescription;
    }
}
