using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A fight between two card teams: each side fields its battle row, and its reserves step in as
/// heroes fall. The side with heroes left wins.
/// </summary>
public class BaseArenaDungeon : BaseDungeon
{
	protected List<CardInfo> attackBattle = new List<CardInfo>();
	protected List<CardInfo> attackLineup = new List<CardInfo>();
	protected RefGuildBuildingLevel attackBuff;
	protected List<CardInfo> defendBattle = new List<CardInfo>();
	protected List<CardInfo> defendLineup = new List<CardInfo>();
	protected RefGuildBuildingLevel defenseBuff;

	protected int attackNumber;
	protected int defendNumber;

	protected virtual void StatNumber()
	{
	}

	protected virtual IEnumerator CreatBattle(List<CardInfo> players, FightGroupType _groupType)
	{
		yield break;
	}

	protected virtual void CreatLineup(BaseFightObj dieObj)
	{
	}

	protected virtual void CreatExtraHandle(PlayerFightObj fightObj)
	{
	}
}
