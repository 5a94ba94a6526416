/*
 * Runs a cost-arena fight on top of the arena dungeon base, which receives both sides' cards and
 * guild buffs, then settles and reports the winner when the fight ends.
 */
using System.Collections.Generic;

public class CostArenaDungeon : ArenaDungeon
{
	public CostArenaDungeon(List<CardInfo> _attackBattle, List<CardInfo> _attackLineup, RefGuildBuildingLevel _attackBuff, List<CardInfo> _defendBattle, List<CardInfo> _defendLineup, RefGuildBuildingLevel _defenseBuff)
		: base(_attackBattle, _attackLineup, _attackBuff, _defendBattle, _defendLineup, _defenseBuff)
	{
		dungeonType = DungeonType.HonorArena;
		// The general dungeon type is HonorArena while realDungeonType records that this fight is
		// CostArena.
		realDungeonType = DungeonType.CostArena;
	}

	protected override void EndDungeon()
	{
		// Drops the BeginFight handler first so it stops firing after the fight ends.
		Send.UnregisterMsg(SendType.BeginFight, OnBeginFight);
		// A winnerCid equal to the local player's id makes the attacker the winner and saves with
		// 0; otherwise the defender wins, the result window opens and the save uses 1.
		if (Singleton<ArenaCombatMgr>.Instance.winnerCid == (long)(ulong)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
		{
			Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Attacker;
			Singleton<ArenaCombatMgr>.Instance.Send_SaveArenacostFight(0, checks);
		}
		else
		{
			Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Defender;
			BaseWindowWrapper<ArenaResultWindow>.instance.OpenFriendArenaResultWindow(false);
			Singleton<ArenaCombatMgr>.Instance.Send_SaveArenacostFight(1, checks);
		}
	}
}
