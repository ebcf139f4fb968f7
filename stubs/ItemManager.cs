// Replacement of the ItemManager library, which no registry serves, written from the mod's calls:
// items with their English names, recipes and drops, and prefabs, put into the game when its
// scene (ZNetScene) and item database (ObjectDB) wake, through Harmony postfixes on their Awake.
// The asset bundles' art is missing: each prefab is a blank placeholder GameObject named after it.
using System.Collections.Generic;
using System.Linq;
using HarmonyLib;
using UnityEngine;

namespace ItemManager;

public enum CraftingTable
{
    Forge,
    ArtisanTable
}

/// <summary>
/// A text in English.
/// </summary>
public class LocalizeKey
{
    internal string english = "";

    public void English(string text) => english = text;
}

/// <summary>
/// The stations and levels at which an item is crafted, one recipe each.
/// </summary>
public class CraftingStationList
{
    internal readonly List<(CraftingTable Table, int Level)> Stations = new();

    public void Add(CraftingTable table, int level) => Stations.Add((table, level));
}

/// <summary>
/// The items, by prefab name, and amounts that an item's recipes consume.
/// </summary>
public class RequiredResourceList
{
    internal readonly List<(string ItemName, int Amount)> Requirements = new();

    public void Add(string itemName, int amount) => Requirements.Add((itemName, amount));
}

/// <summary>
/// The creatures, by prefab name, that drop an item, with the chance and amounts.
/// </summary>
public class DropTargets
{
    internal readonly List<(string Creature, float Chance, int Min, int Max)> Drops = new();

    public void Add(string creatureName, float chance, int min, int max) => Drops.Add((creatureName, chance, min, max));
}

/// <summary>
/// An item of the mod: its prefab carries an ItemDrop; it goes into the item database with its
/// names and recipes, and into the drops of the creatures named.
/// </summary>
public class Item
{
    public readonly LocalizeKey Name = new();
    public readonly LocalizeKey Description = new();
    public readonly CraftingStationList Crafting = new();
    public readonly RequiredResourceList RequiredItems = new();
    public readonly DropTargets DropsFrom = new();
    public int CraftAmount = 1;

    public Item(string assetBundleFileName, string prefabName)
    {
        Prefab = new GameObject(prefabName);
        Prefab.AddComponent<ItemDrop>();
        GameHooks.items.Add(this);
    }

    public GameObject Prefab { get; }
}

/// <summary>
/// Prefabs of the mod that go into the game's scene, such as effects and projectiles.
/// </summary>
public static class PrefabManager
{
    public static GameObject RegisterPrefab(string assetBundleFileName, string prefabName)
    {
        GameObject prefab = new GameObject(prefabName);
        GameHooks.prefabs.Add(prefab);
        return prefab;
    }
}

/// <summary>
/// What is registered, put into the game when it wakes. The first item or prefab registered
/// patches the game's waking.
/// </summary>
internal static class GameHooks
{
    internal static readonly List<Item> items = new();
    internal static readonly List<GameObject> prefabs = new();
    private static readonly Dictionary<CraftingTable, string> stationPrefabs = new()
    {
        [CraftingTable.Forge] = "forge",
        [CraftingTable.ArtisanTable] = "piece_artisanstation"
    };

    static GameHooks()
    {
        Harmony harmony = new("ItemManager");
        harmony.Patch(AccessTools.DeclaredMethod(typeof(ZNetScene), nameof(ZNetScene.Awake)), postfix: new HarmonyMethod(typeof(GameHooks), nameof(Patch_ZNetSceneAwake)));
        harmony.Patch(AccessTools.DeclaredMethod(typeof(ObjectDB), nameof(ObjectDB.Awake)), postfix: new HarmonyMethod(typeof(GameHooks), nameof(Patch_ObjectDBAwake)));
    }

    /// <summary>
    /// Puts the prefabs into the scene and each drop into the named creature's CharacterDrop; a
    /// creature that the scene does not hold gets nothing.
    /// </summary>
    private static void Patch_ZNetSceneAwake(ZNetScene __instance)
    {
        __instance.m_prefabs.AddRange(prefabs);
        foreach (Item item in items)
        {
            foreach ((string creature, float chance, int min, int max) in item.DropsFrom.Drops)
            {
                __instance.GetPrefab(creature)?.GetComponent<CharacterDrop>().m_drops.Add(new CharacterDrop.Drop
                {
                    m_prefab = item.Prefab,
                    m_chance = chance,
                    m_amountMin = min,
                    m_amountMax = max
                });
            }
        }
    }

    /// <summary>
    /// Puts every item into the item database with its names, then adds its recipes, whose
    /// stations are found in the scene and whose requirements in the database by prefab name.
    /// </summary>
    private static void Patch_ObjectDBAwake(ObjectDB __instance)
    {
        foreach (Item item in items)
        {
            ItemDrop.SharedData shared = item.Prefab.GetComponent<ItemDrop>().m_itemData.m_shared;
            shared.m_name = item.Name.english;
            shared.m_description = item.Description.english;
            __instance.m_items.Add(item.Prefab);
        }
        foreach (Item item in items)
        {
            foreach ((CraftingTable table, int level) in item.Crafting.Stations)
            {
                __instance.m_recipes.Add(new Recipe
                {
                    m_item = item.Prefab.GetComponent<ItemDrop>(),
                    m_amount = item.CraftAmount,
                    m_craftingStation = ZNetScene.instance.GetPrefab(stationPrefabs[table])?.GetComponent<CraftingStation>(),
                    m_minStationLevel = level,
                    m_resources = item.RequiredItems.Requirements.Select(r => new Piece.Requirement
                    {
                        m_resItem = __instance.GetItemPrefab(r.ItemName)?.GetComponent<ItemDrop>(),
                        m_amount = r.Amount
                    }).ToArray()
                });
            }
        }
    }
}
