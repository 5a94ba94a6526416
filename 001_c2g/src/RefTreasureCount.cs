/*
 * Holds rows that give an extra gold amount per group, and reports the largest amount set for a
 * group.
 */
using System.Collections.Generic;
using UnityEngine;


public class RefTreasureCount : SQLDataBase<int, RefTreasureCount>
{
    [PrimaryKey]
    public int ID;
    public int Group;
    public int Digit;
    public int AddedGoldNum;


    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = this.GetInt("ID");
        Group = GetInt("Group");
        Digit = GetInt("Digit");
        AddedGoldNum = GetInt("AddedGoldNum");
    }

    /// <summary>
    /// Returns the highest AddedGoldNum among the group's rows. The running maximum starts at 0, so
    /// an unknown group, or one whose values are all negative, yields 0; the rows are copied into a
    /// list before the scan.
    /// </summary>
    public static int GetCurAddNum(int group)
    {
        int addNum = 0;
        List<RefTreasureCount> list = new List<RefTreasureCount>(GetAll());
        for (int i = 0; i < list.Count; ++i)
        {
            RefTreasureCount cur = list[i];
            if (cur.Group == group)
            {
                addNum = Mathf.Max(addNum, cur.AddedGoldNum);
            }
        }
        return addNum;
    }
}
