/*
 * Creates a summoned or mirrored fighter tied to an owner. The constructor stores the skill and
 * lifetime, and InitFightProp builds stats from card growth or as a fraction of the owner's stats.
 * Process counts ticks and drops HP to zero once the lifetime runs out. The skill's SettleType
 * picks Summon or Mirror, and only summons prepare passive skills.
 */
using UnityEngine;

public class SummonFightObj : PlayerFightObj {
    //召唤物拥有者
    public BaseFightObj owenerObj;

    //召唤物技能引用
    private RefSkillInfo refSkillInfo;
    //召唤物技能等級
    private int skillLv;
    //当前时间
    private float curTime;
    //生存时间
    private float lifeTime;

    //初始化召唤对象
    public SummonFightObj(BaseFightObj owener, RefSkillInfo _refSkillInfo,int _skillLv) {
        //设定召唤对象的拥有者
        owenerObj = owener;

        //设定召唤对象的技能
        refSkillInfo = _refSkillInfo;
        skillLv = _skillLv;
        //设定计时器
        curTime = 0;
        // ExtraParameter must parse as an integer or int.Parse throws; it is scaled by 1/10000, so
        // "25000" gives a lifetime of 2.5 in the units of BaseDungeon.Interval.
        lifeTime = int.Parse(refSkillInfo.ExtraParameter) / 10000.0f;
        //设置为召唤类型
        roleType = refSkillInfo.SettleType == SettleType.Summon ? RoleType.Summon : RoleType.Mirror;
    }

    /// <summary>
    /// 初始化战斗属性
    /// </summary>
    protected override void InitFightProp() {
        // Base values are set first; the summon branch adds to them, while the mirror branch
        // overwrites most of them.
        base.InitFightProp();
        //基础属性
        //等级
        level = GetSummonlv();
        if (refSkillInfo.SettleType == SettleType.Summon) {
            //卡牌信息
            RefCard refCard = RefCard.GetCardData(cardId);
            // On an unknown card the error is logged and the growth and HP steps are skipped, so
            // the values set by the base call stay.
            if (refCard == null) {
                Debug.LogError("错误的cardId：" + cardId);
                return;
            }
            //战力
            baseAtk += refCard.GrowAttack * level;

            baseDef += refCard.GrowDefense * level;

            baseMaxHP += refCard.GrowMaxHp * level;

            maxHP = baseMaxHP * (1 + maxHpPer);
            curHP = maxHP;
        } else {
            //技能的倍率
            float damagePer = refSkillInfo.GetExtraDamagePer(skillLv) / 10000.0f;

            baseAtk = damagePer * owenerObj.baseAtk;
            atkPer = damagePer * owenerObj.atkPer;

            baseDef = damagePer * owenerObj.baseDef;
            defPer = damagePer * owenerObj.defPer;

            // Base max HP never drops below 1, even with a zero rate.
            baseMaxHP = Mathf.Max(1, damagePer * owenerObj.baseMaxHP);
            maxHpPer = damagePer * owenerObj.maxHpPer;

            maxHP = baseMaxHP * (1 + maxHpPer);
            curHP = maxHP;

            critLevel = damagePer * owenerObj.critLevel;
            critRate = damagePer * owenerObj.critRate;

            critResistLevel = damagePer * owenerObj.critResistLevel;
            critResistRate = damagePer * owenerObj.critResistRate;

            doDgeLevel = damagePer * owenerObj.doDgeLevel;
            doDge = damagePer * owenerObj.doDge;

            percisionLevel = damagePer * owenerObj.percisionLevel;
            percision = damagePer * owenerObj.percision;

            parryLevel = damagePer * owenerObj.parryLevel;
            parry = damagePer * owenerObj.parry;

            breakParryLevel = damagePer * owenerObj.breakParryLevel;
            breakParry = damagePer * owenerObj.breakParry;

            // These last stats are added to the existing values instead of replacing them.
            critDamage += damagePer * owenerObj.critDamage;
            atkSpeed += damagePer * owenerObj.atkSpeed;

            hpLeechPer += damagePer * owenerObj.hpLeechPer;
            this.damagePer += damagePer * owenerObj.damagePer;
            DefensePer += damagePer * owenerObj.DefensePer;
        }
    }

    //叠加属性
    public void AttributeAdd(float valueRate) {
        baseAtk += valueRate * owenerObj.baseAtk;
        atkPer += valueRate * owenerObj.atkPer;

        baseDef += valueRate * owenerObj.baseDef;
        defPer += valueRate * owenerObj.defPer;

        // At least 1 is added even when valueRate is zero.
        baseMaxHP += Mathf.Max(1, valueRate * owenerObj.baseMaxHP);
        maxHpPer += valueRate * owenerObj.maxHpPer;

        // Max HP is recomputed from the pool, and current HP grows by the same increase.
        var newMaxHP = baseMaxHP * (1 + maxHpPer);
        // For example, max HP rising from 100 to 150 lifts current HP from 40 to 90.
        curHP += newMaxHP - maxHP;
        maxHP = newMaxHP;
    }

    /// <summary>
    /// 初始化被动技能
    /// </summary>
    protected override void InitPassiveSkill() {
        if (roleType == RoleType.Summon) {
            //准备被动战斗技能
            level = GetSummonlv();
            base.InitPassiveSkill();
        }
    }

    //刷新
    public override void Process() {
        base.Process();

        //死亡时，不再处理
        if (IsDeath()) {
            return;
        }

        curTime += BaseDungeon.Interval;

        //超过生存时间
        if (curTime >= lifeTime) {
            // Expiry goes through the CurHP property, not the field, once the summed ticks reach
            // lifeTime.
            CurHP = 0;
        }
    }

    private int GetSummonlv() {
        // A summon from the owner's active skill follows the owner's level; otherwise the stored
        // skill level is used.
        if (refSkillInfo.SkillId == owenerObj.activeSkillId) {
            return owenerObj.level;
        }
        return skillLv;
    }
}
