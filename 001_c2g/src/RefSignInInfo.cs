/*
 * Holds one sign-in row per month, keyed by Month, with an int list of VIP reward counts. GetRef
 * fetches the row for a month number.
 */
using System.Collections.Generic;

/// <summary>
/// Monthly sign-in: the VIP bonus of each day.
/// </summary>
public class RefSignInInfo : SQLDataBase<int, RefSignInInfo>
{
    [PrimaryKey]
    public int Month;
    public List<int> VIPRewardCountList;

    public override string GetFirstKeyName()
    {
        return "Month";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Month = GetInt("Month");
        VIPRewardCountList = GetList<int>("VIPRewardCountList", typeof(int));
    }

    /// <summary>
    /// The key is the month number itself.
    /// </summary>
    public static RefSignInInfo GetRef(int _month)
    {
        return RefSignInInfo.GetDataByKey(_month);
    }
}
