/*
 * Holds one prize row keyed by its own ID, tying a Season and a LadderDifficultyType to a
 * RewardName and a MailID. Neither Season nor Type is the key, so many rows can share them.
 */
using System.Collections.Generic;

/// <summary>
/// Ladder season prizes by difficulty.
/// </summary>
public class RefLadderSeasonPrize : SQLDataBase<int, RefLadderSeasonPrize>
{
    [PrimaryKey]
    public int ID;
    public int Season;
    public LadderDifficultyType Type;
    public string RewardName;
    public int MailID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Season = GetInt("Season");
        Type = (LadderDifficultyType)GetEnum("Type", typeof(LadderDifficultyType));
        RewardName = GetString("RewardName");
        MailID = GetInt("MailID");
    }
}
