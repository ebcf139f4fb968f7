/*
 * Registers the mod's items and effect prefabs with the ItemManager and PrefabManager libraries.
 * RegisterAll first runs RegisterItem, which creates each item, names it in English and attaches a
 * crafting recipe, a creature drop or neither. It then runs RegisterFX, which loads effect, sound
 * and projectile prefabs and marks some of them for a shader swap. Recipes refer to other items by
 * prefab name, which builds chains: wild dragons drop essences and souls, those feed the four
 * elemental eggs, and the eggs feed the Black Dragon Egg. Eight squid attack items take their
 * elemental damage from plugin config values, written by ApplySquidAttackDamage through
 * SetItemDamage onto each item prefab's shared data.
 */
using BepInEx;
using BepInEx.Configuration;
using ItemManager;
using jjmonsters.CSharp;
using UnityEngine;
using MaterialReplacer = PieceManager.MaterialReplacer;

namespace jjmonsters.Registration;

/// <summary>
/// Keeps every registered item handle in a static property so other code can reach the
/// ItemManager.Item objects after registration. Each property is null until RegisterItem assigns
/// it, and only this class can set it.
/// </summary>
public static class Item
{
    /// <summary>
    /// Both saddles are crafted at the Forge, and the Black Dragon Saddle's recipe uses up one
    /// Dragon Saddle.
    /// </summary>
    public static ItemManager.Item Saddle_BlackDragon_jj { get; private set; }
    public static ItemManager.Item Saddle_DBone_jj { get; private set; }
    /// <summary>
    /// Holds the Black Dragon Egg, which is built from the four elemental eggs declared below.
    /// </summary>
    public static ItemManager.Item Egg_BlackDragon_jj { get; private set; }
    
    public static ItemManager.Item Egg_PoisonDragon_jj { get; private set; }
    public static ItemManager.Item Egg_FireDragon_jj { get; private set; }
    public static ItemManager.Item Egg_LightningDragon_jj { get; private set; }
    public static ItemManager.Item Egg_FrostDragon_jj { get; private set; }
    
    /// <summary>
    /// Essences and souls get no recipe here; RegisterItem gives them only a drop from the wild
    /// dragon of the same element. The elemental egg recipes use them.
    /// </summary>
    public static ItemManager.Item Essence_Fire { get; private set; }
    public static ItemManager.Item Essence_Frost { get; private set; }
    public static ItemManager.Item Essence_Lightning { get; private set; }
    public static ItemManager.Item Essence_Poison { get; private set; }
    public static ItemManager.Item Soul_Fire { get; private set; }
    public static ItemManager.Item Soul_Frost { get; private set; }
    public static ItemManager.Item Soul_Lightning { get; private set; }
    public static ItemManager.Item Soul_Poison { get; private set; }
    public static ItemManager.Item DragonsHeart_Selririo { get; private set; }
    /// <summary>
    /// The ATK_, Atk_, Dred_ and DTJ_ items get only a name and a description. The SquidBall and
    /// AOEsquid ones also have their damage rewritten from config.
    /// </summary>
    public static ItemManager.Item ATK_Dodge_JJ { get; private set; }
    public static ItemManager.Item ATK_Swipe_Balerion { get; private set; }
    public static ItemManager.Item ATK_Fireball_Elemental_Selririo { get; private set; }
    public static ItemManager.Item ATK_ElementalBallBurst_jj { get; private set; }
    public static ItemManager.Item ATK_BOF_Selririo { get; private set; }
    public static ItemManager.Item ATK_BOF_jj_Weak { get; private set; }
    public static ItemManager.Item ATK_Poisonball_Elemental_jj { get; private set; }
    public static ItemManager.Item ATK_Swipe_Green_jj { get; private set; }
    public static ItemManager.Item Atk_DSmaug_Spit_Hatchling_Selririo { get; private set; }
    public static ItemManager.Item Atk_Dsmaug_Spit_Selririo2 { get; private set; }
    public static ItemManager.Item Atk_Dsmaug_Spit_Selririo3 { get; private set; }
    public static ItemManager.Item DragonFBreathe_Selririo { get; private set; }
    public static ItemManager.Item Dred_Attack2 { get; private set; }
    public static ItemManager.Item Dred_Attack3 { get; private set; }
    public static ItemManager.Item Dred_Attack4 { get; private set; }
    public static ItemManager.Item Dred_Dodge_Selririo { get; private set; }
    public static ItemManager.Item Dred_Dodge_Selririo2 { get; private set; }
    public static ItemManager.Item ATK_BOF_Red_jj { get; private set; }
    public static ItemManager.Item Atk_Hatchling_Tjaw_Selririo { get; private set; }
    public static ItemManager.Item Atk_Tjaw_Spit_Hatchling_Selririo { get; private set; }
    public static ItemManager.Item DTJ_Punch_Selririo1 { get; private set; }
    public static ItemManager.Item DTJ_Punch_Selririo2 { get; private set; }
    public static ItemManager.Item Atk_BabyIceSpit_Selririo { get; private set; }
    public static ItemManager.Item ATK_Ice_Spit_MD_Elder_Selririo { get; private set; }
    public static ItemManager.Item Atk_Ice_Spit_MD_Selririo { get; private set; }
    public static ItemManager.Item ATK_iceball_attack_Selririo { get; private set; }
    public static ItemManager.Item ATK_iceball_attack_Selririo2 { get; private set; }
    public static ItemManager.Item ATK_stompmoder_selririo { get; private set; }
    public static ItemManager.Item ATK_DragonWild_jj { get; private set; }
    public static ItemManager.Item ATK_Multispit_Fire_jj2 { get; private set; }
    public static ItemManager.Item ATK_Multispit_Poison_jj { get; private set; }
    public static ItemManager.Item ATK_Multispit_Lightning_jj { get; private set; }
    public static ItemManager.Item ATK_Multispit_Ice_jj { get; private set; }
    public static ItemManager.Item ATK_AOEsquidElectric { get; private set; }
    public static ItemManager.Item ATK_AOEsquidFire { get; private set; }
    public static ItemManager.Item ATK_AOEsquidIce { get; private set; }
    public static ItemManager.Item ATK_AOEsquidPoison { get; private set; }
    
    /// <summary>
    /// The four elemental dragon trophies have no recipe or drop here. They are the inputs of the
    /// Black Dragon Trophy recipe.
    /// </summary>
    public static ItemManager.Item Trophy_Dragon_Fire { get; private set; }
    public static ItemManager.Item Trophy_Dragon_Lightning { get; private set; }
    public static ItemManager.Item Trophy_Dragon_Frost { get; private set; }
    public static ItemManager.Item Trophy_Dragon_Poison { get; private set; }
    public static ItemManager.Item Trophy_Dragon_BigBlackD { get; private set; }
    
    public static ItemManager.Item Trophy_Cultist_Fire_Selririo { get; private set; }
    public static ItemManager.Item Trophy_Cultist_Frost_Selririo { get; private set; }
    public static ItemManager.Item Trophy_Cultist_Lightning_Selririo { get; private set; }
    public static ItemManager.Item Trophy_Cultist_Poison_Selririo { get; private set; }
    /// <summary>
    /// These four squid ball items, together with the four AOEsquid items above, are the eight
    /// items ApplySquidAttackDamage changes.
    /// </summary>
    public static ItemManager.Item ATK_SquidBall_Fire { get; private set; }
    public static ItemManager.Item ATK_SquidBall_Ice { get; private set; }
    public static ItemManager.Item ATK_SquidBall_Lightning { get; private set; }
    public static ItemManager.Item ATK_SquidBall_Poison { get; private set; }
    /// <summary>
    /// Picks which one elemental field SetItemDamage fills; SetItemDamage sets the other three
    /// elemental fields and the general damage field to zero.
    /// </summary>
    private enum DamageType { Fire, Frost, Lightning, Poison }
    
    /// <summary>
    /// Entry point. The bundleName argument is passed only to the ItemManager.Item constructors.
    /// Every PrefabManager.RegisterPrefab call, in both methods, names the bundle "jjmonsters"
    /// directly.
    /// </summary>
    public static void RegisterAll(string bundleName)
    {
        // Items are registered before the effect prefabs. Neither method reads anything the other
        // one sets.
        RegisterItem(bundleName);
        RegisterFX(bundleName);
    }
    private static void RegisterItem(string bundleName)
    {

         // Top-tier saddle. Its recipe lists the Dragon Saddle's prefab name, so a Dragon Saddle
         // has to be crafted before this one can be made.
         Saddle_BlackDragon_jj = new ItemManager.Item(bundleName, "Saddle_BlackDragon_jj");
        Saddle_BlackDragon_jj.Name.English("Black Dragon Saddle");
        Saddle_BlackDragon_jj.Description.English("");
        // Crafted at the Forge with a required station level of 0, unlike the Dragon Saddle below,
        // which needs level 3.
        Saddle_BlackDragon_jj.Crafting.Add(CraftingTable.Forge, 0);
        Saddle_BlackDragon_jj.RequiredItems.Add("Saddle_DBone_jj", 1);
        Saddle_BlackDragon_jj.RequiredItems.Add("FlametalNew", 15);
        Saddle_BlackDragon_jj.RequiredItems.Add("BlackMetal", 15);
        Saddle_BlackDragon_jj.RequiredItems.Add("TrophyFader", 1);
        // Each craft produces one saddle. The same CraftAmount of 1 is used for both eggs and
        // trophies below.
        Saddle_BlackDragon_jj.CraftAmount = 1;

        // Lower-tier saddle, crafted from Iron, BoneFragments, ElderBark and TrophyDragonQueen. It
        // is itself an ingredient of the Black Dragon Saddle above.
        Saddle_DBone_jj = new ItemManager.Item(bundleName, "Saddle_DBone_jj");
        Saddle_DBone_jj.Name.English("Dragon Saddle");
        Saddle_DBone_jj.Description.English("Advanced Saddle made of Bones and High quality materials");
        // Requires a Forge at level 3, so the forge has to be upgraded before this recipe can be
        // crafted.
        Saddle_DBone_jj.Crafting.Add(CraftingTable.Forge, 3);
        Saddle_DBone_jj.RequiredItems.Add("Iron", 15);
        Saddle_DBone_jj.RequiredItems.Add("BoneFragments", 100);
        Saddle_DBone_jj.RequiredItems.Add("ElderBark", 50);
        Saddle_DBone_jj.RequiredItems.Add("TrophyDragonQueen", 1);
        Saddle_DBone_jj.CraftAmount = 1;

        // Consumes one egg of each element. Counting the elemental recipes below, one Black Dragon
        // Egg costs 4 DragonEgg, 4 DragonsHeart_Selririo, 40 souls (10 per element) and 4000
        // essences (1000 per element).
        Egg_BlackDragon_jj = new ItemManager.Item(bundleName, "Egg_BlackDragon_jj");
        Egg_BlackDragon_jj.Name.English("Black Dragon Egg");
        Egg_BlackDragon_jj.Description.English("Mysterious Black Egg");
        Egg_BlackDragon_jj.Crafting.Add(CraftingTable.ArtisanTable, 0);
        Egg_BlackDragon_jj.RequiredItems.Add("Egg_FrostDragon_jj", 1);
        Egg_BlackDragon_jj.RequiredItems.Add("Egg_FireDragon_jj", 1);
        Egg_BlackDragon_jj.RequiredItems.Add("Egg_LightningDragon_jj", 1);
        Egg_BlackDragon_jj.RequiredItems.Add("Egg_PoisonDragon_jj", 1);
        Egg_BlackDragon_jj.CraftAmount = 1;
        
        // All four elemental eggs share one recipe pattern: at the Artisan Table with level 0, one
        // DragonEgg, one Dragon Heart, 10 souls and 1000 essences of the egg's own element.
        Egg_PoisonDragon_jj = new ItemManager.Item(bundleName, "Egg_PoisonDragon_jj");
        Egg_PoisonDragon_jj.Name.English("Poison Dragon Egg");
        Egg_PoisonDragon_jj.Description.English("");
        Egg_PoisonDragon_jj.Crafting.Add(CraftingTable.ArtisanTable, 0);
        Egg_PoisonDragon_jj.RequiredItems.Add("DragonEgg", 1);
        Egg_PoisonDragon_jj.RequiredItems.Add("DragonsHeart_Selririo", 1);
        Egg_PoisonDragon_jj.RequiredItems.Add("Soul_Poison", 10);
        // Essences drop 3 to 10 at a time, so collecting 1000 takes between 100 kills (1000 / 10)
        // and 334 kills (1000 / 3, rounded up) of the matching wild dragon.
        Egg_PoisonDragon_jj.RequiredItems.Add("Essence_Poison", 1000);
        Egg_PoisonDragon_jj.CraftAmount = 1;
        
        Egg_FireDragon_jj = new ItemManager.Item(bundleName, "Egg_FireDragon_jj");
        Egg_FireDragon_jj.Name.English("Fire Dragon Egg");
        Egg_FireDragon_jj.Description.English("");
        Egg_FireDragon_jj.Crafting.Add(CraftingTable.ArtisanTable, 0);
        Egg_FireDragon_jj.RequiredItems.Add("DragonEgg", 1);
        Egg_FireDragon_jj.RequiredItems.Add("DragonsHeart_Selririo", 1);
        Egg_FireDragon_jj.RequiredItems.Add("Soul_Fire", 10);
        Egg_FireDragon_jj.RequiredItems.Add("Essence_Fire", 1000);
        Egg_FireDragon_jj.CraftAmount = 1;
        
        Egg_LightningDragon_jj = new ItemManager.Item(bundleName, "Egg_LightningDragon_jj");
        Egg_LightningDragon_jj.Name.English("Lightning Dragon Egg");
        Egg_LightningDragon_jj.Description.English("");
        Egg_LightningDragon_jj.Crafting.Add(CraftingTable.ArtisanTable, 0);
        Egg_LightningDragon_jj.RequiredItems.Add("DragonEgg", 1);
        Egg_LightningDragon_jj.RequiredItems.Add("DragonsHeart_Selririo", 1);
        Egg_LightningDragon_jj.RequiredItems.Add("Soul_Lightning", 10);
        Egg_LightningDragon_jj.RequiredItems.Add("Essence_Lightning", 1000);
        Egg_LightningDragon_jj.CraftAmount = 1;
        
        Egg_FrostDragon_jj = new ItemManager.Item(bundleName, "Egg_FrostDragon_jj");
        Egg_FrostDragon_jj.Name.English("Frost Dragon Egg");
        Egg_FrostDragon_jj.Description.English("");
        Egg_FrostDragon_jj.Crafting.Add(CraftingTable.ArtisanTable, 0);
        Egg_FrostDragon_jj.RequiredItems.Add("DragonEgg", 1);
        Egg_FrostDragon_jj.RequiredItems.Add("DragonsHeart_Selririo", 1);
        Egg_FrostDragon_jj.RequiredItems.Add("Soul_Frost", 10);
        Egg_FrostDragon_jj.RequiredItems.Add("Essence_Frost", 1000);
        Egg_FrostDragon_jj.CraftAmount = 1;
        
        // Each essence is a drop-only item. Its drop names the wild dragon creature prefab of the
        // same element.
        Essence_Fire = new ItemManager.Item(bundleName, "Essence_Fire");
        Essence_Fire.Name.English("Essence of Fire");
        Essence_Fire.Description.English("");
        // A chance of 1f means every kill of this creature drops essence, in an amount from 3 to
        // 10.
        Essence_Fire.DropsFrom.Add("Dragon_Fire_Wild" , 1f, 3, 10);

        Essence_Frost = new ItemManager.Item(bundleName, "Essence_Frost");
        Essence_Frost.Name.English("Essence of Frost");
        Essence_Frost.Description.English("");
        Essence_Frost.DropsFrom.Add("Dragon_Frost_Wild", 1f, 3, 10);

        Essence_Lightning = new ItemManager.Item(bundleName, "Essence_Lightning");
        Essence_Lightning.Name.English("Essence of Lightning");
        Essence_Lightning.Description.English("");
        Essence_Lightning.DropsFrom.Add("Dragon_Lightning_Wild", 1f, 3, 10);
        
        Essence_Poison = new ItemManager.Item(bundleName, "Essence_Poison");
        Essence_Poison.Name.English("Essence of Poison");
        Essence_Poison.Description.English("");
        Essence_Poison.DropsFrom.Add("Dragon_Poison_Wild", 1f, 3, 10);

        // Souls drop from the same creatures as the essences, but with a far lower chance.
        Soul_Fire = new ItemManager.Item(bundleName, "Soul_Fire");
        Soul_Fire.Name.English("Soul of Fire");
        Soul_Fire.Description.English("");
        // A chance of 0.1f with a minimum and maximum of 1 drops one soul on about one kill in
        // ten. The 10 souls an elemental egg needs therefore take about 100 kills on average.
        Soul_Fire.DropsFrom.Add("Dragon_Fire_Wild", 0.1f, 1, 1);
        
        Soul_Frost = new ItemManager.Item(bundleName, "Soul_Frost");
        Soul_Frost.Name.English("Soul of Frost");
        Soul_Frost.Description.English("");
        Soul_Frost.DropsFrom.Add("Dragon_Frost_Wild", 0.1f, 1, 1);
        
        Soul_Lightning = new ItemManager.Item(bundleName, "Soul_Lightning");
        Soul_Lightning.Name.English("Soul of Lightning");
        Soul_Lightning.Description.English("");
        Soul_Lightning.DropsFrom.Add("Dragon_Lightning_Wild", 0.1f, 1, 1);
        
        Soul_Poison = new ItemManager.Item(bundleName, "Soul_Poison");
        Soul_Poison.Name.English("Soul of Poison");
        Soul_Poison.Description.English("");
        Soul_Poison.DropsFrom.Add("Dragon_Poison_Wild", 0.1f, 1, 1);
        
        // All four elemental egg recipes require the Dragon Heart, but this code gives it no
        // recipe and no drop.
        DragonsHeart_Selririo = new ItemManager.Item(bundleName, "DragonsHeart_Selririo");
        DragonsHeart_Selririo.Name.English("Dragon Heart");
        DragonsHeart_Selririo.Description.English("");
        
         // The four elemental dragon trophies get only a name and a description here. Their one
         // use in this code is as ingredients of the Black Dragon Trophy.
         Trophy_Dragon_Fire = new ItemManager.Item(bundleName, "Trophy_Dragon_Fire");
        Trophy_Dragon_Fire.Name.English("Fire Dragon Trophy");
        Trophy_Dragon_Fire.Description.English("");
       
        Trophy_Dragon_Lightning = new ItemManager.Item(bundleName, "Trophy_Dragon_Lightning");
        Trophy_Dragon_Lightning.Name.English("Lightning Dragon Trophy");
        Trophy_Dragon_Lightning.Description.English("");
       
        Trophy_Dragon_Frost = new ItemManager.Item(bundleName, "Trophy_Dragon_Frost");
        Trophy_Dragon_Frost.Name.English("Frost Dragon Trophy");
        Trophy_Dragon_Frost.Description.English("");
    
        Trophy_Dragon_Poison = new ItemManager.Item(bundleName, "Trophy_Dragon_Poison");
        Trophy_Dragon_Poison.Name.English("Poison Dragon Trophy");
        Trophy_Dragon_Poison.Description.English("");
       
       // Built at the Artisan Table with level 0 from one trophy of each element. Making one uses
       // up all four elemental trophies.
       Trophy_Dragon_BigBlackD = new ItemManager.Item(bundleName, "Trophy_Dragon_BigBlackD");
        Trophy_Dragon_BigBlackD.Name.English("Black Dragon Trophy");
        Trophy_Dragon_BigBlackD.Description.English("");
        Trophy_Dragon_BigBlackD.Crafting.Add(CraftingTable.ArtisanTable, 0);
        Trophy_Dragon_BigBlackD.RequiredItems.Add("Trophy_Dragon_Fire", 1);
        Trophy_Dragon_BigBlackD.RequiredItems.Add("Trophy_Dragon_Lightning", 1);
        Trophy_Dragon_BigBlackD.RequiredItems.Add("Trophy_Dragon_Frost", 1);
        Trophy_Dragon_BigBlackD.RequiredItems.Add("Trophy_Dragon_Poison", 1);
        Trophy_Dragon_BigBlackD.CraftAmount = 1;
        
        // The four cultist trophies are registered with a name and a description only. No recipe
        // uses them.
        Trophy_Cultist_Fire_Selririo = new ItemManager.Item(bundleName, "Trophy_Cultist_Fire_Selririo");
        Trophy_Cultist_Fire_Selririo.Name.English("Fire Cultist Trophy");
        Trophy_Cultist_Fire_Selririo.Description.English("");
        
        Trophy_Cultist_Frost_Selririo = new ItemManager.Item(bundleName, "Trophy_Cultist_Frost_Selririo");
        Trophy_Cultist_Frost_Selririo.Name.English("Frost Cultist Trophy");
        Trophy_Cultist_Frost_Selririo.Description.English("");
        
        Trophy_Cultist_Lightning_Selririo = new ItemManager.Item(bundleName, "Trophy_Cultist_Lightning_Selririo");
        Trophy_Cultist_Lightning_Selririo.Name.English("Lightning Cultist Trophy");
        Trophy_Cultist_Lightning_Selririo.Description.English("");
        
        Trophy_Cultist_Poison_Selririo = new ItemManager.Item(bundleName, "Trophy_Cultist_Poison_Selririo");
        Trophy_Cultist_Poison_Selririo.Name.English("Poison Cultist Trophy");
        Trophy_Cultist_Poison_Selririo.Description.English("");
       
      
        // From here on, the attack items are registered with only a name and a description. With
        // no recipe and no drop, they can't be crafted or looted through this code.
        ATK_Swipe_Balerion = new ItemManager.Item(bundleName, "ATK_Swipe_Balerion");
        ATK_Swipe_Balerion.Name.English("Dragon SwipeAOE");
        ATK_Swipe_Balerion.Description.English("DragonswipeAOE");
       
        ATK_Fireball_Elemental_Selririo = new ItemManager.Item(bundleName, "ATK_Fireball_Elemental_Selririo");
        ATK_Fireball_Elemental_Selririo.Name.English("Dragon Fireball");
        ATK_Fireball_Elemental_Selririo.Description.English("DragonFBall");
        
         ATK_ElementalBallBurst_jj = new ItemManager.Item(bundleName, "ATK_ElementalBallBurst_jj");
        ATK_ElementalBallBurst_jj.Name.English("Dragon EFireball");
        ATK_ElementalBallBurst_jj.Description.English("DragonFEBall");
        
         ATK_BOF_Selririo = new ItemManager.Item(bundleName, "ATK_BOF_Selririo");
        ATK_BOF_Selririo.Name.English("Dragon BOF");
        ATK_BOF_Selririo.Description.English("BOF");
        
        ATK_BOF_jj_Weak = new ItemManager.Item(bundleName, "ATK_BOF_jj_Weak");
        ATK_BOF_jj_Weak.Name.English("Dragon BOF Weak");
        ATK_BOF_jj_Weak.Description.English("BOFweak");
        
        ATK_Dodge_JJ = new ItemManager.Item(bundleName, "ATK_Dodge_JJ");
        ATK_Dodge_JJ.Name.English("Dragon Dodge");
        ATK_Dodge_JJ.Description.English("Dragon Dodge");
   
        ATK_Poisonball_Elemental_jj = new ItemManager.Item(bundleName, "ATK_Poisonball_Elemental_jj");
        ATK_Poisonball_Elemental_jj.Name.English("Poison Ball");
        ATK_Poisonball_Elemental_jj.Description.English("Poisonball");
 
        ATK_Swipe_Green_jj = new ItemManager.Item(bundleName, "ATK_Swipe_Green_jj");
        ATK_Swipe_Green_jj.Name.English("Poison Swipe");
        ATK_Swipe_Green_jj.Description.English("PoisonSwipe");
        
          Atk_DSmaug_Spit_Hatchling_Selririo = new ItemManager.Item(bundleName, "Atk_DSmaug_Spit_Hatchling_Selririo");
        Atk_DSmaug_Spit_Hatchling_Selririo.Name.English("Hatch Spit");
        Atk_DSmaug_Spit_Hatchling_Selririo.Description.English("Hatchspit");
        
        Atk_Dsmaug_Spit_Selririo2 = new ItemManager.Item(bundleName, "Atk_Dsmaug_Spit_Selririo2");
        Atk_Dsmaug_Spit_Selririo2.Name.English("Hatch Spitter");
        Atk_Dsmaug_Spit_Selririo2.Description.English("Hatchspitter");
        
         Atk_Dsmaug_Spit_Selririo3 = new ItemManager.Item(bundleName, "Atk_Dsmaug_Spit_Selririo3");
        Atk_Dsmaug_Spit_Selririo3.Name.English("Hatch Spitstrong");
        Atk_Dsmaug_Spit_Selririo3.Description.English("Hatchspitstrong");
        
         DragonFBreathe_Selririo = new ItemManager.Item(bundleName, "DragonFBreathe_Selririo");
        DragonFBreathe_Selririo.Name.English("dfirebreathe");
        DragonFBreathe_Selririo.Description.English("dfirebreathe");
        
         Dred_Attack2 = new ItemManager.Item(bundleName, "Dred_Attack2");
        Dred_Attack2.Name.English("Dredslash");
        Dred_Attack2.Description.English("Dredslash");
        
        Dred_Attack3 = new ItemManager.Item(bundleName, "Dred_Attack3");
        Dred_Attack3.Name.English("Dredslashb");
        Dred_Attack3.Description.English("Dredslashb");
        
        Dred_Attack4 = new ItemManager.Item(bundleName, "Dred_Attack4");
        Dred_Attack4.Name.English("Dredslashc");
        Dred_Attack4.Description.English("Dredslashc");
        
         Dred_Dodge_Selririo = new ItemManager.Item(bundleName, "Dred_Dodge_Selririo");
        Dred_Dodge_Selririo.Name.English("Ddodge");
        Dred_Dodge_Selririo.Description.English("Ddodge");
        
        Dred_Dodge_Selririo2 = new ItemManager.Item(bundleName, "Dred_Dodge_Selririo2");
        Dred_Dodge_Selririo2.Name.English("Ddodgeb");
        Dred_Dodge_Selririo2.Description.English("Ddodgeb");
        
         ATK_BOF_Red_jj = new ItemManager.Item(bundleName, "ATK_BOF_Red_jj");
        ATK_BOF_Red_jj.Name.English("Dragon BOFred");
        ATK_BOF_Red_jj.Description.English("BOFred");
        
         Atk_Hatchling_Tjaw_Selririo = new ItemManager.Item(bundleName, "Atk_Hatchling_Tjaw_Selririo");
        Atk_Hatchling_Tjaw_Selririo.Name.English("Lightning SpitH");
        Atk_Hatchling_Tjaw_Selririo.Description.English("LightningspitH");
        
      Atk_Tjaw_Spit_Hatchling_Selririo = new ItemManager.Item(bundleName, "Atk_Tjaw_Spit_Hatchling_Selririo");
        Atk_Tjaw_Spit_Hatchling_Selririo.Name.English("LightningSpit");
        Atk_Tjaw_Spit_Hatchling_Selririo.Description.English("LightningSpit");
        
          DTJ_Punch_Selririo1 = new ItemManager.Item(bundleName, "DTJ_Punch_Selririo1");
        DTJ_Punch_Selririo1.Name.English("Dragon EPunchL");
        DTJ_Punch_Selririo1.Description.English("EPunchL");
        
         DTJ_Punch_Selririo2 = new ItemManager.Item(bundleName, "DTJ_Punch_Selririo2");
        DTJ_Punch_Selririo2.Name.English("Dragon EPunchR");
        DTJ_Punch_Selririo2.Description.English("EPunchR");
        
        Atk_BabyIceSpit_Selririo = new ItemManager.Item(bundleName, "Atk_BabyIceSpit_Selririo");
        Atk_BabyIceSpit_Selririo.Name.English("Babyicespit");
        Atk_BabyIceSpit_Selririo.Description.English("Babyicespit");
        

          ATK_Ice_Spit_MD_Elder_Selririo = new ItemManager.Item(bundleName, "ATK_Ice_Spit_MD_Elder_Selririo");
        ATK_Ice_Spit_MD_Elder_Selririo.Name.English("IcespitElder");
        ATK_Ice_Spit_MD_Elder_Selririo.Description.English("IcespitElder");
        
         Atk_Ice_Spit_MD_Selririo = new ItemManager.Item(bundleName, "Atk_Ice_Spit_MD_Selririo");
        Atk_Ice_Spit_MD_Selririo.Name.English("IcespitA");
        Atk_Ice_Spit_MD_Selririo.Description.English("IcespitA");
        
         ATK_iceball_attack_Selririo = new ItemManager.Item(bundleName, "ATK_iceball_attack_Selririo");
        ATK_iceball_attack_Selririo.Name.English("Iceballd");
        ATK_iceball_attack_Selririo.Description.English("Iceballd");
        
         ATK_iceball_attack_Selririo2 = new ItemManager.Item(bundleName, "ATK_iceball_attack_Selririo2");
        ATK_iceball_attack_Selririo2.Name.English("iceballc");
        ATK_iceball_attack_Selririo2.Description.English("iceballc");
        
        ATK_stompmoder_selririo = new ItemManager.Item(bundleName, "ATK_stompmoder_selririo");
        ATK_stompmoder_selririo.Name.English("Icestompd");
        ATK_stompmoder_selririo.Description.English("Icestompd");
        
        ATK_Multispit_Fire_jj2 = new ItemManager.Item(bundleName, "ATK_Multispit_Fire_jj2");
        ATK_Multispit_Fire_jj2.Name.English("IceMulti");
        ATK_Multispit_Fire_jj2.Description.English("IceMulti");
        
         ATK_Multispit_Poison_jj = new ItemManager.Item(bundleName, "ATK_Multispit_Poison_jj");
        ATK_Multispit_Poison_jj.Name.English("PoisonMulti");
        ATK_Multispit_Poison_jj.Description.English("PoisonMulti");
        
        ATK_Multispit_Lightning_jj = new ItemManager.Item(bundleName, "ATK_Multispit_Lightning_jj");
        ATK_Multispit_Lightning_jj.Name.English("LightningMulti");
        ATK_Multispit_Lightning_jj.Description.English("LightningMulti");
        
         ATK_DragonWild_jj = new ItemManager.Item(bundleName, "ATK_DragonWild_jj");
        ATK_DragonWild_jj.Name.English("FireAirSpit");
        ATK_DragonWild_jj.Description.English("FireAirSpit");
         
          ATK_Multispit_Ice_jj = new ItemManager.Item(bundleName, "ATK_Multispit_Ice_jj");
        ATK_Multispit_Ice_jj.Name.English("Iceairspit");
        ATK_Multispit_Ice_jj.Description.English("Iceairspit");
         
        // The squid items are the only attack items whose damage is rewritten. Each one is
        // followed by a call to ApplySquidAttackDamage.
        ATK_SquidBall_Ice = new ItemManager.Item(bundleName, "ATK_SquidBall_Ice");
        ATK_SquidBall_Ice.Name.English("ATK_SquidBall_Ices");
        ATK_SquidBall_Ice.Description.English("ATK_SquidBall_Ices");
        // SetItemDamage skips any squid item whose property is still null. Each call therefore
        // sets damage only on the squid items created so far. On a first run, this call can reach
        // only ATK_SquidBall_Ice.
        ApplySquidAttackDamage();
        
        ATK_SquidBall_Fire = new ItemManager.Item(bundleName, "ATK_SquidBall_Fire");
        ATK_SquidBall_Fire.Name.English("ATK_SquidBall_Fires");
        ATK_SquidBall_Fire.Description.English("ATK_SquidBall_Fires");
        // On a first run, this call reaches the ice and fire squid balls, because the lightning
        // and poison properties are still null.
        ApplySquidAttackDamage();
        
        ATK_SquidBall_Lightning = new ItemManager.Item(bundleName, "ATK_SquidBall_Lightning");
        ATK_SquidBall_Lightning.Name.English("ATK_SquidBall_Lightnings");
        ATK_SquidBall_Lightning.Description.English("ATK_SquidBall_Lightnings");
        ApplySquidAttackDamage();
        
        ATK_SquidBall_Poison = new ItemManager.Item(bundleName, "ATK_SquidBall_Poison");
        ATK_SquidBall_Poison.Name.English("ATK_SquidBall_Poisons");
        ATK_SquidBall_Poison.Description.English("ATK_SquidBall_Poisons");
        ApplySquidAttackDamage();
        
        // Registers four squid ball prefabs with PrefabManager. This step doesn't affect the
        // damage calls, which read only the item properties.
        GameObject prefab = PrefabManager.RegisterPrefab("jjmonsters", "squidball_fire");
        GameObject prefab2 = PrefabManager.RegisterPrefab("jjmonsters", "squidball_yggylightning");
        GameObject prefab3 = PrefabManager.RegisterPrefab("jjmonsters", "squidball_yggypoison");
        GameObject prefab4 = PrefabManager.RegisterPrefab("jjmonsters", "squidball_ice");
        
        // Gets lightning damage, since ApplySquidAttackDamage pairs this item with the lightning
        // config value.
        ATK_AOEsquidElectric = new ItemManager.Item(bundleName, "ATK_AOEsquidElectric");
        ATK_AOEsquidElectric.Name.English("ATK_AOEsquids");
        ATK_AOEsquidElectric.Description.English("ATK_AOEsquids");
        ApplySquidAttackDamage();
        
         ATK_AOEsquidFire = new ItemManager.Item(bundleName, "ATK_AOEsquidFire");
        ATK_AOEsquidFire.Name.English("fx_AOEsquid1fires");
        ATK_AOEsquidFire.Description.English("fx_AOEsquid1fires");
        ApplySquidAttackDamage();
        
        ATK_AOEsquidIce = new ItemManager.Item(bundleName, "ATK_AOEsquidIce");
        ATK_AOEsquidIce.Name.English("ATK_AOEsquidIces");
        ATK_AOEsquidIce.Description.English("ATK_AOEsquidIces");
        ApplySquidAttackDamage();
        
        ATK_AOEsquidPoison = new ItemManager.Item(bundleName, "ATK_AOEsquidPoison");
        ATK_AOEsquidPoison.Name.English("ATK_AOEsquidPoisons");
        ATK_AOEsquidPoison.Description.English("ATK_AOEsquidPoisons");
        // On a first run, all eight squid properties are assigned only at this point. After this
        // call, every squid item whose prefab has an ItemDrop carries its configured damage.
        ApplySquidAttackDamage();
        }

        /// <summary>
        /// Pairs each squid item with the cultist damage config value for its element. Each
        /// element's value goes to both its SquidBall item and its AOEsquid item. For example, if
        /// CultistFireDamage is 40, both fire items end with 40 fire damage and zero in the other
        /// cleared fields. The config values are read each time this runs.
        /// </summary>
        private static void ApplySquidAttackDamage()
        {
            // Fire pair: both fire squid items take the same value.
            SetItemDamage(ATK_SquidBall_Fire, jjmonstersPlugin.CultistFireDamage.Value, DamageType.Fire);
            SetItemDamage(ATK_AOEsquidFire, jjmonstersPlugin.CultistFireDamage.Value, DamageType.Fire);

            // Frost pair: the ice-named squid items are given DamageType.Frost.
            SetItemDamage(ATK_SquidBall_Ice, jjmonstersPlugin.CultistFrostDamage.Value, DamageType.Frost);
            SetItemDamage(ATK_AOEsquidIce, jjmonstersPlugin.CultistFrostDamage.Value, DamageType.Frost);

            SetItemDamage(ATK_SquidBall_Lightning, jjmonstersPlugin.CultistLightningDamage.Value, DamageType.Lightning);
            // The lightning pair uses ATK_AOEsquidElectric, the AOE item whose name does not say
            // Lightning.
            SetItemDamage(ATK_AOEsquidElectric, jjmonstersPlugin.CultistLightningDamage.Value, DamageType.Lightning);

            // Poison pair: both poison squid items read the poison config value.
            SetItemDamage(ATK_SquidBall_Poison, jjmonstersPlugin.CultistPoisonDamage.Value, DamageType.Poison);
            SetItemDamage(ATK_AOEsquidPoison, jjmonstersPlugin.CultistPoisonDamage.Value, DamageType.Poison);
        }

        /// <summary>
        /// Rewrites one item's damage so that only the chosen element carries the given amount. The
        /// change goes to the shared item data on the prefab's ItemDrop, not to any single item
        /// instance.
        /// </summary>
        private static void SetItemDamage(ItemManager.Item item, float damage, DamageType type)
        {
            // Returns without doing anything if the item or its prefab is null. This lets
            // ApplySquidAttackDamage run before all eight squid items exist.
            if (item?.Prefab == null) return;

            // A prefab without an ItemDrop component has no item data to change, so it is skipped
            // too.
            ItemDrop itemDrop = item.Prefab.GetComponent<ItemDrop>();
            if (itemDrop == null) return;

            // The damage set is changed through the local variable d and written back at the end.
            // The edits therefore land whether DamageTypes is a value type or a reference type.
            HitData.DamageTypes d = itemDrop.m_itemData.m_shared.m_damages;
            // Sets the general damage field and the four elemental fields to zero. Any other
            // fields in the damage set keep the values they had on the prefab.
            d.m_damage = 0f;
            d.m_fire = 0f;
            d.m_frost = 0f;
            d.m_lightning = 0f;
            d.m_poison = 0f;

            // Exactly one field gets the amount. For example, Frost with damage 30 gives m_frost
            // 30 and leaves 0 in the other four fields cleared above. Each of the four enum
            // members has its own case.
            switch (type)
            {
                case DamageType.Fire:      d.m_fire = damage; break;
                case DamageType.Frost:     d.m_frost = damage; break;
                case DamageType.Lightning: d.m_lightning = damage; break;
                case DamageType.Poison:    d.m_poison = damage; break;
            }

            // Writes the changed set back onto the shared data. Without this line, the edits made
            // to d would not be guaranteed to reach the item.
            itemDrop.m_itemData.m_shared.m_damages = d;
        }
    /// <summary>
    /// Loads effect, sound and projectile prefabs by name from the jjmonsters bundle and registers
    /// them with PrefabManager. This method attaches none of them to a creature or an item. A few
    /// of them are marked for a shader swap right after loading.
    /// </summary>
    private static void RegisterFX(string bundleName)
    {
         var prefab = PrefabManager.RegisterPrefab("jjmonsters", "fx_footstep_dragon_JJ");
        var prefab2 = PrefabManager.RegisterPrefab("jjmonsters", "fx_petfaderdragon_JJ");
        var prefab3 = PrefabManager.RegisterPrefab("jjmonsters", "fx_tame_JJ");
        var prefab4 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_flap_JJ");
        var prefab5 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_gliding_JJ");
        var prefab6 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_troll_dragonland_destroyed_JJ");
        var prefab7 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_DeathEffect_JJ");
        var prefab8 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_hitblood_JJ");
        var prefab9 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_landingbooom_dragonland_JJ");
        var prefab10 = PrefabManager.RegisterPrefab("jjmonsters", "Thunderball_projectile_jj");
        var prefab11 = PrefabManager.RegisterPrefab("jjmonsters", "fx_Hitsparklightning_jj");
        var prefab12 = PrefabManager.RegisterPrefab("jjmonsters", "fx_petfaderdragon_jj");
        var prefab13 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_DMSpit_jj");
        var prefab14 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_attack_JJ");
        var prefab15 = PrefabManager.RegisterPrefab("jjmonsters", "fx_FireLightningPoison_Selririo");
        var VFX_breathe = PrefabManager.RegisterPrefab("jjmonsters", "vfx_dragon_firebreathe_jj");
        var fireDragonProjectile = PrefabManager.RegisterPrefab("jjmonsters", "projectile_firedragon_jj");
        // The shader swap needs the GameObject that RegisterPrefab returns, so it has to come
        // after the load of the same prefab. All seven swaps in this method pass the
        // UseUnityShader type.
        MaterialReplacer.RegisterGameObjectForShaderSwap(fireDragonProjectile.gameObject, MaterialReplacer.ShaderType.UseUnityShader);
        var DFprefab = PrefabManager.RegisterPrefab("jjmonsters", "fx_Dual_DragonFlames_jj_Weak");
        var dualDragonFlames = PrefabManager.RegisterPrefab("jjmonsters", "fx_Dual_DragonFlames_jj");
        // The dual dragon flames prefab is registered for the same shader swap right after it
        // loads.
        MaterialReplacer.RegisterGameObjectForShaderSwap(dualDragonFlames.gameObject, MaterialReplacer.ShaderType.UseUnityShader);
        var mouthBurning = PrefabManager.RegisterPrefab("jjmonsters", "fx_Mouth_burning_jj");
        MaterialReplacer.RegisterGameObjectForShaderSwap(mouthBurning.gameObject, MaterialReplacer.ShaderType.UseUnityShader);
        var dualFlameBreath = PrefabManager.RegisterPrefab("jjmonsters", "vfx_FlameBreath_Dual_jj");
        MaterialReplacer.RegisterGameObjectForShaderSwap(dualFlameBreath.gameObject, MaterialReplacer.ShaderType.UseUnityShader);
        var VFX_BF_Hit = PrefabManager.RegisterPrefab("jjmonsters", "fx_BFire_hit_jj");
        var VFX_RDBreathe_coldbreath_jj = PrefabManager.RegisterPrefab("jjmonsters", "vfx_RDBreathe_coldbreath_jj");
        var VFX_DShootAnim = PrefabManager.RegisterPrefab("jjmonsters", "vfx_startbreathe_jj");
        var VFX_DspitSound = PrefabManager.RegisterPrefab("jjmonsters", "sfx_Dragon_attack_spit_projectile_Ball_Spit_jj");
        var Poisonball_projectile_jj = PrefabManager.RegisterPrefab("jjmonsters", "Poisonball_projectile_jj");
        var VFX_EnemyExplode = PrefabManager.RegisterPrefab("jjmonsters", "vfx_Explodeslime");
        var VFX_GSlam_AOE = PrefabManager.RegisterPrefab("jjmonsters", "vfx_Slam_jj");
        var VFX_DFireHit = PrefabManager.RegisterPrefab("jjmonsters", "fx_Dfire_Fire_hit");
        
        // Another group of effect, sound and projectile prefabs, each registered under the name
        // given. None of the prefabs in this group is marked for a shader swap.
        var vfx6 = PrefabManager.RegisterPrefab("jjmonsters", "fx_Dual_DragonFlames_Selririo");
        var vfx7 = PrefabManager.RegisterPrefab("jjmonsters", "fx_Mouth_burning_Selririo");
        var vfx8 = PrefabManager.RegisterPrefab("jjmonsters", "fx_PETDmoder_Selririo");
        var vfx9 = PrefabManager.RegisterPrefab("jjmonsters", "fx_PEThatchling_Selririo");
        var vfx10 = PrefabManager.RegisterPrefab("jjmonsters", "fx_punch_Selririo");
        var vfx11 = PrefabManager.RegisterPrefab("jjmonsters", "fx_Tame_Drider_Selririo");
        var vfx12 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_dred_attack_swipe");
        var vfx13 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_dred_punch_Selririo");
        var vfx14 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_flap_d_Selririo");
        var vfx15 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_gliding_new_dragon");
        var vfx16 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_idle_dragon_selririo2");
        var vfx17 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_breathesmauger_selririo");
        var vfx18 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_d_death_selririo");
        var vfx19 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_Dred_TailSlam");
        var vfx20 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_EggPoof_Selririo");
        var vfx21 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_FlameBreath_Dual_Selririo");
        var vfx22 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_hitblood_Selririo");
        var vfx23 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_RDBreathe_coldbreath");
        var vfx24 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_slamsmaug_dragon_normal_Selririo");
        var vfx25 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_soothe_Drider_Selririo");
        var vfx26 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_startbreathe_Selririo");
        var vfx27 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_slamsmaug_dragon_Selririo");
        var vfx28 = PrefabManager.RegisterPrefab("jjmonsters", "dfireball_projectile_Selririo1");
        var vfx29 = PrefabManager.RegisterPrefab("jjmonsters", "dfireball_projectile_Selririo2");
        var vfx30 = PrefabManager.RegisterPrefab("jjmonsters", "projectile_firedragon_selririo");
        var vfx31 = PrefabManager.RegisterPrefab("jjmonsters", "fx_DJaw_stomp_Selririo");
        var vfx32 = PrefabManager.RegisterPrefab("jjmonsters", "fx_Hitsparklightning_selririo");
        var vfx33 = PrefabManager.RegisterPrefab("jjmonsters", "fx_HitsparklightningWorld_selririo");
        var vfx34 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_DMSpit_Selririo");
        var vfx35 = PrefabManager.RegisterPrefab("jjmonsters", "HatchlingThunderball_projectile_Selririo");
        var vfx36 = PrefabManager.RegisterPrefab("jjmonsters", "Thunderball_projectile_Selririo");
        var vfx37 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_SpitDragonAdult_Selririo");
        var vfx38 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_DMDestroy_Selririo");
        var vfx39 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_DMicehit_Selririo");
        var vfx40 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_iceblocker_destroyedmoder_yggy");
        var vfx41 = PrefabManager.RegisterPrefab("jjmonsters", "vfx_slammajamma_selririo");
        var vfx42 = PrefabManager.RegisterPrefab("jjmonsters", "diceball_baby_projectile_Selririo");
        var vfx43 = PrefabManager.RegisterPrefab("jjmonsters", "Dm_IceLeftOver_Selririo");
        var vfx44 = PrefabManager.RegisterPrefab("jjmonsters", "Dm_projectile_Selririo");
        var vfx45 = PrefabManager.RegisterPrefab("jjmonsters", "iceball_projectile_Selririo");
        var vfx46 = PrefabManager.RegisterPrefab("jjmonsters", "IceSpitball_projectile_Selririo");
        var vfx47 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_BalRoar_jj");
        var vfx48 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_BalSpit_jj");
        var vfx49 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_dragonspitpuff_jj");
        var vfx50 = PrefabManager.RegisterPrefab("jjmonsters", "FallenDragon_projectile_explosion");
        // The air spit projectile and, just below, the fallen dragon explosion are each swapped to
        // the Unity shader type as soon as they are loaded.
        var airSpitProjectile = PrefabManager.RegisterPrefab("jjmonsters", "airdragon_spit_projectile");
        MaterialReplacer.RegisterGameObjectForShaderSwap(airSpitProjectile.gameObject, MaterialReplacer.ShaderType.UseUnityShader);
        var fallenDragonExplosion = PrefabManager.RegisterPrefab("jjmonsters", "fx_FallenDragon_projectile_explosion");
        MaterialReplacer.RegisterGameObjectForShaderSwap(fallenDragonExplosion.gameObject, MaterialReplacer.ShaderType.UseUnityShader);
        var vfx53 = PrefabManager.RegisterPrefab("jjmonsters", "projectile_drakspit_air_squid_fire");
        // The squid explosion effect is also swapped right after loading. The other squid effects
        // that follow are registered without a swap.
        var squidExplosion = PrefabManager.RegisterPrefab("jjmonsters", "fx_Squid_Explotion");
        MaterialReplacer.RegisterGameObjectForShaderSwap(squidExplosion.gameObject, MaterialReplacer.ShaderType.UseUnityShader);
        var vfx55 = PrefabManager.RegisterPrefab("jjmonsters", "Squid_projectile_explosion");
        var vfx56 = PrefabManager.RegisterPrefab("jjmonsters", "fx_deathexplode_jj_new");
        var vfx57 = PrefabManager.RegisterPrefab("jjmonsters", "fx_death_squiddy");
        var vfx58 = PrefabManager.RegisterPrefab("jjmonsters", "sfx_death_squiddy");
        // Squid area-effect and book effect prefabs, registered by name only.
        var vfx59 = PrefabManager.RegisterPrefab("jjmonsters", "fx_AOESTART");
        var vfx60 = PrefabManager.RegisterPrefab("jjmonsters", "fx_AOEsquid");
        var vfx61 = PrefabManager.RegisterPrefab("jjmonsters", "fx_AOEsquid1fire");
        var vfx62 = PrefabManager.RegisterPrefab("jjmonsters", "fx_AOEsquidIce");
        var vfx63 = PrefabManager.RegisterPrefab("jjmonsters", "fx_AOEsquidPoison");
        var vfx64 = PrefabManager.RegisterPrefab("jjmonsters", "fx_BookSquidFire");
        var vfx65 = PrefabManager.RegisterPrefab("jjmonsters", "fx_BookSquidIce");
        var vfx66 = PrefabManager.RegisterPrefab("jjmonsters", "fx_BookSquidPoison");
    
    }
}
