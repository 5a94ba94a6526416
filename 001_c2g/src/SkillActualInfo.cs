/*
 * Holds one skill's per-level state: cooldowns derived from config and level, the chosen target,
 * cast placement, hit counts and extra damage or heal modifiers. CopyInfo clones it for another
 * use, and reSet clears the per-cast target, position and hit count.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SkillActualInfo {

    public SkillActualInfo(RefSkillInfo _refSkillInfo, int _level) {
        level = _level;
        refSkillInfo = _refSkillInfo;
        // Config cooldowns are in milliseconds and change per level above 1; example: Skillcd
        // 2000, SkillcdUp -100, level 3 gives 1.8 seconds.
        curCd = (float)( _refSkillInfo.Skillcd + _refSkillInfo.SkillcdUp * (level - 1) ) / 1000;
        intoBattleCd =  (float)( _refSkillInfo.IntoBattlecd + _refSkillInfo.IntoBattlecdUp * (level - 1) ) / 1000;
    }

    public SkillActualInfo CopyInfo() {
        // The constructor recomputes intoBattleCd, and lastIntoBattleTime, hasCast, lastLayers and
        // castFixValue stay at their defaults.
        SkillActualInfo _new = new SkillActualInfo(refSkillInfo, level);
        _new.curCd = curCd;
        _new.lastCastTime = lastCastTime;
        _new.CanCast = CanCast;
        _new.target = target;
        _new.hitCount = hitCount;
        _new.attackType = attackType;
        _new.attackResultInfo = attackResultInfo;
        // The dictionary and list are shared with the copy rather than duplicated, so hits
        // recorded through one show in the other.
        _new.singleHitCount = singleHitCount;
        _new.extraDamagePer = extraDamagePer;
        _new.extraHealValue = extraHealValue;
        _new.extraHandle = extraHandle;
        _new.castPos = castPos;
        _new.castForward = castForward;
        _new.castRotation = castRotation;
        return _new;
    }
    public RefSkillInfo refSkillInfo;

    // 等级
    public int level = 1;

    // 技能冷却时间
    public float curCd;

    // 上次释放技能的时间
    public float lastCastTime = 0;

    // 进入战斗冷却
    public float intoBattleCd = 0;

    // 进入战斗释放的时间
    public float lastIntoBattleTime = 0;

    // 是否能释放
    public bool CanCast;

    // 是否释放过
    public bool hasCast = false;

    // 此次技能释放完增加的buff层数
    public int lastLayers = 0;

    // 此次技能释放时固定的Value
    public int castFixValue;

    // 释放的目标对象
    public BaseFightObj target = null;

    public Vector3 castPos;

    // 施法朝向
    public UnityEngine.Quaternion castRotation;

    // 施法的方向
    public Vector3 castForward;

    // 命中计数
    public uint hitCount = 0;

    // 攻击类型
    public AttackType attackType = AttackType.Normal;

    // 释放此技能累计造成的伤害
    public AttackResultInfo attackResultInfo;

    // 针对多段伤害
    // 每个目标都会受到多少次攻击
    public Dictionary<int,int> singleHitCount = new Dictionary<int, int>();

    // 额外增加的伤害系数
    public float extraDamagePer = 0;
    // 额外增加的治疗值
    public float extraHealValue = 0;

    // 额外
    public List<System.Action> extraHandle = new List<System.Action>(); 

    /// <summary>
    /// singleHitCount, modifiers and cast timing are left unchanged.
    /// </summary>
    public void reSet() {
        target = null;
        castPos = new Vector3(0,0,0);
        hitCount = 0;
        
    }

}
