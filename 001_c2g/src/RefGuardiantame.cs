/*
 * Describes one tame step per rating and level: its item costs, the growth level it needs and a
 * ShieldAddition value. OnGetGuardiantameByLv finds a row by rating and level.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuardiantame : SQLDataBase<int, RefGuardiantame>
{
    [PrimaryKey]
    public int ID;
    public CardQuality_Type Rating;
    public int Level;
    public List<int> costItemList;
    public List<int> costItemCount;
    public int NeedGrowLevel;
    public int ShieldAddition;

    public RefGuardiantame()
    {

    }

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Rating = (CardQuality_Type)(int)GetEnum("Rating", typeof(CardQuality_Type));
        Level = GetInt("Level");
        costItemList = GetList<int>("CostItemList", typeof(int));
        costItemCount = GetList<int>("CostItemCount", typeof(int));
        NeedGrowLevel = GetInt("NeedGrowLevel");
        ShieldAddition = GetInt("ShieldAddition");
    }
    
    public static RefGuardiantame OnGetGuardiantameByLv(CardQuality_Type Rating, int lv)
    {
        RefGuardiantame _ref = null;
        // Scans the full table with no early exit. The last matching row wins when duplicates
        // exist, and null is returned when none match.
        foreach (var item in RefGuardiantame.GetAll())
        {
            if (item.Level == lv && item.Rating == Rating)
            {
                _ref = item;
            }
        }
        return _ref;
    }
}
