/*
 * Ends a championship fight by itself instead of through the base arena flow. EndDungeon drops the
 * BeginFight listener, then decides the winner by comparing ArenaCombatMgr.winnerCid with the
 * local player's id and commits the matching result.
 */
using System.Collections.Generic;
using core.ProtoEnum;

public class TournamentDungeon : ArenaDungeon 
{
	public TournamentDungeon (List<CardInfo> _attackBattle, List<CardInfo> _attackLineup, RefGuildBuildingLevel _attackBuff, List<CardInfo> _defendBattle, List<CardInfo> _defendLineup, RefGuildBuildingLevel _defenseBuff) : 
		base(_attackBattle, _attackLineup, _attackBuff, _defendBattle, _defendLineup, _defenseBuff)
	{
		dungeonType = DungeonType.Championship;
	}

	protected override void EndDungeon ()
	{
		Send.UnregisterMsg(SendType.BeginFight, OnBeginFight);
		// The player id is widened to long for the compare. Any other winner id counts as a loss
		// for the local side.
		if(Singleton<ArenaCombatMgr>.Instance.winnerCid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
		{
			Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Attacker;
			Singleton<ArenaCombatMgr>.Instance.Send_C1508_JinBiaoSaiCommitFight(FightResult.FightResult_Win, checks);
		}else
		{
			Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Defender;
			Singleton<ArenaCombatMgr>.Instance.Send_C1508_JinBiaoSaiCommitFight(FightResult.FightResult_Lose, checks);
		}
	}
}
