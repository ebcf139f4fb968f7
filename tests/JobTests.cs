/*
 * Checks, through xUnit, that starting the plugin as the host does puts the mod's settings, items,
 * recipes, drops, prefabs and shader swaps into the game. The Game fixture runs Host.Start once
 * for the test class, and each test reads the scene and database it returns. Registration lives in
 * static lists that the Harmony postfixes read on every Awake, so a second start in one process
 * would register everything again; that is why the tests share one start.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using example;
using jjmonsters.CSharp;
using PieceManager;
using UnityEngine;
using Xunit;

namespace tests;

/// <summary>
/// Starts the plugin once, as the example does, from a .cfg that gives fire, frost and lightning
/// damage and leaves poison out, in a directory of its own; Item is static.
/// </summary>
public class Game
{
    public readonly string ConfigPath = Path.Combine("BepInEx", "config", "jjmonsters.cfg");
    public readonly ZNetScene Scene;
    public readonly ObjectDB Database;

    public Game()
    {
        // The plugin's config path is relative to the current directory, so a fresh temporary
        // directory keeps a run from reading a .cfg left by another.
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
        Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
        // The poison line starts with "#", so ConfigFile skips it and poison binds to its 30
        // default; frost follows that line, yet is found by section and key, not by position.
        File.WriteAllText(ConfigPath, "[Cultist]\nCultistFireDamage = 40\n# CultistPoisonDamage = 5\nCultistFrostDamage = 15\nCultistLightningDamage = 20.5\n");
        (Scene, Database) = Host.Start();
    }
}

public class JobTests : IClassFixture<Game>
{
    private readonly Game game;

    public JobTests(Game game)
    {
        this.game = game;
    }

    /// <summary>
    /// Reads every public static property of the mod's registration class as an ItemManager.Item,
    /// so the count below follows those properties.
    /// </summary>
    private static ItemManager.Item[] ModItems() => typeof(jjmonsters.Registration.Item)
        .GetProperties(BindingFlags.Public | BindingFlags.Static)
        .Select(p => (ItemManager.Item)p.GetValue(null)).ToArray();

    /// <summary>
    /// GetItemPrefab returns null for an unknown name, so a missing item fails here with a
    /// NullReferenceException rather than with an assertion message.
    /// </summary>
    private ItemDrop.SharedData Shared(string name) => game.Database.GetItemPrefab(name).GetComponent<ItemDrop>().m_itemData.m_shared;

    [Fact]
    public void StartBindsTheSettingsFromTheCfgAndSetsEveryItem()
    {
        Assert.Equal(new[] { 40f, 15f, 20.5f, 30f }, new[] { jjmonstersPlugin.CultistFireDamage, jjmonstersPlugin.CultistFrostDamage, jjmonstersPlugin.CultistLightningDamage, jjmonstersPlugin.CultistPoisonDamage }.Select(e => e.Value));
        // Bind saves every setting bound so far, so the poison default, absent from the file, is
        // written back into it.
        Assert.Contains("CultistPoisonDamage = 30", File.ReadAllText(game.ConfigPath));
        Assert.Equal(66, ModItems().Length);
        Assert.All(ModItems(), Assert.NotNull);
    }

    [Fact]
    public void ItemsAreInTheDatabaseWithTheirEnglishNames()
    {
        Assert.All(ModItems(), item => Assert.Same(item.Prefab, game.Database.GetItemPrefab(item.Prefab.name)));
        Assert.Equal("Dragon Saddle", Shared("Saddle_DBone_jj").m_name);
        Assert.Equal("Advanced Saddle made of Bones and High quality materials", Shared("Saddle_DBone_jj").m_description);
        Assert.Equal("Soul of Poison", Shared("Soul_Poison").m_name);
    }

    [Fact]
    public void RecipesAreAtTheirStationsWithRequirementsResolvedByName()
    {
        // Each station entry of an item yields one recipe, in registration order; the names come
        // from components, which take their GameObject's name when added.
        Assert.Equal(new[]
        {
            "Saddle_BlackDragon_jj forge 0", "Saddle_DBone_jj forge 3",
            "Egg_BlackDragon_jj piece_artisanstation 0", "Egg_PoisonDragon_jj piece_artisanstation 0",
            "Egg_FireDragon_jj piece_artisanstation 0", "Egg_LightningDragon_jj piece_artisanstation 0",
            "Egg_FrostDragon_jj piece_artisanstation 0", "Trophy_Dragon_BigBlackD piece_artisanstation 0"
        }, game.Database.m_recipes.Select(r => $"{r.m_item.name} {r.m_craftingStation.name} {r.m_minStationLevel}"));
        Assert.All(game.Database.m_recipes, r => Assert.Equal(1, r.m_amount));

        Recipe saddle = game.Database.m_recipes[0];
        // The first requirement is itself a mod item; it resolves because every item enters the
        // database before any recipe is built.
        Assert.Equal(new[] { "Saddle_DBone_jj", "FlametalNew", "BlackMetal", "TrophyFader" }, saddle.m_resources.Select(r => r.m_resItem.name));
        Assert.Equal(new[] { 1, 15, 15, 1 }, saddle.m_resources.Select(r => r.m_amount));
        Assert.Same(game.Database.GetItemPrefab("Egg_FrostDragon_jj").GetComponent<ItemDrop>(), game.Database.m_recipes[2].m_resources[0].m_resItem);
        Assert.All(game.Database.m_recipes.SelectMany(r => r.m_resources), r => Assert.NotNull(r.m_resItem));
    }

    [Fact]
    public void EachWildDragonDropsItsEssenceAndSoul()
    {
        foreach (string element in new[] { "Fire", "Frost", "Lightning", "Poison" })
        {
            CharacterDrop drops = game.Scene.GetPrefab($"Dragon_{element}_Wild").GetComponent<CharacterDrop>();
            Assert.Equal(new[] { ($"Essence_{element}", 1f, 3, 10), ($"Soul_{element}", 0.1f, 1, 1) },
                drops.m_drops.Select(d => (d.m_prefab.name, d.m_chance, d.m_amountMin, d.m_amountMax)));
        }
    }

    [Fact]
    public void ASceneWithoutACreatureGivesTheOthersTheirDrops()
    {
        ZNetScene scene = new GameObject("_NetScene").AddComponent<ZNetScene>();
        GameObject fire = new GameObject("Dragon_Fire_Wild");
        scene.m_prefabs.Add(fire);
        fire.AddComponent<CharacterDrop>();

        // Awake runs the postfix on this second scene too: it holds only the fire dragon, so the
        // null check skips the other three creatures' drops, and fire gets its essence and soul.
        scene.Awake();

        Assert.Equal(2, fire.GetComponent<CharacterDrop>().m_drops.Count);
    }

    [Fact]
    public void SquidAttacksCarryOnlyTheirElementsSettingFromTheCfg()
    {
        (float, float, float, float, float) Damage(string name)
        {
            HitData.DamageTypes d = Shared(name).m_damages;
            return (d.m_damage, d.m_fire, d.m_frost, d.m_lightning, d.m_poison);
        }

        foreach (string name in new[] { "ATK_SquidBall_Fire", "ATK_AOEsquidFire" }) Assert.Equal((0f, 40f, 0f, 0f, 0f), Damage(name));
        foreach (string name in new[] { "ATK_SquidBall_Ice", "ATK_AOEsquidIce" }) Assert.Equal((0f, 0f, 15f, 0f, 0f), Damage(name));
        foreach (string name in new[] { "ATK_SquidBall_Lightning", "ATK_AOEsquidElectric" }) Assert.Equal((0f, 0f, 0f, 20.5f, 0f), Damage(name));
        // Poison reads 30, the default, since its .cfg line is a comment.
        foreach (string name in new[] { "ATK_SquidBall_Poison", "ATK_AOEsquidPoison" }) Assert.Equal((0f, 0f, 0f, 0f, 30f), Damage(name));
    }

    [Fact]
    public void EffectPrefabsAreInTheSceneByNameAndShaderSwapsRecorded()
    {
        // Six prefabs come from the host, the other 94 from the mod.
        Assert.Equal(6 + 94, game.Scene.m_prefabs.Count);
        // GetPrefab returns the first match, so this holds only while no two prefabs share a name.
        Assert.All(game.Scene.m_prefabs, p => Assert.Same(p, game.Scene.GetPrefab(p.name)));
        // Names are compared with ==, which is case-sensitive, so these two names, differing only
        // in case, resolve to distinct objects.
        Assert.NotSame(game.Scene.GetPrefab("fx_petfaderdragon_JJ"), game.Scene.GetPrefab("fx_petfaderdragon_jj"));
        Assert.Equal(new[]
        {
            "projectile_firedragon_jj", "fx_Dual_DragonFlames_jj", "fx_Mouth_burning_jj", "vfx_FlameBreath_Dual_jj",
            "airdragon_spit_projectile", "fx_FallenDragon_projectile_explosion", "fx_Squid_Explotion"
        }, MaterialReplacer.ObjectsForShaderSwap.Select(s => s.Key.name));
        Assert.All(MaterialReplacer.ObjectsForShaderSwap.Values, t => Assert.Equal(MaterialReplacer.ShaderType.UseUnityShader, t));
    }
}
