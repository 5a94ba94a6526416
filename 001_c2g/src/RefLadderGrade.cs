using System.Collections.Generic;

/// <summary>
/// Ladder grades by level and difficulty, with the mail of their daily reward.
/// </summary>
public class RefLadderGrade : SQLDataBase<int, RefLadderGrade>
{
    [PrimaryKey]
    public int ID;
    public int LadderLevel;
    public LadderDifficultyType Type;
    public int Season;
    public string Name;
    public string Icon;
    public string Material;
    public int DailyReward;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        LadderLevel = GetInt("LadderLevel");
        Type = (LadderDifficultyType)GetEnum("Type", typeof(LadderDifficultyType));
        Season = GetInt("Season");
        Name = GetString("Name");
        Icon = GetString("Icon");
        Material = GetString("Material");
        DailyReward = GetInt("DailyReward");
    }

    /// <summary>
    /// The grade of _level at _type, or null.
    /// </summary>
    public static RefLadderGrade GetLadderGrade(int _level, LadderDifficultyType _type)
    {
        return RefLadderGrade.GetAll().Find(x => x.LadderLevel == _level && x.Type == _type);
    }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }

    /// <summary>
    /// Higher ladder levels first.
    /// </summary>
    public static int SortDescending(RefLadderGrade _a, RefLadderGrade _b)
    {
        return _b.LadderLevel.CompareTo(_a.LadderLevel);
    }
}
