using System.Collections.Generic;

/// <summary>
/// The buffs on a unit: the attribute bonuses of its passive skills, added at birth (a fixed value
/// to a base stat, or a proportion in ten thousandths to its rate), and the control states that
/// skills put on it (stun, silence, imprisonment, invisibility).
/// </summary>
public class BuffMgr
{
    private BaseFightObj owner;

    public BuffMgr(BaseFightObj _owner)
    {
        owner = _owner;
    }

    public void AddAttribute(BuffType _type, int _value, bool _proportion)
    {
        float v = _proportion ? _value / 10000f : _value;
        switch (_type)
        {
            case BuffType.Attack:
                if (_proportion) owner.atkPer += v; else owner.baseAtk += v;
                break;
            case BuffType.Defend:
                if (_proportion) owner.defPer += v; else owner.baseDef += v;
                break;
            case BuffType.MaxHp:
                if (_proportion) owner.maxHpPer += v; else owner.baseMaxHP += v;
                break;
            case BuffType.DamagePer:
                owner.damagePer += _value / 10000f;
                break;
            case BuffType.DefensePer:
                owner.DefensePer += _value / 10000f;
                break;
            case BuffType.CritLevel:
                owner.critLevel += v;
                break;
            case BuffType.CritResistLevel:
                owner.critResistLevel += v;
                break;
            case BuffType.DodgeLevel:
                owner.doDgeLevel += v;
                break;
            case BuffType.PercisionLevel:
                owner.percisionLevel += v;
                break;
            case BuffType.ParryLevel:
                owner.parryLevel += v;
                break;
            case BuffType.BreakParryLevel:
                owner.breakParryLevel += v;
                break;
        }
    }

    /// <summary>
    /// The control states end (on death).
    /// </summary>
    public void ClearAllBuff()
    {
        owner.InBeControlled = false;
        owner.InImprisonment = false;
        owner.InSilence = false;
        owner.InHyaline = false;
    }
}
