/*
 * Runs a friend duel on the arena dungeon flow, storing the winner's cid on victory or defeat
 * before the base handling. When the dungeon ends, that cid is compared with the local player's id
 * to pick the winning side and open the matching result window.
 */
using System.Collections.Generic;

public class FriendArenaDungeon : ArenaDungeon
{
	public FriendArenaDungeon(List<CardInfo> _attackBattle, List<CardInfo> _attackLineup, RefGuildBuildingLevel _attackBuff, List<CardInfo> _defendBattle, List<CardInfo> _defendLineup, RefGuildBuildingLevel _defenseBuff) : base(_attackBattle, _attackLineup, _attackBuff, _defendBattle, _defendLineup, _defenseBuff)
	{
		this.dungeonType = DungeonType.FriendArena;
	}

	// No server chose a friend duel's winner: the side left standing wins it.
	protected override void VictoryHandle()
	{
		Singleton<ArenaCombatMgr>.Instance.winnerCid = (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id;
		base.VictoryHandle();
	}

	protected override void FailHandle()
	{
		// A defeat credits the opponent, so the end check takes the defender branch.
		Singleton<ArenaCombatMgr>.Instance.winnerCid = Singleton<ArenaCombatMgr>.Instance.defenderInfo.cid;
		base.FailHandle();
	}

	protected override void EndDungeon()
	{
		// Stops OnBeginFight from receiving further BeginFight messages once the duel ends.
		Send.UnregisterMsg(SendType.BeginFight, new BroadcastCallBack(this.OnBeginFight));
		// Any cid other than the player's own counts as a loss.
		if (Singleton<ArenaCombatMgr>.Instance.winnerCid == (long)((ulong)Singleton<PlayerInforMgr>.Instance.playerInfo.id))
		{
			Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Attacker;
			BaseWindowWrapper<ArenaResultWindow>.instance.OpenFriendArenaResultWindow(true);
		}
		else
		{
			Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Defender;
			BaseWindowWrapper<ArenaResultWindow>.instance.OpenFriendArenaResultWindow(false);
		}
	}
}
