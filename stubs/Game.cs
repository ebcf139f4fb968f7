// Stand-in for the game's own assembly (global namespace, as the game has it), which is not
// rebuilt: the item data, the item database, the scene's prefab list, recipes, crafting stations
// and creature drops, with only the fields that the mod and the ItemManager replacement use.
// Awake is what the engine calls when the object wakes; the host (example/) calls it here.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// The item component of an item prefab.
/// </summary>
public class ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new();

    public class ItemData
    {
        public SharedData m_shared = new();
    }

    /// <summary>
    /// The data that every copy of an item shares.
    /// </summary>
    public class SharedData
    {
        public string m_name = "";
        public string m_description = "";
        public HitData.DamageTypes m_damages;
    }
}

public class HitData
{
    /// <summary>
    /// Damage by type. A struct, so a copy must be written back to take effect.
    /// </summary>
    public struct DamageTypes
    {
        public float m_damage;
        public float m_fire;
        public float m_frost;
        public float m_lightning;
        public float m_poison;
    }
}

/// <summary>
/// The game's item database: its item prefabs and recipes.
/// </summary>
public class ObjectDB : MonoBehaviour
{
    public List<GameObject> m_items = new();
    public List<Recipe> m_recipes = new();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
    }

    /// <summary>
    /// The item prefab of that name, or null.
    /// </summary>
    public GameObject GetItemPrefab(string name) => m_items.Find(item => item.name == name);
}

/// <summary>
/// The game's scene: the prefabs that can be spawned, found by name.
/// </summary>
public class ZNetScene : MonoBehaviour
{
    public static ZNetScene instance;

    public List<GameObject> m_prefabs = new();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// The prefab of that name, or null.
    /// </summary>
    public GameObject GetPrefab(string name) => m_prefabs.Find(prefab => prefab.name == name);
}

public class Recipe
{
    public ItemDrop m_item;
    public int m_amount = 1;
    public CraftingStation m_craftingStation;
    public int m_minStationLevel = 1;
    public Piece.Requirement[] m_resources = new Piece.Requirement[0];
}

public class Piece : MonoBehaviour
{
    /// <summary>
    /// An item and amount that a recipe consumes.
    /// </summary>
    public class Requirement
    {
        public ItemDrop m_resItem;
        public int m_amount = 1;
    }
}

public class CraftingStation : MonoBehaviour
{
}

/// <summary>
/// What a creature drops when it dies.
/// </summary>
public class CharacterDrop : MonoBehaviour
{
    public List<Drop> m_drops = new();

    public class Drop
    {
        public GameObject m_prefab;
        public int m_amountMin = 1;
        public int m_amountMax = 1;
        public float m_chance = 1f;
    }
}
