/*
 * Holds suit set-bonus rows, each tied to the equipped-item count its bonus needs, and picks the
 * tier that is active for a given count. GetSuitAttrList sorts a suit's rows by that count, and
 * GetSuitAttribute walks the sorted list.
 */
using System.Collections.Generic;

public class RefSuitAttribute : SQLDataBase<int, RefSuitAttribute>
{
    [PrimaryKey]
    public int ID;
    public int SuitID;
    public int EquipedCount;
    public List<BuffType> AttrType;
    public List<int> AttrValue;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = this.GetInt("ID");
        SuitID = GetInt("SuitID");
        EquipedCount = GetInt("EquipedCount");
        AttrType = GetList<BuffType>("AttrType", typeof(BuffType));
        AttrValue = GetList<int>("AttrValue", typeof(int));
    }

    /// <summary>
    /// Returns the tier with the highest EquipedCount that does not exceed _equipedCount, or null
    /// for a suit with no rows or a count below the first threshold. With thresholds 2, 4 and 6, a
    /// count of 1 gives null, 3 gives the 2 tier, 4 the 4 tier and 9 the 6 tier.
    /// </summary>
    public static RefSuitAttribute GetSuitAttribute(int _suitID, int _equipedCount)
    {
        List<RefSuitAttribute> attrList = GetSuitAttrList(_suitID);
        RefSuitAttribute attribute = null;
        int count = attrList.Count;
        if(count == 0) { return attribute; }
        if(_equipedCount < attrList[0].EquipedCount) { return attribute; }
        // Returning the top tier here means any count that reaches the loop lies below the last
        // threshold, so in the sorted list the loop returns before i + 1 can pass the end.
        if(_equipedCount >= attrList[count - 1].EquipedCount) { return attrList[count - 1]; }
        for (int i = 0;i < count;i++)
        {
            if (_equipedCount >= attrList[i].EquipedCount && _equipedCount < attrList[i + 1].EquipedCount)
            {
                return attrList[i];
            }
        }
        return attribute;
    }

    public static List<RefSuitAttribute> GetSuitAttrList(int _suitID)
    {
        List<RefSuitAttribute> attrList = new List<RefSuitAttribute>();
        var all = GetAll();
        foreach (var item in all)
        {
            if (item.SuitID == _suitID)
            {
                attrList.Add(item as RefSuitAttribute);
            }
        }
        attrList.Sort(Sort);
        return attrList;
    }

    public static int Sort(RefSuitAttribute x,RefSuitAttribute y)
    {
        return x.EquipedCount.CompareTo(y.EquipedCount);
    }

    /// <summary>
    /// Starts with the localized equipped-count text, then appends " name+value" for each
    /// attribute, pairing AttrType and AttrValue by index.
    /// </summary>
    public string GetAttrString()
    {
        string str = RefLanguage.GetLang("SuitEquipedCount", EquipedCount);
        for(int i = 0;i < AttrType.Count;i++)
        {
            var buffType = AttrType[i];
            string addStr = string.Format("{0}+{1}", GeneralDefine.GetPropName(buffType), AttrValue[i]);
            str += " " + addStr;
        }
        return str;
    }
}
