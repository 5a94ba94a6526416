using System.Collections.Generic;

/// <summary>
/// Tips shown at random while the game loads.
/// </summary>
public class RefRandomLoadingTips : SQLDataBase<string, RefRandomLoadingTips>
{
    [PrimaryKey]
    public string TipsID;
    public string Tips;

    public override string GetFirstKeyName()
    {
        return "TipsID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        TipsID = GetString("TipsID");
        Tips = GetString("Tips");
    }

    /// <summary>
    /// A random row, or null when the table is empty.
    /// </summary>
    public static RefRandomLoadingTips RandomTips()
    {
        List<RefRandomLoadingTips> all = RefRandomLoadingTips.GetAll();
        if (all.Count == 0)
        {
            return null;
        }
        return all[UnityEngine.Random.Range(0, all.Count)];
    }

    /// <summary>
    /// The tip's language key.
    /// </summary>
    public string GetTips()
    {
        return Tips;
    }
}
