/*
 * A sprite paired with the minimum price it is tied to.
 */
using UnityEngine;

namespace ModCore
{
    public interface IResourceIcon
    {
        public int MinimumPrice { get; }
        public Sprite Sprite { get; }
    }
}
