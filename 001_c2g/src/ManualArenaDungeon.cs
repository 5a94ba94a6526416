using System.Collections.Generic;

/// <summary>
/// The arena fought by hand: the player controls the attacking team.
/// </summary>
public class ManualArenaDungeon : ArenaDungeon
{
	public ManualArenaDungeon(List<CardInfo> _attackBattle, List<CardInfo> _attackLineup, RefGuildBuildingLevel _attackBuff, List<CardInfo> _defendBattle, List<CardInfo> _defendLineup, RefGuildBuildingLevel _defenseBuff)
		: base(_attackBattle, _attackLineup, _attackBuff, _defendBattle, _defendLineup, _defenseBuff)
	{
		dungeonType = DungeonType.ManualArena;
	}
}
