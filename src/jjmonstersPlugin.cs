using BepInEx;
using BepInEx.Configuration;
using jjmonsters.Registration;

namespace jjmonsters.CSharp;

/// <summary>
/// The mod's start. BepInEx creates it and calls Awake, which binds the cultist damage settings and
/// then registers the items and effects, whose squid attack damage reads those settings.
/// </summary>
[BepInPlugin(GUID, ModName, Version)]
public class jjmonstersPlugin : BaseUnityPlugin
{
    public const string GUID = "jjmonsters";
    public const string ModName = "jjmonsters";
    public const string Version = "1.0.0";

    public static ConfigEntry<float> CultistFireDamage;
    public static ConfigEntry<float> CultistFrostDamage;
    public static ConfigEntry<float> CultistLightningDamage;
    public static ConfigEntry<float> CultistPoisonDamage;

    public void Awake()
    {
        CultistFireDamage = Config.Bind("Cultist", "CultistFireDamage", 30f, "Fire damage of the fire cultist's squid ball and AOE attacks.");
        CultistFrostDamage = Config.Bind("Cultist", "CultistFrostDamage", 30f, "Frost damage of the frost cultist's squid ball and AOE attacks.");
        CultistLightningDamage = Config.Bind("Cultist", "CultistLightningDamage", 30f, "Lightning damage of the lightning cultist's squid ball and AOE attacks.");
        CultistPoisonDamage = Config.Bind("Cultist", "CultistPoisonDamage", 30f, "Poison damage of the poison cultist's squid ball and AOE attacks.");
        Item.RegisterAll("jjmonsters");
    }
}
