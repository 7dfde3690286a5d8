/*
 * A building material entry holding a resource base and its cost; Resource exposes ModResource as
 * the interface type.
 */
using UnityEngine;

namespace ModCore
{
    public class ModBuildingMaterialDefinition : IBuildingMaterialDefinition
    {
        public IResourceBase Resource => ModResource;
        [field: SerializeField]
        public ModResourceBase ModResource { get; set; }
        [field: SerializeField]
        public int Cost { get; set; }

    }
}
