using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's settings, read from a text file under Resources (Assets/Resources/Config.txt for
/// GetConfig("Config")), one "name=value" a line. The public fields are filled from the names that
/// match them; ApplyConfig copies a set of addresses (e.g. the "release_..." lines) to the statics,
/// which are kept through LocalSave, so they hold until the next version applies them again.
/// </summary>
public class Config
{
    public string version = string.Empty;
    public string cdebugName = string.Empty;
    public string release_tgwIP = string.Empty;
    public string release_tgwPort = string.Empty;

    public Dictionary<string, string> values = new Dictionary<string, string>();

    private static Dictionary<string, Config> configs = new Dictionary<string, Config>();

    public static string FirstUrl
    {
        get { return LocalSave.GetString("Config.FirstUrl"); }
        set { LocalSave.SetString("Config.FirstUrl", value); }
    }

    public static string Center_IP
    {
        get { return LocalSave.GetString("Config.Center_IP"); }
        set { LocalSave.SetString("Config.Center_IP", value); }
    }

    public static string Center_PORT
    {
        get { return LocalSave.GetString("Config.Center_PORT"); }
        set { LocalSave.SetString("Config.Center_PORT", value); }
    }

    public static string DelPlatform
    {
        get { return LocalSave.GetString("Config.DelPlatform"); }
        set { LocalSave.SetString("Config.DelPlatform", value); }
    }

    /// <summary>
    /// The settings file of that name under Resources, read once; a missing file gives empty
    /// settings.
    /// </summary>
    public static Config GetConfig(string _name)
    {
        Config cfg;
        if (!configs.TryGetValue(_name, out cfg))
        {
            cfg = new Config();
            cfg.values = ReadValues(_name);
            foreach (System.Reflection.FieldInfo field in typeof(Config).GetFields())
            {
                string value;
                if (field.FieldType == typeof(string) && cfg.values.TryGetValue(field.Name, out value))
                {
                    field.SetValue(cfg, value);
                }
            }
            configs[_name] = cfg;
        }
        return cfg;
    }

    /// <summary>
    /// Copies each "_prefix_Name" setting of the Config file to the static Name
    /// (FirstUrl, Center_IP, Center_PORT, DelPlatform).
    /// </summary>
    public static void ApplyConfig(string _prefix)
    {
        foreach (KeyValuePair<string, string> pair in GetConfig("Config").values)
        {
            if (pair.Key.StartsWith(_prefix + "_"))
            {
                System.Reflection.PropertyInfo property = typeof(Config).GetProperty(pair.Key.Substring(_prefix.Length + 1));
                if (property != null)
                {
                    property.SetValue(null, pair.Value);
                }
            }
        }
    }

    /// <summary>
    /// The "name=value" lines of a text file under Resources.
    /// </summary>
    public static Dictionary<string, string> ReadValues(string _name)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        TextAsset text = Resources.Load(_name, typeof(TextAsset)) as TextAsset;
        if (text == null)
        {
            Debug.LogError("Config not found: " + _name);
            return values;
        }
        foreach (string line in text.text.Split('\n'))
        {
            int index = line.IndexOf('=');
            if (index > 0)
            {
                values[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
            }
        }
        return values;
    }
}
