/*
 * Runs the scripted tutorial battle driven by TeachMgr. The constructor picks the leader card and
 * prepares three helper cards. CreatBattleTeam spawns only the leader, and the helpers appear
 * later through the MoveToLeader command. After StartTourCamera, Process waits for the camera tour
 * to finish and then starts teach group 1. From then on TeachMgr broadcasts TeachCommandStart and
 * TeachCommandEnd. OnTeachCommandStart pauses the actors and stages each command, and
 * OnTeachCommandEnd resumes them and plays the scripted action.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TeachDungeon : NormalDungeon
{
	/// <summary>
	/// Leader card candidates, indexed by the constructor argument minus 1029.
	/// </summary>
	private int[] selectTeachId = new int[]{5001, 5002, 5003, 5004};
	private CardInfo selectCard = new CardInfo();
	/// <summary>
	/// Helper cards. The constructor fills them with card ids 5011 to 5013, and CreatOther spawns
	/// them.
	/// </summary>
	private CardInfo teachCardOne = new CardInfo();
	private CardInfo teachCardTwo = new CardInfo();
	private CardInfo teachCardThree = new CardInfo();

	/// <summary>
	/// Spawn key for the three helpers. The leader uses the inherited birthPos instead.
	/// </summary>
	public string otherBirthPos = "pos_000";

	/// <summary>
	/// Set in CreatMob to the defender whose card id is 5025. The BossSkill and CameraMove commands
	/// and the attacks of helpers two and three use it.
	/// </summary>
	public BaseFightObj bossFightObj;

	/// <summary>
	/// Filled only by CreatOther, so they stay null until a MoveToLeader command has run.
	/// </summary>
	private PlayerFightObj fightObjOne;
	private PlayerFightObj fightObjTwo;
	private PlayerFightObj fightObjThree;

	public TeachDungeon (int _selectId)
	{
		dungeonType = DungeonType.Teach;

		// Only 1029 to 1032 fall inside selectTeachId. For example, 1031 gives index 2 and card
		// 5003.
		int selectId = _selectId - 1029;

		Singleton<TeachMgr>.Instance.selectCard = selectTeachId[selectId];

		int[] teachIds = new int[]{selectTeachId[selectId], 5011, 5012, 5013};
		CardInfo[] cardList = new CardInfo[]{selectCard, teachCardOne, teachCardTwo, teachCardThree};
		// Pairs each id with its CardInfo by position. Slot 0 is the chosen leader, and slots 1 to
		// 3 are the helpers.
		for (int i = 0; i < teachIds.Length; i++) 
		{
			CardInfo temp = cardList[i];
			int id = teachIds[i];
			temp.SetRefData(id,11);
		}

		// Read after the loop, because selectCard has its ref data only once SetRefData has run.
		Singleton<TeachMgr>.Instance.selectName = selectCard.cardData.GetName();
		extraNum = 1;
	}

	public override IEnumerator Start ()
	{
		yield return CoDelegator.Coroutine (base.Start ());
		Send.RegisterMsg(SendType.TeachCommandStart, OnTeachCommandStart);
		Send.RegisterMsg(SendType.TeachCommandEnd, OnTeachCommandEnd);
        //统计
        string str = string.Format("6;{0};{1};{2};{3};{4}", Singleton<Account_ThirdPlatform>.Instance.UserID, Singleton<LoginMgr>.Instance.serverID, Singleton<LoginMgr>.Instance.severList[Singleton<LoginMgr>.Instance.serverID].name, Singleton<PlayerInforMgr>.Instance.playerInfo.id, Singleton<PlayerInforMgr>.Instance.creatName);
        Singleton<ThirdPlatformMgr>.Instance.statisticalInterface(str);
	}

	bool inTour;
	public override void Process ()
	{
		base.Process ();
		// Fires once, on the first frame after a tour started by StartTourCamera ends. Clearing
		// inTour keeps TeachMgr from starting twice.
		if(inTour && !OrbitFollowCameraCtrl.inst.IsInTour())
		{
			inTour = false;
			OrbitFollowCameraCtrl.inst.start = true;
			Singleton<TeachMgr>.Instance.Init(1);
			Singleton<TeachMgr>.Instance.ExecuteCommand();
			LifeBarMgr.ToggleLifeBar(true);
		}
	}

	public void StartTourCamera()
	{
		inTour = true;
		OrbitFollowCameraCtrl.inst.TourCamera("roam");
	}

	public override void OnEnd ()
	{
		base.OnEnd ();
		Send.UnregisterMsg(SendType.TeachCommandStart, OnTeachCommandStart);
		Send.UnregisterMsg(SendType.TeachCommandEnd, OnTeachCommandEnd);
        //统计
        string str = string.Format("7;{0};{1};{2};{3};{4}", Singleton<Account_ThirdPlatform>.Instance.UserID, Singleton<LoginMgr>.Instance.serverID, Singleton<LoginMgr>.Instance.severList[Singleton<LoginMgr>.Instance.serverID].name, Singleton<PlayerInforMgr>.Instance.playerInfo.id, Singleton<PlayerInforMgr>.Instance.creatName);
        Singleton<ThirdPlatformMgr>.Instance.statisticalInterface(str);
	}

	void OnTeachCommandStart(params object[] _objs)
	{
		RefTeach curCommand = (RefTeach)_objs[0];

		// Every command pauses the actors, including StopAttack and StartAttack. OnTeachCommandEnd
		// resumes them.
		PauseActor();

		switch (curCommand.TeachCommand) {
		case TeachCommand.PointToClick:
			BaseWindowWrapper<TeachWindow>.instance.StartTeach(curCommand);
			PointToClickHandle(curCommand);
			break;
		case TeachCommand.KillPlayer:
			{
				PauseActor();
				// Clears buffs before each death command, so no buff effect remains on the dying
				// attackers.
				foreach(BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
				{
					obj.buffMgr.ClearAllBuff();
					Send.SendMsg(SendType.CmdDie, obj.sid);
				}
			}
			break;
		case TeachCommand.EndTeach:
			BaseWindowWrapper<TeachWindow>.instance.StartTeach(curCommand);
			break;
		case TeachCommand.ReturnMain:
			{
				Singleton<PlayerInforMgr>.Instance.Send_RequireRoleList();
			}
			break;
		case TeachCommand.BossSkill:
			{
				// Drops queued commands, adds 100 energy and unlocks every skill, so the active
				// skill can be cast at once. TeachMgr ends this step when the boss's cast starts.
				bossFightObj.commandMng.Clear();
				bossFightObj.CurEnergy += 100;
				foreach(SkillActualInfo skill in bossFightObj.skillInfoMng.skillActualInfoList.Values)
				{
					skill.CanCast = true;
				}
				Singleton<ObjectControlMgr>.Instance.CastChooseTarget(bossFightObj, bossFightObj.activeSkillId);
			}
			break;
		case TeachCommand.CameraMove:
			{
				OrbitFollowCameraCtrl.inst.checkIsArrive = true;
				int targetType = int.Parse(curCommand.GetCommandParam());
				Transform trans = null;
				// Parameter 0 follows the focused actor. Any other value follows the boss's view
				// object. TeachMgr ends the step on CameraMoveEnd.
				if(targetType == 0)
				{
					trans = Singleton<FocusActor>.Instance.Target.gameObject.transform;
				}else
				{
					trans = Singleton<ObjectViewMgr>.Instance.GetObject(bossFightObj.sid).gameObject.transform;
				}
				OrbitFollowCameraCtrl.inst.traceTarget = trans;
			}
			break;
		case TeachCommand.MoveToLeader:
			{
				// Helpers are spawned first, so the loop below moves them together with the
				// leader.
				CreatOther();
				Quaternion rot = playerFightObj.rotation;
				Vector3 pos = Singleton<ObjectControlMgr>.Instance.GetStandCenterPos(playerFightObj.position, rot, ((PlayerFightObj)playerFightObj).standIndex);

				foreach(BaseFightObj attackObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
				{
					// Each attacker goes to its own stand slot around the leader's stand center,
					// at the speed given in the command parameter. Every attacker must be a
					// PlayerFightObj for the cast to succeed.
					Vector3 moveTo = Singleton<ObjectControlMgr>.Instance.GetStandPos(pos, rot, ((PlayerFightObj)attackObj).standIndex, PluginSingleton<GeneralDefine>.Instance.StandRadius);
					float speed = float.Parse(curCommand.GetCommandParam());
					attackObj.commandMng.Push(new Command.SpeedUpMove(moveTo, speed, 0, 0, false, false));
				}
			}
			break;
		case TeachCommand.StopAttack:
			{
				foreach(BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.allObjList.Values)
				{
					obj.ai.canAtk = false;
				}
			}
			break;
		case TeachCommand.StartAttack:
			{
				foreach(BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.allObjList.Values)
				{
					obj.ai.canAtk = true;
				}
			}
			break;
		}
	}

	void PointToClickHandle(RefTeach curCommand)
	{
		// Parameters 0 and 1 need no preparation. Parameters 2 to 4 choose helpers one to three,
		// whose energy and skills are then unlocked so the click can cast.
		int index = int.Parse(curCommand.GetCommandParam());
		PlayerFightObj fightObj = null;
		switch (index) {
		case 0:
		case 1:
			return;
		case 2:
			fightObj = fightObjOne;
			break;
		case 3:
			fightObj = fightObjTwo;
			break;
		case 4:
			fightObj = fightObjThree;
			break;
		}
		fightObj.CurEnergy += 100;
		foreach(SkillActualInfo skill in fightObj.skillInfoMng.skillActualInfoList.Values)
		{
			skill.CanCast = true;
		}
	}

	void OnTeachCommandEnd(params object[] _objs)
	{
		RefTeach curCommand = (RefTeach)_objs[0];

		ResumeActor();

		// Only PointToClick has a follow-up action. The parameter chooses the same case as in
		// PointToClickHandle.
		if(curCommand.TeachCommand != TeachCommand.PointToClick)return;
		int index = int.Parse(curCommand.GetCommandParam());
		switch (index) {
		case 0:
		{
			Vector3 clickGo = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, "ClickGo");
			// Parameter 0 sends the leader to the dungeon's ClickGo point.
			playerFightObj.commandMng.Push(new Command.Move(clickGo, 0, 0, true, false));
		}
			break;
		case 1:
			Send.SendMsg(SendType.AutoBattle);
			break;
		case 2:
		{
			fightObjOne.commandMng.Clear();
			RefSkillInfo refSkillInfo = RefSkillInfo.GetRefSkillInfo(fightObjOne.activeSkillId);
			BaseFightObj nearestEnemy = SkillUtility.GetNearestObj(fightObjOne, Singleton<ObjectControlMgr>.Instance.GetEnemyList(FightGroupType.Attacker), PluginSingleton<GeneralDefine>.Instance.MaxRange);

			// Example: CastDistance 500 and FixCastDisFactor 1 give 5, which is passed with the
			// target to GetRealCastDistance. The helper moves first only if it is out of that
			// range.
			float realCastDistance = Singleton<ObjectControlMgr>.Instance.GetRealCastDistance (nearestEnemy, refSkillInfo.CastDistance/100f * PluginSingleton<GeneralDefine>.Instance.FixCastDisFactor);
			if (!SkillUtility.WithinTheRange (fightObjOne.position, nearestEnemy.position, realCastDistance))
			{
				fightObjOne.commandMng.Push(new Command.SpeedUpMove(nearestEnemy.position, PluginSingleton<GeneralDefine>.Instance.AutoBattleSpeedUp, realCastDistance, nearestEnemy.sid, true, false));
			}
			fightObjOne.commandMng.Push(new Command.Attack(fightObjOne.activeSkillId, nearestEnemy));
		}
			break;
		case 3:
		{
			fightObjTwo.commandMng.Clear();
			fightObjTwo.commandMng.Push(new Command.Attack(fightObjTwo.activeSkillId, bossFightObj));
			
			foreach(BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.allObjList.Values)
			{
				// Restores the animation speed to 1. TeachMgr.OnCastStart set it to 0 when the
				// boss began its cast.
				Send.SendMsg(SendType.CmdAnimSpeedChange, obj.sid, 1f);
			}
		}
			break;
		case 4:
		{
			fightObjThree.commandMng.Clear();
			fightObjThree.commandMng.Push(new Command.Attack(fightObjThree.activeSkillId, bossFightObj));
		}
			break;
		}
	}

	void PauseActor()
	{
		Singleton<ObjectControlMgr>.Instance.PauseActor ();
	}

	void ResumeActor()
	{
		Singleton<ObjectControlMgr>.Instance.ResumeActor ();
	}

	protected override IEnumerator CreatBattleTeam (List<CardInfo> players, FightGroupType _groupType)
	{
		// The players and group arguments are ignored. Only the leader is spawned here.
		CreatLeader();
		AddCreatProgress();
		// Waits one frame before setting the ranges below.
		yield return null;
		foreach(BaseFightObj fightObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
		{
			RefCard refCard = RefCard.GetCardData(fightObj.cardId);
			// Example: WatchRange 800 with FixWarningFactor 1 gives a warning range of 8.
			fightObj.warningRange = refCard.WatchRange/100f * PluginSingleton<GeneralDefine>.Instance.FixWarningFactor;
		}
	}

	protected override IEnumerator CreatMob ()
	{
		yield return CoDelegator.Coroutine (base.CreatMob ());
		foreach(BaseFightObj fightObj in Singleton<ObjectControlMgr>.Instance.defendObjList.Values)
		{
			((MobAI)fightObj.ai).autoCastSkill = false;
			((MobAI)fightObj.ai).canPatrol = false;
			if(((MobFightObj)fightObj).cardId == 5025)
			{
				bossFightObj = fightObj;
			}
			RefCard refCard = RefCard.GetCardData(fightObj.cardId);
			fightObj.warningRange = refCard.WatchRange/100f * PluginSingleton<GeneralDefine>.Instance.FixWarningFactor;
		}
	}

	protected override void InitBattleTeam ()
	{
		// Empties the team, so no normal team is spawned.
		battleTeam.Clear();
	}

	void CreatLeader()
	{
		Vector3 birthPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, this.birthPos);

		CardInfo info = selectCard;
		PlayerFightObj playerFightObj = new PlayerFightObj();
		// The leader stands at the spawn point itself, with no stand offset. Unlike the helpers,
		// it does not help attack its allies' targets.
		playerFightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), info, 0, 3, 0, 0);
		Vector3 eular = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, this.birthPos);
		playerFightObj.ai.helpAttackTarget = false;
		
		Singleton<ObjectControlMgr>.Instance.AddObj(playerFightObj, FightGroupType.Attacker);
		Send.SendMsg(SendType.RefreshPlayerView, playerFightObj.sid, playerFightObj.teamIndex, info, FightGroupType.Attacker);
		Send.SendMsg(SendType.CreatPlayer, playerFightObj.sid, playerFightObj.cardId, playerFightObj.teamIndex, birthPos, FightGroupType.Attacker, eular);
	}

	void CreatOther()
	{
		Vector3 birthPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, otherBirthPos);

		// Slot 0 is null, so the loop starts at 1 and stays aligned with the constructor's card
		// order.
		CardInfo[] cardList = new CardInfo[]{null, teachCardOne, teachCardTwo, teachCardThree};
		for (int i = 1; i < cardList.Length; i++) 
		{
			CardInfo info = cardList[i];
			if(info == null)continue;
			// For example, i = 2 gives stand slot 1 and fills fightObjTwo.
			int index = i - 1;
			PlayerFightObj playerFightObj = new PlayerFightObj();
			playerFightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), info, i, index, 0, 0);
			Vector3 eular = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, otherBirthPos);
			Quaternion rot = Quaternion.Euler(eular);
			Vector3 standPos = Singleton<ObjectControlMgr>.Instance.GetStandPos(birthPos, rot, index, PluginSingleton<GeneralDefine>.Instance.StandRadius);
			
			Singleton<ObjectControlMgr>.Instance.AddObj(playerFightObj, FightGroupType.Attacker);
			if(i == 1)fightObjOne = playerFightObj;
			else if(i == 2)fightObjTwo = playerFightObj;
			else if(i == 3)fightObjThree = playerFightObj;
			// RefreshPlayerView goes out before CreatPlayer for each helper, the same order as in
			// CreatLeader.
			Send.SendMsg(SendType.RefreshPlayerView, playerFightObj.sid, playerFightObj.teamIndex, info, FightGroupType.Attacker);
			Send.SendMsg(SendType.CreatPlayer, playerFightObj.sid, playerFightObj.cardId, playerFightObj.teamIndex, standPos, FightGroupType.Attacker, eular);
		}
	}

	protected override void CheckDefenderDie (BaseFightObj obj)
	{
		// Ends no battle. It only notifies, and TeachMgr.OnNotifyDie uses that for KillMonster
		// triggers.
		Send.SendMsg(SendType.NotifyDie, obj);
	}

	/// <summary>
	/// Left empty, so the base handling of attack state changes does not run in this dungeon.
	/// </summary>
	protected override void OnAttackStateChange (params object[] _objs)
	{

	}

}
