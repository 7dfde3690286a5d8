/*
 * Common data for grid items like buildings and roads: name, models, gold cost, bar and unlock
 * flags.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace ModCore
{
    public interface IGridTypeDefinition
    {
        public string Name { get; }
        public List<ModelDefinition> GameModels { get; }
        public int GoldCost { get; }
        public bool ShowInBuildingBar { get; }
        public bool HasToBeUnlocked { get; }
        /// <summary>
        /// An out of range index falls back to the first entry, or null if the list is empty: with
        /// two models, index 5 gives the first.
        /// </summary>
        public GameObject GetGameModel(int index = 0) => GameModels.Count > index ? GameModels[index].model : GameModels.FirstOrDefault()?.model;
        public Sprite GetSprite(int index = 0) => GameModels.Count > index ? GameModels[index].icon : GameModels.FirstOrDefault()?.icon;
        public string GetLocalizedName();
        public string GetLocalizedDescription();
    }
}
