using System.Collections.Generic;

/// <summary>
/// Trial bonus by the stars of the team.
/// </summary>
public class RefTrialStarAddition : SQLDataBase<int, RefTrialStarAddition>
{
    [PrimaryKey]
    public int Star;
    public int Addition;

    public override string GetFirstKeyName()
    {
        return "Star";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Star = GetInt("Star");
        Addition = GetInt("Addition");
    }

    /// <summary>
    /// The bonus, in hundredths of a percent, of the highest row whose Star the team reaches; 0 below the first.
    /// </summary>
    public static int GetHeroStarAddtion(int _star)
    {
        int addition = 0;
        foreach (RefTrialStarAddition data in RefTrialStarAddition.GetAll())
        {
            if (_star >= data.Star)
            {
                addition = data.Addition;
            }
        }
        return addition;
    }
}
