using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The skills' helpers: range checks, the target pickers, and the damage of one hit.
/// </summary>
public static class SkillUtility
{
    /// <summary>
    /// A critical hit deals this much more, before the attacker's own crit damage bonus.
    /// </summary>
    private const float BaseCritDamage = 0.5f;
    /// <summary>
    /// A parried hit keeps this share of its damage.
    /// </summary>
    private const float ParryDamageRate = 0.5f;

    /// <summary>
    /// On the ground plane, within _range of each other.
    /// </summary>
    public static bool WithinTheRange(Vector3 _a, Vector3 _b, float _range)
    {
        return Vector3.Distance(_a.SetY(0f), _b.SetY(0f)) <= _range;
    }

    private static List<BaseFightObj> InRange(Vector3 _pos, Dictionary<int, BaseFightObj> _list, float _range)
    {
        List<BaseFightObj> result = new List<BaseFightObj>();
        foreach (BaseFightObj obj in _list.Values)
        {
            if (obj != null && !obj.IsDeath() && WithinTheRange(_pos, obj.position, _range + obj.radius))
            {
                result.Add(obj);
            }
        }
        return result;
    }

    public static BaseFightObj GetNearestObj(Vector3 _pos, Dictionary<int, BaseFightObj> _list, float _range)
    {
        BaseFightObj best = null;
        float bestDis = float.MaxValue;
        foreach (BaseFightObj obj in InRange(_pos, _list, _range))
        {
            float dis = Vector3.Distance(_pos.SetY(0f), obj.position.SetY(0f));
            if (dis < bestDis)
            {
                best = obj;
                bestDis = dis;
            }
        }
        return best;
    }

    public static BaseFightObj GetNearestObj(BaseFightObj _obj, Dictionary<int, BaseFightObj> _list, float _range)
    {
        return GetNearestObj(_obj.position, _list, _range);
    }

    public static BaseFightObj GetFurthestObj(Vector3 _pos, Dictionary<int, BaseFightObj> _list, float _range)
    {
        BaseFightObj best = null;
        float bestDis = -1;
        foreach (BaseFightObj obj in InRange(_pos, _list, _range))
        {
            float dis = Vector3.Distance(_pos.SetY(0f), obj.position.SetY(0f));
            if (dis > bestDis)
            {
                best = obj;
                bestDis = dis;
            }
        }
        return best;
    }

    public static BaseFightObj GetRandomObj(Vector3 _pos, Dictionary<int, BaseFightObj> _list, float _range)
    {
        List<BaseFightObj> list = InRange(_pos, _list, _range);
        return list.Count == 0 ? null : list[Random.Range(0, list.Count)];
    }

    private static float GetAttribute(BaseFightObj _obj, AttributeType _type)
    {
        switch (_type)
        {
            case AttributeType.Attack: return _obj.Attack;
            case AttributeType.Defend: return _obj.Defend;
            case AttributeType.MaxHp: return _obj.MaxHP;
            case AttributeType.CurHp: return _obj.CurHP;
            case AttributeType.CurHpPer: return _obj.MaxHP <= 0 ? 0 : _obj.CurHP / _obj.MaxHP;
            default: return _obj.CurEnergy;
        }
    }

    public static BaseFightObj GetAttributeMinObj(Vector3 _pos, AttributeType _type, Dictionary<int, BaseFightObj> _list, float _range)
    {
        BaseFightObj best = null;
        foreach (BaseFightObj obj in InRange(_pos, _list, _range))
        {
            if (best == null || GetAttribute(obj, _type) < GetAttribute(best, _type))
            {
                best = obj;
            }
        }
        return best;
    }

    public static BaseFightObj GetAttributeMaxObj(Vector3 _pos, AttributeType _type, Dictionary<int, BaseFightObj> _list, float _range)
    {
        BaseFightObj best = null;
        foreach (BaseFightObj obj in InRange(_pos, _list, _range))
        {
            if (best == null || GetAttribute(obj, _type) > GetAttribute(best, _type))
            {
                best = obj;
            }
        }
        return best;
    }

    /// <summary>
    /// The unit that has dealt the most damage so far (DungeonMgr's totals).
    /// </summary>
    public static BaseFightObj GetDamageMaxObj(Vector3 _pos, Dictionary<int, BaseFightObj> _list, float _range)
    {
        BaseFightObj best = null;
        foreach (BaseFightObj obj in InRange(_pos, _list, _range))
        {
            if (best == null || Singleton<DungeonMgr>.Instance.GetDamageValue(obj.sid) > Singleton<DungeonMgr>.Instance.GetDamageValue(best.sid))
            {
                best = obj;
            }
        }
        return best;
    }

    public static BaseFightObj GetDamageMinObj(Vector3 _pos, Dictionary<int, BaseFightObj> _list, float _range)
    {
        BaseFightObj best = null;
        foreach (BaseFightObj obj in InRange(_pos, _list, _range))
        {
            if (best == null || Singleton<DungeonMgr>.Instance.GetDamageValue(obj.sid) < Singleton<DungeonMgr>.Instance.GetDamageValue(best.sid))
            {
                best = obj;
            }
        }
        return best;
    }

    /// <summary>
    /// The unit of the given card (or of the card it awakens from).
    /// </summary>
    public static BaseFightObj GetActorIdObj(Vector3 _pos, Dictionary<int, BaseFightObj> _list, float _range, int _cardId)
    {
        foreach (BaseFightObj obj in InRange(_pos, _list, _range))
        {
            RefCard refCard = RefCard.GetCardData(obj.cardId);
            if (obj.cardId == _cardId || (refCard != null && refCard.ConnectionID == _cardId))
            {
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// The walkable point nearest _to, looked for from _from.
    /// </summary>
    public static Vector3 GetNavMeshNearestPos(Vector3 _from, Vector3 _to)
    {
        NavMeshHit hit;
        if (NavMesh.SamplePosition(_to, out hit, PluginSingleton<GeneralDefine>.Instance.MaxRange, 1 << NavMesh.GetNavMeshLayerFromName("Default")))
        {
            return hit.position;
        }
        return _from;
    }

    /// <summary>
    /// The living enemy nearest the player's leader.
    /// </summary>
    public static BaseFightObj GetNextEnemy()
    {
        BaseFightObj leader = Singleton<DungeonMgr>.Instance.CurDungeon == null ? null : Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj;
        if (leader == null)
        {
            return null;
        }
        return GetNearestObj(leader.position, Singleton<ObjectControlMgr>.Instance.GetEnemyList(leader.fightGroupType), float.MaxValue);
    }

    /// <summary>
    /// One hit of a skill. It misses when the target dodges (its dodge over the attacker's
    /// precision, in ten thousandths); it is halved when parried (parry over break-parry), and
    /// raised by half plus the crit bonus on a critical hit (crit rate over crit resistance).
    /// The damage is attack less defence (at least a tenth of the attack), times the skill's rate
    /// (ExtraDamagePer at its level, in ten thousandths) and the attacker's damage bonus, less the
    /// target's defence bonus.
    /// </summary>
    public static AttackResultInfo CalcDamage(BaseFightObj _attacker, BaseFightObj _target, SkillActualInfo _info)
    {
        AttackResultInfo result = new AttackResultInfo();
        result.attackerSid = _attacker.sid;
        result.beAttackSid = _target.sid;
        result.result = AttackResult.Normal;
        float dodge = (_target.doDge + _target.doDgeLevel - _attacker.percision - _attacker.percisionLevel) / 10000f;
        if (Random.value < dodge)
        {
            result.result = AttackResult.Dodge;
            return result;
        }
        float atk = _attacker.Attack;
        float damage = Mathf.Max(atk - _target.Defend, atk * 0.1f);
        damage *= (_info.refSkillInfo.GetExtraDamagePer(_info.level) / 10000f) + _info.extraDamagePer;
        damage *= Mathf.Max(0f, 1 + _attacker.damagePer - _target.DefensePer);
        float parry = (_target.parry + _target.parryLevel - _attacker.breakParry - _attacker.breakParryLevel) / 10000f;
        float crit = (_attacker.critRate + _attacker.critLevel - _target.critResistRate - _target.critResistLevel) / 10000f;
        if (Random.value < parry)
        {
            result.result = AttackResult.Parry;
            damage *= ParryDamageRate;
        }
        else if (Random.value < crit)
        {
            result.result = AttackResult.Crit;
            damage *= 1 + BaseCritDamage + _attacker.critDamage;
        }
        result.resultValue = Mathf.Max(1, (int)damage);
        return result;
    }
}
