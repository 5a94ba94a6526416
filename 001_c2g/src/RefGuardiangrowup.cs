/*
 * Describes one growth step for guardians of a given rating and level: the items and counts it
 * costs, a required level, a chip count and a growth rate.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuardiangrowup : SQLDataBase<int, RefGuardiangrowup>
{
    [PrimaryKey]
    public int ID;
    public CardQuality_Type Rating;
    public int Level;
    public List<int> costItemList;
    public List<int> costItemCount;
    public int NeedLevel;
    public int cardChipCount;
    public int GrowthRate;

    public RefGuardiangrowup()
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
        NeedLevel = GetInt("NeedLevel");
        // cardChipCount is filled from the column named "Fragment".
        cardChipCount = GetInt("Fragment");
        GrowthRate = GetInt("GrowthRate");
    }
    
    public static RefGuardiangrowup getGuardiangrowupBylevel(int _level, CardQuality_Type _Rating)
    {
        RefGuardiangrowup _ref = null;
        // Scans every row without stopping at a match, so if several rows share the same level and
        // rating, the last one enumerated wins. Null means no row matched.
        foreach (var item in RefGuardiangrowup.GetAll())
        {
            if (item.Level == _level && item.Rating == _Rating)
            {
                _ref = item;
            }
        }
        return _ref;
    }
}
