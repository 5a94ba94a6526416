using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The arena: the player's team against another player's, both run by their AI. The fight starts
/// on BeginFight, and the winner is the one ArenaCombatMgr holds.
/// </summary>
public class ArenaDungeon : BaseArenaDungeon
{
	public ArenaDungeon(List<CardInfo> _attackBattle, List<CardInfo> _attackLineup, RefGuildBuildingLevel _attackBuff, List<CardInfo> _defendBattle, List<CardInfo> _defendLineup, RefGuildBuildingLevel _defenseBuff)
	{
		dungeonType = DungeonType.Arena;
		attackBattle = new List<CardInfo>(_attackBattle);
		attackLineup = new List<CardInfo>(_attackLineup);
		attackBuff = _attackBuff;
		defendBattle = new List<CardInfo>(_defendBattle);
		defendLineup = new List<CardInfo>(_defendLineup);
		defenseBuff = _defenseBuff;
	}

	protected void OnBeginFight(object[] _objs)
	{
	}

	protected override void EndDungeon()
	{
	}
}
