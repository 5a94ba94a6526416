/*
 * Holds one card's star-lang progression as sent by the server and works out, from config tables,
 * the attributes, passive skills and convergence skill that progression grants. SetData must run
 * first. It fills the level fields, the lighten bonuses and a per-type sum of star-lang
 * attributes. The Check methods then read those fields, together with the card and item managers,
 * to decide whether an upgrade or a lighten is possible. GetFixedAddition adds both attribute
 * lists together for one buff type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class CardStarLang {
    //下划线属性，小写开头
    public static bool InitWin = false;
    public int starLangLevel;                                                   //星罗等级
    public int starLangValue;                                                   //星罗经验
    public int lightenLevel;                                                    //点亮等级
    public int dreamChipCost;                                                   //共鸣碎片消耗
    public List<AttrInfo> extraAttrList = new List<AttrInfo>();                 //额外加成的属性列表（点亮）
    public List<int> passiveSkillList = new List<int>();                        //被动技能列表（点亮）
    public int convergenceSkillID;                                              //聚能技能ID（点亮）
    public int maxStarLangLvl;                                                  //最大星罗等级（星罗）
    public int maxLightenLvl;                                                   //最大点亮等级（点亮）
    public List<AttrInfo> attrList = new List<AttrInfo>();                     //属性列表（星罗）
    public RefStarLangUpgrade starLangUpgrade;                                  //星罗配置表
    public RefStarLangExtraAttr nextExtraAttr;                                  //下一个额外属性配置表
    public CardInfo currentCard;                                                //卡牌信息
    public RefCard refCard;                                                     //卡牌配置表

    public CardStarLang() {
    }

    /// <summary>
    /// 克隆
    /// </summary>
    public CardStarLang Clone() {
        // MemberwiseClone is shallow. extraAttrList and passiveSkillList stay the same instances
        // in both copies, so SetData on either one clears and refills both. attrList is reassigned
        // rather than cleared, so it separates on the next SetData.
        return (CardStarLang)MemberwiseClone();
    }

    /// <summary>
    /// 设置服务端数据
    /// </summary>
    public void SetData(long sId, RefCard _refCard, core.CardStarLang.data _data) {
        currentCard = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)sId);
        refCard = _refCard;
        starLangLevel = _data.starLangLevel;
        starLangValue = _data.starLangValue;
        lightenLevel = _data.lightenLevel;
        dreamChipCost = _data.dreamChipCost;
        starLangUpgrade = RefStarLangUpgrade.GetRef(_refCard, starLangLevel);

        List<RefStarLangExtraAttr> refStarLangExtraAttrs = RefStarLangExtraAttr.GetAllExtraAttr(refCard);
        // Picks the first config entry whose LightenLevel is above the current one. If none is
        // found, nextExtraAttr keeps whatever value it already had.
        int index = refStarLangExtraAttrs.FindIndex((extraAttr) => extraAttr.LightenLevel > lightenLevel);
        if (index != -1) {
            nextExtraAttr = refStarLangExtraAttrs[index];                   //下一个额外属性
        }
        if (refStarLangExtraAttrs.Count != 0) {
            // The last entry in the returned list gives the maximum lighten level. If the list is
            // empty, maxLightenLvl is left unchanged.
            maxLightenLvl = refStarLangExtraAttrs[refStarLangExtraAttrs.Count - 1].LightenLevel;
        }

        // Both lists are cleared because SetData can run again on the same object, and the loop
        // below only appends.
        extraAttrList.Clear();
        passiveSkillList.Clear();
        for (int i = 0; i < refStarLangExtraAttrs.Count; i++) {
            // Only entries already reached (LightenLevel at or below lightenLevel) contribute
            // bonuses.
            if (refStarLangExtraAttrs[i].LightenLevel > lightenLevel) continue;

            RefStarLangExtraAttr refStarLangExtraAttr = refStarLangExtraAttrs[i];
            for (int j = 0; j < refStarLangExtraAttr.AddType.Count; j++) {
                switch (refStarLangExtraAttr.AddType[j]) {
                    case LightenType.NewSkill:
                        // Each NewSkill entry reached overwrites the ID, so the last one wins. The
                        // field is never reset here, so it keeps an earlier value when no such
                        // entry is reached.
                        convergenceSkillID = refStarLangExtraAttr.ConvergenceSkillID;
                        break;
                    case LightenType.PassiveSkill:
                        passiveSkillList.Add(refStarLangExtraAttr.PassiveSkillID);
                        break;
                    case LightenType.AddBuff:
                        for (int k = 0; k < refStarLangExtraAttr.AttributeType.Count; k++) {
                            AttrInfo tempAttr = new AttrInfo();
                            // AttributeType and AddValue are read as parallel lists by the same
                            // index k.
                            tempAttr.SetValue(refStarLangExtraAttr.AttributeType[k],refStarLangExtraAttr.AddValue[k]);
                            extraAttrList.Add(tempAttr);
                        }
                        break;
                }
            }
        }


        //以下计算属性列表
        List<RefStarLangUpgrade> starLangUpgrades = RefStarLangUpgrade.GetUpgradeInfoList(_refCard);
        if (starLangUpgrades.Count > 0) {
            maxStarLangLvl = starLangUpgrades[starLangUpgrades.Count - 1].level;
        }
        Dictionary<BuffType, AttrInfo> effectDic = new Dictionary<BuffType, AttrInfo>();

        for (int i = 0; i < starLangUpgrades.Count; i++) {
            RefStarLangUpgrade refStarLangUpgrade = starLangUpgrades[i];
            if (refStarLangUpgrade.level > starLangLevel) {
                break;
            }
            AttrInfo tempAttr = new AttrInfo();

            //如果是当前等级的星罗不能直接加Limit
            int limit = refStarLangUpgrade.level >= starLangLevel ? starLangValue : refStarLangUpgrade.AddLimit;
            tempAttr.SetValue(refStarLangUpgrade.AttributeType, limit);

            // Entries of the same buff type are summed into one AttrInfo. A first entry with value
            // 0 is not stored, so a later entry of that type starts a fresh entry.
            if (effectDic.ContainsKey(tempAttr.buffType)) {
                effectDic[tempAttr.buffType].AttrValue += (int)limit;
            } else {
                //属性值为0不添加
                if (tempAttr.AttrValue > 0) {
                    effectDic[tempAttr.buffType] = tempAttr;
                }
            }

        }
        attrList = new List<AttrInfo>(effectDic.Values);
    }

    /// <summary>
    /// 获取指定属性类型的固定加成
    /// </summary>
    public int GetFixedAddition(BuffType _type) {
        // Sums every entry of the requested type from both lists. It returns 0 when neither list
        // has that type.
        int addtionValue = 0;
        for (int i = 0; i < attrList.Count; i++) {
            if (attrList[i].buffType == _type) {
                addtionValue += attrList[i].AttrValue;
            }
        }
        for (int i = 0; i < extraAttrList.Count; i++) {
            if (extraAttrList[i].buffType == _type) {
                addtionValue += extraAttrList[i].AttrValue;
            }
        }
        return addtionValue;
    }

    /// <summary>
    /// 检测点亮条件
    /// </summary>
    /// <returns></returns>
    public bool CheckLightenPremise() {
        RefStarLangExtraAttr _refStarLangExtraAttr = RefStarLangExtraAttr.GetRef(refCard, starLangLevel);
        // Lightening is allowed only when a lighten config exists for the current star-lang level
        // and the experience exactly equals that level's AddLimit.
        return _refStarLangExtraAttr != null && starLangUpgrade != null && starLangUpgrade.AddLimit == starLangValue;
    }

    /// <summary>
    /// 是否已达到最大等级
    /// </summary>
    /// <returns></returns>
    public bool CheckReachMaxLevel() {
        // Reads the lighten config attached to the top star-lang level. Max is reached only when
        // that config exists, its lighten level matches, and the star-lang level is also at the
        // top.
        RefStarLangExtraAttr _refStarLangExtraAttr = RefStarLangExtraAttr.GetRef(refCard, maxStarLangLvl);//满级配置
        if (_refStarLangExtraAttr == null) {
            return false;
        }

        if (_refStarLangExtraAttr.LightenLevel != lightenLevel) {
            return false;
        }
        if (starLangLevel != maxStarLangLvl) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 检测是否可以升级星罗
    /// </summary>
    /// <returns></returns>
    public bool CheckCanUpgrade() {
        if (starLangLevel == maxStarLangLvl) {                                  //已达最大等级
            return false;
        }

        //当前经验是否可以升级
        if (this.starLangUpgrade == null) {
            return false;
        }
        // Full experience blocks upgrading. This is the same condition CheckCanLighten requires,
        // so at a given level the two checks never both pass on experience.
        if (this.starLangUpgrade.AddLimit == starLangValue) {
            return false;
        }

        //材料是否足够
        RewardStruct cost = this.starLangUpgrade.GetCostItem(StarLangDevelopType.Normal);
        // Compares the owned amount of the Normal-development cost item with the required count.
        if (ItemMgr.GetConsumeCount(cost, 0) < cost.count) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 检测是否可以点亮
    /// </summary>
    /// <returns></returns>
    public bool CheckCanLighten() {
        if (this.starLangUpgrade == null) {     //当前经验条件是否满足
            return false;
        }
        // Once any convergence skill has been granted, further lightening is refused.
        if (convergenceSkillID != 0) {
            return false;
        }
        if (lightenLevel == maxLightenLvl) {                                    //已达最大点亮等级
            return false;
        }
        if (starLangValue != this.starLangUpgrade.AddLimit) {                   //未满足升级条件
            return false;
        }

        //是否拥有足够材料
        RefStarLangExtraAttr _refStarLangExtraAttr = RefStarLangExtraAttr.GetRef(refCard, starLangLevel);//当前点亮配置
        if (_refStarLangExtraAttr == null) {
            return false;
        }
        List<RewardStruct> costList = _refStarLangExtraAttr.GetAllCostList();
        for (int i = 0; i < costList.Count; i++) {
            RewardStruct tempCost = costList[i];
            if (tempCost.ItemType == PrizeType.Card) {                              //需要承载卡
                // Candidate cards share the required ref ID. The card being developed and those
                // matched by CardInfo.PredicateCard are removed. Universal items for the current
                // card's first star level then count toward the requirement.
                List<CardInfo> suitCard = Singleton<CardListMgr>.Instance.GetRefIDList(tempCost.ItemID);
                suitCard.Remove(currentCard);
                suitCard.RemoveAll(CardInfo.PredicateCard);
                int universalCardCount = Singleton<ItemMgr>.Instance.GetUniversalCount(currentCard.cardData.StarLevel[0]);
                if (suitCard.Count + universalCardCount < tempCost.count) {                    //承载卡不足
                    return false;
                }
            }
            else if (tempCost.ItemType == PrizeType.Equip) {                        //装备
                // Equipment costs count the consumable equips with that ID.
                List<EquipInfo> equips = Singleton<ItemMgr>.Instance.GetConsumeEquips(tempCost.ItemID);
                if (equips.Count < tempCost.count) {
                    return false;
                }
            }
            else if (!ItemMgr.CheckItemCount(tempCost.ItemType, tempCost.count, tempCost.ItemID, false, 0))//材料是否足够
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// 检测是否可以点亮或者升级
    /// </summary>
    /// <returns></returns>
    public bool CheckCanUpgradeOrLighten() {
        // If upgrading is possible, CheckCanLighten is not evaluated.
        return CheckCanUpgrade() || CheckCanLighten();
    }
}
