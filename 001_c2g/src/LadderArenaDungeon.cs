/*
 * Runs a ladder arena fight between two card lineups, each with a guild building buff, and keeps
 * the battle index passed in. At the end of the fight it stops listening for BeginFight
 * broadcasts. It then reports a win or a loss to the arena combat manager, along with the
 * collected checks.
 */
using UnityEngine;
using System.Collections.Generic;
using core.ProtoEnum;

public class LadderArenaDungeon : ArenaDungeon {
    /// <summary>
    /// Only stored here; it is set from the constructor argument.
    /// </summary>
    public int battleIndex = 0;

    public LadderArenaDungeon(List<CardInfo> _attackBattle, List<CardInfo> _attackLineup, RefGuildBuildingLevel _attackBuff,
        List<CardInfo> _defendBattle, List<CardInfo> _defendLineup, RefGuildBuildingLevel _defenseBuff, int _battleIndex)
        : base(_attackBattle, _attackLineup, _attackBuff, _defendBattle, _defendLineup, _defenseBuff) {

        dungeonType = DungeonType.LadderArena;
        battleIndex = _battleIndex;
    }

    protected override void EndDungeon() {
        // Unregisters the BeginFight handler so that a finished dungeon no longer reacts to that
        // broadcast.
        Send.UnregisterMsg(SendType.BeginFight, new BroadcastCallBack(this.OnBeginFight));
        // If the recorded winner's id matches the local player's, the attacker side wins. Any
        // other id, including an unset one, counts as a defender win and a loss.
        if (Singleton<ArenaCombatMgr>.Instance.winnerCid == Singleton<PlayerInforMgr>.Instance.playerInfo.id) {
            Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Attacker;
            Singleton<ArenaCombatMgr>.Instance.SendLadderArenaResult(FightResult.FightResult_Win, checks);
        }
        else {
            Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Defender;
            Singleton<ArenaCombatMgr>.Instance.SendLadderArenaResult(FightResult.FightResult_Lose, checks);
        }
    }
}
