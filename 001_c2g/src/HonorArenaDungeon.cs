/*
 * Runs an honor arena fight on top of ArenaDungeon with its own time limit, reporting result code
 * 0 for a win, 1 for a loss and 2 for a draw. Code 2 is sent only when the time limit ran out and
 * HonorArenaMgr is in its final state. Otherwise any outcome where the local player is not the
 * winner counts as a loss.
 */
using core;
using System.Collections.Generic;
using UnityEngine;
using c2g;
using ProtoEnum = core.ProtoEnum;

/// <summary>
/// 荣誉竞技场副本
/// </summary>
public class HonorArenaDungeon : ArenaDungeon
{
    /// <summary>
    /// Set only by LimitTimeEndHandle and reset in the constructor.
    /// </summary>
    private bool isDraw;

    public HonorArenaDungeon(List<CardInfo> _attackBattle, List<CardInfo> _attackLineup, RefGuildBuildingLevel _attackBuff,
        List<CardInfo> _defendBattle, List<CardInfo> _defendLineup, RefGuildBuildingLevel _defenseBuff)
     : base(_attackBattle, _attackLineup, _attackBuff, _defendBattle, _defendLineup, _defenseBuff)
    {
        dungeonType = DungeonType.HonorArena;
        limitTime = PluginSingleton<GeneralDefine>.Instance.GloryArena_MaxFightTime;
        isDraw = false;
    }

    protected override void EndDungeon()
    {
        Send.UnregisterMsg(SendType.BeginFight, OnBeginFight);
        // The winner is decided by comparing winnerCid with the local player's id, and Winner is
        // set to match.
        if (Singleton<ArenaCombatMgr>.Instance.winnerCid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Attacker;
            Singleton<ArenaCombatMgr>.Instance.SendHonorArenaResult(0, checks);
        }
        else
        {
            Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Defender;
            if (isDraw && Singleton<HonorArenaMgr>.Instance.isFinalState)
            {
                //平局送出平局，防止复盘挂
                Singleton<ArenaCombatMgr>.Instance.SendHonorArenaResult(2, checks);
            }
            else
            {
                Singleton<ArenaCombatMgr>.Instance.SendHonorArenaResult(1, checks);
            }
        }
    }

    protected override void LimitTimeEndHandle()
    {
        // Set before calling the base handler, so it is already true for any EndDungeon call that
        // follows.
        isDraw = true;

        base.LimitTimeEndHandle();
    }
}
