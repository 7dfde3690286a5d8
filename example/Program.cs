// Does the host's part: makes ModCore's assets as the editor's Create menu and serializer do, then
// reads them through the ModCore interfaces as the game does and prints what it reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ModCore;
using UnityEngine;

// Gives objects made here readable names for printing. The engine object types define no Equals,
// so keys match by reference and each instance keeps its own name.
var names = new Dictionary<object, string>();
T Named<T>(string name) where T : new()
{
    var item = new T();
    names[item] = name;
    return item;
}
// Prints "none" for null. Any other object must have come from Named, or the lookup throws
// KeyNotFoundException.
string NameOf(object item) => item == null ? "none" : names[item];

// The serializer writes a property's compiler-generated backing field, whatever its setter, but
// skips a readonly one (a get-only property's).
void Serialize(object asset, string property, object value)
{
    // Looks up the field the compiler emits for an auto-property, named <Property>k__BackingField,
    // so the value lands there whatever the property's setter allows from here.
    var field = asset.GetType().GetField($"<{property}>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic);
    if (!field.IsInitOnly)
    {
        field.SetValue(asset, value);
    }
}

Console.WriteLine("Create menu:");
var assets = new Dictionary<Type, object>();
// Scans every type in the ModCore assembly. The attribute is declared Inherited = false, so only a
// class that carries it itself counts. Each such class gets one instance from its parameterless
// constructor, keyed by its type.
foreach (var type in typeof(IBuildingDefinition).Assembly.GetTypes())
{
    var entry = type.GetCustomAttribute<CreateAssetMenuAttribute>();
    if (entry != null)
    {
        Console.WriteLine($"  {entry.menuName} -> new {entry.fileName}.asset ({type.Name})");
        assets[type] = Activator.CreateInstance(type);
    }
}

// Pulls the menu-made instance back by type. The lookup throws KeyNotFoundException if that class
// carried no menu entry.
var ore = (ModResourceDefinition)assets[typeof(ModResourceDefinition)];
ore.Name = "Iron ore";
ore.ModResource = new ModResourceBase { ItemTypeId = 1001, MaterialItemTypeIds = new List<long> { 1 }, DifficultyToCreate = DifficultyToCreate.Easy, RarityTierForSpecificItem = RarityTier.Common };
ore.Price = 4f;
// An empty list rather than none: the tests expect Recipes to throw ArgumentNullException when
// this list is null, and the printing loop below reads it.
ore.ModRecipes = new List<ModResourceRecipe>();
ore.ModIconsForMinimumPrice = new List<ModResourceIcon> { new() { MinimumPrice = 0, Sprite = Named<Sprite>("ore.png") } };
// The menu gives only one instance per type, so the second resource is made directly.
var ingot = new ModResourceDefinition
{
    Name = "Iron ingot",
    ModResource = new ModResourceBase { ItemTypeId = 1002, Combined = true, DifficultyToCreate = DifficultyToCreate.Hard },
    Craftable = true,
    HasComponents = true,
    Price = 18f,
    ModRecipes = new List<ModResourceRecipe>
    {
        new()
        {
            // Same id as the smelter's BuildingTypeId set below, so the printed recipe and the
            // building line up.
            BuildingTypeId = 501,
            TicksToCompleteItem = 40,
            HeatSourceRequired = true,
            OutputQuantity = 1,
            ModRequirements = new List<ModResourceRequirement> { new() { ModResource = ore, Count = 2 }, new() { FromBaseGame = true, ItemTypeId = 12, Count = 1 } },
            ModOptionals = new List<ModResourceRequirement> { new() { ModResource = ore, Count = 1, IsMultipleOptional = true } },
        },
    },
    ModIconsForMinimumPrice = new List<ModResourceIcon> { new() { MinimumPrice = 0, Sprite = Named<Sprite>("ingot.png") }, new() { MinimumPrice = 25, Sprite = Named<Sprite>("gold-ingot.png") } },
};

var building = (ModBuildingDefinition)assets[typeof(ModBuildingDefinition)];
building.Name = "Smelter";
building.LocalisedName = "Smelter";
building.LocalisedDescription = "Melts ore into ingots.";
building.BuildingTypeId = 501;
building.Width = 2;
building.Height = 3;
building.WorkersRequired = 2;
building.HeatSourceRequired = true;
// Written through Serialize rather than assigned, unlike the road's GameModels below, so the list
// reaches the building's backing field as the serializer would put it.
Serialize(building, nameof(ModBuildingDefinition.GameModels), new List<ModelDefinition>
{
    new() { model = Named<GameObject>("smelter.prefab"), icon = Named<Sprite>("smelter.png") },
    new() { model = Named<GameObject>("smelter-tall.prefab"), icon = Named<Sprite>("smelter-tall.png") },
});
// The accepted input and the generated table hold references to the ore and ingot assets
// themselves, so the game side reads their names back through r.Resource and g.Resource.
building.ModOptions = new ModBuildingOptions
{
    AcceptedInputs = new List<ModResourceRequirement> { new() { ModResource = ore, Count = 2 } },
    AvailableRecipes = new List<ModResourceRequirement> { new() { ModResource = ingot, Count = 1 } },
    HeatSourceSupport = true,
    WorkersRequired = 2,
    GeneratesItems = true,
    Frequency = 60,
    GeneratedResources = new ModGeneratedResources
    {
        GeneratedResources = new List<ModGeneratedResource> { new() { ResourceDefinition = ingot, Weight = 3 }, new() { ResourceDefinition = ore, Weight = 1 } },
    },
};
// Shares the ingot's ModResource object, so the cost prints item 1002.
IBuildingMaterialDefinition buildingCost = new ModBuildingMaterialDefinition { ModResource = ingot.ModResource, Cost = 20 };

var road = (ModRoadDefinition)assets[typeof(ModRoadDefinition)];
road.Name = "Cobbles";
road.LocalisedName = "Cobbled road";
road.LocalisedDescription = "Carries carts, and bridges rivers.";
road.RoadTypeId = 7;
road.TrafficCapacity = 12;
road.BridgeAllowed = true;
// Assigned directly. PrintGridType reads variants 0 and 1 from these two, and index 2 falls past
// the end.
road.GameModels = new List<ModelDefinition> { new() { model = Named<GameObject>("cobbles.prefab"), icon = Named<Sprite>("cobbles.png") }, new() { model = Named<GameObject>("cobbles-worn.prefab"), icon = Named<Sprite>("cobbles-worn.png") } };

var material = (ModResourceMaterialDefinition)assets[typeof(ModResourceMaterialDefinition)];
material.Name = "Bronze";
material.MaterialItemTypeId = 3;
material.LocalisedName = "Bronze";
material.LocalisedDescription = "Copper and tin.";
material.PriceModifier = 1.4f;
// Channels are given as floats and print unformatted below, for example 0.8.
material.Color = new Color(0.8f, 0.5f, 0.2f, 1f);
material.RarityTier = RarityTier.Uncommon;
material.HasToBeUnlocked = true;

// Read only through its interface; no menu entry makes it.
IResourceWildCardDefinition wildCard = new ModResourceWildCardDefinition { SpecificItemTypeId = 90, Name = "Any metal", Icon = Named<Sprite>("metal.png") };

// Timeframe is set by Serialize, not by the initializer, and the printout shows it as 600.
var resourceMilestone = new ModResourceMilestoneRequirement { ModResource = ingot.ModResource, Count = 50, FilterOn = ResourceFilterOption.Sold, AllTimeStat = true };
Serialize(resourceMilestone, nameof(ModResourceMilestoneRequirement.Timeframe), 600);
// The efficiency requirement carries no data, so the switch below gives it the fallback text.
var milestones = new IMilestoneRequirement[]
{
    resourceMilestone,
    new ModBuildingMilestoneRequirement { BuildingTypeId = 501, SpecificBuilding = true, Count = 3 },
    new ModRoadMilestoneRequirement { RoadTypeId = 7, SpecificRoad = true, OnlyBridges = true, Count = 2 },
    new ModWorkerMilestoneRequirement { Count = 25 },
    new ModEfficiencyMilestoneRequirement(),
};

// The game's side: everything below reads through the ModCore interfaces.
void PrintGridType(IGridTypeDefinition grid)
{
    // Index 2 is past the two variants each asset here has. The tests expect such an index to
    // return the first variant, so the third line repeats variant 0.
    foreach (var index in new[] { 0, 1, 2 })
    {
        Console.WriteLine($"  variant {index}: model {NameOf(grid.GetGameModel(index))}, icon {NameOf(grid.GetSprite(index))}");
    }
    Console.WriteLine($"  {grid.GetLocalizedName()}: {grid.GetLocalizedDescription()}");
}

IBuildingDefinition game = building;
Console.WriteLine($"\nBuilding {game.Name} ({game.BuildingTypeId}):");
PrintGridType(game);
// MiniMapColor is never set here. The tests expect a default of 128/255 on r, g and b and 1 on a,
// which 0.### prints as 0.502, 0.502, 0.502, 1.
Console.WriteLine($"  has to be unlocked: {game.HasToBeUnlocked}; minimap colour: ({game.MiniMapColor.r:0.###}, {game.MiniMapColor.g:0.###}, {game.MiniMapColor.b:0.###}, {game.MiniMapColor.a:0.###})");
Console.WriteLine($"  footprint {game.Width}x{game.Height}, workers {game.WorkersRequired}, heat source required: {game.HeatSourceRequired}");
var id = Guid.NewGuid();
game.BeforeOnTick(id);
game.AfterOnTick(id);
// The tests expect each of these six hooks to answer false on a ModBuildingDefinition.
Console.WriteLine($"  hooks: OnTick {game.OnTick(id)}, OnGenerateItem {game.OnGenerateItem(id)}, OnMoveHeatsource {game.OnMoveHeatsource(id)}, "
    + $"OnStartItemCreation {game.OnStartItemCreation(id)}, OnProgressItemCreation {game.OnProgressItemCreation(id)}, OnFinishItemCreation {game.OnFinishItemCreation(id)}");
var options = game.ModOptions;
Console.WriteLine($"  accepts: {string.Join(", ", options.AcceptedInputs.Select(r => $"{r.Count} {r.Resource.Name}"))}; recipes: {string.Join(", ", options.AvailableRecipes.Select(r => r.Resource.Name))}");
IGeneratedResources generated = options.GeneratedResources;
Console.WriteLine($"  generates every {options.Frequency} ticks: {string.Join(", ", generated.Resources.Select(g => $"{g.Resource.Name} (weight {g.Weight})"))}");
Console.WriteLine($"  costs {buildingCost.Cost} of item {buildingCost.Resource.ItemTypeId}");

IRoadDefinition gameRoad = road;
Console.WriteLine($"\nRoad {gameRoad.Name} ({gameRoad.RoadTypeId}): capacity {gameRoad.TrafficCapacity}, bridges allowed: {gameRoad.BridgeAllowed}");
PrintGridType(gameRoad);

// Ore has an empty recipe list, so its inner loop prints nothing and only the ingot shows a
// recipe.
foreach (IResourceDefinition resource in new[] { ore, ingot })
{
    var traits = resource.Resource;
    Console.WriteLine($"\nResource {resource.Name} (item {traits.ItemTypeId}): price {resource.Price}, craftable: {resource.Craftable}, combined: {traits.Combined}, difficulty {traits.DifficultyToCreate}");
    foreach (var recipe in resource.Recipes)
    {
        // A base-game requirement has no asset (the tests expect its Resource to be null), so it
        // is described by ItemTypeId instead of by r.Resource.Name.
        string Describe(IResourceRequirement r) => r.FromBaseGame ? $"{r.Count} base-game item {r.ItemTypeId}" : $"{r.Count} {r.Resource.Name}";
        Console.WriteLine($"  recipe in building {recipe.BuildingTypeId}, {recipe.TicksToCompleteItem} ticks, makes {recipe.OutputQuantity}: "
            + $"needs {string.Join(", ", recipe.Requirements.Select(Describe))}; optional {string.Join(", ", recipe.Optionals.Select(Describe))}");
    }
    Console.WriteLine($"  icons: {string.Join(", ", resource.IconsForMinimumPrice.Select(i => $"{NameOf(i.Sprite)} from price {i.MinimumPrice}"))}");
}
Console.WriteLine($"Wild card {wildCard.Name} ({wildCard.SpecificItemTypeId}): icon {NameOf(wildCard.Icon)}");

IResourceMaterialDefinition gameMaterial = material;
Console.WriteLine($"\nMaterial {gameMaterial.Name} ({gameMaterial.MaterialItemTypeId}): {gameMaterial.GetLocalizedName()}: {gameMaterial.GetLocalizedDescription()}");
Console.WriteLine($"  price x{gameMaterial.PriceModifier}, colour ({gameMaterial.Color.r}, {gameMaterial.Color.g}, {gameMaterial.Color.b}, {gameMaterial.Color.a}), rarity {gameMaterial.RarityTier}, has to be unlocked: {gameMaterial.HasToBeUnlocked}");

Console.WriteLine("\nMilestone requirements:");
foreach (var milestone in milestones)
{
    // Arms are tried in order by interface. The efficiency requirement matches none of them and
    // gets the fallback text.
    var data = milestone switch
    {
        IResourceMilestoneRequirement r => $"{r.Count} of item {r.Resource.ItemTypeId} {r.FilterOn}, all time: {r.AllTimeStat}, timeframe {r.Timeframe}",
        IBuildingMilestoneRequirement b => $"{b.Count} of building {b.BuildingTypeId}, specific: {b.SpecificBuilding}",
        IRoadMilestoneRequirement r => $"{r.Count} of road {r.RoadTypeId}, only bridges: {r.OnlyBridges}",
        IWorkerMilestoneRequirement w => $"{w.Count} workers",
        _ => "no data",
    };
    // The tests expect HasAllRequirements to throw NotSupportedException for all five kinds, so
    // each line normally takes the catch branch. Other exceptions are not caught here.
    try
    {
        milestone.HasAllRequirements();
        Console.WriteLine($"  {milestone.GetType().Name}: {data}; evaluated itself");
    }
    catch (NotSupportedException e)
    {
        Console.WriteLine($"  {milestone.GetType().Name}: {data}; evaluating it: {e.GetType().Name}");
    }
}
