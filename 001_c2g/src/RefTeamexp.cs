using System.Collections.Generic;

/// <summary>
/// Team levels 1..n: the exp to the next level and the energy cap.
/// </summary>
public class RefTeamexp : SQLDataBase<int, RefTeamexp>
{
    [PrimaryKey]
    public int Level;
    public int UpExp;
    public int MaxEnergy;

    public override string GetFirstKeyName()
    {
        return "Level";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Level = GetInt("Level");
        UpExp = GetInt("UpExp");
        MaxEnergy = GetInt("MaxEnergy");
    }

    public static RefTeamexp GetRefTeamexp(int _level)
    {
        return RefTeamexp.GetDataByKey(_level);
    }

    /// <summary>
    /// Exp needed to go from _level to the next level.
    /// </summary>
    public static int GetUpgradeExp(int _level)
    {
        RefTeamexp data = GetRefTeamexp(_level);
        return data == null ? 0 : data.UpExp;
    }

    /// <summary>
    /// Exp needed to reach _level from level 1: the UpExp of levels 1 to _level-1.
    /// </summary>
    public static int GetTotalExp(int _level)
    {
        int total = 0;
        for (int i = 1; i < _level; ++i)
        {
            total += GetUpgradeExp(i);
        }
        return total;
    }

    /// <summary>
    /// The level a total exp reaches, capped at the last level.
    /// </summary>
    public static int GetLevelByExp(int _totalExp)
    {
        int level = 1;
        while (level < RefTeamexp.Count() && _totalExp >= GetUpgradeExp(level))
        {
            _totalExp -= GetUpgradeExp(level);
            level++;
        }
        return level;
    }

    /// <summary>
    /// The team level that opens battle slot _index (1-based): the UnlockLevel of OpenBattle1, 2...;
    /// 0 when the table has no such row.
    /// </summary>
    public static int GetOpenBattleLevel(int _index)
    {
        return GetUnlockLevel(UnlockType.OpenBattle1 + (_index - 1));
    }

    /// <summary>
    /// The team level that opens reserve (little friend) slot _index (1-based): OpenReserve1, 2...
    /// </summary>
    public static int GetOpenLittleFriendLevel(int _index)
    {
        return GetUnlockLevel(UnlockType.OpenReserve1 + (_index - 1));
    }

    private static int GetUnlockLevel(UnlockType _type)
    {
        RefUnlockFunction data = RefUnlockFunction.GetUnlockData(_type);
        return data == null ? 0 : data.UnlockLevel;
    }
}
