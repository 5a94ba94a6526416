/*
 * Holds the current dungeon and per-character damage totals for the attacker and defender sides.
 * Init moves nextDungeon into place, registers the CreatPlayer and CmdInjury handlers, runs the
 * dungeon's Start coroutine and waits until it reports creation complete. Clear undoes the
 * registrations and ends the dungeon. OnCreatPlayer opens a damage entry for each qualifying
 * player, and OnInjury adds each hit's value to the dealer's entry, crediting summons to their
 * owner. The Is helpers classify the current dungeon type.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 副本层管理
/// </summary>

public class DungeonMgr : Singleton<DungeonMgr>
{
    /// <summary>
    /// Keyed by the dealer's sid; entries exist only for players accepted by OnCreatPlayer.
    /// </summary>
    public Dictionary<int, DamageInfo> attackerDamageList = new Dictionary<int, DamageInfo>();
    public Dictionary<int, DamageInfo> defenderDamageList = new Dictionary<int, DamageInfo>();

    private BaseDungeon curDungeon;

    public BaseDungeon CurDungeon
    {
        get { return curDungeon; }
        set { curDungeon = value; }
    }

    /// <summary>
    /// Must be set before Init, which moves it into curDungeon and clears it.
    /// </summary>
    public BaseDungeon nextDungeon;

    public IEnumerator Init()
    {
        attackerDamageList.Clear();
        defenderDamageList.Clear();

        Send.RegisterMsg( SendType.CreatPlayer, OnCreatPlayer );
        Send.RegisterMsg( SendType.CmdInjury, OnInjury );
        curDungeon = nextDungeon;
        nextDungeon = null;
        // The flag is reset before Start, so the loop below polls once per frame until the dungeon
        // sets it.
        curDungeon.creatComplete = false;
        yield return CoDelegator.Coroutine( curDungeon.Start() );
        while (!curDungeon.creatComplete)
        {
            yield return null;
        }
    }

    public void Clear()
    {
        // Handlers are removed even when there is no current dungeon.
        Send.UnregisterMsg( SendType.CreatPlayer, OnCreatPlayer );
        Send.UnregisterMsg( SendType.CmdInjury, OnInjury );
        if (curDungeon == null)
        {
            return;
        }
        curDungeon.OnEnd();
        curDungeon = null;
    }

    #region override

    public void Process()
    {
        if (curDungeon != null)
        {
            curDungeon.Process();
        }
    }

    public void StartDungeon( int levelId )
    {
        // This only validates the level and sends CreatDungeon; it does not set curDungeon.
        RefLevel refLevel = RefLevel.GetRefLevel( levelId );
        if (refLevel == null)
        {
            Debug.LogError( "无效的副本信息表：" + levelId );
            return;
        }

        Send.SendMsg( SendType.CreatDungeon, refLevel );
    }

    private void OnCreatPlayer( object[] _objs )
    {
        // Payload layout read here: slot 0 is the sid, slot 1 is the card id, and slot 4 is the
        // group type as an int.
        int sid = (int)_objs[0];
        int cardId = (int)_objs[1];
        FightGroupType type = (FightGroupType)(int)_objs[4];
        PlayerFightObj obj = (PlayerFightObj)Singleton<ObjectControlMgr>.Instance.GetObject( sid );

        if (obj == null)
        {
            return;
        }

        // Stand indexes above 4 get no entry; for example, index 5 is skipped. Only Normal roles
        // are tracked.
        if (obj.standIndex > 4)
        {
            return;
        }

        if (obj.roleType != RoleType.Normal)
        {
            return;
        }

        if (type == FightGroupType.Attacker)
        {
            if (attackerDamageList.ContainsKey( sid ))
            {
                // For a duplicate sid, the error is logged and the first entry is kept.
                Debug.LogError( "重复的sid" );
                return;
            }

            DamageInfo info = new DamageInfo();
            info.cardInfo = obj.cardInfo;
            info.attackerSid = sid;
            info.cardId = cardId;
            attackerDamageList.Add( sid, info );
        }
        else
        {
            if (defenderDamageList.ContainsKey( sid ))
            {
                Debug.LogError( "重复的sid" );
                return;
            }
            DamageInfo info = new DamageInfo();
            info.cardInfo = obj.cardInfo;
            info.attackerSid = sid;
            info.cardId = cardId;
            defenderDamageList.Add( sid, info );
        }
    }

    private void OnInjury( object[] _objs )
    {
        // Slot 1 of the injury payload carries the result.
        AttackResultInfo resultinfo = (AttackResultInfo)_objs[1];
        BaseFightObj obj = Singleton<ObjectControlMgr>.Instance.GetObject( resultinfo.attackerSid );

        if (obj == null)
        {
            return;
        }

        // Non-Normal roles are treated as summons and their damage is credited to the owner's sid.
        // If the owner is gone, the hit is logged and dropped.
        if (obj.roleType != RoleType.Normal)
        {
            if (((SummonFightObj)obj).owenerObj == null)
            {
                Debug.LogError( "主人已跪" );
                return;
            }
            resultinfo.attackerSid = ((SummonFightObj)obj).owenerObj.sid;
        }

        // The side is chosen by the dealing object's own group. A sid without an entry is ignored.
        if (obj.fightGroupType == FightGroupType.Attacker)
        {
            if (attackerDamageList.ContainsKey( resultinfo.attackerSid ))
                attackerDamageList[resultinfo.attackerSid].AddValue( resultinfo.resultValue );
            else return;

        }
        else
        {
            if (defenderDamageList.ContainsKey( resultinfo.attackerSid ))
                defenderDamageList[resultinfo.attackerSid].AddValue( resultinfo.resultValue );
            else return;
        }
    }

    /// <summary>
    /// The attacker table is checked before the defender table, and 0 is returned when the sid is
    /// in neither.
    /// </summary>
    public float GetDamageValue( int sid )
    {
        DamageInfo info = null;
        if (attackerDamageList.ContainsKey( sid ))
        {
            info = attackerDamageList[sid];
            return info.resultValue;
        }
        else if (defenderDamageList.ContainsKey( sid ))
        {
            info = defenderDamageList[sid];
            return info.resultValue;
        }
        return 0;
    }

    /// <summary>
    /// 玩家可以真实操控的副本
    /// </summary>
    public bool IsCanInput()
    {
        // Reads through the singleton, so CurDungeon must be non-null. Returns false for the nine
        // listed types and true for all others.
        switch (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType)
        {
            case DungeonType.FriendArena:
            case DungeonType.Arena:
            case DungeonType.BarrierArena:
            case DungeonType.Championship:
            case DungeonType.Teach:
            case DungeonType.WorldBoss:
            case DungeonType.GuildBattlePVE:
            case DungeonType.GuildBattlePVP:
            case DungeonType.LadderArena:
                return false;
        }
        return true;
    }

    /// <summary>
    /// 技能效果是否需要显示
    /// </summary>
    public bool IsShowSkillEffect()
    {
        // False for the seven listed types, which include TDDefense but not WorldBoss.
        switch (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType)
        {
            case DungeonType.FriendArena:
            case DungeonType.Arena:
            case DungeonType.BarrierArena:
            case DungeonType.Championship:
            case DungeonType.GuildBattlePVP:
            case DungeonType.TDDefense:
            case DungeonType.LadderArena:
                return false;
        }
        return true;
    }

    /// <summary>
    /// 竞技场(包括本服)
    /// </summary>
    public bool IsArena()
    {
        // Same list as IsShowSkillEffect minus TDDefense.
        switch (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType)
        {
            case DungeonType.FriendArena:
            case DungeonType.Arena:
            case DungeonType.BarrierArena:
            case DungeonType.Championship:
            case DungeonType.GuildBattlePVP:
            case DungeonType.LadderArena:
                return true;
        }
        return false;
    }

    public bool IsShowLeader()
    {
        // Same seven types as IsShowSkillEffect.
        switch (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType)
        {
            case DungeonType.FriendArena:
            case DungeonType.Arena:
            case DungeonType.BarrierArena:
            case DungeonType.Championship:
            case DungeonType.GuildBattlePVP:
            case DungeonType.TDDefense:
            case DungeonType.LadderArena:
                return false;
        }
        return true;      
    }

    public bool IsUsePvpBuff()
    {
        // Adds ManualArena, TDAttack and HonorArena to the IsArena list.
        switch (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType)
        {
            case DungeonType.FriendArena:
            case DungeonType.Arena:
            case DungeonType.BarrierArena:
            case DungeonType.Championship:
            case DungeonType.ManualArena:
            case DungeonType.GuildBattlePVP:
            case DungeonType.TDAttack:
            case DungeonType.HonorArena:
            case DungeonType.LadderArena:
                return true;
        }
        return false;
    }

    /// <summary>
    /// 是否为跨服副本,时间处理会受到作用
    /// </summary>
    public bool IsInterServer()
    {
        // True only for these four types.
        switch (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType)
        {                
            case DungeonType.GuildBattlePVP:
            case DungeonType.HonorArena:
            case DungeonType.LadderArena:
            case DungeonType.Championship:
                return true;

        }
        return false;
    }
    #endregion
}
