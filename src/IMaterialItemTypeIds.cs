/*
 * Exposes a list of material item type ids, used by resource bases and requirements.
 */
using System.Collections.Generic;

namespace ModCore
{
    public interface IMaterialItemTypeIds
    {
        public List<long> MaterialItemTypeIds { get; }
    }
}
