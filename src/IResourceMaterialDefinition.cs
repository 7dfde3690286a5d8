/*
 * Describes a material type: id, name, price modifier, colour, rarity tier, unlock flag and
 * localised name and description.
 */
using UnityEngine;

namespace ModCore
{
    public interface IResourceMaterialDefinition : IMaterialItemTypeId
    {
        public string Name { get; }
        public float PriceModifier { get; }
        public Color Color { get; }
        public RarityTier RarityTier { get; }
        public bool HasToBeUnlocked { get; }
        public string GetLocalizedName();
        public string GetLocalizedDescription();
    }
}
