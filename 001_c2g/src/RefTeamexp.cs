using System.Collections.Generic;

/// <summary>
/// Team levels 1..n: the exp to the next level, the energy cap and how many battle and reserve slots are open.
/// </summary>
public class RefTeamexp : SQLDataBase<int, RefTeamexp>
{
    [PrimaryKey]
    public int Level;
    public int UpExp;
    public int MaxEnergy;
    public int BattleNumber;
    public int LittleFriendNumber;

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
        BattleNumber = GetInt("BattleNumber");
        LittleFriendNumber = GetInt("LittleFriendNumber");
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
    /// The lowest team level whose row opens battle slot _slot (1-based); 0 when none does.
    /// </summary>
    public static int GetOpenBattleLevel(int _slot)
    {
        foreach (RefTeamexp data in RefTeamexp.GetAll())
        {
            if (data.BattleNumber >= _slot)
            {
                return data.Level;
            }
        }
        return 0;
    }

    /// <summary>
    /// The lowest team level whose row opens reserve (little friend) slot _slot (1-based); 0 when none does.
    /// </summary>
    public static int GetOpenLittleFriendLevel(int _slot)
    {
        foreach (RefTeamexp data in RefTeamexp.GetAll())
        {
            if (data.LittleFriendNumber >= _slot)
            {
                return data.Level;
            }
        }
        return 0;
    }
}
