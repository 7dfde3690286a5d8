/*
 * Unit tests that build ModCore assets in code and read them back through the ModCore interfaces,
 * as the game would. The Building and Resource helpers give filled-in assets, and SetSerialized
 * writes backing fields the tests cannot assign directly. The facts pin down several behaviours:
 * the Create menu entries; how GetGameModel and GetSprite fall back on a past-the-end index and
 * handle empty or null variant lists; that the hooks answer false; that list properties return
 * fresh copies or throw ArgumentNullException when unset; and that milestone requirements throw
 * NotSupportedException instead of evaluating.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ModCore;
using UnityEngine;
using Xunit;

namespace ModCore.Tests
{
    public class ModCoreTests
    {
        /// <summary>
        /// Writes a serialized auto-property's backing field, as the engine's serializer does for
        /// properties with a private setter; it skips a get-only property's readonly field.
        /// </summary>
        private static void SetSerialized(object target, string property, object value)
        {
            // Private fields of base classes are not returned by this lookup, so property must
            // name an auto-property declared on the target's own runtime type, or field is null
            // and the next line throws.
            var field = target.GetType().GetField($"<{property}>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic);
            if (!field.IsInitOnly)
            {
                field.SetValue(target, value);
            }
        }

        /// <summary>
        /// Builds a building with fixed values and the given variant list, which may be empty or
        /// null for the fallback tests. GameModels goes through SetSerialized rather than the
        /// initializer.
        /// </summary>
        private static ModBuildingDefinition Building(List<ModelDefinition> models)
        {
            var building = new ModBuildingDefinition
            {
                LocalisedName = "Sawmill",
                LocalisedDescription = "Cuts logs",
                Width = 2,
                Height = 3,
                WorkersRequired = 4,
                IsDecor = true,
            };
            SetSerialized(building, nameof(ModBuildingDefinition.GameModels), models);
            return building;
        }

        /// <summary>
        /// recipes defaults to an empty list because a null list makes Recipes throw when read.
        /// Every resource built here has item type 7, price 12.5 and one icon from price 10.
        /// </summary>
        private static ModResourceDefinition Resource(string name, List<ModResourceRecipe> recipes = null)
        {
            return new ModResourceDefinition
            {
                Name = name,
                ModResource = new ModResourceBase { ItemTypeId = 7, Combined = true, DifficultyToCreate = DifficultyToCreate.Hard },
                ModRecipes = recipes ?? new List<ModResourceRecipe>(),
                Price = 12.5f,
                ModIconsForMinimumPrice = new List<ModResourceIcon> { new() { MinimumPrice = 10, Sprite = new Sprite() } },
            };
        }

        [Fact]
        public void CreateMenuGivesEachAssetItsOwnEntryAndDefaultFileName()
        {
            var expected = new Dictionary<Type, (string menu, string file)>
            {
                // Menu names are checked with EndsWith, so only their ending is fixed. File names
                // must match exactly.
                [typeof(ModBuildingDefinition)] = ("/ModBuilding", "ModBuilding"),
                [typeof(ModResourceDefinition)] = ("/ModResource", "Resource"),
                [typeof(ModResourceMaterialDefinition)] = ("/ModMaterial", "Material"),
                [typeof(ModRoadDefinition)] = ("/ModRoad", "ModRoad"),
            };
            var menuTypes = new List<Type>();
            foreach (var type in typeof(IBuildingDefinition).Assembly.GetTypes())
            {
                var entry = type.GetCustomAttribute<CreateAssetMenuAttribute>();
                if (entry == null)
                {
                    continue;
                }
                menuTypes.Add(type);
                // Every menu asset must derive from ScriptableObject.
                Assert.True(typeof(ScriptableObject).IsAssignableFrom(type));
                // Indexing expected throws KeyNotFoundException for a menu type that isn't listed,
                // which fails the test.
                Assert.EndsWith(expected[type].menu, entry.menuName);
                Assert.Equal(expected[type].file, entry.fileName);
            }
            // Compares the found types with the expected keys one by one, in order and by
            // reference, so no listed type may be missing and none may be extra.
            Assert.Equal(expected.Keys, menuTypes, (a, b) => a == b);
        }

        [Fact]
        public void BuildingIsReadThroughItsInterfaces()
        {
            var first = new ModelDefinition { model = new GameObject(), icon = new Sprite() };
            var second = new ModelDefinition { model = new GameObject(), icon = new Sprite() };
            IBuildingDefinition building = Building(new List<ModelDefinition> { first, second });

            // Index 1 picks the second variant, and the call with no index picks the first.
            Assert.Same(second.model, building.GetGameModel(1));
            Assert.Same(second.icon, building.GetSprite(1));
            Assert.Same(first.model, building.GetGameModel());
            Assert.Equal("Sawmill", building.GetLocalizedName());
            Assert.Equal("Cuts logs", building.GetLocalizedDescription());
            Assert.False(building.HasToBeUnlocked);
            Assert.Equal((2, 3, 4, true), (building.Width, building.Height, building.WorkersRequired, building.IsDecor));
            var color = building.MiniMapColor;
            // Each channel must lie in 0..1. The expected grey is 128/255, about 0.502, on r, g
            // and b, with full alpha.
            Assert.All(new[] { color.r, color.g, color.b, color.a }, c => Assert.InRange(c, 0f, 1f));
            Assert.Equal((128f / 255f, 128f / 255f, 128f / 255f, 1f), (color.r, color.g, color.b, color.a));
        }

        [Fact]
        public void VariantFallsBackToFirstPastTheEndToNullWhenEmptyAndThrowsOnNullList()
        {
            var first = new ModelDefinition { model = new GameObject(), icon = new Sprite() };
            IGridTypeDefinition building = Building(new List<ModelDefinition> { first });
            // With one variant, an index past the end (5) falls back to the first variant rather
            // than throwing.
            Assert.Same(first.model, building.GetGameModel(5));
            Assert.Same(first.icon, building.GetSprite(5));

            IGridTypeDefinition empty = Building(new List<ModelDefinition>());
            // An empty list gives null instead of throwing.
            Assert.Null(empty.GetGameModel(1));
            Assert.Null(empty.GetSprite(1));

            IGridTypeDefinition unset = Building(null);
            // A null list throws NullReferenceException on read, with or without an index.
            Assert.Throws<NullReferenceException>(() => unset.GetGameModel());
            Assert.Throws<NullReferenceException>(() => unset.GetSprite());
        }

        [Fact]
        public void BuildingHooksDoNothingAndAnswerFalse()
        {
            IBuildingDefinition building = Building(new List<ModelDefinition>());
            var id = Guid.NewGuid();
            // The Before and After hooks return nothing, so the test only checks that each can be
            // called without throwing.
            building.BeforeOnTick(id);
            building.AfterOnTick(id);
            building.BeforeOnGenerateItem(id);
            building.AfterGenerateItem(id);
            building.BeforeOnMoveHeatsource(id);
            building.AfterOnMoveHeatsource(id);
            building.BeforeOnStartItemCreation(id);
            building.AfterOnStartItemCreation(id);
            building.BeforeOnProgressItemCreation(id);
            building.AfterOnProgressItemCreation(id);
            building.BeforeOnFinishItemCreation(id);
            building.AfterOnFinishItemCreation(id);
            // Assert.False, passed as a method group, is applied to each of the six hook answers.
            Assert.All(
                new[]
                {
                    building.OnTick(id), building.OnGenerateItem(id), building.OnMoveHeatsource(id),
                    building.OnStartItemCreation(id), building.OnProgressItemCreation(id), building.OnFinishItemCreation(id),
                },
                Assert.False);
        }

        [Fact]
        public void BuildingOptionsGenerateTheirResourceAssetsWithWeights()
        {
            var ore = Resource("Ore");
            var building = Building(new List<ModelDefinition>());
            // The same ore asset is both accepted as input and generated with weight 3, so the
            // reads can be checked by identity with Assert.Same.
            building.ModOptions = new ModBuildingOptions
            {
                AcceptedInputs = new List<ModResourceRequirement> { new() { ModResource = ore, Count = 2 } },
                GeneratesItems = true,
                Frequency = 30,
                GeneratedResources = new ModGeneratedResources
                {
                    GeneratedResources = new List<ModGeneratedResource> { new() { ResourceDefinition = ore, Weight = 3 } },
                },
            };
            // The cost shares the ore's ModResource object, which the Assert.Same below relies on.
            IBuildingMaterialDefinition cost = new ModBuildingMaterialDefinition { ModResource = ore.ModResource, Cost = 5 };

            var options = ((IBuildingDefinition)building).ModOptions;
            Assert.Same(ore, options.AcceptedInputs[0].Resource);
            IGeneratedResources table = options.GeneratedResources;
            // Assert.Single fails unless the table has exactly one entry, and returns that entry.
            var generated = Assert.Single(table.Resources);
            Assert.Same(ore, generated.Resource);
            Assert.Equal(3, generated.Weight);
            Assert.Same(ore.ModResource, cost.Resource);
            Assert.Equal(5, cost.Cost);
        }

        [Fact]
        public void RoadIsReadThroughItsInterface()
        {
            // Only the models are set; the second variant is read back at index 1.
            var variants = new List<ModelDefinition> { new() { model = new GameObject() }, new() { model = new GameObject() } };
            IRoadDefinition road = new ModRoadDefinition
            {
                LocalisedName = "Cobbles",
                LocalisedDescription = "Slow but cheap",
                GameModels = variants,
                TrafficCapacity = 8,
                BridgeAllowed = true,
                RoadTypeId = 42,
            };

            // 42L is a long literal, keeping the expected tuple's element types equal to those
            // read, since tuple equality needs matching types.
            Assert.Equal((8, true, 42L), (road.TrafficCapacity, road.BridgeAllowed, road.RoadTypeId));
            Assert.Same(variants[1].model, road.GetGameModel(1));
            Assert.Equal("Cobbles", road.GetLocalizedName());
            Assert.Equal("Slow but cheap", road.GetLocalizedDescription());
        }

        [Fact]
        public void ResourceRecipesNeedOtherAssetsOrBaseGameItems()
        {
            var ore = Resource("Ore");
            // One requirement is the ore asset, the other a base-game item 99, plus one optional
            // ore.
            var recipe = new ModResourceRecipe
            {
                ModRequirements = new List<ModResourceRequirement>
                {
                    new() { ModResource = ore, Count = 2 },
                    new() { FromBaseGame = true, ItemTypeId = 99, Count = 1 },
                },
                ModOptionals = new List<ModResourceRequirement> { new() { ModResource = ore, IsMultipleOptional = true } },
                OutputQuantity = 1,
            };
            IResourceDefinition ingot = Resource("Ingot", new List<ModResourceRecipe> { recipe });
            IResourceWildCardDefinition wildCard = new ModResourceWildCardDefinition { SpecificItemTypeId = 3, Name = "Any ore" };

            Assert.True(ingot.Resource.Combined);
            Assert.Equal(DifficultyToCreate.Hard, ingot.Resource.DifficultyToCreate);
            var requirements = Assert.Single(ingot.Recipes).Requirements;
            Assert.Same(ore, requirements[0].Resource);
            Assert.True(requirements[1].FromBaseGame);
            // A base-game requirement carries only an ItemTypeId, and its Resource reads back as
            // null.
            Assert.Null(requirements[1].Resource);
            Assert.Equal(99, requirements[1].ItemTypeId);
            Assert.Same(ore, Assert.Single(ingot.Recipes[0].Optionals).Resource);
            // 10 is the minimum price the Resource helper gives its single icon.
            Assert.Equal(10, Assert.Single(ingot.IconsForMinimumPrice).MinimumPrice);
            Assert.Equal((3L, "Any ore"), (wildCard.SpecificItemTypeId, wildCard.Name));
        }

        [Fact]
        public void ListsAreNewCopiesOnEachReadAndNullListsThrow()
        {
            var recipe = new ModResourceRecipe
            {
                ModRequirements = new List<ModResourceRequirement> { new() },
                ModOptionals = new List<ModResourceRequirement> { new() },
            };
            var resource = Resource("Ingot", new List<ModResourceRecipe> { recipe });
            var table = new ModGeneratedResources { GeneratedResources = new List<ModGeneratedResource> { new() } };

            // Clearing each returned list must leave the next read unchanged, so every read hands
            // back a new list rather than the stored one.
            resource.Recipes.Clear();
            resource.IconsForMinimumPrice.Clear();
            recipe.Requirements.Clear();
            recipe.Optionals.Clear();
            table.Resources.Clear();
            Assert.Single(resource.Recipes);
            Assert.Single(resource.IconsForMinimumPrice);
            Assert.Single(recipe.Requirements);
            Assert.Single(recipe.Optionals);
            Assert.Single(table.Resources);

            // With no list assigned, each of these reads throws ArgumentNullException rather than
            // returning an empty list.
            var unset = new ModResourceRecipe();
            Assert.Throws<ArgumentNullException>(() => unset.Requirements);
            Assert.Throws<ArgumentNullException>(() => unset.Optionals);
            Assert.Throws<ArgumentNullException>(() => new ModResourceDefinition().Recipes);
            Assert.Throws<ArgumentNullException>(() => new ModResourceDefinition().IconsForMinimumPrice);
            Assert.Throws<ArgumentNullException>(() => new ModGeneratedResources().Resources);
        }

        [Fact]
        public void MaterialIsReadThroughItsInterface()
        {
            IResourceMaterialDefinition material = new ModResourceMaterialDefinition
            {
                LocalisedName = "Oak",
                LocalisedDescription = "Hard wood",
                PriceModifier = 1.5f,
                Color = new Color(0.5f, 0.25f, 0f, 1f),
                RarityTier = RarityTier.Rare,
                HasToBeUnlocked = true,
            };

            Assert.Equal("Oak", material.GetLocalizedName());
            Assert.Equal("Hard wood", material.GetLocalizedDescription());
            // Of the colour, only the green channel (0.25) is compared.
            Assert.Equal((1.5f, 0.25f, RarityTier.Rare, true), (material.PriceModifier, material.Color.g, material.RarityTier, material.HasToBeUnlocked));
        }

        [Fact]
        public void MilestoneRequirementsCarryDataAndRefuseToEvaluateThemselves()
        {
            var resourceRequirement = new ModResourceMilestoneRequirement { ModResource = new ModResourceBase { ItemTypeId = 7 }, Count = 20 };
            // Timeframe is written through SetSerialized, not the initializer, and must read back
            // as 60.
            SetSerialized(resourceRequirement, nameof(ModResourceMilestoneRequirement.Timeframe), 60);
            IResourceMilestoneRequirement resource = resourceRequirement;
            IBuildingMilestoneRequirement building = new ModBuildingMilestoneRequirement { BuildingTypeId = 4, SpecificBuilding = true, Count = 2 };
            IRoadMilestoneRequirement road = new ModRoadMilestoneRequirement { RoadTypeId = 5, OnlyBridges = true, Count = 3 };
            IWorkerMilestoneRequirement worker = new ModWorkerMilestoneRequirement { Count = 10 };
            IEfficiencyMilestoneRequirement efficiency = new ModEfficiencyMilestoneRequirement();

            // Long literals for the ids keep the tuple element types equal, as in the road test.
            Assert.Equal((7L, 20, 60), (resource.Resource.ItemTypeId, resource.Count, resource.Timeframe));
            Assert.Equal((4L, true, 2), (building.BuildingTypeId, building.SpecificBuilding, building.Count));
            Assert.Equal((5L, true, 3), (road.RoadTypeId, road.OnlyBridges, road.Count));
            Assert.Equal(10, worker.Count);
            // Every requirement kind, including the efficiency one that has no data, must refuse
            // both HasAllRequirements and GetProgress with NotSupportedException.
            foreach (IMilestoneRequirement requirement in new IMilestoneRequirement[] { resource, building, road, worker, efficiency })
            {
                Assert.Throws<NotSupportedException>(() => requirement.HasAllRequirements());
                Assert.Throws<NotSupportedException>(() => requirement.GetProgress());
            }
        }
    }
}
