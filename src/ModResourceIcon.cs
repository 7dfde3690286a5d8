/*
 * Serializable pair of a minimum price and the sprite tied to it.
 */
using System;
using UnityEngine;

namespace ModCore
{
    [System.Serializable]
    public class ModResourceIcon : IResourceIcon
    {
        [field: SerializeField]
        public int MinimumPrice { get; set; }
        [field: SerializeField]
        public Sprite Sprite { get; set; }
    }
}
