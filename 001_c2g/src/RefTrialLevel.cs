using System.Collections.Generic;

/// <summary>
/// The trials' levels: a trial mode's level at a difficulty and the reward row its notice shows.
/// </summary>
public class RefTrialLevel : SQLDataBase<int, RefTrialLevel>
{
    [PrimaryKey]
    public int ID;
    public TrialLevelType TrialType;
    public int Difficulty;
    public int LevelID;
    public int RewardID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        TrialType = (TrialLevelType)GetEnum("TrialType", typeof(TrialLevelType));
        Difficulty = GetInt("Difficulty");
        LevelID = GetInt("LevelID");
        RewardID = GetInt("RewardID");
    }

    public static RefTrialLevel GetTrialLevel(TrialLevelType _type, int _difficulty)
    {
        return GetAll().Find(x => x.TrialType == _type && x.Difficulty == _difficulty);
    }
}
