/*
 * Holds one gem row from a SQL-backed table. LoadByLine copies the columns into fields, then
 * OnLoadHandle packs the four attribute/value list pairs into attributesList and valuesList so
 * they can be read by position. GetAttrs, GetAllViewAttr and GetGemAddition read those caches,
 * taking one attribute per element type and picking the entry inside each list by equipment slot
 * region or by tier. GetUpgradeNeedExp follows NextID to another row of the same table. The caches
 * start as empty lists and are filled only by OnLoadHandle, so the attribute queries depend on
 * that call having run after loading.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGem : SQLDataBase<int, RefGem>
{
    [PrimaryKey]
    public int ID;
    public int NextID;
    /// <summary>
    /// Filled from the column named "BestExp". GetUpgradeNeedExp treats it as a cumulative amount
    /// and subtracts it from the next row's value.
    /// </summary>
    public int BeseExp;
    public string Icon;
    public int Level;
    /// <summary>
    /// The number of element types drives the gem queries. More than one makes IsMixGem true, four
    /// or more makes IsChaosGem true, and GetAttrs and GetAllViewAttr read one attribute pair per
    /// entry.
    /// </summary>
    public List<ElementType> Type;
    public int SameTypeAddExp;
    public string Name;
    public string Description;
    // 属性
    public List<BuffType> AttributeOne;
    public List<int> ValueOne;
    public List<BuffType> AttributeTwo;
    public List<int> ValueTwo;
    public List<BuffType> AttributeThree;
    public List<int> ValueThree;

    public List<BuffType> AttributeFour;
    public List<int> ValueFour;

    //缓存
    [Ignore]
    public List<List<BuffType>> attributesList = new List<List<BuffType>>();
    public List<List<int>> valuesList = new List<List<int>>();
    
    public RefGem()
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
        NextID = GetInt("NextID");
        BeseExp = GetInt("BestExp");
        Icon = GetString("Icon");
        Type = GetList<ElementType>("Type", typeof(ElementType));
        Level = GetInt("Level");
        Name = GetString("Name");
        Description = GetString("Description");
        SameTypeAddExp = GetInt("SameTypeAddExp");
        AttributeOne = GetList<BuffType>("AttributeOne", typeof(BuffType));
        ValueOne = GetList<int>("ValueOne", typeof(int));
        AttributeTwo = GetList<BuffType>("AttributeTwo", typeof(BuffType));
        ValueTwo = GetList<int>("ValueTwo", typeof(int));
        AttributeThree = GetList<BuffType>("AttributeThree", typeof(BuffType));
        ValueThree = GetList<int>("ValueThree", typeof(int));

        AttributeFour = GetList<BuffType>("AttributeFour", typeof(BuffType));
        ValueFour = GetList<int>("ValueFour", typeof(int));
    }
    
    public override void OnLoadHandle(bool isFirst)
    {
        base.OnLoadHandle(isFirst);
        // Clearing first keeps both lists at exactly four entries if the handler runs again on the
        // same object.
        attributesList.Clear();
        valuesList.Clear();

        attributesList.Add(AttributeOne);
        valuesList.Add(ValueOne);

        attributesList.Add(AttributeTwo);
        valuesList.Add(ValueTwo);

        attributesList.Add(AttributeThree);
        valuesList.Add(ValueThree);

        attributesList.Add(AttributeFour);
        valuesList.Add(ValueFour);
    }

    public static RefGem GetRef(int _refId, bool _log = true)
    {
        RefGem _ref = null;
        _ref = RefGem.GetDataByKey(_refId);
        return _ref;
    }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }

    public string GetDesc()
    {
        return RefLanguage.GetLang(Description);
    }

    public string GetNameColor()
    {
        return RefGeneral.GetStringValue(Icon, "");
    }

    public bool IsMixGem()
    {
        return Type.Count > 1;
    }
    
    public bool IsChaosGem()
    {
        return Type.Count >= 4;
    }

    /// <summary>
    /// 升级需要的物品经验值
    /// </summary>
    /// <returns></returns>
    public int GetUpgradeNeedExp()
    {
        int baseExp = 0;
        if (NextID == -1)
        {
            return 0;
        }
        // Example: BeseExp 100 on this row and 250 on the next row gives 150.
        var nextRefGem = RefGem.GetRef(NextID);
        baseExp = nextRefGem.BeseExp - BeseExp;
        return baseExp;
    }

    
    /// <summary>
    /// 获取品格等级宝石UI名称
    /// </summary>
    /// <returns></returns>
    public string QualityLevelIconString()
    {
        string zeroStr = Level >= 16 ? "" : "0";
        // Level is written in lowercase hex and padded to two digits below 16: Level 5 gives
        // ESLV05, Level 10 gives ESLV0a, Level 16 gives ESLV10.
        string levelHexadecimalStr = Level.ToString("x");
        return string.Format("ESLV{0}{1}",zeroStr, levelHexadecimalStr);
    }


    /// <summary>
    /// 根据装备的槽位获取宝石的属性槽位
    /// </summary>
    /// <param name="_equipedIdx">装备的槽位(1~9)</param>
    /// <returns></returns>
    public static int SlotIndexArena(int _equipedIdx)
    {
        // Slots 1 to 3 map to 0, 4 to 6 map to 1 and 7 to 9 map to 2. Values of 10 or more give
        // -1, while 0 and negatives fall into the first branch and give 0.
        if (_equipedIdx < 4)
        {
            return 0;
        }
        else if (_equipedIdx >= 4 && _equipedIdx < 7)
        {
            return 1;
        }
        else if (_equipedIdx >= 7 && _equipedIdx < 10)
        {
            return 2;
        }
        return -1;
    }

    /// <summary>
    /// 获取宝石的属性信息
    /// </summary>
    /// <param name="_equipedIdx">取决于装备的槽位(1~9)</param>
    /// <returns></returns>
    public List<AttrInfo> GetAttrs(int _equipedIdx)
    {
        List<AttrInfo> attrInfos = new List<AttrInfo>();
        int slotIdx = -1;
        slotIdx = SlotIndexArena(_equipedIdx);
        // An out-of-range slot logs an error and returns the empty list, so callers still get a
        // list.
        if (slotIdx == -1)
        {
            Debug.LogError(string.Format("Error!!! 宝石装备槽位区域为1~9,当前值{0}错误！",_equipedIdx));
            return attrInfos;
        }
        // Builds one AttrInfo per element type, taken from the pair at the same position and the
        // entry at the slot region index.
        for (int i = 0; i < Type.Count; i++)
        {
            List<BuffType> buffTypesLst = attributesList[i];
            List<int> valsTypesLst = valuesList[i];
            AttrInfo info = new AttrInfo();
            info.SetValue(buffTypesLst[slotIdx], valsTypesLst[slotIdx]);
            attrInfos.Add(info);
        }
        return attrInfos;
    }

    /// <summary>
    /// 获得宝石的所有属性,一级年，二级年，三级年
    /// </summary>
    /// <returns></returns>
    public List<GemViewAttr> GetAllViewAttr()
    {
        List<GemViewAttr> attrLst = new List<GemViewAttr>();
        // Builds three tiers from indexes 0 to 2 of each list, matching the three values
        // SlotIndexArena can return. SetData receives the tier index together with its attributes.
        for (int i = 0; i < 3; i++)
        {
            GemViewAttr attrInfo = new GemViewAttr();
            List<AttrInfo> attrs = new List<AttrInfo>();
            for (int j = 0; j < Type.Count; j++)
            {
                List<BuffType> buffTypesLst = attributesList[j];
                List<int> valsTypesLst = valuesList[j];
                AttrInfo info = new AttrInfo();
                info.SetValue(buffTypesLst[i], valsTypesLst[i]);
                attrs.Add(info);
            }
            attrInfo.SetData(i,attrs);
            attrLst.Add(attrInfo);
        }
        return attrLst;
    }

    /// <summary>
    /// 获得宝石的额外属性
    /// </summary>
    /// <param name="_type"></param>
    /// <param name="_equipedIdx"></param>
    /// <returns></returns>
    public int GetGemAddition(BuffType _type, int _equipedIdx)
    {
        int total = 0;
        List<AttrInfo> attrs = GetAttrs(_equipedIdx);
        for (int i = 0; i < attrs.Count; i++)
        {
            // Several pairs can share a buff type, so matching values are summed. An invalid slot
            // yields 0 because GetAttrs then returns an empty list.
            if (attrs[i].buffType == _type)
            {
                total += attrs[i].AttrValue;
            }
        }
        return total;
    }
}
