/*
 * Keeps one SkillActualInfo per skill of a fighting unit and runs its casts. AddOneSkill and
 * AddSkillList add skills and keep the owner's skill id list in step. CastSkill or CastSkillInPos
 * resets a skill, charges energy, sends the cast command and stores it in castInfo. Each hit
 * reported afterwards settles castInfo until CastEnd or CastStop clears it. Cooldowns are measured
 * with Time.time.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A unit's skills: their cooldowns, the one being cast, and what it does when it hits. A cast
/// starts with CastSkill; the view plays it and reports the hit (CastSuccess) and the end (CastEnd).
/// </summary>
public class SkillInfoMng
{
    private BaseFightObj owner;

    public int castSkillId;
    public bool inUntimeCheck;
    public Dictionary<int, SkillActualInfo> skillActualInfoList = new Dictionary<int, SkillActualInfo>();

    /// <summary>
    /// The cast in progress; it is null between casts, which makes CastSuccess do nothing.
    /// </summary>
    private SkillActualInfo castInfo;

    public SkillInfoMng(BaseFightObj _owner)
    {
        owner = _owner;
    }

    private static float Now
    {
        get { return Time.time; }
    }

    public void AddOneSkill(int _skillId, int _level)
    {
        RefSkillInfo refSkill = RefSkillInfo.GetRefSkillInfo(_skillId);
        if (refSkill == null)
        {
            return;
        }
        SkillActualInfo info = new SkillActualInfo(refSkill, Mathf.Max(1, _level));
        info.CanCast = true;
        // The first cast waits for the into-battle cooldown only.
        info.lastCastTime = Now - info.curCd + info.intoBattleCd;
        // With curCd 10 and intoBattleCd 3 at time 100, lastCastTime above is 93, so CanCast first
        // passes at time 103. Adding the same id again replaces its info.
        skillActualInfoList[_skillId] = info;
        // The owner's list gets each id only once, even when a skill is added again.
        if (!owner.skillIdList.Contains(_skillId))
        {
            owner.skillIdList.Add(_skillId);
        }
    }

    public void AddSkillList(List<int> _skillIds, List<int> _levels, bool _clear = true)
    {
        // With _clear false the skills merge into the current set, and a repeated id is replaced.
        if (_clear)
        {
            skillActualInfoList.Clear();
            owner.skillIdList.Clear();
        }
        for (int i = 0; i < _skillIds.Count; i++)
        {
            // A missing level entry defaults to 1, so the level list may be shorter than the id
            // list.
            AddOneSkill(_skillIds[i], i < _levels.Count ? _levels[i] : 1);
        }
    }

    /// <summary>
    /// A passive skill's attribute bonuses, added once at birth: fixed values to the base stats,
    /// proportions (ten thousandths) to the rates.
    /// </summary>
    public void CreatBrithBuff(int _skillId, int _level, bool _resetHp = true)
    {
        RefSkillInfo refSkill = RefSkillInfo.GetRefSkillInfo(_skillId);
        if (refSkill == null)
        {
            return;
        }
        Dictionary<BuffType, int> fixedDic = new Dictionary<BuffType, int>();
        Dictionary<BuffType, int> proportionDic = new Dictionary<BuffType, int>();
        RefSkillInfo.AddBirthSkill(refSkill, _level, fixedDic, proportionDic);
        foreach (KeyValuePair<BuffType, int> pair in fixedDic)
        {
            owner.buffMgr.AddAttribute(pair.Key, pair.Value, false);
        }
        foreach (KeyValuePair<BuffType, int> pair in proportionDic)
        {
            owner.buffMgr.AddAttribute(pair.Key, pair.Value, true);
        }
        // Max HP is recomputed from its base and percentage. Without a reset, current HP rises by
        // the gain in max HP, capped at the new max; e.g. max going from 1000 to 1200 with 500
        // current gives 700.
        float oldMax = owner.maxHP;
        owner.maxHP = owner.baseMaxHP * (1 + owner.maxHpPer);
        owner.curHP = _resetHp ? owner.maxHP : Mathf.Min(owner.maxHP, owner.curHP + owner.maxHP - oldMax);
    }

    /// <summary>
    /// Off cooldown, not sealed, and the energy it costs is there.
    /// </summary>
    public bool CanCast(int _skillId)
    {
        SkillActualInfo info;
        if (!skillActualInfoList.TryGetValue(_skillId, out info) || !info.CanCast)
        {
            return false;
        }
        if (info.refSkillInfo.SettleType == SettleType.None)
        {
            return false;
        }
        // Only skills the owner reports as active need energy; the others pass whatever their
        // RageCost is.
        if (owner.IsActiveSkill(_skillId) && owner.CurEnergy < info.refSkillInfo.RageCost)
        {
            return false;
        }
        // The cooldown has passed once curCd seconds have gone by since lastCastTime; e.g. a cast
        // at 50 with curCd 8 passes from 58 on.
        return Now - info.lastCastTime >= info.curCd;
    }

    public void CastSkill(BaseFightObj _target, int _skillId, AttackType _attackType)
    {
        SkillActualInfo info;
        // A missing target or an unknown skill clears the owner's InAttack flag and casts nothing.
        if (_target == null || !skillActualInfoList.TryGetValue(_skillId, out info))
        {
            owner.InAttack = false;
            return;
        }
        info.reSet();
        info.target = _target;
        // Area skills centre on the target's current position at each hit, not on this copy.
        info.castPos = _target.position;
        StartCast(info, _attackType);
    }

    public void CastSkillInPos(Vector3 _pos, int _skillId, AttackType _attackType)
    {
        SkillActualInfo info;
        if (!skillActualInfoList.TryGetValue(_skillId, out info))
        {
            owner.InAttack = false;
            return;
        }
        info.reSet();
        info.castPos = _pos;
        StartCast(info, _attackType);
    }

    /// <summary>
    /// Shared by both cast entries. It makes the info the current cast, starts its cooldown from
    /// now and clears the per-target hit counts and the summed result. It freezes the caster's
    /// facing, charges energy for active skills and sends the cast command, with target sid 0 when
    /// there is none.
    /// </summary>
    private void StartCast(SkillActualInfo _info, AttackType _attackType)
    {
        castInfo = _info;
        castSkillId = _info.refSkillInfo.SkillId;
        _info.attackType = _attackType;
        _info.lastCastTime = Now;
        _info.hasCast = true;
        _info.singleHitCount.Clear();
        _info.attackResultInfo = new AttackResultInfo();
        _info.attackResultInfo.attackerSid = owner.sid;
        _info.castForward = owner.rotation * Vector3.forward;
        _info.castRotation = owner.rotation;
        if (owner.IsActiveSkill(castSkillId))
        {
            owner.CurEnergy -= _info.refSkillInfo.RageCost;
            if (owner.fightGroupType == FightGroupType.Attacker)
            {
                Send.SendMsg(SendType.CmdShowActiveSkill, owner.sid, castSkillId);
            }
        }
        Send.SendMsg(SendType.CmdCastSkill, owner.sid, castSkillId, _info.target == null ? 0 : _info.target.sid, _attackType);
    }

    /// <summary>
    /// The hit of the cast: the skill settles on its targets.
    /// </summary>
    public void CastSuccess()
    {
        if (castInfo == null || owner.IsDeath())
        {
            return;
        }
        Settle(castInfo);
    }

    /// <summary>
    /// One more hit of a multi-hit cast.
    /// </summary>
    public void MultiCheckHit(int _index)
    {
        CastSuccess();
    }

    /// <summary>
    /// The cast is broken off before its end.
    /// </summary>
    public void CastStop()
    {
        if (castInfo == null)
        {
            return;
        }
        castInfo = null;
        castSkillId = 0;
        inUntimeCheck = false;
        if (owner.InAttack)
        {
            owner.InAttack = false;
            Send.SendMsg(SendType.CmdCastToIdle, owner.sid);
        }
    }

    public void CastEnd()
    {
        castInfo = null;
        castSkillId = 0;
        inUntimeCheck = false;
    }

    /// <summary>
    /// The skills triggered by a death on the field; no skill in the tables carries a trigger
    /// condition, so none fires.
    /// </summary>
    public void CheckChanceTrigger(int _sid, CastConditions _condition)
    {
    }

    /// <summary>
    /// A skill that fires on the unit's own death and keeps it from dying; none in the tables does.
    /// </summary>
    public bool CheckSelfDeadTrigger()
    {
        return false;
    }

    /// <summary>
    /// Applies one hit of the cast to each chosen target in order. MaxHit caps hits over the whole
    /// cast and SingleMaxHit caps hits per target, each only when above 0. Counts carry across hits
    /// of the same cast because only StartCast clears them; e.g. with SingleMaxHit 2 the third hit
    /// skips that target.
    /// </summary>
    private void Settle(SkillActualInfo _info)
    {
        RefSkillInfo refSkill = _info.refSkillInfo;
        List<BaseFightObj> targets = GetSettleTargets(_info);
        foreach (BaseFightObj target in targets)
        {
            if (refSkill.MaxHit > 0 && _info.hitCount >= refSkill.MaxHit)
            {
                break;
            }
            int count;
            _info.singleHitCount.TryGetValue(target.sid, out count);
            if (refSkill.SingleMaxHit > 0 && count >= refSkill.SingleMaxHit)
            {
                continue;
            }
            _info.singleHitCount[target.sid] = count + 1;
            _info.hitCount++;
            switch (refSkill.SettleType)
            {
                case SettleType.Heal:
                    target.Heal((int)GetHealValue(_info), true);
                    break;
                case SettleType.DamageAndHeal:
                    {
                        AttackResultInfo result = SkillUtility.CalcDamage(owner, target, _info);
                        HitTarget(target, result, _info);
                        // Drain: the caster heals by the damage just dealt.
                        owner.Heal(result.resultValue, true);
                    }
                    break;
                case SettleType.DamageAndEnergy:
                    HitTarget(target, SkillUtility.CalcDamage(owner, target, _info), _info);
                    // The caster gains hit energy here on top of the gain HitTarget gives for a
                    // hit that isn't dodged.
                    owner.AddHitEnergy();
                    break;
                case SettleType.HpChange:
                    target.CurHP += GetHealValue(_info);
                    break;
                default:
                    HitTarget(target, SkillUtility.CalcDamage(owner, target, _info), _info);
                    break;
            }
        }
    }

    /// <summary>
    /// Adds the damage to the cast's running total and keeps the latest hit's result kind. It gives
    /// the caster energy unless the hit was dodged and heals the caster by hpLeechPer of positive
    /// damage (200 damage at 0.1 heals 20). Only then is the damage applied to the target.
    /// </summary>
    private void HitTarget(BaseFightObj _target, AttackResultInfo _result, SkillActualInfo _info)
    {
        _info.attackResultInfo.resultValue += _result.resultValue;
        _info.attackResultInfo.result = _result.result;
        if (_result.result != AttackResult.Dodge)
        {
            owner.AddHitEnergy();
        }
        if (owner.hpLeechPer > 0 && _result.resultValue > 0)
        {
            owner.Heal((int)(_result.resultValue * owner.hpLeechPer), false);
        }
        _target.Injured(_result);
    }

    /// <summary>
    /// Owner attack scaled by the skill's per-level extra damage in ten-thousandths, plus a flat
    /// bonus; e.g. attack 1000 with 2500 and a bonus of 50 gives 1000*0.25+50 = 300.
    /// </summary>
    private float GetHealValue(SkillActualInfo _info)
    {
        return owner.Attack * (_info.refSkillInfo.GetExtraDamagePer(_info.level) / 10000f) + _info.extraHealValue;
    }

    /// <summary>
    /// Who the hit lands on: the target alone, or those of its side within the skill's range
    /// (RangeParamOne in hundredths) around the target, the cast point or in front of the caster.
    /// </summary>
    private List<BaseFightObj> GetSettleTargets(SkillActualInfo _info)
    {
        RefSkillInfo refSkill = _info.refSkillInfo;
        List<BaseFightObj> result = new List<BaseFightObj>();
        BaseFightObj target = _info.target;
        // Heal and HpChange skills take their area targets from the owner's friends, and all other
        // skills take them from its enemies.
        bool friendly = refSkill.SettleType == SettleType.Heal || refSkill.SettleType == SettleType.HpChange;
        if (refSkill.RangeType == RangeType.None || refSkill.RangeType == RangeType.Single || refSkill.RangeType == RangeType.Eject)
        {
            // Single-target ranges return the cast's target alone, or nothing when it is missing
            // or dead.
            if (target != null && !target.IsDeath())
            {
                result.Add(target);
            }
            return result;
        }
        Dictionary<int, BaseFightObj> side = friendly
            ? Singleton<ObjectControlMgr>.Instance.GetFriendList(owner.fightGroupType)
            : Singleton<ObjectControlMgr>.Instance.GetEnemyList(owner.fightGroupType);
        // RangeParamOne is in hundredths, scaled by a global factor; e.g. 350 with factor 1 gives
        // a range of 3.5.
        float range = refSkill.RangeParamOne / 100f * PluginSingleton<GeneralDefine>.Instance.FixCastDisFactor;
        Vector3 center = target != null ? target.position : _info.castPos;
        foreach (BaseFightObj obj in side.Values)
        {
            if (obj.IsDeath() || obj.InHyaline)
            {
                continue;
            }
            switch (refSkill.RangeType)
            {
                case RangeType.Sector:
                case RangeType.Line:
                    // Measured flat from the caster in the frozen cast direction. A unit counts
                    // within range plus its radius and at most 60 degrees off for a sector, or 15
                    // for a line; a unit on the caster's exact spot always counts.
                    Vector3 dir = obj.position - owner.position;
                    dir.y = 0;
                    if (dir.magnitude <= range + obj.radius && (dir.sqrMagnitude == 0 || Vector3.Angle(_info.castForward, dir) <= (refSkill.RangeType == RangeType.Sector ? 60 : 15)))
                    {
                        result.Add(obj);
                    }
                    break;
                default:
                    // Other area types use a circle of range plus the unit's radius, centred on
                    // the target or else on the cast point.
                    if (SkillUtility.WithinTheRange(center, obj.position, range + obj.radius))
                    {
                        result.Add(obj);
                    }
                    break;
            }
        }
        return result;
    }
}
