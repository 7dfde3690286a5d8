/*
 * Exposes the list of weighted resources available for item generation.
 */
using System.Collections.Generic;

namespace ModCore
{
    public interface IGeneratedResources
    {
        public List<IGeneratedResource> Resources { get; }
    }
}
