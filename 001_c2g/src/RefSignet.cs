/*
 * Loads signet rows keyed by ID. In OnLoadHandle, each row parses ActivationCondition into four
 * SignetCondition entries. Each entry holds per-element minimum gem counts for Wind, Earth, Water
 * and Fire, paired with the attribute and value at the same index in ActivationAttribute and
 * ActivationValue. GetActivationAttrs checks a CardSignetInfo's gem counts against every parsed
 * condition and returns one attribute for each condition met. SignetCondition.IsMatch and
 * SignetCondUnit.IsMatchUnit apply the same minimum-count test to one condition or one element.
 * FindSignetRefId maps an unlock item ID back to its signet ID.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// 卡片罗盘信息
/// </summary>
public class RefSignet : SQLDataBase<int, RefSignet>
{
    #region 字段定义
    /// <summary>
    /// ID
    /// </summary>
    [PrimaryKey]
    public int ID;
    /// <summary>
    /// 图标
    /// </summary>
    public string Icon;
    /// <summary>
    /// 名字
    /// </summary>
    public string Name;
    /// <summary>
    /// 品质
    /// </summary>
    public CardQuality_Type Quality;
    /// <summary>
    /// 七宝罗盘解锁道具itemid
    /// </summary>
    public int ActivationUniItem;
    /// <summary>
    /// 罗盘激活条件description
    /// </summary>
    public string ActivationCondition;
    /// <summary>
    /// 罗盘激活条件解析:属性类型
    /// </summary>
    public List<BuffType> ActivationAttribute;
    /// <summary>
    /// 罗盘激活条件解析:属性值
    /// </summary>
    public List<int> ActivationValue;
    /// <summary>
    /// 罗盘描述
    /// </summary>
    public String Description;
    /// <summary>
    /// 是否显示(收集图鉴用到)
    /// </summary>
    public bool IsDisplay;
    /// <summary>
    /// 是否开启(收集图鉴用到)
    /// </summary>
    public bool IsUnlock;
    /// <summary>
    /// 罗盘激活条件解析:辅助加载用的
    /// </summary>
    [Ignore]
    public List<SignetCondition> conditions = new List<SignetCondition>();
    #endregion

    public RefSignet()
        : base()
    {
    }

    #region 数据表加载相关
    /// <summary>
    /// 获取第一主键的字段名
    /// </summary>
    /// <returns></returns>
    public override string GetFirstKeyName()
    {
        return "ID";
    }
    /// <summary>
    /// 加载一行数据
    /// </summary>
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        // The Get calls below take only a column name, so they read the row given to this base
        // call; keep it first.
        base.LoadByLine(_value, _line);
        
        ID = GetInt("ID");
        Icon = GetString("Icon");
        Name = GetString("Name");
        Quality = (CardQuality_Type)GetEnum("Quality", typeof(CardQuality_Type));
        ActivationUniItem = GetInt("ActivationUniItem");
        ActivationCondition = GetString("ActivationCondition");
        ActivationAttribute = GetList<BuffType>("ActivationAttribute", typeof(BuffType));
        ActivationValue = GetList<int>("ActivationValue", typeof(int));
        Description = GetString("Description");
        IsDisplay = GetBool("IsDisplay");
        IsUnlock = GetBool("IsUnlock");

    }

    /// <summary>
    /// 处理数据表
    /// </summary>
    public override void OnLoadHandle(bool isFirst)
    {
        base.OnLoadHandle(isFirst);

        // An empty condition logs an error and leaves conditions as it was. On a first load that
        // list is empty, so GetActivationAttrs returns no attributes.
        if (string.IsNullOrEmpty(ActivationCondition))
        {
            Debug.LogError(string.Format("数据配置错误.RefSignet 表的字段ActivationCondition{0}", ActivationCondition));
            return;
        }
        // Empty pieces are dropped before counting, so a trailing ';' is tolerated. Exactly four
        // pieces are required because piece i pairs with ActivationAttribute[i] and
        // ActivationValue[i].
        string[] conditionsKeys = ActivationCondition.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
        if (conditionsKeys.Length != 4)
        {
            Debug.LogError(string.Format("策划配置错误.RefSignet 表的字段ActivationCondition{0}", ActivationCondition));
            return;
        }
        // An exception here is logged, not rethrown, and any conditions built before it stay in
        // the list. One example is ActivationAttribute or ActivationValue holding fewer than four
        // entries.
        try
        {
            // Clearing first keeps a repeated OnLoadHandle from appending a second set of
            // conditions.
            conditions.Clear();
            for (int i = 0; i < conditionsKeys.Length; i++)
            {
                // Each piece is read as an int list with ':' as the separator. Passed to SetData,
                // "2:0:1:0" becomes Wind 2, Earth 0, Water 1, Fire 0.
                List<int> elementStrings = GetList<int>(conditionsKeys[i], typeof(int), ':');
                SignetCondition condition = new SignetCondition();
                AttrInfo data = new AttrInfo();
                data.SetValue(ActivationAttribute[i], ActivationValue[i]);
                condition.SetData(elementStrings,data);
                conditions.Add(condition);
            }
        }
        catch (Exception _e)
        {
            Debug.LogError(_e.ToString());
        }
    }
    #endregion

    public static RefSignet GetRef(int _refId, bool _log = true)
    {
        RefSignet _tmp = null;

        _tmp = RefSignet.GetDataByKey(_refId);

        return _tmp;
    }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }
    /// <summary>
    /// 得到罗盘描述
    /// </summary>
    /// <returns>罗盘描述</returns>
    public string GetDescription()
    {
        return RefLanguage.GetLang(Description);
    }
    /// <summary>
    /// 反向查找罗盘
    /// </summary>
    /// <param name="_itemId">罗盘解锁道具itemId</param>
    /// <returns>罗盘ID</returns>
    public static int FindSignetRefId(int _itemId)
    {
        // The unlock item is stored offset by 60000, so item 15 is searched for as 60015. The scan
        // returns the first matching row in GetAll order.
        int unionItemId = 60000 + _itemId;
        foreach(RefSignet refSignet in RefSignet.GetAll())
        {
            if(refSignet.ActivationUniItem == unionItemId)
            {
                return refSignet.ID;
            }
        }
        // With no match, both IDs are logged and 0 is returned.
        UnityEngine.Debug.LogError("罗盘解锁道具itemId反向查找罗盘,查找不到罗盘解锁道具ID为" + unionItemId + "的罗盘, 罗盘解锁道具itemId: " + _itemId);
        return 0;
    }

    public List<AttrInfo> GetActivationAttrs(CardSignetInfo cardSignet)
    {
        List<AttrInfo> attrs = new List<AttrInfo>();
        // Each element's gem count is read once here, not once per condition.
        int windCount = cardSignet.GetElementGemCount(ElementType.Wind);
        int earthCount = cardSignet.GetElementGemCount(ElementType.Earth);
        int waterCount = cardSignet.GetElementGemCount(ElementType.Water);
        int fireCount = cardSignet.GetElementGemCount(ElementType.Fire);
        // Conditions are independent. Every condition met adds its own attribute, in condition
        // order.
        for (int i = 0; i < conditions.Count; i++)
        {
            SignetCondition condition = conditions[i];
            bool isMatch = true;
            for (int j = 0; j < condition.condUnits.Count; j++)
            {
                SignetCondUnit unit = condition.condUnits[j];
                // A zero count sets no requirement, so a condition whose units are all zero always
                // matches.
                if (unit.count == 0)
                {
                    // count == 0 无效,跳过不处理
                    continue;
                }
                switch (unit.element)
                {
                    case ElementType.Wind:
                        {
                            // Example: with 2 Wind and 1 Earth gems, a condition of Wind 2, Earth
                            // 1 matches. Wind 3 would fail, and the &= keeps isMatch false for the
                            // rest of that condition.
                            isMatch &= (windCount >= unit.count);
                            break;
                        }
                    case ElementType.Earth:
                        {
                            isMatch &= (earthCount >= unit.count);
                            break;
                        }
                    case ElementType.Water:
                        {
                            isMatch &= (waterCount >= unit.count);
                            break;
                        }
                    case ElementType.Fire:
                        {
                            isMatch &= (fireCount >= unit.count);
                            break;
                        }
                    default:
                        break;
                }
            }
            if(isMatch == true)
            {
                AttrInfo attr = new AttrInfo();
                // A fresh AttrInfo is built from the same index rather than reusing
                // condition.attr.
                attr.SetValue(ActivationAttribute[i], ActivationValue[i]);
                attrs.Add(attr);
            }
        }

        return attrs;
    }
}

public class SignetCondition
{
    /// <summary>
    /// Filled only by SetData, one unit per element position.
    /// </summary>
    public List<SignetCondUnit> condUnits = new List<SignetCondUnit>();

    /// <summary>
    /// SetData replaces this with the attribute built in OnLoadHandle.
    /// </summary>
    public AttrInfo attr = new AttrInfo();

    public SignetCondition()
    {
    }
    /// <summary>
    /// 构建罗盘条件
    /// </summary>
    /// <param name="_condUnitData">数量列表</param>
    /// <param name="_attr">属性</param>
    public void SetData(List<int> _condUnitData, AttrInfo _attr)
    {
        // condUnits is appended to, not cleared, so calling SetData twice on one instance doubles
        // the units.
        attr = _attr;
        for (int i = 0; i < _condUnitData.Count; i++)
        {
            // Position fixes the element: 0 Wind, 1 Earth, 2 Water, 3 Fire. Entries past the
            // fourth are ignored, and fewer entries leave the later elements without a unit.
            switch (i)
            {
                case 0:
                    condUnits.Add(new SignetCondUnit(ElementType.Wind,_condUnitData[i])); //条件是风宝石
                    break;
                case 1:
                    condUnits.Add(new SignetCondUnit(ElementType.Earth,_condUnitData[i]));//土宝石
                    break;
                case 2:
                    condUnits.Add(new SignetCondUnit(ElementType.Water,_condUnitData[i]));//水宝石
                    break;
                case 3:
                    condUnits.Add(new SignetCondUnit(ElementType.Fire,_condUnitData[i]));//火宝石
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// 当前罗盘槽下的宝石(card.Signets)是否满足条件
    /// </summary>
    /// <param name="_cardSignet">卡片</param>
    /// <returns>卡片是否满足条件</returns>
    public bool IsMatch(CardSignetInfo _cardSignet)
    {
        foreach (SignetCondUnit unit in this.condUnits)
        {
            if(unit.count == 0)
            { //if count为0的时候,无需判断
                continue;
            }
            // Returns false at the first unmet unit. Gem counts are fetched per unit here, whereas
            // GetActivationAttrs fetches them once.
            if (_cardSignet.GetElementGemCount(unit.element) < unit.count)
            {
                return false;
            }
        }
        return true;
    }
}

public class SignetCondUnit
{
    public ElementType element;
    public int count;

    public SignetCondUnit(ElementType _type, int _count)
    {
        this.element = _type;
        this.count = _count;
    }

    public bool IsMatchUnit(CardSignetInfo _cardSignet)
    {
        // There is no zero-count skip here; the >= comparison alone decides.
        return (_cardSignet.GetElementGemCount(element) >= count);
    }
}
