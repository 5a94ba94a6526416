/*
 * A friend-arena variant that changes only the dungeon type and the end handling. At the end it
 * stops listening for BeginFight, compares winnerCid with the local player's id, sets Winner, and
 * commits the fight, passing 0 on a win and 1 on a loss. The result window is opened here only on
 * a loss.
 */
using UnityEngine;
using System.Collections.Generic;

public class BarrierArenaDungeon : ArenaDungeon
{
    public BarrierArenaDungeon(List<CardInfo> _attackBattle, List<CardInfo> _attackLineup, RefGuildBuildingLevel _attackBuff, List<CardInfo> _defendBattle, List<CardInfo> _defendLineup, RefGuildBuildingLevel _defenseBuff) : base(_attackBattle, _attackLineup, _attackBuff, _defendBattle, _defendLineup, _defenseBuff) 
	{
		dungeonType = DungeonType.BarrierArena;
	}

	protected override void EndDungeon ()
    {
        Send.UnregisterMsg(SendType.BeginFight, OnBeginFight);

		//如果胜利
		if (Singleton<ArenaCombatMgr>.Instance.winnerCid == Singleton<PlayerInforMgr>.Instance.playerInfo.id) 
		{
			//客户端做一样操作，发一个胜利消息
			Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Attacker;
			Singleton<ArenaCombatMgr>.Instance.Send_RichRiskCommitFight(0);
		} 

		else
		{
			Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Defender;
            BaseWindowWrapper<ArenaResultWindow>.instance.OpenFriendArenaResultWindow(false);
            Singleton<ArenaCombatMgr>.Instance.Send_RichRiskCommitFight(1);
		}
    }
}
