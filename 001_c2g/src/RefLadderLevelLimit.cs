/*
 * Holds one row per LadderDifficultyType, with the enum itself as the key, giving a lower and an
 * upper team-level bound. GetLadderLevelLimit fetches the row for a difficulty.
 */
using System.Collections.Generic;

/// <summary>
/// The team levels of each ladder difficulty.
/// </summary>
public class RefLadderLevelLimit : SQLDataBase<LadderDifficultyType, RefLadderLevelLimit>
{
    [PrimaryKey]
    public LadderDifficultyType Type;
    /// <summary>
    /// Both bounds load as plain ints, with no check made between them.
    /// </summary>
    public int LevelLowerLimit;
    public int LevelUpperLimit;

    public override string GetFirstKeyName()
    {
        return "Type";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Type = (LadderDifficultyType)GetEnum("Type", typeof(LadderDifficultyType));
        LevelLowerLimit = GetInt("LevelLowerLimit");
        LevelUpperLimit = GetInt("LevelUpperLimit");
    }

    public static RefLadderLevelLimit GetLadderLevelLimit(LadderDifficultyType _type)
    {
        return RefLadderLevelLimit.GetDataByKey(_type);
    }
}
