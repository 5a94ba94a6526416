/*
 * Runs a tower-defense battle in which up to three player teams, stationed at tower positions,
 * defend a gate against waves of mobs that spawn at configured points and walk a fixed route.
 * Start opens the combat UI, registers request handlers, counts mobs and waves, queues wave 0,
 * creates the gate and then spawns the teams one card per frame. Each frame, Process ticks the
 * tower AIs, spawns queued mobs whose delay has passed, and starts the wave timer once the queue
 * is empty. waitRefreshList is the state shared by wave advancement and per-mob spawning. CheckDie
 * and OnReBirth keep the kill and dead-member bookkeeping that decides victory or failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DefenseTDDungeon : BaseDungeon
{
    /// <summary>
    /// True when the per-player save flag is absent; Start then leaves the battle unstarted until
    /// the tour camera has run and finished.
    /// </summary>
    public bool NeedTour;
    /// <summary>
    /// Filled in Init by splitting the birth string on ';'; entry i is the tower position id for
    /// team i in CreatPlayer.
    /// </summary>
    private string[] towerBirhPos;
    /// <summary>
    /// Seconds that waveCurTime must exceed between the end of one wave's spawning and the start of
    /// the next.
    /// </summary>
    private float waveWaitTime = PluginSingleton<GeneralDefine>.Instance.TDWaveTime;
    /// <summary>
    /// Time.time of the last mob spawn or wave start; each queued entry's CreatDelay is measured
    /// from it, so delays act as gaps between consecutive spawns.
    /// </summary>
    private float lastMobTime;
    private int totalWave;
    /// <summary>
    /// Index of the next wave to look up; it advances past every wave that is queued or found
    /// empty, so after the last wave it equals totalWave + 1.
    /// </summary>
    private int curWave;
    /// <summary>
    /// Number of refresh entries whose first mob card exists; victory comes when killMobNum reaches
    /// this value.
    /// </summary>
    private int totalMobNum;
    private int curMobNum;
    private int killMobNum;
    private float waveCurTime;
    private GameObject cameraOffsetGo;
    private int gateCardId;
    private TowerGateFightObj gateFightObj;
    /// <summary>
    /// Set while the tour camera plays; Process watches for the tour to end and then calls
    /// StartHandle.
    /// </summary>
    private bool inTour = false;
    private List<CardInfo> teamOne;
    private List<CardInfo> teamTwo;
    private List<CardInfo> teamThree;

    private List<TowerTeamAI> towerTeamList = new List<TowerTeamAI>();
    /// <summary>
    /// Members removed from each tower team on death, keyed by tower index, so OnReBirth can return
    /// them to the same team.
    /// </summary>
    private Dictionary<int, List<BaseFightObj>> towerTeamDeadList = new Dictionary<int, List<BaseFightObj>>();
    /// <summary>
    /// Entries of the current wave not yet spawned, keyed by refresh ID; RefreshCurMob walks them
    /// in enumeration order and stops at the first one not yet due.
    /// </summary>
    Dictionary<int, RefRefreshMob> waitRefreshList = new Dictionary<int, RefRefreshMob>();

	private int mineId = 0;// 领主电报点ID


    /// <summary>
    /// Each team list is copied before RemoveAll, so the caller's lists are left unchanged.
    /// </summary>
    public DefenseTDDungeon(int _gateCardId, List<CardInfo> _teamOne, List<CardInfo> _teamTwo, List<CardInfo> _teamThree, int _mineId, TDEntranceType _entranceType)
    {
        gateCardId = _gateCardId;
        this.mineId = _mineId;
        this.dungeonType = DungeonType.TDDefense;

        teamOne = new List<CardInfo>(_teamOne);
        teamOne.RemoveAll(Predicate);
        teamTwo = new List<CardInfo>(_teamTwo);
        teamTwo.RemoveAll(Predicate);
        teamThree = new List<CardInfo>(_teamThree);
        teamThree.RemoveAll(Predicate);

        // The save key is the player id plus a fixed suffix, so each player sees the tour once on
        // this device.
        NeedTour = !LocalSave.GetBool(Singleton<PlayerInforMgr>.Instance.playerInfo.id + "DefenseTDTour");
		entranceType = _entranceType;
	}

    public override void Init(int _levelId, string _staticPos, string _birthPos)
    {
        base.Init(_levelId, _staticPos, _birthPos);
        towerBirhPos = _birthPos.Split(';');
    }

    /// <summary>
    /// StatMobInfo must run before RefreshNextMob because it sets totalWave. totalCreatNum is set
    /// before CreatPlayer, whose AddCreatProgress calls report against it. centerPos is set before
    /// any camera-move request can clamp against it.
    /// </summary>
    public override IEnumerator Start()
    {
        yield return CoDelegator.Coroutine(base.Start());

        BaseWindowWrapper<TDCombatWindow>.instance.InitCombatWindow(teamOne, teamTwo, teamThree);
        BaseWindowWrapper<TDCombatWindow>.instance.DoOpen();

        cameraOffsetGo = new GameObject();
        cameraOffsetGo.name = "cameraOffsetGo";

        this.totalCreatNum = teamOne.Count + teamTwo.Count + teamThree.Count;
        InitMsg();

        this.InitMovePosList();
        StatMobInfo();
        this.RefreshNextMob();
        this.CreatOther();

        // Refilled with every card sid by CreatBattleTeam; the activity victory request sends this
        // list.
        this.cardSids.Clear();
        GameObject collider = GameObject.Find("G_Collider");
        this.centerPos = collider.transform.position.SetY(0);
        yield return CoDelegator.Coroutine(this.CreatPlayer());
        // With a tour pending, the start is deferred to Process once StartTourCamera's tour ends.
        if (!NeedTour)
        {
            StartHandle();
        }
    }
    /// <summary>
    /// Unregisters exactly the handlers that InitMsg registered, then hides each tower's range
    /// indicator before the team lists are cleared.
    /// </summary>
    public override void OnEnd()
    {
        base.OnEnd();
        ClearMsg();
        for (int i = 0; i < towerTeamList.Count; i++)
        {
            TowerTeamAI towerTeam = towerTeamList[i];
            if (towerTeam != null)
            {
                towerTeam.HideRangeGo();
            }
        }
        towerTeamList.Clear();
        towerTeamDeadList.Clear();
    }

    #region 消息
    private void InitMsg()
    {
        Req.RegisterMsg(ReqType.ReqQuickWave, OnQuickWave);
        Req.RegisterMsg(ReqType.ReqFocusTower, OnReqFocusTower);
        Req.RegisterMsg(ReqType.ReqShowAll, OnShowAll);
        Req.RegisterMsg(ReqType.ReqTowerTeamMove, OnReqTowerTeamMove);
        Req.RegisterMsg(ReqType.ReqTowerCameraMove, OnReqTowerCameraMove);
    }
    private void ClearMsg()
    {
        Req.UnregisterMsg(ReqType.ReqQuickWave, OnQuickWave);
        Req.UnregisterMsg(ReqType.ReqFocusTower, OnReqFocusTower);
        Req.UnregisterMsg(ReqType.ReqShowAll, OnShowAll);
        Req.UnregisterMsg(ReqType.ReqTowerTeamMove, OnReqTowerTeamMove);
        Req.UnregisterMsg(ReqType.ReqTowerCameraMove, OnReqTowerCameraMove);
    }
    #endregion

    //我方出生
    private IEnumerator CreatPlayer()
    {
        TeamType[] TeamTypeList = new TeamType[3] { TeamType.TDTower_1, TeamType.TDTower_2, TeamType.TDTower_3 };
        // Team i is created at towerBirhPos[i]; teams are built one after another, each finishing
        // before the next begins.
        for (int i = 0; i < towerBirhPos.Length; i++)
        {
			//获取防守团队类型
			TeamType teamType = TeamType.TDTower_1;
			// Normal entrances map tower i to TeamType value 4 + i and Activity entrances to 9 + i
			// (e.g. i = 1 on Activity gives 10); any other entrance keeps TDTower_1.
			switch (entranceType) {
			case TDEntranceType.Normal:
				teamType = (TeamType)(4 + i);
				break;
			case TDEntranceType.Activity:
				teamType = (TeamType)(9 + i);
				break;
			}

            string towerPos = towerBirhPos[i];
            TowerTeamAI towerTeamAI = new TowerTeamAI(towerPos, PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, towerPos));
            towerTeamList.Add(towerTeamAI);
            List<CardInfo> battleTeam = null;
            switch (i)
            {
                case 0: battleTeam = this.teamOne; break;
                case 1: battleTeam = this.teamTwo; break;
                case 2: battleTeam = this.teamThree; break;
            }
            yield return CoDelegator.Coroutine(this.CreatBattleTeam(battleTeam, towerTeamAI, teamType));
        }    
        yield break;
    }

    /// <summary>
    /// standId is a card's index in the list sorted by SortByStandId, while teamIndex is its index
    /// in the original order. Example: players [A, B, C] sorted to [C, A, B] gives A teamIndex 0
    /// and standId 1.
    /// </summary>
    private IEnumerator CreatBattleTeam(List<CardInfo> players, TowerTeamAI towerTeam, TeamType teamType)
    {
        int LENGTH = players.Count;

        List<CardInfo> sortList = new List<CardInfo>(players.ToArray());
        sortList.Sort(SortByStandId);
        for (int i = 0; i < sortList.Count; i++)
        {
            this.cardSids.Add(sortList[i].sId);
        }
        Vector3 centerPos = towerTeam.towerPos;
        for (int teamIndex = 0; teamIndex < LENGTH; teamIndex++)
        {
            CardInfo cardInfo = players[teamIndex];
            // Null entries are skipped, but they still take up a teamIndex.
            if (cardInfo == null)
                continue;

            int standId = sortList.IndexOf(cardInfo);

            //主角技能
            if (teamIndex == 0)
            {
                int getTeamSkillId = cardInfo.cardData.LeaderSkillID;
                Singleton<ObjectControlMgr>.Instance.SetTeamSkillId(FightGroupType.Attacker, getTeamSkillId, cardInfo.leaderSkillLv);
            }
            int teamSkillId = Singleton<ObjectControlMgr>.Instance.GetTeamSkillId(FightGroupType.Attacker);
            int teamSkillLv = Singleton<ObjectControlMgr>.Instance.GetTeamSkillLv(FightGroupType.Attacker);

            TowerPlayerFightObj fightObj = new TowerPlayerFightObj(teamType);
            fightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), cardInfo, teamIndex, standId, teamSkillId, teamSkillLv);

            //求生成点
            Vector3 euler = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, towerTeam.pos);
            Quaternion rotation = Quaternion.Euler(euler);
            Vector3 creatPos = Singleton<ObjectControlMgr>.Instance.GetStandPos(centerPos, rotation, standId, PluginSingleton<GeneralDefine>.Instance.StandRadius);

            Singleton<ObjectControlMgr>.Instance.AddObj(fightObj, FightGroupType.Attacker, true);
            towerTeam.AddOnePlayer(fightObj);
			//初始化AI的攻击目标
			(fightObj.ai as TowerPlayerAI).SetTeamAI(towerTeam);

            // Payload order: sid, card id, team index, position, group, euler.
            Send.SendMsg(SendType.CreatPlayer, new object[] { fightObj.sid, fightObj.cardId, fightObj.teamIndex, creatPos, FightGroupType.Attacker, euler });
            AddCreatProgress();
            yield return null;
        }
    }

    //统计小怪
    private void StatMobInfo()
    {
        curWave = 0;
        totalWave = 0;
        totalMobNum = 0;
        Dictionary<int, RefRefreshMob> mobList = PluginSingleton<MobRefreshMgr>.Instance.GetDungeonMob(dungeonId);
        foreach (RefRefreshMob temp in mobList.Values)
        {
            RefCard cardData = RefCard.GetCardData(temp.MobID[0]);
            if (cardData == null)
                continue;

            totalMobNum++;
            totalWave = Mathf.Max(Mathf.Max(temp.CreatWave, totalWave), 1);
        }
    }

    private List<Vector3> movePosList = new List<Vector3>();
	private TDEntranceType entranceType = TDEntranceType.Normal;
    private List<int> cardSids = new List<int>();
    private void InitMovePosList()
    {
        // The route mobs follow, in order; the last id is also where the gate is placed.
        string[] moveStrs = { "pos_101", "pos_201", "pos_301", "pos_666" };
        for (int i = 0; i < moveStrs.Length; i++)
        {
            Vector3 pos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, moveStrs[i]);
            movePosList.Add(pos);
        }
    }

    #region 游戏逻辑

    /// <summary>
    /// The tour check comes before the started check because started stays false during the tour.
    /// Spawning queued mobs runs before the wave timer, which only advances once the queue is
    /// empty.
    /// </summary>
    public override void Process()
    {
        base.Process();

        if (inTour && !OrbitFollowCameraCtrl.inst.IsInTour())
        {
            StartHandle();
        }

        if (!this.started || this.ended)
        {
            return;
        }
        UpdateUISize();
        //每帧刷新塔的攻击信息
        for (int i = 0; i < towerTeamList.Count; i++)
        {
            TowerTeamAI towerTeam = towerTeamList[i];
            towerTeam.Process();
        }

        RefreshCurMob();
        RefreshWaveInfo();
    }

    /// <summary>
    /// The camera traces cameraOffsetGo, which is placed on the first tower, so towerTeamList must
    /// already be filled. The wave display then starts at 1.
    /// </summary>
    private void StartHandle()
    {
        OrbitFollowCameraCtrl.inst.SetTraceTarget(cameraOffsetGo.transform, false);
        cameraOffsetGo.transform.position = towerTeamList[0].towerPos;
        inTour = false;
        OrbitFollowCameraCtrl.inst.start = true;
        this.started = true;
        Send.SendMsg(SendType.ChangeBattleWave, 1, totalWave);
    }

    float lastCameraDest;
    /// <summary>
    /// Scale is 1 up to TDUIStandardDis and falls by 1 per TDUIChangeRate units beyond it, clamped
    /// to [0, 1]. Example: standard 20, rate 10, distance 25 gives 0.5.
    /// </summary>
    private void UpdateUISize()
    {
        if (lastCameraDest != OrbitFollowCameraCtrl.inst.destDistance)
        {
            float currentValue = 1;
            if (OrbitFollowCameraCtrl.inst.destDistance > PluginSingleton<GeneralDefine>.Instance.TDUIStandardDis)
            {
                currentValue = 1 - (OrbitFollowCameraCtrl.inst.destDistance - PluginSingleton<GeneralDefine>.Instance.TDUIStandardDis) / PluginSingleton<GeneralDefine>.Instance.TDUIChangeRate;
            }
            currentValue = Mathf.Min(currentValue, 1);
            currentValue = Mathf.Max(currentValue, 0);
            UI3DWidgetManager.GetRoot().transform.localScale = new Vector3(currentValue, currentValue, currentValue);
        }
    }

    /// <summary>
    /// Does nothing unless a tour is pending. It saves the flag immediately, so later entries skip
    /// the tour even if this one is left early.
    /// </summary>
    public void StartTourCamera()
    {
        if (NeedTour)
        {
            inTour = true;
            OrbitFollowCameraCtrl.inst.TourCamera("TD");
            LocalSave.SetBool(Singleton<PlayerInforMgr>.Instance.playerInfo.id + "DefenseTDTour", true);
        } 
    }
    #region 生成小怪处理

    //根据小怪生成点，控制小怪的生成
    private void RefreshCurMob()
    {
        if (waitRefreshList.Count == 0)
            return;
        Dictionary<int, RefRefreshMob> tempRefreshList = new Dictionary<int, RefRefreshMob>(waitRefreshList);
        Dictionary<int, RefRefreshMob> creatList = new Dictionary<int, RefRefreshMob>();
        //检查当前等待生成的列表
        //生成时间到达的，进行生成操作，从列表中移除
        //未到达的，节点最前面的，则停止遍历
        foreach (KeyValuePair<int, RefRefreshMob> temp in tempRefreshList)
        {
            float curTime = Time.time - lastMobTime;
            if (curTime >= temp.Value.CreatDelay / 1000f)
            {
                waitRefreshList.Remove(temp.Key);
                creatList.Add(temp.Key, temp.Value);
                curMobNum++;
                //记录上次生成小怪
                lastMobTime = Time.time;
            }
            else
            {
                break;
            }
        }
        //从生成池中取列表创建小怪
        if (creatList.Count != 0)
            CoDelegator.Coroutine(CreatMobWithList(creatList));
    }

    //根据波次生成小怪，控制波次的出现
    private void RefreshWaveInfo()
    {
        if (waitRefreshList.Count != 0)
            return;
        // True only after the final wave has been taken.
        if (totalWave < curWave)
        {
            return;
        }

        waveCurTime += Time.deltaTime;
        if (waveCurTime > waveWaitTime)
        {
            //生成小怪
            RefreshNextMob();
            //计时归零
            waveCurTime = 0;
            Send.SendMsg(SendType.ChangeBattleTime, -1);
        }
        else
        {
            Send.SendMsg(SendType.ChangeBattleTime, (int)(waveWaitTime - waveCurTime));
        }
    }

    //生成下一波小怪
    private void RefreshNextMob()
    {
        if (totalWave < curWave)
            return;
        for (int i = curWave; i <= totalWave; i++)
        {
            Dictionary<int, RefRefreshMob> mobList = PluginSingleton<MobRefreshMgr>.Instance.GetDungeonMobWithWave(dungeonId, curWave);
            if (mobList.Count != 0)
            {
                lastMobTime = Time.time;
                // Wave 0, queued from Start, sends no wave message; StartHandle shows wave 1
                // instead.
                if (curWave > 0)
                {
                    Send.SendMsg(SendType.ChangeBattleWave, curWave, totalWave);
                }
                waitRefreshList.Clear();
                //添加到生成池，开始根据生成池中每个item的生成时间创建小怪
                foreach (RefRefreshMob temp in mobList.Values)
                {
                    waitRefreshList.Add(temp.ID, temp);
                }
                curWave++;
                break;
            }
            else
            {
                curWave++;
            }
        }
    }

    /// <summary>
    /// Spawns one mob per frame, in the dictionary's enumeration order.
    /// </summary>
    IEnumerator CreatMobWithList(Dictionary<int, RefRefreshMob> mobList)
    {
        foreach (RefRefreshMob temp in mobList.Values)
        {
            CreatOneMob(temp);
            yield return null;
        }
    }
    /// <summary>
    /// Picks a random card from MobID and a random spawn point from Pos; the int Range maximum is
    /// exclusive, so every index can be chosen. The mob goes to the Defender group, and the route
    /// is passed to both Init and its AI.
    /// </summary>
    private void CreatOneMob(RefRefreshMob temp)
    {
        TowerMobFightObj mobObj = new TowerMobFightObj();
        int getCardId = temp.MobID[UnityEngine.Random.Range(0, temp.MobID.Count)];
        string getPosId = temp.Pos[UnityEngine.Random.Range(0, temp.Pos.Count)];
        mobObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), getCardId, movePosList);

        mobObj.group = temp.Group;
        mobObj.isBoss = false;
        mobObj.RefreshId = temp.ID;

        Vector3 creatPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(temp.DungeonID, getPosId);
        Vector3 euler = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(temp.DungeonID, getPosId);
        (mobObj.ai as TowerMobAI).SetMovePos(movePosList);
        Singleton<ObjectControlMgr>.Instance.AddObj(mobObj, FightGroupType.Defender, true);
        Send.SendMsg(SendType.CreatMob, new object[] { mobObj.sid, mobObj.cardId, creatPos, false, euler });
    }
    #endregion

    #region 武器天赋
    //军神天赋
    private void OnQuickWave(object[] _objs)
    {
        if (waitRefreshList.Count != 0)
            return;
        waveCurTime = this.waveWaitTime;
    }
    //命令天赋
    private void OnReqFocusTower(object[] _objs)
    {
        // The payload's first element is the tower index.
        int towerIndex = (int)_objs[0];
        SelectTowerHandle(towerIndex);
    }

    /// <summary>
    /// Moves the camera target onto the chosen tower. Indexes 0 and 1 use their own side angle; any
    /// higher index uses the third.
    /// </summary>
    private void SelectTowerHandle(int towerIndex)
    {
        cameraOffsetGo.transform.position = towerTeamList[towerIndex].towerPos;
        float side = 0;
        switch (towerIndex)
        {
            case 0:
                side = PluginSingleton<GeneralDefine>.Instance.TDFocusCameraSideOne;
                break;
            case 1:
                side = PluginSingleton<GeneralDefine>.Instance.TDFocusCameraSideTwo;
                break;
            default:
                side = PluginSingleton<GeneralDefine>.Instance.TDFocusCameraSideThree;
                break;
        }
        OrbitFollowCameraCtrl.inst.destCameraRotSide = side;
        OrbitFollowCameraCtrl.inst.destCameraRotUp = PluginSingleton<GeneralDefine>.Instance.TDFocusCameraUp;
        OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.TDFocusCameraDistance;
    }
    //全局逻辑
    private void OnShowAll(object[] _objs)
    {
        if (OrbitFollowCameraCtrl.inst.destDistance == PluginSingleton<GeneralDefine>.Instance.TDAllCameraDistance)
        {
            OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.TDFocusCameraDistance;
        }
        else
        {
            OrbitFollowCameraCtrl.inst.destDistance = PluginSingleton<GeneralDefine>.Instance.TDAllCameraDistance;
        }
    }
    #region 指挥天赋
    //移动视角
    private void OnReqTowerCameraMove(object[] _objs)
    {
        Vector3 pos = (Vector3)_objs[0];

        if (Vector3.Distance(pos.SetY(0), centerPos) > PluginSingleton<GeneralDefine>.Instance.TDCameraLimitRange)
        {
            pos = centerPos + (pos.SetY(0) - centerPos).normalized * PluginSingleton<GeneralDefine>.Instance.TDCameraLimitRange;
        }

        cameraOffsetGo.transform.position = pos.SetY(cameraOffsetGo.transform.position.y);
    }

    //移动人员
    private void OnReqTowerTeamMove(object[] _objs)
    {
        Vector3 pos = (Vector3)_objs[0];

        pos = pos.SetY(0);
        TowerTeamAI selectTowerTeam = null;
        for (int i = 0; i < towerTeamList.Count; i++)
        {
            TowerTeamAI towerTeam = towerTeamList[i];
            if (Vector3.Distance(pos, towerTeam.towerPos.SetY(0)) <= towerTeam.towerRange && towerTeam.teamPlayerList.Count > 0)
            {
                selectTowerTeam = towerTeam;
                break;
            }
        }

        //点击位置不是自己的塔范围 直接返回
        if (selectTowerTeam == null)
        {
            return;
        }

		//获取首站位站位
        BaseFightObj firstPlayer = selectTowerTeam.teamPlayerList[0];
        //获取旋转中心点
        Quaternion centerRoatation = Singleton<ObjectControlMgr>.Instance.GetStandRotation(firstPlayer.position, pos);
        //获取命令站位
        Vector3 commandPos = Singleton<ObjectControlMgr>.Instance.GetStandCenterPos(pos, centerRoatation, (firstPlayer as PlayerFightObj).standIndex);
        //时间计算
        float dis = Vector3.Distance(firstPlayer.position, pos);
        //移动命令
        for (int i = 0; i < selectTowerTeam.teamPlayerList.Count; i++)
        {
            BaseFightObj temp = selectTowerTeam.teamPlayerList[i];
            // Controlled, untimed-check and dead members get no order.
            if (temp.InBeControlled || temp.skillInfoMng.inUntimeCheck || temp.IsDeath())
                continue;
            // A member casting its active skill keeps its current commands, but the move is still
            // pushed behind them.
            if (temp.InAttack && temp.skillInfoMng.castSkillId == temp.activeSkillId)
            {
                Debug.LogWarning("正在放大招 取消会出事哦");
            }
            else
            {
                temp.skillInfoMng.CastStop();
                temp.commandMng.Clear();
            }
			Vector3 movePos = Singleton<ObjectControlMgr>.Instance.GetStandPos(commandPos, centerRoatation, (temp as PlayerFightObj).standIndex, PluginSingleton<GeneralDefine>.Instance.StandRadius);
			temp.commandMng.Push(new Command.FixedTimeMove (movePos, dis , 0, 0, false, false));
        }
    }
    #endregion
    #endregion

    #endregion

    #region 建筑生成
    /// <summary>
    /// The gate joins the Attacker group, so its death ends the battle in CheckDie. It is placed by
    /// name at the same id that ends the mob route.
    /// </summary>
    private void CreatOther()
    {
        gateFightObj = new TowerGateFightObj();
        gateFightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), gateCardId);
        Singleton<ObjectControlMgr>.Instance.AddObj(gateFightObj, FightGroupType.Attacker, false);
        Vector3 creatPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByName("pos_666");
        Vector3 euler = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, "pos_666");
        Send.SendMsg(SendType.CreatGate, new object[] { gateFightObj.sid, gateCardId, creatPos, FightGroupType.Attacker, euler });
    }
    #endregion

    #region 逻辑处理

    /// <summary>
    /// Only Normal-role deaths count. A Defender death adds a kill and wins when kills equal
    /// totalMobNum. An Attacker death fails the battle if it is the gate or if at most one attacker
    /// object remains; otherwise the member moves from its tower team to that tower's dead list.
    /// </summary>
    public override void CheckDie(BaseFightObj obj)
    {
        base.CheckDie(obj);
        if (this.ended)
            return;
        if (obj.roleType != RoleType.Normal)
            return;
        //怪物去世
        if (obj.fightGroupType == FightGroupType.Defender)
        {
            curMobNum--;
            killMobNum++;
            if (killMobNum == totalMobNum)
            {
                Send.SendMsg(SendType.CmdShowKillBoss, obj.sid);
                this.VictoryHandle();
            }
        }
        else if (obj.fightGroupType == FightGroupType.Attacker)
        {
            if (obj.sid == gateFightObj.sid)
            {
                this.FailHandle();
            }
            if (Singleton<ObjectControlMgr>.Instance.attackObjList.Count <= 1)
            {
                this.FailHandle();
            }
            for (int i = 0; i < towerTeamList.Count; i++)
            {
                TowerTeamAI towerTeam = towerTeamList[i];
                if (towerTeam.teamPlayerList.Contains(obj))
                {
                    towerTeam.teamPlayerList.Remove(obj);
                    if (towerTeam.teamPlayerList.Count == 0)
                    {
                        Send.SendMsg(SendType.TeamAllDead, i);
                    }
                    // Gets or creates the tower's dead list, then stores it back under the tower
                    // index.
                    List<BaseFightObj> deadList = new List<BaseFightObj>();
                    if (towerTeamDeadList.ContainsKey(i))
                    {
                        deadList = towerTeamDeadList[i];
                    }
                    deadList.Add(obj);
                    towerTeamDeadList[i] = deadList;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// An Attacker rebirth returns the object to the team whose dead list holds it, sending
    /// TeamRefresh if that team had been empty. A Defender rebirth undoes the kill count.
    /// </summary>
    public void OnReBirth(FightGroupType type, BaseFightObj obj = null)
    {
        switch (type)
        {
            case FightGroupType.Attacker:
                if (obj != null)
                {
                    foreach (int towerIndex in towerTeamDeadList.Keys)
                    {
                        List<BaseFightObj> deadListObj = towerTeamDeadList[towerIndex];
                        if (deadListObj.Contains(obj))
                        {
                            if (towerTeamList[towerIndex].teamPlayerList.Count == 0)
                            {
                                Send.SendMsg(SendType.TeamRefresh, towerIndex);
                            }
                            towerTeamList[towerIndex].AddOnePlayer(obj);
                            towerTeamDeadList[towerIndex].Remove(obj);
                        }
                    }
                }
                break;
            case FightGroupType.Defender:
                this.curMobNum++;
                this.killMobNum--;
                break;
        }
    }

    /// <summary>
    /// Clears summons and sends a victory message to each Normal attacker except the gate. After
    /// the base handler it waits ShowResultWindowTime before sending the win request.
    /// </summary>
    protected override void VictoryHandle()
    {
        this.DelSummon();
        foreach (BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            if (obj.roleType != RoleType.Normal || obj is TowerGateFightObj)
                continue;
            Send.SendMsg(SendType.CmdVictory, obj.sid);
        }

        base.VictoryHandle();
        delayTime = PluginSingleton<GeneralDefine>.Instance.ShowResultWindowTime;
        Launch.Coroutine(DelayHandle(SendWinMsg, true));
    }

    /// <summary>
    /// Normal entrances send the guild request with mineId; any other entrance sends the activity
    /// request with mineId and every spawned card sid.
    /// </summary>
    void SendWinMsg()
    {
		if (entranceType == TDEntranceType.Normal) {
			Singleton<GuildTDMgr>.Instance.Send_C1226_GuildTD_ObtainMine (mineId);
		} else {
			Singleton<ActivityTDMgr>.Instance.Send_C1246_STD_ObtainMine (mineId, this.cardSids);
		}
    }

    protected override void FailHandle()
    {
        base.FailHandle();
        BaseWindowWrapper<LoseWindow>.instance.OpenLoseWindow();
    }
    #endregion

    #region 工具
    /// <summary>
    /// Null until Start has created the object.
    /// </summary>
    public GameObject GetCameraOffsetGo()
    {
        return cameraOffsetGo;
    }
    /// <summary>
    /// Set in Start from the G_Collider object at ground height; camera moves are clamped around
    /// it.
    /// </summary>
    private Vector3 centerPos = Vector3.zero;
    #endregion
}
