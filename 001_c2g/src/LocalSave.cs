using UnityEngine;

/// <summary>
/// Values kept on this device between runs, through PlayerPrefs.
/// </summary>
public class LocalSave
{
    public static bool HasKey(string _key)
    {
        return PlayerPrefs.HasKey(_key);
    }

    public static int GetInt(string _key)
    {
        return PlayerPrefs.GetInt(_key, 0);
    }

    public static void SetInt(string _key, int _value)
    {
        PlayerPrefs.SetInt(_key, _value);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// A bool is kept as the int 1 or 0; a missing key reads false.
    /// </summary>
    public static bool GetBool(string _key)
    {
        return PlayerPrefs.GetInt(_key, 0) == 1;
    }

    public static void SetBool(string _key, bool _value)
    {
        SetInt(_key, _value ? 1 : 0);
    }

    public static string GetString(string _key)
    {
        return PlayerPrefs.GetString(_key, string.Empty);
    }

    public static void SetString(string _key, string _value)
    {
        PlayerPrefs.SetString(_key, _value);
        PlayerPrefs.Save();
    }
}
