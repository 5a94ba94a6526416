using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The arena: the player's team against another player's, both fought by their AI. The fight
/// starts on BeginFight and ends when a side has lost all its heroes; the winner recorded is the
/// one the server chose, which ArenaCombatMgr holds.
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

		attackBattle.RemoveAll(Predicate);
		attackLineup.RemoveAll(Predicate);
		defendBattle.RemoveAll(Predicate);
		defendLineup.RemoveAll(Predicate);
	}

	/// <summary>
	/// Both teams cast and choose their targets by themselves; they wait for BeginFight.
	/// </summary>
	public override IEnumerator Start()
	{
		yield return CoDelegator.Coroutine(base.Start());
		foreach (BaseFightObj fightObj in Singleton<ObjectControlMgr>.Instance.allObjList.Values)
		{
			fightObj.ai.autoCastSkill = true;
			fightObj.ai.autoSelect = true;
		}
		started = false;
		Send.RegisterMsg(SendType.BeginFight, OnBeginFight);
		BaseWindowWrapper<ArenaCombatWindow>.instance.InitArenaCombatWindow();
	}

	protected void OnBeginFight(object[] _objs)
	{
		battleTime = 0;
		started = true;
		startLimitTime = true;
	}

	public override void CheckDie(BaseFightObj dieObj)
	{
		base.CheckDie(dieObj);
		if (dieObj.roleType != RoleType.Normal || ended)
		{
			return;
		}
		if (dieObj.fightGroupType == FightGroupType.Defender)
		{
			defendNumber--;
			if (defendNumber <= 0)
			{
				VictoryHandle();
				return;
			}
		}
		else
		{
			attackNumber--;
			if (attackNumber <= 0)
			{
				FailHandle();
				return;
			}
		}
		CreatLineup(dieObj);
		if (dieObj.fightGroupType == FightGroupType.Attacker && ((PlayerFightObj)dieObj).IsLeader)
		{
			ChangeLeader();
		}
	}

	/// <summary>
	/// The attackers walk together and take their victory pose; the result follows after the pose.
	/// </summary>
	protected override void VictoryHandle()
	{
		DelSummon();
		ShowWinTeam(Singleton<ObjectControlMgr>.Instance.attackObjList);
		base.VictoryHandle();
		delayTime = PluginSingleton<GeneralDefine>.Instance.ShowResultWindowTime;
		Launch.Coroutine(DelayHandle(EndDungeon));
	}

	protected override void FailHandle()
	{
		DelSummon();
		ShowWinTeam(Singleton<ObjectControlMgr>.Instance.defendObjList);
		base.FailHandle();
		delayTime = PluginSingleton<GeneralDefine>.Instance.ShowResultWindowTime;
		Launch.Coroutine(DelayHandle(EndDungeon, false));
	}

	private void ShowWinTeam(Dictionary<int, BaseFightObj> winList)
	{
		PlayerFightObj first = null;
		foreach (BaseFightObj obj in winList.Values)
		{
			if (obj is PlayerFightObj)
			{
				first = (PlayerFightObj)obj;
				break;
			}
		}
		if (first == null)
		{
			return;
		}
		// A half turn about y, so the winners face the camera for their pose.
		Quaternion rotation = new Quaternion(0.0f, 1.0f, 0.0f, 0.0f);
		Vector3 pos = Singleton<ObjectControlMgr>.Instance.GetStandCenterPos(first.position, rotation, first.standIndex);
		extraObjList = new Dictionary<int, BaseFightObj>(winList);
		foreach (BaseFightObj obj in winList.Values)
		{
			PlayerFightObj fightObj = obj as PlayerFightObj;
			if (fightObj == null)
			{
				continue;
			}
			fightObj.skillInfoMng.castSkillId = 0;
			Vector3 newPos = Singleton<ObjectControlMgr>.Instance.GetStandPos(pos, rotation, fightObj.standIndex, PluginSingleton<GeneralDefine>.Instance.StandRadius);
			fightObj.commandMng.Push(new Command.Stop(0.5f));
			fightObj.commandMng.Push(new Command.Move(newPos, 0, 0, false, false));
			fightObj.commandMng.Push(new Command.Victory(rotation));
		}
		Send.SendMsg(SendType.CmdShowWinTeam, first.sid);
		Launch.Coroutine(ExtraHandle());
	}

	protected override void EndDungeon()
	{
		Send.UnregisterMsg(SendType.BeginFight, OnBeginFight);
		// The server chose the winner when the fight began; the fight is recorded and the result
		// window follows the record's reply.
		bool win = Singleton<ArenaCombatMgr>.Instance.winnerCid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id;
		Singleton<ArenaCombatMgr>.Instance.Winner = win ? FightGroupType.Attacker : FightGroupType.Defender;
		Singleton<ArenaCombatMgr>.Instance.Send_SaveArenaFight(win ? 0 : 1, checks);
	}

	public override void OnEnd()
	{
		base.OnEnd();
		Send.UnregisterMsg(SendType.BeginFight, OnBeginFight);
	}
}
