/*
 * Editor asset for a modded resource, created from the RensaTro/ModResource menu. It wraps a
 * ModResourceBase and lists concrete recipes and icons, which the interface properties expose as
 * new lists of the interface types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ModCore
{
    [CreateAssetMenu(fileName = "Resource", menuName = "RensaTro/ModResource")]
    [System.Serializable]
    public class ModResourceDefinition : ScriptableObject, IResourceDefinition
    {
        [field: SerializeField]
        public string Name { get; set; }
        public IResourceBase Resource => ModResource;

        [field: SerializeField]
        public ModResourceBase ModResource { get; set; }
        [field: SerializeField]
        public bool Craftable { get; set; }
        [field: SerializeField]
        public bool HasComponents { get; set; }

        /// <summary>
        /// Each read copies into a new list, so edits must go to ModRecipes; a null ModRecipes
        /// makes Select throw ArgumentNullException, and the icon list below works the same way.
        /// </summary>
        public List<IResourceRecipe> Recipes => this.ModRecipes.Select(r => (IResourceRecipe)r).ToList();

        [field: SerializeField]
        public List<ModResourceRecipe> ModRecipes { get; set; }
        [field: SerializeField]
        public float Price { get; set; }

        public List<IResourceIcon> IconsForMinimumPrice => this.ModIconsForMinimumPrice.Select(r => (IResourceIcon)r).ToList();

        [field: SerializeField]
        public List<ModResourceIcon> ModIconsForMinimumPrice { get; set; }
    }
}
