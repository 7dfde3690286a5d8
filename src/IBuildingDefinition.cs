/*
 * Contract for a placeable building type: its footprint, worker count, placement and decor flags,
 * minimap colour, animator and mod options, on top of the grid data and type id it inherits. The
 * rest is hook methods in Before, On and After groups for ticking, item generation, heat source
 * moves and the start, progress and finish of item creation, each taking the Guid of one building.
 */
using System;
using UnityEngine;

namespace ModCore
{
    public interface IBuildingDefinition : IGridTypeDefinition, IBuildingTypeId
    {
        public int Width { get; }
        public int Height { get; }
        public int WorkersRequired { get; }
        public bool UsableInRoutes { get; }
        public bool PlaceableOnRoad { get; }
        public bool WalkableOnRoad { get; }
        public bool IsDecor { get; }
        public bool IsConnectableDecor { get; }
        public bool CanBeRemoved { get; }
        public bool CanBeRenamed { get; }
        public bool HeatSourceRequired { get; }
        public Color MiniMapColor { get; }
        public RuntimeAnimatorController Animator { get; }

        public ModBuildingOptions ModOptions { get; }
        /// <summary>
        /// Each On hook returns a bool, while its Before and After partners return nothing.
        /// </summary>
        public void BeforeOnTick(Guid buildingId);
        public bool OnTick(Guid buildingId);
        public void AfterOnTick(Guid buildingId);
        public void BeforeOnGenerateItem(Guid buildingId);
        public bool OnGenerateItem(Guid buildingId);
        public void AfterGenerateItem(Guid buildingId);
        public void BeforeOnMoveHeatsource(Guid buildingId);
        public bool OnMoveHeatsource(Guid buildingId);
        public void AfterOnMoveHeatsource(Guid buildingId);
        public void BeforeOnStartItemCreation(Guid buildingId);
        public bool OnStartItemCreation(Guid buildingId);
        public void AfterOnStartItemCreation(Guid buildingId);
        public void BeforeOnProgressItemCreation(Guid buildingId);
        public bool OnProgressItemCreation(Guid buildingId);
        public void AfterOnProgressItemCreation(Guid buildingId);
        public void BeforeOnFinishItemCreation(Guid buildingId);
        public bool OnFinishItemCreation(Guid buildingId);
        public void AfterOnFinishItemCreation(Guid buildingId);
    }
}
