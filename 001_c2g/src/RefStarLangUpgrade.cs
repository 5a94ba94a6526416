/*
 * Holds one star-level upgrade row whose ID packs a card ID and a level, with lookups by card and
 * helpers for the row's cost and effect resource. LoadByLine splits the ID into cardID and level.
 * GetRef(RefCard, int) rebuilds the same key, and GetUpgradeInfoList collects a card's rows in
 * level order.
 */
using System.Collections.Generic;
using UnityEngine;


public class RefStarLangUpgrade : SQLDataBase<int, RefStarLangUpgrade>
{
    [PrimaryKey]
    public int ID;
    public BuffType AttributeType;
    public int AddLimit;
    public int NormalCostItem;
    public int NormalCost;
    public int AdvanceCost;

    public int cardID;
    public int level;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = this.GetInt("ID");
        AttributeType = (BuffType)(int)GetEnum("AttributeType", typeof(BuffType));
        AddLimit = GetInt("AddLimit");
        NormalCostItem = GetInt("NormalCostItem");
        NormalCost = GetInt("NormalCost");
        AdvanceCost = GetInt("AdvanceCost");
        // The ID is cardID*100 + level, so ID 100512 gives cardID 1005 and level 12; the split
        // only works while levels stay below 100.
        cardID = ID / 100;
        level = ID % 100;
    }

    public static RefStarLangUpgrade GetRef(int _id)
    {
        RefStarLangUpgrade refInfo = null;
        refInfo = GetDataByKey(_id);
        if (refInfo == null)
        {
            Debug.LogError("error RefStarLangUpgrade key:" + _id);
        }
        return refInfo;
    }

    public static RefStarLangUpgrade GetRef(RefCard _refCard, int _starLangLvl)
    {
        // Awakened cards use ConnectionID and so share rows with the card they link to; a missing
        // key is logged by GetRef(int).
        int cardID = _refCard.IsAwaken ? _refCard.ConnectionID : _refCard.ID;
        return GetRef(cardID * 100 + _starLangLvl);
    }

    public static List<RefStarLangUpgrade> GetUpgradeInfoList(RefCard refCard)
    {
        List<RefStarLangUpgrade> refList = new List<RefStarLangUpgrade>();
        var all = GetAll();
        int cardID = refCard.IsAwaken ? refCard.ConnectionID : refCard.ID;
        foreach (var item in all)
        {
            if (item.cardID == cardID)
            {
                refList.Add(item as RefStarLangUpgrade);
            }
        }
        // Sorted ascending by the level decoded from ID.
        refList.Sort(Sort);
        return refList;
    }

    public static int Sort(RefStarLangUpgrade a, RefStarLangUpgrade b)
    {
        return a.level.CompareTo(b.level);
    }

    public string GetName()
    {
        return RefUniformItem.GetAttributeName(AttributeType);
    }

    /// <summary>
    /// Normal pays NormalCost of item NormalCostItem, Advance pays AdvanceCost in crystals, and any
    /// other type returns null.
    /// </summary>
    public RewardStruct GetCostItem(StarLangDevelopType developType)
    {
        RewardStruct reward = null;
        if (developType == StarLangDevelopType.Normal)
        {
            var normalItem = RefUniformItem.GetRef(NormalCostItem);
            reward = new RewardStruct(normalItem, NormalCost);
        }
        else if (developType == StarLangDevelopType.Advance)
        {
            reward = new RewardStruct(PrizeType.Crystal,0, AdvanceCost);
        }
        return reward;
    }

    /// <summary>
    /// Maps the attribute to one of three effect resource names, three attributes per name; any
    /// attribute not listed returns an empty string.
    /// </summary>
    public string GetAttrEffectName()
    {
        string resName = string.Empty;
        switch (AttributeType)
        {
            case BuffType.DodgeLevel:
            case BuffType.PercisionLevel:
            case BuffType.MaxHp: resName = "UI_Effect_EquipWash_UnknownLiquid_G"; break;
            case BuffType.CritLevel:
            case BuffType.CritResistLevel:
            case BuffType.Attack: resName = "UI_Effect_EquipWash_UnknownLiquid_R"; break;
            case BuffType.ParryLevel:
            case BuffType.BreakParryLevel: 
            case BuffType.Defend: resName = "UI_Effect_EquipWash_UnknownLiquid_B"; break;
        }
        return resName;
    }
}
