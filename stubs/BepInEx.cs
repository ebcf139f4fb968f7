// Stand-in for BepInEx, the mod loader, which no registry serves: the plugin attribute and the
// plugin base with its config file. Finding and loading plugins is the host's part (example/).
using System;
using System.IO;
using BepInEx.Configuration;
using UnityEngine;

namespace BepInEx;

/// <summary>
/// Names a plugin: its GUID names its config file.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class BepInPlugin : Attribute
{
    public BepInPlugin(string GUID, string Name, string Version)
    {
        this.GUID = GUID;
        this.Name = Name;
        this.Version = Version;
    }

    public string GUID { get; }
    public string Name { get; }
    public string Version { get; }
}

/// <summary>
/// Base of a plugin. Its Config is BepInEx/config/&lt;GUID&gt;.cfg under the current directory.
/// </summary>
public abstract class BaseUnityPlugin : MonoBehaviour
{
    protected BaseUnityPlugin()
    {
        BepInPlugin info = (BepInPlugin)Attribute.GetCustomAttribute(GetType(), typeof(BepInPlugin));
        Config = new ConfigFile(Path.Combine("BepInEx", "config", info.GUID + ".cfg"));
    }

    public ConfigFile Config { get; }
}
