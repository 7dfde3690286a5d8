/*
 * Full resource entry: name, base data, craftability, components flag, recipes, price and icons
 * keyed to minimum prices.
 */
using System.Collections.Generic;

namespace ModCore
{
    public interface IResourceDefinition
    {
        public string Name { get; }
        public IResourceBase Resource { get; }
        public bool Craftable { get; }
        public bool HasComponents { get; }
        public List<IResourceRecipe> Recipes { get; }
        public float Price { get; }
        public List<IResourceIcon> IconsForMinimumPrice { get; }
    }
}
