/*
 * Pairs a resource with a cost, as one building material entry.
 */
using UnityEngine;

namespace ModCore
{
    public interface IBuildingMaterialDefinition
    {
        IResourceBase Resource { get; }
        int Cost { get; }
    }
}
