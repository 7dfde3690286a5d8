/*
 * A wildcard item entry with its specific item type id, icon and name.
 */
using UnityEngine;

namespace ModCore
{
    public interface IResourceWildCardDefinition : IWildCardId
    {
        Sprite Icon { get; }
        string Name { get; }
    }
}
