/*
 * Holds one table row of extra bonuses that a card unlocks at a given lighten level, plus static
 * queries over all rows and instance helpers that turn a row into costs and display text.
 * LoadByLine fills the fields from a parsed line. The static lookups then match rows by card ID,
 * where an awakened card uses its ConnectionID and so shares rows with the card it links to. The
 * cost helpers pair CostItemList with CostCountList by index and resolve each item through
 * RefUniformItem. GetDesc and GetAttrDescList render the AddType entries as localized strings.
 */
using System.Collections.Generic;
using UnityEngine;


public class RefStarLangExtraAttr : SQLDataBase<int, RefStarLangExtraAttr>
{
    [PrimaryKey]
    public int ID;
    public int CardId;
    public int LightenLevel;
    /// <summary>
    /// Each entry is one bonus kind this row unlocks: AddBuff expands AttributeType and AddValue,
    /// NewSkill shows the convergence-skill text, and PassiveSkill shows the name of
    /// PassiveSkillID.
    /// </summary>
    public List<LightenType> AddType;
    public List<BuffType> AttributeType;
    /// <summary>
    /// Read in step with AttributeType by index; percent buffs store hundredths, so 1250 is shown
    /// as +12.5%.
    /// </summary>
    public List<int> AddValue;
    public int PassiveSkillID;
    public int ConvergenceSkillID;
    /// <summary>
    /// Parallel to CostCountList: entry i costs CostCountList[i] of item CostItemList[i].
    /// </summary>
    public List<int> CostItemList;
    public List<int> CostCountList;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        // The base call runs first so that the Get helpers below read this line's values.
        base.LoadByLine(_value, _line);
        ID = this.GetInt("ID");
        CardId = GetInt("CardId");
        LightenLevel = GetInt("LightenLevel");
        AddType = GetList<LightenType>("AddType", typeof(LightenType));
        AttributeType = GetList<BuffType>("AttributeType", typeof(BuffType));
        AddValue = GetList<int>("AddValue", typeof(int));
        PassiveSkillID = GetInt("PassiveSkillID");
        ConvergenceSkillID = GetInt("ConvergenceSkillID");
        CostItemList = GetList<int>("CostItemList", typeof(int));
        CostCountList = GetList<int>("CostCountList", typeof(int));
    }

    public static RefStarLangExtraAttr GetRef(int _id)
    {
        RefStarLangExtraAttr refInfo = null;
        refInfo = GetDataByKey(_id);
        if (refInfo == null)
        {
            Debug.LogError("error RefStarLangExtraAttr key:" + _id);
        }
        return refInfo;
    }

    /// <summary>
    /// Returns the first row in GetAll order that matches both card and level, or null; unlike
    /// GetRef(int), a miss is not logged.
    /// </summary>
    public static RefStarLangExtraAttr GetRef(RefCard refCard, int level)
    {
        RefStarLangExtraAttr refInfo = null;
        int cardID = refCard.IsAwaken ? refCard.ConnectionID : refCard.ID;
        var all = GetAll();
        foreach (var item in all)
        {
            if (item.CardId == cardID && item.LightenLevel == level)
            {
                refInfo = item as RefStarLangExtraAttr;
                break;
            }
        }
        return refInfo;
    }

    public static List<RefStarLangExtraAttr> GetAllExtraAttr(RefCard refCard)
    {
        int cardID = refCard.IsAwaken ? refCard.ConnectionID : refCard.ID;
        List<RefStarLangExtraAttr> extraAttrList = new List<RefStarLangExtraAttr>();
        var all = GetAll();
        foreach (var item in all)
        {
            if (item.CardId == cardID)
            {
                extraAttrList.Add(item as RefStarLangExtraAttr);
            }
        }
        // Sorted ascending by LightenLevel, so callers see the bonuses in unlock order.
        extraAttrList.Sort(Sort);
        return extraAttrList;
    }

    /// <summary>
    /// Scans in GetAll order, not sorted, and returns the level of the first row for this card that
    /// has a NewSkill bonus; 0 means the card has no such row.
    /// </summary>
    public static int GetConvergenceSkillOpenLevel(RefCard refCard)
    {
        int cardID = refCard.IsAwaken ? refCard.ConnectionID : refCard.ID;
        List<RefStarLangExtraAttr> extraAttrList = new List<RefStarLangExtraAttr>();
        var all = GetAll();
        foreach (var item in all)
        {
            if(item.CardId == cardID && item.AddType.Contains(LightenType.NewSkill))
            {
                return item.LightenLevel;
            }
        }
        return 0;
    }

    public List<RewardStruct> GetAllCostList()
    {
        var allList = new List<RewardStruct>();
        for (int i = 0; i < CostItemList.Count; i++)
        {
            var refItem = RefUniformItem.GetRef(CostItemList[i]);
            // Items that fail to resolve are skipped, so the result can be shorter than
            // CostItemList.
            if (refItem == null) continue;

            allList.Add(new RewardStruct(refItem, CostCountList[i]));
        }
        return allList;
    }

    /// <summary>
    /// Returns the first cost entry whose item is a card, or null when there is none.
    /// </summary>
    public RewardStruct GetCardExpenseItem()
    {
        for (int i = 0; i < CostItemList.Count; i++)
        {
            var refItem = RefUniformItem.GetRef(CostItemList[i]);
            if (refItem == null) continue;

            if (refItem.ItemType == PrizeType.Card)
            {
                return new RewardStruct(refItem, CostCountList[i]);
            }
        }
        return null;
    }

    /// <summary>
    /// Same scan as GetCardExpenseItem, but for equipment items.
    /// </summary>
    public RewardStruct GetEquipExpenseItem()
    {
        for (int i = 0; i < CostItemList.Count; i++)
        {
            var refItem = RefUniformItem.GetRef(CostItemList[i]);
            if (refItem == null) continue;

            if (refItem.ItemType == PrizeType.Equip)
            {
                return new RewardStruct(refItem, CostCountList[i]);
            }
        }
        return null;
    }

    /// <summary>
    /// Keeps only Item-type costs, then removes every entry the predicate matches, so the predicate
    /// names what to drop, not what to keep.
    /// </summary>
    public List<RewardStruct> GetCostItemList(System.Predicate<RewardStruct> _predicate = null)
    {
        var allList = new List<RewardStruct>();
        for (int i = 0; i < CostItemList.Count; i++)
        {
            var refItem = RefUniformItem.GetRef(CostItemList[i]);
            if (refItem == null) continue;

            if (refItem.ItemType == PrizeType.Item)
            {
                allList.Add(new RewardStruct(refItem, CostCountList[i]));
            }
        }
        if (_predicate != null)
            allList.RemoveAll(_predicate);
        return allList;
    }

    public static int Sort(RefStarLangExtraAttr a, RefStarLangExtraAttr b)
    {
        return a.LightenLevel.CompareTo(b.LightenLevel);
    }

    /// <summary>
    /// Joins one fragment per AddType entry, with a newline when lines is true and a space
    /// otherwise. For [AddBuff, NewSkill] with two attributes and lines false, the result is
    /// "nameA+x nameB+y" followed by a space and the convergence-skill text.
    /// </summary>
    public string GetDesc(bool lines = false)
    {
        string desc = string.Empty;
        for (int i = 0; i < AddType.Count; i++)
        {
            string curAttrDesc = string.Empty;
            switch (AddType[i])
            {
                case LightenType.AddBuff:
                {
                    // Every AddBuff entry lists the whole AttributeType list and reads AddValue at
                    // the same index j.
                    for (int j =0; j < AttributeType.Count;j++)
                    {
                        var attrType = AttributeType[j];
                        string tempName = RefUniformItem.GetAttributeName(attrType);
                        // Percent buffs are divided by 100 and shown with one decimal, so 50
                        // becomes +0.5%; other buffs print the raw integer, +50.
                        string tempEffect = GeneralDefine.IsPercentBuff(attrType) ? string.Format("+{0:N1}", AddValue[j] / 100f) + "%" : string.Format("+{0}", AddValue[j]);
                        curAttrDesc += curAttrDesc == string.Empty ? tempName + tempEffect : (lines ? "\n" : " ") + tempName + tempEffect;
                    }
                    
                    break;
                }
                case LightenType.NewSkill:
                {
                    curAttrDesc += curAttrDesc == string.Empty ? GameMessage.GetLang("OpenConvergenceSkill") : (lines ? "\n" : " ") + GameMessage.GetLang("OpenConvergenceSkill");
                    break;
                }
                case LightenType.PassiveSkill:
                {
                    var skillInfo = RefSkillInfo.GetRefSkillInfo(PassiveSkillID);
                    // When the skill is not found, this fragment stays empty.
                    if (skillInfo != null)
                    {
                        curAttrDesc += curAttrDesc == string.Empty ? skillInfo.GetSkillName() : (lines ? "\n" : " ") + skillInfo.GetSkillName();
                    }
                    break;
                }
            }
            // A separator is added only once desc already holds text, so empty leading fragments
            // add no separator.
            desc += desc == string.Empty ? curAttrDesc : (lines ? "\n" : " ") + curAttrDesc;
        }
        return desc;
    }

    /// <summary>
    /// Renders the same way as GetDesc, but each attribute line, the skill-open text or the passive
    /// skill name becomes its own list item; a passive skill that is not found adds nothing.
    /// </summary>
    public List<string> GetAttrDescList()
    {
        List<string> descList = new List<string>();
        for (int i = 0; i < AddType.Count; i++)
        {
            switch (AddType[i])
            {
                case LightenType.AddBuff:
                    {
                        for (int j = 0; j < AttributeType.Count; j++)
                        {
                            var attrType = AttributeType[j];
                            string tempName = RefUniformItem.GetAttributeName(attrType);
                            string tempEffect = GeneralDefine.IsPercentBuff(attrType) ? string.Format("+{0:N1}", AddValue[j] / 100f) + "%" : string.Format("+{0}", AddValue[j]);
                            descList.Add(tempName + tempEffect);
                        }
                        break;
                    }
                case LightenType.NewSkill:
                    {
                        descList.Add(GameMessage.GetLang("OpenConvergenceSkill"));
                        break;
                    }
                case LightenType.PassiveSkill:
                    {
                        var skillInfo = RefSkillInfo.GetRefSkillInfo(PassiveSkillID);
                        if (skillInfo != null)
                        {
                            descList.Add(skillInfo.GetSkillName());
                        }
                        break;
                    }
            }
        }
        return descList;
    }

    public string GetOpenLevel()
    {
        // Passes LightenLevel as the format argument of the localized text.
        return GameMessage.GetLang("ConvergenceSkillOpenLevel", LightenLevel);
    }
}
