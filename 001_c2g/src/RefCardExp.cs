using System.Collections.Generic;

/// <summary>
/// Card levels 1..n and the exp to the next level.
/// </summary>
public class RefCardExp : SQLDataBase<int, RefCardExp>
{
    [PrimaryKey]
    public int Level;
    public int UpExp;

    public override string GetFirstKeyName()
    {
        return "Level";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Level = GetInt("Level");
        UpExp = GetInt("UpExp");
    }

    /// <summary>
    /// Exp a card needs to go from _level to the next level.
    /// </summary>
    public static int GetUpgradeExp(int _level)
    {
        RefCardExp data = RefCardExp.GetDataByKey(_level);
        return data == null ? 0 : data.UpExp;
    }

    /// <summary>
    /// Exp needed to reach _level from level 1.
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
        while (level < RefCardExp.Count() && _totalExp >= GetUpgradeExp(level))
        {
            _totalExp -= GetUpgradeExp(level);
            level++;
        }
        return level;
    }
}
