/*
 * Recipe for a resource: required and optional inputs, building and material ids, tick count, heat
 * need, output quantity and material override flag.
 */
using System.Collections.Generic;

namespace ModCore
{
    public interface IResourceRecipe : IMaterialItemTypeId, IBuildingTypeId
    {
        public List<IResourceRequirement> Requirements { get; }
        public List<IResourceRequirement> Optionals { get; }
        public int TicksToCompleteItem { get; }
        public bool HeatSourceRequired { get; }
        public int OutputQuantity { get; }
        public bool OverrideMaterial { get; }
    }
}
