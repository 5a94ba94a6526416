/*
 * Turns spawn point names into positions and rotations and filters the RefRefreshMob table by
 * level and wave. A name is first looked up as a scene object, and only when none is found is it
 * read as "x,y,z".
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level's spawn points and its monster waves. A point is an object of the loaded scene found
/// by its name; a name written as "x,y,z" is that point itself. Waves come from RefRefreshMob.
/// </summary>
public class MobRefreshMgr : PluginSingleton<MobRefreshMgr>
{
    public Vector3 GetPosByName(string _name)
    {
        Transform point = FindPoint(_name);
        if (point != null)
        {
            return point.position;
        }
        // With no object named "1.5,0,-2" this returns (1.5, 0, -2); a name that is neither an
        // object nor three numbers gives Vector3.zero.
        return ParseVector(_name);
    }

    public Vector3 GetPosByID(int _dungeonId, string _name)
    {
        return GetPosByName(_name);
    }

    public Vector3 GetEularByID(int _dungeonId, string _name)
    {
        Transform point = FindPoint(_name);
        // No object means zero rotation, even for a name that parses as a position.
        return point != null ? point.eulerAngles : Vector3.zero;
    }

    /// <summary>
    /// Every spawn of the level, by its id.
    /// </summary>
    public Dictionary<int, RefRefreshMob> GetDungeonMob(int _dungeonId)
    {
        Dictionary<int, RefRefreshMob> result = new Dictionary<int, RefRefreshMob>();
        // Scans the whole table on each call; a repeated ID keeps the last entry read.
        foreach (RefRefreshMob mob in RefRefreshMob.GetAll())
        {
            if (mob.DungeonID == _dungeonId)
            {
                result[mob.ID] = mob;
            }
        }
        return result;
    }

    public Dictionary<int, RefRefreshMob> GetDungeonMobWithWave(int _dungeonId, int _wave)
    {
        Dictionary<int, RefRefreshMob> result = new Dictionary<int, RefRefreshMob>();
        // Filters the level's spawns again by CreatWave, so each call also rescans the whole
        // table.
        foreach (RefRefreshMob mob in GetDungeonMob(_dungeonId).Values)
        {
            if (mob.CreatWave == _wave)
            {
                result[mob.ID] = mob;
            }
        }
        return result;
    }

    private static Transform FindPoint(string _name)
    {
        if (string.IsNullOrEmpty(_name))
        {
            return null;
        }
        // GameObject.Find returns only active objects, so a hidden point falls back to parsing.
        GameObject go = GameObject.Find(_name);
        return go == null ? null : go.transform;
    }

    private static Vector3 ParseVector(string _value)
    {
        Vector3 result = Vector3.zero;
        if (string.IsNullOrEmpty(_value))
        {
            return result;
        }
        string[] parts = _value.Split(',');
        float v;
        // Invariant culture makes "1.5" parse the same on any locale; if x fails or there are not
        // exactly three parts, the whole result stays zero.
        if (parts.Length == 3 && float.TryParse(parts[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v))
        {
            result.x = v;
            // A part that fails to parse leaves that axis at 0, because TryParse writes 0 on
            // failure.
            float.TryParse(parts[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result.y);
            float.TryParse(parts[2], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result.z);
        }
        return result;
    }
}
