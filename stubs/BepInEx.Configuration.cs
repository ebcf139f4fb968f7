// Stand-in for BepInEx's configuration, which no registry serves: a plugin's .cfg file read and
// written as plain text, and the settings bound from it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;

namespace BepInEx.Configuration;

/// <summary>
/// A plugin's settings file: "key = value" lines under "[section]" headers, "#" comments.
/// </summary>
public class ConfigFile
{
    private readonly string m_path;
    private readonly Dictionary<(string, string), string> m_read = new();
    private readonly List<(string Section, string Text)> m_bound = new();

    public ConfigFile(string configPath)
    {
        m_path = configPath;
        if (!File.Exists(configPath)) return;
        string section = "";
        foreach (string raw in File.ReadAllLines(configPath))
        {
            string line = raw.Trim();
            int equals = line.IndexOf('=');
            if (line.StartsWith("[") && line.EndsWith("]")) section = line.Substring(1, line.Length - 2).Trim();
            else if (!line.StartsWith("#") && equals > 0) m_read[(section, line.Substring(0, equals).Trim())] = line.Substring(equals + 1).Trim();
        }
    }

    /// <summary>
    /// Binds a setting to the value that the file gives it, or to the default when the file has
    /// no such key or its value does not parse, then saves the file with every setting bound so
    /// far, so that an absent file is written with the defaults.
    /// </summary>
    public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
    {
        ConfigEntry<T> entry = new() { Value = defaultValue };
        if (m_read.TryGetValue((section, key), out string text))
        {
            try { entry.Value = (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(text); }
            catch (ArgumentException) { }
        }
        string value = Convert.ToString(entry.Value, CultureInfo.InvariantCulture);
        string fallback = Convert.ToString(defaultValue, CultureInfo.InvariantCulture);
        m_bound.Add((section, $"## {description}\n# Default value: {fallback}\n{key} = {value}\n"));
        Save();
        return entry;
    }

    private void Save()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(m_path)));
        IEnumerable<string> sections = m_bound.GroupBy(b => b.Section)
            .Select(g => $"[{g.Key}]\n\n" + string.Join("\n", g.Select(b => b.Text)));
        File.WriteAllText(m_path, string.Join("\n", sections));
    }
}

/// <summary>
/// One bound setting.
/// </summary>
public class ConfigEntry<T>
{
    public T Value { get; set; }
}
