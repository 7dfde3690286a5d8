using UnityEngine;

namespace ModCore
{
    /// <summary>
    /// Not marked Serializable, so it cannot be embedded in an asset.
    /// </summary>
    public class ModResourceWildCardDefinition : IResourceWildCardDefinition
    {
        [field: SerializeField]
        public long SpecificItemTypeId { get; set; }
        [field: SerializeField]
        public Sprite Icon { get; set; }
        [field: SerializeField]
        public string Name { get; set; }
    }
}
