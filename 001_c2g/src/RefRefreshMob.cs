/*
 * Holds one monster-wave row keyed by ID. It ties a DungeonID, a Group and a CreatWave to the mobs
 * to spawn, their positions, a delay and a Key/Value pair of ints.
 */
using System.Collections.Generic;

/// <summary>
/// Monster waves of a dungeon.
/// </summary>
public class RefRefreshMob : SQLDataBase<int, RefRefreshMob>
{
    [PrimaryKey]
    public int ID;
    public int DungeonID;
    public int Group;
    public int CreatWave;
    public List<int> MobID;
    public List<string> Pos;
    public int CreatDelay;
    public int Key;
    public int Value;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        DungeonID = GetInt("DungeonID");
        Group = GetInt("Group");
        CreatWave = GetInt("CreatWave");
        MobID = GetList<int>("MobID", typeof(int));
        // Pos is read with an explicit ';' separator, whereas MobID uses GetList's default.
        Pos = GetList<string>(GetString("Pos"), typeof(string), ';');
        CreatDelay = GetInt("CreatDelay");
        Key = GetInt("Key");
        Value = GetInt("Value");
    }
}
