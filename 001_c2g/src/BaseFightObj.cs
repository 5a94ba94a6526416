using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A fighting unit on the logic side: its stats, HP and energy, its command queue, skills, buffs
/// and AI. The dungeon calls Process once a logic step; the view follows by messages.
/// </summary>
public class BaseFightObj
{
    public int sid;
    public int cardId;
    public int level = 1;
    public int RefreshId;
    public FightGroupType fightGroupType = FightGroupType.Unknow;
    public RoleType roleType = RoleType.Normal;
    public FightGroup group;

    public Vector3 position;
    public Quaternion rotation = Quaternion.identity;
    public float radius;
    public float height;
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
    public float maxEnergy;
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
    public float speed;

    public float localCurHp;
    public float localMaxHp;

    public int activeSkillId;
    public int extraActiveSkillId;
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
        set { curHP = Mathf.Clamp(value, 0, maxHP); }
    }

    public float MaxHP
    {
        get { return maxHP; }
    }

    public float BaseMaxHp
    {
        get { return baseMaxHP; }
    }

    public float CurEnergy
    {
        get { return curEnergy; }
        set { curEnergy = Mathf.Clamp(value, 0, maxEnergy); }
    }

    public float MaxEnergy
    {
        get { return maxEnergy; }
    }

    public float CurSpeed
    {
        get { return speed; }
    }

    public virtual void Init(int _sid, int _cardId)
    {
        sid = _sid;
        cardId = _cardId;
        commandMng = new CommandMng(this);
        InitFightProp();
        InitAI();
        InitPassiveSkill();
    }

    protected virtual void InitFightProp()
    {
    }

    protected virtual void InitAI()
    {
    }

    protected virtual void InitPassiveSkill()
    {
    }

    public virtual void Process()
    {
    }

    public bool IsDeath()
    {
        return curHP <= 0;
    }

    public virtual void Injured(AttackResultInfo _attackResultInfo, bool isCheckTrigger = true, bool CheckDamageLink = true)
    {
        CurHP -= _attackResultInfo.resultValue;
    }
}
