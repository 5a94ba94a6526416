/*
 * Holds one row of cheer-condition reference data keyed by CheerNo, filled column by column from a
 * parsed line, and offers lookup by cheer number plus a comparison that orders cheer numbers by
 * their TeamOrder.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefCheerCondition : SQLDataBase<int, RefCheerCondition>
{
    [PrimaryKey]
    public int CheerNo;

    public int TeamOrder;
    public int NeedLevel;
    public int NeedVip;
    public int CostCrystal;

    public RefCheerCondition() : base() { }
    
    /// <summary>
    /// Returns the same column name as the field marked PrimaryKey.
    /// </summary>
    public override string GetFirstKeyName()
    {
        return "CheerNo";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);

        CheerNo = GetInt("CheerNo");

        TeamOrder = GetInt("TeamOrder");
        NeedLevel = GetInt("NeedLevel");
        NeedVip = GetInt("NeedVip");
        CostCrystal = GetInt("CostCrystal");
    }

    public static RefCheerCondition GetCheerCondition(int _number)
    {
        RefCheerCondition data = null;
        data = GetDataByKey(_number);
        return data;
    }

    /// <summary>
    /// Suits List.Sort: TeamOrder 2 against 5 gives a negative result, so the first cheer sorts
    /// earlier.
    /// </summary>
    public static int SortTeamOrder(int _cheerNo1, int _cheerNo2)
    {
        RefCheerCondition trainData1 = GetCheerCondition(_cheerNo1);
        RefCheerCondition trainData2 = GetCheerCondition(_cheerNo2);
        return trainData1.TeamOrder.CompareTo(trainData2.TeamOrder);
    }
}
