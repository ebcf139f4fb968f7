// The host's part: does what BepInEx and the game do for the mod, and no more. BepInEx creates the
// plugin on a GameObject and calls its Awake; the game's scene and item database, holding what the
// mod names and the game has, then wake (the scene first), and the mod's content goes into them.
using System;
using System.Linq;
using jjmonsters.CSharp;
using PieceManager;
using UnityEngine;

namespace example;

public static class Host
{
    /// <summary>
    /// Starts the plugin, then wakes the game's scene and item database.
    /// </summary>
    public static (ZNetScene Scene, ObjectDB Database) Start()
    {
        new GameObject("BepInEx_Manager").AddComponent<jjmonstersPlugin>().Awake();

        ZNetScene scene = new GameObject("_NetScene").AddComponent<ZNetScene>();
        scene.m_prefabs.Add(Prefab<CraftingStation>("forge"));
        scene.m_prefabs.Add(Prefab<CraftingStation>("piece_artisanstation"));
        foreach (string dragon in new[] { "Dragon_Fire_Wild", "Dragon_Frost_Wild", "Dragon_Lightning_Wild", "Dragon_Poison_Wild" })
            scene.m_prefabs.Add(Prefab<CharacterDrop>(dragon));
        scene.Awake();

        ObjectDB database = new GameObject("_GameMain").AddComponent<ObjectDB>();
        foreach (string item in new[] { "FlametalNew", "BlackMetal", "TrophyFader", "Iron", "BoneFragments", "ElderBark", "TrophyDragonQueen", "DragonEgg" })
            database.m_items.Add(Prefab<ItemDrop>(item));
        database.Awake();
        return (scene, database);
    }

    private static GameObject Prefab<T>(string name) where T : Component, new()
    {
        GameObject prefab = new GameObject(name);
        prefab.AddComponent<T>();
        return prefab;
    }

    public static void Main()
    {
        (ZNetScene scene, ObjectDB database) = Start();

        Console.WriteLine("Squid attack damage (generic, fire, frost, lightning, poison):");
        foreach (GameObject item in database.m_items.Where(i => i.name.StartsWith("ATK_SquidBall_") || i.name.StartsWith("ATK_AOEsquid")))
        {
            HitData.DamageTypes d = item.GetComponent<ItemDrop>().m_itemData.m_shared.m_damages;
            Console.WriteLine($"  {item.name}: {d.m_damage}, {d.m_fire}, {d.m_frost}, {d.m_lightning}, {d.m_poison}");
        }

        Console.WriteLine($"Recipes ({database.m_recipes.Count}):");
        foreach (Recipe recipe in database.m_recipes)
        {
            string resources = string.Join(", ", recipe.m_resources.Select(r => $"{r.m_resItem?.name ?? "(not found)"} x{r.m_amount}"));
            Console.WriteLine($"  {recipe.m_item.m_itemData.m_shared.m_name} x{recipe.m_amount} at {recipe.m_craftingStation?.name} level {recipe.m_minStationLevel}: {resources}");
        }

        Console.WriteLine("Wild dragon drops (chance, min, max):");
        foreach (CharacterDrop creature in scene.m_prefabs.Select(p => p.GetComponent<CharacterDrop>()).Where(c => c != null))
            foreach (CharacterDrop.Drop drop in creature.m_drops)
                Console.WriteLine($"  {creature.name}: {drop.m_prefab.name} {drop.m_chance}, {drop.m_amountMin}, {drop.m_amountMax}");

        // The scene's prefabs after the six that the host put there are the mod's.
        int modPrefabs = scene.m_prefabs.Skip(6).Count(p => scene.GetPrefab(p.name) == p);
        Console.WriteLine($"Mod prefabs found by name in the scene: {modPrefabs}");
        Console.WriteLine("Shader swaps recorded:");
        foreach ((GameObject prefab, MaterialReplacer.ShaderType shaderType) in MaterialReplacer.ObjectsForShaderSwap)
            Console.WriteLine($"  {prefab.name}: {shaderType}");
    }
}
