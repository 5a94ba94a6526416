/*
 * Runs a standard dungeon battle from setup through to result submission. Start builds the player
 * team, reads the dungeon's mob table into waves and spawns the players, then the first mobs,
 * before it sets started. Process then runs every frame: it moves the camera offset point, spawns
 * waiting mobs as their delays and the mob limit allow, and queues the next wave once
 * refreshWaveDelay has passed. CheckDie keeps the kill counters, queues the next wave when the
 * field is empty, and ends the fight in victory when the boss dies or in failure when no attacker
 * remains. Both endings submit stars, time and team through CombatMgr after a delay.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NormalDungeon : BaseDungeon {

	public bool isTestEnter;
	protected bool isShowRemind;

	protected Dictionary<int, RefRefreshMob> waitRefreshList = new Dictionary<int, RefRefreshMob>();
	private Dictionary<int, RefRefreshMob> creatList = new Dictionary<int, RefRefreshMob>();

	protected int bossId;
	protected GameObject cameraOffsetGo;

	//战斗星星
	private int starValue;
	//计算奖励
	public int OneFactorGold;
	private int totalMonsterFactor;
	private int totalGold;
	protected float refreshWaveDelay;
	private float lastWaveTime;
	
	private float lastMobTime;
	private int totalWave;
	private int curWave;
	protected int totalMobNum;
	protected int curMobNum;
	
	protected int limitMobNum;
	protected int killMobNum;
	protected int totalAttackerNum;

	protected List<CardInfo> battleTeam = new List<CardInfo>();
	protected List<CardInfo> attackLineup = new List<CardInfo>();
	public List<int> hireBattleTeam = new List<int>();

	public NormalDungeon()
	{
		dungeonType = DungeonType.Normal;
		// The debug flag is copied and then reset, so it affects only the dungeon built next.
		isTestEnter = DebugScene.isTestEnter;
		DebugScene.isTestEnter = false;
	}

	public override IEnumerator Start()
	{
		// The base setup must finish before the team and mobs are built. started is set last, so
		// Process does nothing until every step below has run.
		yield return CoDelegator.Coroutine(base.Start());

		isShowRemind = false;
		BaseWindowWrapper<CombatWindow>.instance.InitCombatWindow();
		InitBattleTeam();

		// RefreshWaitMob must come before StatTotalCreat, because creatList is only filled by
		// RefreshWaitMob and StatTotalCreat counts it.
		RefreshWaitMob();
		StatTotalCreat();
		//创建Player
		yield return CoDelegator.Coroutine(CreatPlayer());
		//创建Mob
		yield return CoDelegator.Coroutine(CreatMob());
		//other
		InitOther();
		//msg
		InitMsg();
		// The hired team ids are read from normalTeam before ResetSaveTeam is called on it.
		SaveHireBattleTeam();
		Singleton<CardTeamMgr>.Instance.normalTeam.ResetSaveTeam();
		started = true;
		yield break;
	}

	void SaveHireBattleTeam()
	{
		// The list stays empty unless a temporary team is in use. It is sent with the win or loss
		// result as it stands.
		hireBattleTeam.Clear();
		if (Singleton<CombatMgr>.Instance.useTempTeam)
		{
			hireBattleTeam.AddRange(Singleton<CardTeamMgr>.Instance.normalTeam.GetBattle());
			hireBattleTeam.AddRange(Singleton<CardTeamMgr>.Instance.normalTeam.GetReserve());
			List<core.CheerCard.data> cheerList = Singleton<CardTeamMgr>.Instance.normalTeam.GetCheer();
			for (int i = 0; i < cheerList.Count; i++)
			{
				hireBattleTeam.Add(cheerList[i].sId);
			}
		}
	}
	
	protected virtual void StatTotalCreat()
	{
		// Sets the number of creation steps expected during loading. Each created player and
		// first-batch mob calls AddCreatProgress once. Example: 5 cards, 3 first mobs and extraNum
		// 0 give 8.
		totalCreatNum = battleTeam.Count + creatList.Count + extraNum;
	}

	public override void OnEnd()
	{
		base.OnEnd();
		ClearMsg();
	}

	protected virtual IEnumerator CreatPlayer()
	{
		// attackLineup is empty after InitLineUp, so StatAttackerNum counts only battleTeam unless
		// a subclass fills the lineup.
		InitLineUp();
		//set num
		StatAttackerNum();
		yield return CoDelegator.Coroutine(CreatBattleTeam(battleTeam, FightGroupType.Attacker));

		//创建倍卡
		if (BaseWindowWrapper<LevelInfoWindow>.instance.multipleCard > 0)
		{
			// Every attacker whose card id, or whose card's ConnectionID, matches the selected
			// multiple card gets the matching skill at level 1 and its birth buff. It gets skill 0
			// when GetDamageSkillID finds no match.
			foreach (BaseFightObj fightObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
			{
				RefCard refcard = RefCard.GetCardData(fightObj.cardId);
				if(refcard == null) continue;
				if (fightObj.cardId == BaseWindowWrapper<LevelInfoWindow>.instance.multipleCard || refcard.ConnectionID == BaseWindowWrapper<LevelInfoWindow>.instance.multipleCard )
				{
					int SkillId = 0;
					if (BaseWindowWrapper<LevelInfoWindow>.instance.multipleCard != 0)
					{
						SkillId = GetDamageSkillID(fightObj, refcard, BaseWindowWrapper<LevelInfoWindow>.instance.multipleSkillIDs);
					}
					fightObj.skillInfoMng.AddOneSkill(SkillId, 1);
					fightObj.skillInfoMng.CreatBrithBuff(SkillId, 1, false);
				}
			}
		}
	}

	public int GetDamageSkillID(BaseFightObj obj, RefCard refcard, List<int> multipleSkillIDs)
	{
		// Returns 0 for an empty list, for non-player objects, and for star combinations the
		// switches do not cover.
		if (multipleSkillIDs.Count == 0)
		{
			Debug.LogError("倍卡技能ID长度有误");
			return 0;
		}
		int SkillId = 0;
		//自身评级 < 倍卡评级  倍卡无效果
		if (obj is PlayerFightObj)
		{
			// The slot is chosen by how far the card's current starLevel is above the base value
			// stored at StarLevel[ORANGE]. A base of 4 maps stars 4 to 7 onto the ORANGE, RED,
			// RAINBOW and STARLIGHT slots. A base of 5 maps stars 5 to 8 onto the same slots.
			// Example: base 5 and star 7 give multipleSkillIDs[RAINBOW].
			if (refcard.StarLevel[(int)StarRaderType.ORANGE] == 4)
			{
				switch (((PlayerFightObj) obj).cardInfo.starLevel)
				{
					case 4:
						SkillId = multipleSkillIDs[(int)StarRaderType.ORANGE];
						break;
					case 5:
						SkillId = multipleSkillIDs[(int)StarRaderType.RED];
						break;
					case 6:
						SkillId = multipleSkillIDs[(int)StarRaderType.RAINBOW];
						break;
					case 7:
						SkillId = multipleSkillIDs[(int)StarRaderType.STARLIGHT];
						break;
				}
			}
			if (refcard.StarLevel[(int)StarRaderType.ORANGE] == 5)
			{
				switch (((PlayerFightObj) obj).cardInfo.starLevel)
				{
					case 5:
						SkillId = multipleSkillIDs[(int)StarRaderType.ORANGE];
						break;
					case 6:
						SkillId = multipleSkillIDs[(int)StarRaderType.RED];
						break;
					case 7:
						SkillId = multipleSkillIDs[(int)StarRaderType.RAINBOW];
						break;
					case 8:
						SkillId = multipleSkillIDs[(int)StarRaderType.STARLIGHT];
						break;
				}
			}
		}
		return SkillId;
	}
	protected virtual IEnumerator CreatMob()
	{
		//获得boss
		GetBossId();
		// bossId is set first, because CreatOneMob compares every spawned mob against it.
		yield return CoDelegator.Coroutine(CreatFirstMob());
	}

	private void InitOther()
	{
		// This empty object is the point the camera follows while the leader attacks. It is moved
		// by UpdateCameraOffset and placed by VictoryHandle.
		cameraOffsetGo = new GameObject();
		cameraOffsetGo.name = "cameraOffsetGo";
		if (Singleton<FocusActor>.Instance.Target != null)
		{
			// playerFightObj can only be found after CreatPlayer has registered the team. When
			// there is no focus target, only an error is logged.
			playerFightObj = Singleton<ObjectControlMgr>.Instance.GetObject(Singleton<FocusActor>.Instance.Target.sid);
		}
		else
		{
			Debug.LogError("无队长队伍");
		}
		ShowArrow(true);
		// InitReward needs totalMonsterFactor, which StatMobInfo computed earlier in Start.
		InitReward();
	}
	
	protected virtual void InitMsg()
	{
		Send.RegisterMsg(SendType.MoveStateChange, OnMoveStateChange);
		Send.RegisterMsg(SendType.AttackStateChange, OnAttackStateChange);
	}

	protected virtual void ClearMsg()
	{
		Send.UnregisterMsg(SendType.MoveStateChange, OnMoveStateChange);
		Send.UnregisterMsg(SendType.AttackStateChange, OnAttackStateChange);
		// CreatGuidePlayer is also unregistered here, because InitBattleTeam registers it during
		// the first guide.
		Send.UnregisterMsg(SendType.CreatGuidePlayer, OnCreatGuidePlayer);

	}

	protected virtual void InitBattleTeam()
	{
		// The team is copied, so the removal and additions below leave recordBattle unchanged.
		battleTeam = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle);
		
		//移除死亡的卡片
		battleTeam.RemoveAll(Predicate);
		// Only Normal dungeons add guide cards. Other types keep just the recorded team.
		if (dungeonType != DungeonType.Normal)
		{
			return;
		}
		//大厅指引
		if (Singleton<GameGuideMgr>.Instance.isFirstGuide)
		{
			// During the first guide, the guide cards are spawned later, when the CreatGuidePlayer
			// message arrives. Otherwise they join the team now.
			Send.RegisterMsg(SendType.CreatGuidePlayer, OnCreatGuidePlayer);
		}
		else
		{
			List<int> reserveCard = Singleton<GameGuideMgr>.Instance.ReserveCard;
			foreach (var item in reserveCard)
			{
				CardInfo cardInfo = new CardInfo();
				cardInfo.SetRefData(item, 11);
				battleTeam.Add(cardInfo);
			}
		}
	}

	protected virtual void InitLineUp()
	{
		attackLineup = new List<CardInfo>();
		attackLineup.RemoveAll(Predicate);
	}

	private void StatAttackerNum()
	{
		// Fixed here before the team is created. OnReBirth raises it for revived attackers.
		totalAttackerNum = battleTeam.Count + attackLineup.Count;
	}

	#region 箭头相关

	public void ShowArrow(bool _isShow)
	{
		// The arrow is shown only in Normal dungeons. It points from the focus target to the enemy
		// that SkillUtility reports as next, and nothing is shown when either object cannot be
		// found.
		if (dungeonType != DungeonType.Normal)
		{
			return;
		}
		if (_isShow)
		{
			BaseFightObj enemyObj = SkillUtility.GetNextEnemy();
			if (enemyObj == null)
			{
				return;
			}
			BaseObject enemy = Singleton<ObjectViewMgr>.Instance.GetObject(enemyObj.sid);
			if (Singleton<FocusActor>.Instance.Target == null || enemy == null)
			{
				return;
			}
			ActorProjectorMgr.SetArrow(Singleton<FocusActor>.Instance.Target.gameObject, enemy.gameObject);
		}
		else
		{
			ActorProjectorMgr.HideArrow();
		}
	}

	#endregion

	private void InitReward()
	{
		if (dungeonType != DungeonType.Normal)
		{
			return;
		}
		RefLevel refLevel = RefLevel.GetRefLevel(dungeonId);
		if (refLevel == null)
		{
			return;
		}
		if (refLevel.Reward == 0)
		{
			return;
		}
		// Gold per monster factor uses integer division, so the remainder is dropped. Example:
		// 1000 gold over a factor of 30 gives 33. A zero factor gives 0 instead of dividing.
		totalGold = RefReward.GetValue(refLevel.Reward, PrizeType.Gold);
		if (totalMonsterFactor == 0)
		{
			OneFactorGold = 0;
		}
		else
		{
			OneFactorGold = totalGold / totalMonsterFactor;
		}
	}

	protected virtual void GetBossId()
	{
		RefLevel refLevel = RefLevel.GetRefLevel(dungeonId);
		// CheckDefenderDie ends the battle in victory when a mob with this card id dies.
		bossId = refLevel.BossID;
	}

	public override void Process()
	{
		base.Process();
		if (!started || ended)
		{
			return;
		}
		// Order per frame: the camera point is updated, then ready mobs are spawned, then the wave
		// timer is checked.
		UpdateCameraOffset();
		RefreshCurMob();
		// After refreshWaveDelay seconds, the next wave is queued even if the current wave is
		// still alive. RefreshNextMob restarts the timer only when it finds a wave with mobs.
		if (Time.time - lastWaveTime < refreshWaveDelay)
		{
			return;
		}
		RefreshNextMob();
	}

	//处理刷怪
	private void RefreshWaitMob()
	{
		// Setup pass: StatMobInfo resets the wave counters, RefreshNextMob queues the first
		// non-empty wave, and the ready mobs move into creatList, which CreatFirstMob spawns
		// during Start.
		waitRefreshList.Clear();
		creatList.Clear();
		//没刷新table中的怪,待刷新列表 waitRefreshList
		StatMobInfo();
		RefreshNextMob();
		if (waitRefreshList.Count == 0)
		{
			return;
		}
		// A copy is enumerated because entries are removed from waitRefreshList inside the loop.
		Dictionary<int, RefRefreshMob> list = new Dictionary<int, RefRefreshMob>(waitRefreshList);
		foreach (KeyValuePair<int, RefRefreshMob> item in list)
		{
			// RefreshNextMob has just set lastMobTime to Time.time, so delay is 0 here. Only the
			// leading entries with a CreatDelay of 0 or less join the first batch. CreatDelay is
			// in milliseconds and Time.time is in seconds.
			float delay = Time.time - lastMobTime;
			if (delay >= item.Value.CreatDelay / 1000f)
			{
				// A limitMobNum of 0 means no limit. The loop stops at the first mob that is not
				// ready or does not fit, so the mobs after it wait as well.
				if (curMobNum < limitMobNum || limitMobNum == 0)
				{
					waitRefreshList.Remove(item.Key);
					creatList.Add(item.Key, item.Value);
					curMobNum++;
					lastMobTime = Time.time;
				}
				else
				{
					break;
				}
			}
			else
			{
				break;
			}
		}
	}

	//刷新第几波怪
	protected void RefreshNextMob()
	{
		// curWave is the next wave number to look at. Once it passes totalWave, every wave has
		// been queued.
		if (totalWave < curWave)
		{
			return;
		}
		for (int i = curWave; i <= totalWave; i++)
		{
			// Empty wave numbers are skipped. The first wave with mobs is queued and the loop
			// stops. Example: with totalWave 3 and curWave 0, an empty wave 0 is skipped and wave
			// 1 is queued. ChangeBattleWave is sent with (1, 3), and curWave ends at 2.
			Dictionary<int, RefRefreshMob> list = PluginSingleton<MobRefreshMgr>.Instance.GetDungeonMobWithWave(dungeonId, curWave);
			if (list.Count == 0)
			{
				curWave++;
				continue;
			}
			else
			{
				lastWaveTime = Time.time;
				lastMobTime = Time.time;
				if (curWave > 0)
				{
					Send.SendMsg(SendType.ChangeBattleWave, curWave, totalWave);
				}
				foreach (RefRefreshMob temp in list.Values)
				{
					// The key is the refresh entry ID. Add throws if that ID is already waiting.
					waitRefreshList.Add(temp.ID, temp);
				}
				curWave++;
				break;
			}
		}
	}

	private IEnumerator CreatFirstMob()
	{
		if (creatList.Count != 0)
		{
			// creatList is cleared before spawning, so the first batch is created only once.
			Dictionary<int, RefRefreshMob> list = new Dictionary<int, RefRefreshMob>(creatList);
			creatList.Clear();
			yield return CoDelegator.Coroutine(CreatMobWithList(list));
		}
		yield break;
	}

	protected virtual void RefreshCurMob()
	{
		if (waitRefreshList.Count == 0)
		{
			return;
		}
		Dictionary<int, RefRefreshMob> list = new Dictionary<int, RefRefreshMob>(waitRefreshList);
		Dictionary<int, RefRefreshMob> tempList = new Dictionary<int, RefRefreshMob>();
		foreach (KeyValuePair<int, RefRefreshMob> item in list)
		{
			// Each spawn resets lastMobTime, so a mob's CreatDelay counts from the previous spawn.
			// Example: with delays 0, 500 and 500 ms, the mobs appear about half a second apart.
			float delay = Time.time - lastMobTime;
			if (delay >= item.Value.CreatDelay / 1000f)
			{
				if (curMobNum < limitMobNum || limitMobNum == 0)
				{
					waitRefreshList.Remove(item.Key);
					tempList.Add(item.Key, item.Value);
					curMobNum++;
					lastMobTime = Time.time;
				}
				else
				{
					break;
				}
			}
			else
			{
				break;
			}
		}
		if (tempList.Count != 0)
		{
			// The spawn coroutine is started but not awaited, so Process keeps running while the
			// mobs are created one per frame.
			CoDelegator.Coroutine(CreatMobWithList(tempList));
		}
	}

	protected override void UpdateBattleTime()
	{
		base.UpdateBattleTime();
		UpdateProtectTime();
	}

	private void UpdateProtectTime()
	{
        // The prompt is shown once per dungeon, after battleTime reaches DungeonProtectTime. It is
        // shown only in Normal dungeons that have no guide reserve cards. Confirming it sends
        // ReturnCity, and cancelling does nothing.
        if ((Singleton<GameGuideMgr>.Instance.ReserveCard.Count > 0) || dungeonType != DungeonType.Normal ||  battleTime < PluginSingleton<GeneralDefine>.Instance.DungeonProtectTime || isShowRemind)
		{
			return;
		}
		BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("CombatProtect"), () =>
        {
			Send.SendMsg(SendType.ReturnCity, new System.Action(WindowManager.Instance.OpenRecordAndCloseAll<CombatWindow>));
		}, delegate { }, false);
		isShowRemind = true;
	}

	private void UpdateCameraOffset()
	{
		if (playerFightObj == null || playerFightObj.ai.attackTarget == null)
		{
			return;
		}
		if (playerFightObj.ai.attackTarget.IsDeath())
		{
			return;
		}
		float posx, posz;
		// The point is placed CameraOffsetRate of the way from the leader to its target on x and
		// z, at the leader's height. Example: with rate 0.5, a leader at x 0 and a target at x 10
		// give x 5.
		posx = playerFightObj.position.x - (playerFightObj.position.x - playerFightObj.ai.attackTarget.position.x) * PluginSingleton<GeneralDefine>.Instance.CameraOffsetRate;
		posz = playerFightObj.position.z - (playerFightObj.position.z - playerFightObj.ai.attackTarget.position.z) * PluginSingleton<GeneralDefine>.Instance.CameraOffsetRate;
		cameraOffsetGo.transform.position = new Vector3(posx, playerFightObj.position.y, posz);
	}

	protected virtual IEnumerator CreatBattleTeam(List<CardInfo> players, FightGroupType _groupType)
	{
		int LENGTH = players.Count;
		// Sorting a copy by SortByStandId gives each card's stand slot as its rank. teamIndex
		// keeps the original list order.
		List<CardInfo> sortList = new List<CardInfo>(players.ToArray());
		sortList.Sort(SortByStandId);
		Vector3 centerPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, birthPos);

		for (int teamIndex = 0; teamIndex < LENGTH; teamIndex++)
		{
			CardInfo cardInfo = players[teamIndex];
			if (cardInfo == null)
			{
				continue;
			}
			int standId = sortList.IndexOf(cardInfo);
			// The first card sets the group's leader skill and its level, which every member
			// created after it receives.
			if (teamIndex == 0)
			{
				int getTeamSkillId = cardInfo.cardData.LeaderSkillID;
				Singleton<ObjectControlMgr>.Instance.SetTeamSkillId(_groupType, getTeamSkillId, cardInfo.leaderSkillLv);
			}
			int teamSkillId = Singleton<ObjectControlMgr>.Instance.GetTeamSkillId(_groupType);
			int teamSkillLv = Singleton<ObjectControlMgr>.Instance.GetTeamSkillLv(_groupType);
			PlayerFightObj fightObj = new PlayerFightObj();
			fightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), cardInfo, teamIndex, standId, teamSkillId, teamSkillLv);

            Vector3 euler = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, birthPos);
            Quaternion rotation = Quaternion.Euler(euler);
            // Each card stands at its slot around the dungeon's birth point, turned by that
            // point's rotation and spread by StandRadius.
            Vector3 creatPos = Singleton<ObjectControlMgr>.Instance.GetStandPos(centerPos, rotation, standId, PluginSingleton<GeneralDefine>.Instance.StandRadius);

			if (fightObj.IsLeader)
			{
				fightObj.ai.helpAttackTarget = false;
			}
			//加入到列表中,players是根据阵型的
			Singleton<ObjectControlMgr>.Instance.AddObj(fightObj, _groupType, true);
			//创建View Attacker 攻击方
			Send.SendMsg(SendType.RefreshPlayerView, fightObj.sid, fightObj.teamIndex, cardInfo, _groupType);
			Send.SendMsg(SendType.CreatPlayer, fightObj.sid, fightObj.cardId, fightObj.teamIndex, creatPos, _groupType, euler);
			PlayerExtraHandle(fightObj);
			AddCreatProgress();
			// One card is created per frame.
			yield return null;
		}
	}


	private void CreatGuidePlayer()
	{
		List<CardInfo> players = new List<CardInfo>();
		//循环遍历ID
		List<int> reserveCard = Singleton<GameGuideMgr>.Instance.ReserveCard;
		foreach (int id in reserveCard)
		{
			CardInfo cardInfo = new CardInfo();
			cardInfo.SetRefData(id, 11);
			players.Add(cardInfo);
		}

		// Guide cards are numbered after the attackers that already exist. Example: with 3
		// attackers, the two guide cards get team and stand indexes 3 and 4. They are created in
		// one frame and do not add creation progress.
		int startIndex = Singleton<ObjectControlMgr>.Instance.attackObjList.Count;
		int LENGTH = players.Count;
		
		Vector3 centerPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, birthPos);
		for (int teamIndex = 0; teamIndex < LENGTH; teamIndex++)
		{
			int standId = teamIndex + startIndex;
			CardInfo cardInfo = players[teamIndex];
			if (cardInfo == null)
			{
				continue;
			}
			int teamSkillId = Singleton<ObjectControlMgr>.Instance.GetTeamSkillId(FightGroupType.Attacker);
			int teamSkillLv = Singleton<ObjectControlMgr>.Instance.GetTeamSkillLv(FightGroupType.Attacker);
			PlayerFightObj fightObj = new PlayerFightObj();
			fightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), cardInfo, standId, standId, teamSkillId, teamSkillLv);
            
            Vector3 euler = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, birthPos);
            Quaternion rotation = Quaternion.Euler(euler);
            Vector3 creatPos = Singleton<ObjectControlMgr>.Instance.GetStandPos(centerPos, rotation, standId, PluginSingleton<GeneralDefine>.Instance.StandRadius);

            if (fightObj.IsLeader)
			{
				fightObj.ai.helpAttackTarget = false;
			}
			//加入到列表中.players是根据阵型的.第一位是队长
            Singleton<ObjectControlMgr>.Instance.AddObj(fightObj, FightGroupType.Attacker, true);
			//创建View
			Send.SendMsg(SendType.RefreshPlayerView, fightObj.sid, fightObj.teamIndex, cardInfo, FightGroupType.Attacker);
            Send.SendMsg(SendType.CreatPlayer, fightObj.sid, fightObj.cardId, fightObj.teamIndex, creatPos, FightGroupType.Attacker, euler);
			PlayerExtraHandle(fightObj);
		}
	}

	//总计算怪数量
	private void StatMobInfo()
	{
		// Each refresh entry is weighted by the monster type of the first card in its MobID list.
		// Entries without card data are skipped. totalWave becomes the highest CreatWave and is at
		// least 1.
		totalMonsterFactor = 0;
		curWave = 0;
		totalWave = 0;
		Dictionary<int, RefRefreshMob> list = PluginSingleton<MobRefreshMgr>.Instance.GetDungeonMob(dungeonId);
		//record setting
		foreach (RefRefreshMob temp in list.Values)
		{
			RefCard cardData = RefCard.GetCardData(temp.MobID[0]);
			if (cardData == null)
			{
				continue;
			}
			totalMonsterFactor += GetMonsterFactor(cardData.MonsterType);
			totalMobNum++;
			totalWave = Mathf.Max(Mathf.Max(temp.CreatWave, totalWave), 1);
		}
	}

	protected virtual IEnumerator CreatMobWithList(Dictionary<int, RefRefreshMob> mobList)
	{
		foreach (RefRefreshMob temp in mobList.Values)
		{
			CreatOneMob(temp);
			AddCreatProgress();
			yield return null;
		}
	}

	protected virtual void CreatOneMob(RefRefreshMob temp)
	{
		MobFightObj mob = new MobFightObj();
		// The mob card and its position are both picked at random from the entry's lists.
		// Random.Range with integers excludes the upper bound, so every index is valid.
		int mobId = temp.MobID[Random.Range(0, temp.MobID.Count)];
		//随机一个坐标点
		string posName = temp.Pos[Random.Range(0, temp.Pos.Count)];
		bool isBoss = bossId == mobId;
		//初始化 AI
		mob.Init(Singleton<SidCreatMgr>.Instance.GetSid(), mobId);
		mob.group = temp.Group;
		mob.isBoss = isBoss;
		mob.RefreshId = temp.ID;
		Vector3 creatPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(temp.DungeonID, posName);
		Vector3 euler = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(temp.DungeonID, posName);
		Singleton<ObjectControlMgr>.Instance.AddObj(mob, FightGroupType.Defender, true);
		//creat view
		Send.SendMsg(SendType.CreatMob, mob.sid, mob.cardId, creatPos, (bossId == mob.cardId), euler);
		//set AI
		(mob.ai as MobAI).SetBirthPos(creatPos);

		MobExtraHandle(mob);
		// Every spawned mob overwrites these values, so the result submits the last spawned mob's
		// id and max HP.
		checkBossId = mobId;
		checkBossHp = (int)mob.MaxHP;
	}

	protected virtual void PlayerExtraHandle(PlayerFightObj obj)
	{
	}

	protected virtual void MobExtraHandle(MobFightObj mobObj)
	{
	}

	public override void OnReBirth(FightGroupType type)
	{
		// Undoes the counters for a revived object. A revived defender counts as alive again and
		// its kill is taken back.
		switch (type)
		{
			case FightGroupType.Attacker:
				totalAttackerNum++;
				break;
			case FightGroupType.Defender:
				curMobNum++;
				killMobNum--;
				Send.SendMsg(SendType.ChangeKillNum, killMobNum);
				break;
		}
	}

	public override void CheckDie(BaseFightObj obj)
	{
		base.CheckDie(obj);
		// Only objects with RoleType.Normal change the counters and the end checks.
		if (obj.roleType != RoleType.Normal)
		{
			return;
		}
		if (obj.fightGroupType == FightGroupType.Defender)
		{
			curMobNum--;
			killMobNum++;
			Send.SendMsg(SendType.ChangeKillNum, killMobNum);
			// When the field is empty, the next wave is queued at once instead of waiting for
			// refreshWaveDelay.
			if (curMobNum == 0 && !ended)
			{
				RefreshNextMob();
			}
			CheckDefenderDie(obj);
			return;
		}
		if (obj.fightGroupType == FightGroupType.Attacker)
		{
			CheckAttackerDie(obj);
		}
	}

	protected virtual void CheckAttackerDie(BaseFightObj obj)
	{
		// deadCount sets the star rating at the end of the battle.
		deadCount++;
		int aliveNum = 0;
		foreach (BaseFightObj temp in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
		{
			if (temp.roleType == RoleType.Normal)
			{
				aliveNum++;
			}
		}
		// The battle fails once no attacker has RoleType.Normal. Otherwise, a dead leader is
		// replaced through ChangeLeader.
		if (aliveNum <= 0 && !ended)
		{
			FailHandle();
			return;
		}
		if (((PlayerFightObj) obj).IsLeader && !ended)
		{
			ChangeLeader();
		}
	}

	protected virtual void CheckDefenderDie(BaseFightObj obj)
	{
		// Killing the boss wins the battle, even if other mobs are still alive.
		if (bossId == obj.cardId && !ended)
		{
			Send.SendMsg(SendType.CmdShowKillBoss, obj.sid);
			VictoryHandle();
		}
	}

	protected override void VictoryHandle()
	{
		DelSummon();

        Quaternion introRotation = new Quaternion(0, 1, 0, 0);
        // Setting eulerAngles replaces the initial value, so only this yaw, 180 degrees from the
        // camera side, shapes the pose.
        introRotation.eulerAngles = new Vector3(0, OrbitFollowCameraCtrl.inst.destCameraRotSide - 180, 0);
        Vector3 pos = Singleton<ObjectControlMgr>.Instance.GetStandCenterPos(playerFightObj.position, introRotation, ((PlayerFightObj)playerFightObj).standIndex);
        extraObjList = new Dictionary<int, BaseFightObj>(Singleton<ObjectControlMgr>.Instance.attackObjList);
		// Each attacker clears its skill cast, then pauses 0.5 s, walks to its stand slot around
		// the leader, and plays its victory pose facing introRotation.
		foreach (BaseFightObj attackObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
		{
			attackObj.skillInfoMng.castSkillId = 0;
            Vector3 position = Singleton<ObjectControlMgr>.Instance.GetStandPos(pos, introRotation, ((PlayerFightObj)attackObj).standIndex, PluginSingleton<GeneralDefine>.Instance.StandRadius);
            attackObj.commandMng.Push(new Command.Stop(0.5f));
            attackObj.commandMng.Push(new Command.Move(position, 0, 0, false, false));
            attackObj.commandMng.Push(new Command.Victory(introRotation));
        }
        cameraOffsetGo.transform.position = pos;
        cameraOffsetGo.transform.rotation = introRotation;

        Launch.Coroutine(ExtraHandle());
		// A copy is iterated, so changes to defendObjList during FocusDeadHandle do not break the
		// loop.
		List<BaseFightObj> temp = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.defendObjList.Values);
		foreach (BaseFightObj obj in temp)
		{
			obj.FocusDeadHandle();
		}
		base.VictoryHandle();

		// Stars: 0 deaths give 3, 1 death gives 2, and 2 or more give 1.
		starValue = Mathf.Max(3 - deadCount, 1);

		//延迟时间
		delayTime = PluginSingleton<GeneralDefine>.Instance.ShowResultWindowTime;
		Launch.Coroutine(DelayHandle(SendEndPlotGuide));
	}

	void SendEndPlotGuide()
	{
		EventDelegate.Callback callback = SendWinMsg;
		// SendWinMsg is passed as the callback, so the win is submitted only when the EndPlotGuide
		// message handler calls it back.
		WinMsg.SendMsg(WinMsgType.EndPlotGuide, Singleton<CombatMgr>.Instance.currentLevelID, callback);
	}

	protected virtual void SendWinMsg()
	{
		// Battle time is cut to whole seconds. The win and loss submissions differ only in the
		// result value.
		Singleton<CombatMgr>.Instance.Send_CommitLevelFight((int) core.ProtoEnum.FightResult.FightResult_Win, starValue, (int) battleTime,
			Singleton<DungeonMgr>.Instance.CurDungeon.checks, hireBattleTeam, checkBossId, checkBossHp, null);

	}

	protected override void FailHandle()
	{
		base.FailHandle();
		// The stars use the same formula as a victory, so even a loss reports at least 1.
		starValue = Mathf.Max(3 - deadCount, 1);
		Launch.Coroutine(DelayHandle(SendLostMsg, false));
	}

	protected virtual void SendLostMsg()
	{
		Singleton<CombatMgr>.Instance.Send_CommitLevelFight((int) core.ProtoEnum.FightResult.FightResult_Lose, starValue, (int) battleTime,
			Singleton<DungeonMgr>.Instance.CurDungeon.checks, hireBattleTeam, checkBossId, checkBossHp, null);
	}

	private void OnMoveStateChange(object[] _objs)
	{
		int _sid = (int) _objs[0];
		bool _state = (bool) _objs[1];
		// Only the focus target counts. When it starts moving, the camera follows it directly.
		if (_sid != Singleton<FocusActor>.Instance.Target.sid)
		{
			return;
		}
		if (_state)
		{
			OrbitFollowCameraCtrl.inst.SetTraceTarget(Singleton<FocusActor>.Instance.Target.transform, true);
		}
	}

	protected virtual void OnAttackStateChange(object[] _objs)
	{
		int _sid = (int) _objs[0];
		bool _state = (bool) _objs[1];
		if (_sid != Singleton<FocusActor>.Instance.Target.sid)
		{
			return;
		}
		// While the focus target attacks something, the camera follows the offset point that
		// UpdateCameraOffset places between it and its target.
		if (_state && playerFightObj.ai.attackTarget != null)
		{
			OrbitFollowCameraCtrl.inst.SetTraceTarget(cameraOffsetGo.transform, false);
		}
	}


	private void OnCreatGuidePlayer(object[] _objs)
	{
		CreatGuidePlayer();
		// Clearing the flag means later dungeons add the guide cards in InitBattleTeam instead of
		// waiting for this message.
		Singleton<GameGuideMgr>.Instance.isFirstGuide = false;
	}

	public int GetMonsterFactor(MonsterType _type)
	{
		switch (_type)
		{
			case MonsterType.None:
				return PluginSingleton<GeneralDefine>.Instance.NormalMonsterFactor;
			case MonsterType.Hard:
				return PluginSingleton<GeneralDefine>.Instance.HardMonsterFactor;
			case MonsterType.Elite:
				return PluginSingleton<GeneralDefine>.Instance.EliteMonsterFactor;
			case MonsterType.Boss:
				return PluginSingleton<GeneralDefine>.Instance.BossMonsterFactor;
			// Unknown types are logged and weighted as normal monsters.
			default:
				Debug.LogError("无法识别的类型:" + _type);
				return PluginSingleton<GeneralDefine>.Instance.NormalMonsterFactor;
		}
	}

	public GameObject GetCameraOffsetGo()
	{
		return cameraOffsetGo;
	}
}
