using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The base of the units' AI. Each logic step, when the unit is free (no command, not attacking,
/// not controlled), it picks a target (the one the player selected or locked, the one it hates
/// most, or the nearest enemy it can see) and queues the approach and the attack through
/// ObjectControlMgr.TryCastSkill, with its active skill when it may cast it on its own.
/// </summary>
public class BaseAI
{
    protected BaseFightObj owner;

    public BaseFightObj attackTarget;
    public BaseFightObj selectTarget;
    public BaseFightObj lockTarget;
    public bool inBattle;
    public bool canAtk = true;
    public bool autoCastSkill;
    public bool autoSelect;
    public bool helpAttackTarget = true;
    public bool inNotice;
    public bool needNotice;
    public int moveToTargetSid;
    public int attackNum;

    private Dictionary<int, float> hatredList = new Dictionary<int, float>();

    public BaseAI(BaseFightObj _owner)
    {
        owner = _owner;
    }

    public void AddCount()
    {
        attackNum++;
    }

    public void AddHatred(int _sid, float _value)
    {
        float old;
        hatredList.TryGetValue(_sid, out old);
        hatredList[_sid] = old + _value;
    }

    /// <summary>
    /// The living enemy it hates most becomes its attack target; with no hatred it keeps the one
    /// it has.
    /// </summary>
    public void HatredChoose()
    {
        BaseFightObj best = null;
        float bestValue = 0;
        foreach (KeyValuePair<int, float> pair in hatredList)
        {
            BaseFightObj obj = Singleton<ObjectControlMgr>.Instance.GetObject(pair.Key);
            if (obj == null || obj.IsDeath() || obj.fightGroupType == owner.fightGroupType || obj.InHyaline)
            {
                continue;
            }
            if (best == null || pair.Value > bestValue)
            {
                best = obj;
                bestValue = pair.Value;
            }
        }
        if (best != null)
        {
            attackTarget = best;
        }
    }

    public virtual void Process()
    {
        if (!canAtk || owner.InAttack || owner.InBeControlled || owner.commandMng.hasCommand || owner.skillInfoMng.inUntimeCheck)
        {
            return;
        }
        BaseFightObj target = ChooseTarget();
        if (target == null)
        {
            inBattle = false;
            attackTarget = null;
            IdleHandle();
            return;
        }
        inBattle = true;
        attackTarget = target;
        Singleton<ObjectControlMgr>.Instance.TryCastSkill(owner.sid, target.sid, ChooseSkill());
    }

    protected virtual BaseFightObj ChooseTarget()
    {
        if (IsAlive(selectTarget))
        {
            return selectTarget;
        }
        if (IsAlive(lockTarget))
        {
            return lockTarget;
        }
        HatredChoose();
        if (IsAlive(attackTarget))
        {
            return attackTarget;
        }
        Dictionary<int, BaseFightObj> enemies = Singleton<ObjectControlMgr>.Instance.GetEnemyList(owner.fightGroupType);
        return SkillUtility.GetNearestObj(owner.position, enemies, autoSelect ? float.MaxValue : owner.warningRange);
    }

    /// <summary>
    /// The active skill (or the combo skill that replaces it) when the unit casts on its own and
    /// may cast it now, else the normal attack.
    /// </summary>
    protected virtual int ChooseSkill()
    {
        if (autoCastSkill && !owner.InSilence)
        {
            int active = owner.extraActiveSkillId != 0 ? owner.extraActiveSkillId : owner.activeSkillId;
            if (active != 0 && owner.skillInfoMng.CanCast(active))
            {
                return active;
            }
        }
        return PluginSingleton<GeneralDefine>.Instance.NormalAttackSkillId;
    }

    /// <summary>
    /// What the unit does with no enemy in sight.
    /// </summary>
    protected virtual void IdleHandle()
    {
    }

    protected bool IsAlive(BaseFightObj _obj)
    {
        return _obj != null && !_obj.IsDeath() && Singleton<ObjectControlMgr>.Instance.GetObject(_obj.sid) != null;
    }
}
