using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A fighting unit on the logic side: its stats, HP and energy, its command queue, skills, buffs
/// and AI. The dungeon calls Process once a logic step; the view follows by messages.
/// </summary>
public class BaseFightObj
{
    /// <summary>
    /// Move speed in hundredths of a unit a second, as the view reads it (350 moves 3.5 a second).
    /// </summary>
    private const float DefaultSpeed = 350;

    /// <summary>
    /// The energy bar: a hit given or taken fills it by EnergyPerHit.
    /// </summary>
    private const float DefaultMaxEnergy = 100;
    private const float EnergyPerHit = 10;

    public int sid;
    public int cardId;
    public int level = 1;
    public int RefreshId;
    public FightGroupType fightGroupType = FightGroupType.Unknow;
    public RoleType roleType = RoleType.Normal;
    public int group;

    public Vector3 position;
    public Quaternion rotation = Quaternion.identity;
    public float radius = 0.5f;
    public float height = 2f;
    public float attackRange;
    public float warningRange;

    public BaseAI ai;
    public CommandMng commandMng;
    public SkillInfoMng skillInfoMng;
    public BuffMgr buffMgr;
    public bool startAI = true;

    // 基础属性
    public float baseAtk;
    public float atkPer;
    public float baseDef;
    public float defPer;
    public float baseMaxHP;
    public float maxHpPer;
    public float maxHP;
    public float curHP;
    public float maxEnergy = DefaultMaxEnergy;
    public float curEnergy;
    public float critLevel;
    public float critRate;
    public float critResistLevel;
    public float critResistRate;
    public float doDgeLevel;
    public float doDge;
    public float percisionLevel;
    public float percision;
    public float parryLevel;
    public float parry;
    public float breakParryLevel;
    public float breakParry;
    public float critDamage;
    public float atkSpeed;
    public float hpLeechPer;
    public float damagePer;
    public float DefensePer;
    public float speed = DefaultSpeed;

    public float localCurHp;
    public float localMaxHp;

    public int activeSkillId;
    public int extraActiveSkillId;
    public int extraActiveSkillOwnerSid;
    public List<int> skillIdList = new List<int>();
    public int attackCount;

    // 状态
    public bool InMove;
    public bool InAttack;
    public bool InBeControlled;
    public bool InImprisonment;
    public bool InSilence;
    public bool InHyaline;
    public bool InContinuedCast;
    public bool inDoubleClickMove;

    public float CurHP
    {
        get { return curHP; }
        set
        {
            curHP = Mathf.Clamp(value, 0, maxHP);
            Send.SendMsg(SendType.HpChange, sid, (int)curHP, (int)maxHP);
            if (curHP <= 0)
            {
                Die();
            }
        }
    }

    public float MaxHP
    {
        get { return maxHP; }
    }

    /// <summary>
    /// Setting it (a unit that keeps its HP from an earlier fight) sets the max HP from it.
    /// </summary>
    public float BaseMaxHp
    {
        get { return baseMaxHP; }
        set
        {
            baseMaxHP = value;
            maxHP = baseMaxHP * (1 + maxHpPer);
            curHP = Mathf.Min(curHP, maxHP);
        }
    }

    public Vector3 eulerAngles
    {
        get { return rotation.eulerAngles; }
    }

    public float CurEnergy
    {
        get { return curEnergy; }
        set
        {
            curEnergy = Mathf.Clamp(value, 0, maxEnergy);
            Send.SendMsg(SendType.EnergyChange, sid, curEnergy, maxEnergy);
        }
    }

    public float MaxEnergy
    {
        get { return maxEnergy; }
    }

    public float Attack
    {
        get { return baseAtk * (1 + atkPer); }
    }

    public float Defend
    {
        get { return baseDef * (1 + defPer); }
    }

    public float CurSpeed
    {
        get { return speed; }
    }

    public float Speed
    {
        get { return speed; }
    }

    public virtual void Init(int _sid, int _cardId)
    {
        sid = _sid;
        cardId = _cardId;
        commandMng = new CommandMng(this);
        skillInfoMng = new SkillInfoMng(this);
        buffMgr = new BuffMgr(this);
        InitFightProp();
        InitSkill();
        InitAI();
        InitPassiveSkill();
    }

    /// <summary>
    /// The card's stats at its level: attack, defence and HP grow per level, the rates (ten
    /// thousandths) per level too.
    /// </summary>
    protected virtual void InitFightProp()
    {
        RefCard refCard = RefCard.GetCardData(cardId);
        if (refCard == null)
        {
            return;
        }
        if (level <= 1 && refCard.CardLevel > 1)
        {
            level = refCard.CardLevel;
        }
        int up = level - 1;
        baseAtk = refCard.Attack + refCard.GrowAttack * up;
        baseDef = refCard.Defense + refCard.GrowDefense * up;
        baseMaxHP = refCard.MaxHp + refCard.GrowMaxHp * up;
        doDge = refCard.Dodge + refCard.DodgeUp * up;
        percision = refCard.Percision + refCard.PercisionUp * up;
        parry = refCard.Parry + refCard.ParryUp * up;
        breakParry = refCard.BreakParry + refCard.BreakParryUp * up;
        critRate = refCard.CritRate + refCard.CritRateUp * up;
        critResistRate = refCard.CritResistRate + refCard.CritResistRateUp * up;
        warningRange = refCard.WatchRange / 100f * PluginSingleton<GeneralDefine>.Instance.FixWarningFactor;
        maxHP = baseMaxHP * (1 + maxHpPer);
        curHP = maxHP;
    }

    /// <summary>
    /// The normal attack, the active skill and the passive skills of the card.
    /// </summary>
    protected virtual void InitSkill()
    {
        RefCard refCard = RefCard.GetCardData(cardId);
        skillInfoMng.AddOneSkill(PluginSingleton<GeneralDefine>.Instance.NormalAttackSkillId, 1);
        if (refCard == null)
        {
            return;
        }
        activeSkillId = refCard.ActiveSkillID;
        if (activeSkillId != 0)
        {
            skillInfoMng.AddOneSkill(activeSkillId, GetActiveSkillLv());
        }
        RefSkillInfo normal = RefSkillInfo.GetRefSkillInfo(PluginSingleton<GeneralDefine>.Instance.NormalAttackSkillId);
        attackRange = normal == null ? 0 : normal.CastDistance / 100f * PluginSingleton<GeneralDefine>.Instance.FixCastDisFactor;
    }

    protected virtual int GetActiveSkillLv()
    {
        return 1;
    }

    protected virtual void InitAI()
    {
        ai = new BaseAI(this);
    }

    /// <summary>
    /// The card's passive skills add their attribute bonuses at birth.
    /// </summary>
    protected virtual void InitPassiveSkill()
    {
        RefCard refCard = RefCard.GetCardData(cardId);
        if (refCard == null)
        {
            return;
        }
        foreach (int skillId in refCard.PassiveSkillID)
        {
            skillInfoMng.AddOneSkill(skillId, 1);
            skillInfoMng.CreatBrithBuff(skillId, 1);
        }
    }

    /// <summary>
    /// One logic step: buffs and cooldowns run, the AI decides, the head command advances.
    /// </summary>
    public virtual void Process()
    {
        if (IsDeath())
        {
            return;
        }
        if (startAI && ai != null)
        {
            ai.Process();
        }
        commandMng.Tick();
    }

    public bool IsDeath()
    {
        return curHP <= 0;
    }

    public bool IsActiveSkill(int _skillId)
    {
        return _skillId == activeSkillId || (_skillId != 0 && _skillId == extraActiveSkillId);
    }

    /// <summary>
    /// Starts casting a skill at the target; the view plays it and reports its hit and its end.
    /// </summary>
    public void DoAttack(BaseFightObj _target, int _skillId)
    {
        skillInfoMng.CastSkill(_target, _skillId, IsActiveSkill(_skillId) ? AttackType.SkillOne : AttackType.Normal);
    }

    /// <summary>
    /// Takes a hit: HP falls by its value, the hit fills the energy bar and the attacker is hated.
    /// </summary>
    public virtual void Injured(AttackResultInfo _attackResultInfo, bool isCheckTrigger = true, bool CheckDamageLink = true)
    {
        if (IsDeath())
        {
            return;
        }
        Send.SendMsg(SendType.CmdInjury, sid, _attackResultInfo);
        if (ai != null)
        {
            ai.AddHatred(_attackResultInfo.attackerSid, _attackResultInfo.resultValue);
        }
        if (_attackResultInfo.result != AttackResult.Dodge)
        {
            CurEnergy += EnergyPerHit;
        }
        CurHP -= _attackResultInfo.resultValue;
    }

    public void Heal(int _value, bool _showEffect)
    {
        if (IsDeath())
        {
            return;
        }
        Send.SendMsg(SendType.CmdHeal, sid, _value, _showEffect);
        CurHP += _value;
    }

    /// <summary>
    /// Gains energy from a hit it gave.
    /// </summary>
    public void AddHitEnergy()
    {
        CurEnergy += EnergyPerHit;
    }

    /// <summary>
    /// Dies at once, as when the fight is decided.
    /// </summary>
    public void FocusDeadHandle()
    {
        if (!IsDeath())
        {
            CurHP = 0;
        }
    }

    /// <summary>
    /// The queue is dropped and the death command runs at once: buffs go, the death triggers fire
    /// and the dungeon counts the death.
    /// </summary>
    protected virtual void Die()
    {
        InMove = false;
        InAttack = false;
        skillInfoMng.CastStop();
        commandMng.Clear();
        Send.SendMsg(SendType.CmdDie, sid);
        commandMng.Push(new Command.Dead());
        commandMng.Tick();
    }

    /// <summary>
    /// A combo skill woken by the teammates on the field replaces the active skill on the button.
    /// </summary>
    public void AddExtraActiveSkill(int _skillId, int _skillLv, int _ownerSid)
    {
        if (_skillId == 0)
        {
            RemoveExtraActiveSkill();
            return;
        }
        extraActiveSkillId = _skillId;
        extraActiveSkillOwnerSid = _ownerSid;
        skillInfoMng.AddOneSkill(_skillId, _skillLv);
        Send.SendMsg(SendType.ShowExtraSkillEffect, sid, true);
    }

    public void RemoveExtraActiveSkill()
    {
        if (extraActiveSkillId == 0)
        {
            return;
        }
        extraActiveSkillId = 0;
        extraActiveSkillOwnerSid = 0;
        Send.SendMsg(SendType.ShowExtraSkillEffect, sid, false);
    }
}
