/*
 * Keeps the battle's fight objects in a dictionary keyed by sid, split into attacker and defender
 * subsets, and turns input and skill events into commands queued on each object's commandMng. Move
 * and double-click requests snap a point onto the NavMesh, take a facing from the leader toward
 * that point, and give each team member a formation slot around it. Skill requests choose a target
 * through GetSkillTarget and GetSkillSelect, then TryCastSkill queues an approach move before the
 * attack. Adding a normal player card re-evaluates the convergence (extra active) skill of every
 * teammate. Team skill ids and levels are also stored here, and Clear resets the lists and skill
 * ids between battles.
 */
using UnityEngine;
using System.Collections.Generic;

// 物体管理（包括角色管理）
public class ObjectControlMgr : Singleton<ObjectControlMgr>
{
    /// <summary>
    /// Master table of every live fight object keyed by sid; attackObjList and defendObjList hold
    /// the same instances split by FightGroupType, and AddObj and RemoveObject keep the three
    /// tables in step.
    /// </summary>
    public Dictionary<int, BaseFightObj> allObjList = new Dictionary<int, BaseFightObj>();
    public Dictionary<int, BaseFightObj> attackObjList = new Dictionary<int, BaseFightObj>();
    public Dictionary<int, BaseFightObj> defendObjList = new Dictionary<int, BaseFightObj>();

    /// <summary>
    /// Dead objects keyed by sid. Only Clear and GetFriendDeadList touch it here, so any code that
    /// fills it lives outside this class.
    /// </summary>
    public Dictionary<int, BaseFightObj> DeadObjList = new Dictionary<int, BaseFightObj>();
    /// <summary>
    /// Per-sid table of TransformType to Vector3; within this class it is only emptied, in Clear.
    /// </summary>
    public Dictionary<int, Dictionary<TransformType, Vector3>> DeadBaseObjDic = new Dictionary<int, Dictionary<TransformType, Vector3>>();

    /// <summary>
    /// Team skill ids are returned by GetTeamSkillId and written by SetTeamSkillId. Clear resets
    /// the ids to 0 but leaves the levels at whatever value was last set.
    /// </summary>
    private int attackTeamSkillId = 0;
    private int defendTeamSkillId = 0;

    //技能默认等级
    private int attackTeamSkillLv = 1;
    private int defendTeamSkillLv = 1;

    /// <summary>
    /// Registers every request and notify handler at construction, so the handlers exist as soon as
    /// the singleton is created.
    /// </summary>
    public ObjectControlMgr()
    {
        InitReq();
    }

    /// <summary>
    /// Binds each ReqType to its handler. Each handler reads its arguments by position from the
    /// params array, so the sender must pass them in that order and with those types, or the casts
    /// throw.
    /// </summary>
    private void InitReq()
    {
        Req.RegisterMsg(ReqType.ReqMove, OnReqMove);
        Req.RegisterMsg(ReqType.ReqDoubleClick, OnReqDoubleClick);
        Req.RegisterMsg(ReqType.ReqMouseCastSkill, OnReqMouseCastSkill);
        Req.RegisterMsg(ReqType.ReqButtonCastSkill, OnReqButtonCastSkill);
        Req.RegisterMsg(ReqType.ReqGetBloodHeal, OnReqGetBloodHeal);
        Req.RegisterMsg(ReqType.ReqGetEnergyRecovery, OnReqGetEnergyRecovery);
        Req.RegisterMsg(ReqType.ReqGuideStop, OnReqGuideStop);
        Req.RegisterMsg(ReqType.ReqSwitchLeader, OnSwitchLeader);
        Req.RegisterMsg(ReqType.NotifyStop, OnNotifyStop);
        Req.RegisterMsg(ReqType.NotifyCastSkillSuccess, OnNotifyCastSkillSuccess);
        Req.RegisterMsg(ReqType.NorifyMultiCast, OnNotifyMultiCast);
        Req.RegisterMsg(ReqType.NotifyCastSkillEnd, OnNotifyCastSkillEnd);
    }

    /// <summary>
    /// Resets every table and both team skill ids. It does not unregister the Req handlers, so the
    /// instance can be reused for the next battle.
    /// </summary>
    public void Clear()
    {
        allObjList.Clear();
        attackObjList.Clear();
        defendObjList.Clear();
        DeadObjList.Clear();
        DeadBaseObjDic.Clear();
        attackTeamSkillId = 0;
        defendTeamSkillId = 0;
    }

    // 获取所有对象列表
    public List<BaseFightObj> GetAllCloneList()
    {
        // Returns a new list, so callers may change it without touching allObjList; null entries
        // are skipped.
        List<BaseFightObj> result = new List<BaseFightObj>();
        foreach (BaseFightObj obj in allObjList.Values)
        {
            if (obj != null)
            {
                result.Add(obj);
            }
        }
        return result;
    }

    // 获取攻击方队长
    public BaseFightObj GetAttackerLeader()
    {
        // Returns the first attacker whose IsLeader is set. If there is none, it logs an error and
        // returns null, so callers must handle null.
        foreach (BaseFightObj obj in attackObjList.Values)
        {
            if ((obj as PlayerFightObj).IsLeader)
            {
                return obj;
            }
        }
        Debug.LogError("no attacker leader");
        return null;
    }

    // 添加对象
    public void AddObj(BaseFightObj _obj, FightGroupType _groupType, bool isAddCheck = true)
    {
        // A duplicate sid is refused before anything changes, so an object can never sit twice in
        // the tables or be registered under a second group.
        if (allObjList.ContainsKey(_obj.sid))
        {
            Debug.LogError("code has error!!! allObjList repeat sid :" + _obj.sid);
            return;
        }

        // The object enters allObjList before the group table. CheckExtraSkillList at the end
        // therefore sees the new card among its friends.
        AddToAll(_obj);
        _obj.fightGroupType = _groupType;
        if (_groupType == FightGroupType.Attacker)
        {
            attackObjList.Add(_obj.sid, _obj);
            // The dungeon player check runs only for attackers, only while a dungeon is loaded,
            // and only when isAddCheck is true. Every attacker is cast to PlayerFightObj here.
            if (Singleton<DungeonMgr>.Instance.CurDungeon != null)
            {
                if (isAddCheck && _groupType == FightGroupType.Attacker)
                {
                    Singleton<DungeonMgr>.Instance.CurDungeon.AddOnePlayerCheck(((PlayerFightObj)_obj).cardInfo, ((PlayerFightObj)_obj).teamType);
                }
            }
        }
        else
        {
            defendObjList.Add(_obj.sid, _obj);
        }

        // Seeds the local HP copies from the current values at the moment the object joins.
        _obj.localCurHp = _obj.CurHP;
        _obj.localMaxHp = _obj.MaxHP;

        // Runs last, after both tables hold the new object, so its card can take part in
        // teammates' convergence checks.
        CheckExtraSkillList(_obj);
    }

    // 添加至总表
    private void AddToAll(BaseFightObj _obj)
    {
        // Repeats the duplicate check so that the private helper keeps the sid unique even when
        // called on its own.
        if (allObjList.ContainsKey(_obj.sid))
        {
            Debug.LogError("code has error!!! allObjList repeat sid :" + _obj.sid);
            return;
        }
        allObjList.Add(_obj.sid, _obj);
    }

    //删除对象
    public void RemoveObject(int _sid)
    {
        // A missing sid is logged, but the group tables are still cleaned. The object is not moved
        // to DeadObjList here.
        if (allObjList.ContainsKey(_sid))
        {
            allObjList.Remove(_sid);
        }
        else
        {
            Debug.LogError("无效的SID: " + _sid);
        }

        // The group removals are independent checks, so stray entries are removed even when
        // allObjList no longer had the sid.
        if (attackObjList.ContainsKey(_sid))
        {
            attackObjList.Remove(_sid);
        }

        if (defendObjList.ContainsKey(_sid))
        {
            defendObjList.Remove(_sid);
        }
    }

    /// <summary>
    /// 获取obj
    /// </summary>
    /// <param name="_sid"></param>
    /// <returns></returns>
    public BaseFightObj GetObject(int _sid)
    {
        BaseFightObj _obj = null;
        if (allObjList.TryGetValue(_sid, out _obj))
        {
            return _obj;
        }
        return null;
    }

    /// <summary>
    /// Linear scan of allObjList matching cardInfo.sId rather than the fight sid. Objects that are
    /// not PlayerFightObj, or that have no cardInfo, are skipped, and null is returned when nothing
    /// matches.
    /// </summary>
    public BaseFightObj GetObjectByCardSid(int _cardSid)
    {
        foreach (var obj in allObjList.Values)
        {
            if (obj == null || !(obj is PlayerFightObj) || (obj as PlayerFightObj).cardInfo==null)
                continue;
            if ((obj as PlayerFightObj).cardInfo.sId==_cardSid)
            {
                return obj;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns null both when the sid is absent and when the stored object is not of type T, so a
    /// wrong T looks the same as a missing object.
    /// </summary>
    public T GetObject<T>(int _sid) where T : BaseFightObj
    {
        BaseFightObj obj = null;
        if (allObjList.TryGetValue(_sid, out obj))
        {
            T targetObj = obj as T;
            if (targetObj != null)
                return targetObj;
        }
        return null;
    }

    /// <summary>
    /// Collects every object in allObjList that is of type T. Subclasses also match, so asking for
    /// PlayerFightObj includes any derived types.
    /// </summary>
    public List<T> GetObjects<T>() where T : BaseFightObj
    {
        List<T> objs = new List<T>();
        foreach (var item in allObjList.Values)
        {
            T obj = item as T;
            if (obj != null)
                objs.Add(obj);
        }
        return objs;
    }

    // 移动
    void OnReqMove(params object[] _objs)
    {
        // The first argument must be a Vector3 world point. It is snapped to the nearest NavMesh
        // point within MaxRange on the Default area, and the move is abandoned if no such point
        // exists.
        Vector3 position = (Vector3)_objs[0];
        NavMeshHit hit;
        if (NavMesh.SamplePosition(position, out hit, PluginSingleton<GeneralDefine>.Instance.MaxRange, (1 << NavMesh.GetNavMeshLayerFromName("Default"))))
        {
            position = hit.position;
        }
        else
        {
            Debug.LogError("not find navmesh pos");
            return;
        }

        //客户端的队长， 构造系统应该有自己的队长信息
        Actor FocusActor = Singleton<FocusActor>.Instance.Target;
        // The focus actor acts as leader. If its sid is not registered here, nobody moves.
        PlayerFightObj leader = (PlayerFightObj)GetObject(FocusActor.sid);
        if (leader == null)
            return;

        //以队长的方向为基准计算队员目标点
        Quaternion baseRoation = GetStandRotation(FocusActor.position, position);
        // Finds the formation centre by stepping back from the target against the leader's own
        // slot direction. When GetStandPos later adds that slot direction again, the leader lands
        // exactly on the clicked point. Example: the leader's slot is Before, so centre = target +
        // R·back and leader = centre + R·forward = target, while a Middle member ends at centre +
        // R·right.
        Vector3 baseLeaderPos = GetStandCenterPos(position, baseRoation, leader.standIndex);
        // The leader's straight-line distance to the target is passed as the time argument to
        // every member's FixedTimeMove, so all members get the same value whatever their own
        // distance.
        float movetime = Vector3.Distance(FocusActor.position, position);
        // Walks every attacker, leader included.
        foreach (var targetObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            // Members that are not following the leader and are already fighting keep fighting.
            // The leader is never skipped by this test.
            if (!(targetObj.ai as PlayerAI).followLeader && targetObj.ai.inBattle && !(targetObj as PlayerFightObj).IsLeader)
                continue;

            // Objects that are controlled, in an untimed skill check, or dead get no new command.
            if (targetObj.InBeControlled || targetObj.skillInfoMng.inUntimeCheck || targetObj.IsDeath())
            {
                continue;
            }
            // Drops the current attack target unless the member is in battle with auto-select on,
            // so a manual move normally ends the chase.
            if (!(targetObj.ai as PlayerAI).inBattle || !(targetObj.ai as PlayerAI).autoSelect)
                targetObj.ai.attackTarget = null;

            // An attacker still casting its active skill is not stopped and its queue is kept. The
            // move below is still pushed behind that skill.
            if (targetObj.fightGroupType == FightGroupType.Attacker && targetObj.InAttack && targetObj.skillInfoMng.castSkillId == targetObj.activeSkillId)
            {
                Debug.LogWarning("正在放大招 取消会出事哦");
            }
            else
            {
                // Stops the current cast before the queue is touched. The queue survives only
                // while a double-click move is running, so this single move does not cancel a dash
                // already under way.
                targetObj.skillInfoMng.CastStop();

                //非双击移动清空队列
                if (!targetObj.inDoubleClickMove)
                {
                    targetObj.commandMng.Clear();
                }
            }

            //以队长的方向为基准计算队员目标点
            Vector3 targetPos = GetStandPos(baseLeaderPos, baseRoation, ((PlayerFightObj)targetObj).standIndex, PluginSingleton<GeneralDefine>.Instance.StandRadius);
            // Each member is sent to its slot around the centre, StandRadius from it.
            targetObj.commandMng.Push(new Command.FixedTimeMove(targetPos, movetime, 0f, 0));
        }
    }

    //远程强制停止
    private void OnNotifyStop(params System.Object[] _objs)
    {
        // Argument 0 is the sid to stop. The same sid is also looked up in the dungeon's
        // extraObjList, because extra-stage units are not kept in these tables.
        int targetSid = (int)_objs[0];

        BaseFightObj targetObj = Singleton<ObjectControlMgr>.Instance.GetObject(targetSid);
        if (targetObj != null)
        {
            // Only the InMove flag is cleared; queued commands are left alone.
            targetObj.InMove = false;
        }
        // With no extra-stage units there is nothing further to stop.
        if (Singleton<DungeonMgr>.Instance.CurDungeon.extraObjList.Count == 0)
        {
            return;
        }
        //额外关卡
        BaseFightObj target2 = null;
        Singleton<DungeonMgr>.Instance.CurDungeon.extraObjList.TryGetValue(targetSid, out target2);
        if (target2 != null)
        {
            target2.InMove = false;
        }
    }

    // 双击移动
    void OnReqDoubleClick(params object[] _objs)
    {
        // Argument 0 is the clicked world point. Only its direction from the player is used, not
        // its distance.
        Vector3 position = (Vector3)_objs[0];

        // Double-click movement exists only in Normal dungeons.
        if (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType != DungeonType.Normal)
        {
            return;
        }

        BaseFightObj playerObj = ((NormalDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).playerFightObj;
        if (playerObj == null)
        {
            return;
        }
        // The controlled player cannot dash while its AI is in battle.
        if (playerObj.ai.inBattle)
        {
            return;
        }

        // The target is a fixed DoubleClickMoveDistance from the player toward the click. Example:
        // player at (0,0,0), click at (10,0,0), distance 3, target (3,0,0) before NavMesh
        // snapping.
        Vector3 targetPosition = (position - playerObj.position).normalized * PluginSingleton<GeneralDefine>.Instance.DoubleClickMoveDistance + playerObj.position;
        NavMeshHit hit;
        if (NavMesh.SamplePosition(targetPosition, out hit, PluginSingleton<GeneralDefine>.Instance.MaxRange, (1 << NavMesh.GetNavMeshLayerFromName("Default"))))
        {
            targetPosition = hit.position;
        }
        else
        {
            Debug.LogError("not find navmesh pos");
            return;
        }

        // Unlike OnReqMove, the formation here is built around the dungeon's playerFightObj rather
        // than the focus actor.
        Quaternion rotation = GetStandRotation(playerObj.position, targetPosition);
        Vector3 leaderPosition = GetStandCenterPos(targetPosition, rotation, ((PlayerFightObj)playerObj).standIndex);

        foreach (var targetObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            if (!(targetObj.ai as PlayerAI).followLeader && targetObj.ai.inBattle && !(targetObj as PlayerFightObj).IsLeader)
                continue;

            if (targetObj.InBeControlled || targetObj.skillInfoMng.inUntimeCheck || targetObj.IsDeath())
            {
                continue;
            }

            if (!(targetObj.ai as PlayerAI).inBattle || !(targetObj.ai as PlayerAI).autoSelect)
                targetObj.ai.attackTarget = null;

            if (targetObj.fightGroupType == FightGroupType.Attacker && targetObj.InAttack && targetObj.skillInfoMng.castSkillId == targetObj.activeSkillId)
            {
                Debug.LogWarning("正在放大招 取消会出事哦");
            }
            else
            {
                targetObj.skillInfoMng.CastStop();

                //非双击移动清空队列
                if (!targetObj.inDoubleClickMove)
                {
                    targetObj.commandMng.Clear();
                }
            }

            // Only the leader gets the DoubleClickMove with its speed rate. The others walk with
            // an ordinary Move to their slots around the leader's landing point.
            if (((PlayerFightObj)targetObj).IsLeader)
            {
                targetObj.commandMng.Push(new Command.DoubleClickMove(targetPosition, PluginSingleton<GeneralDefine>.Instance.DoubleClickSpeedRate, 0f, 0));
            }
            else
            {
                Vector3 targetPos = GetStandPos(leaderPosition, rotation, ((PlayerFightObj)targetObj).standIndex, PluginSingleton<GeneralDefine>.Instance.StandRadius);
                targetObj.commandMng.Push(new Command.Move(targetPos, 0f, 0));
            }
        }
    }

    // 鼠标释放技能
    void OnReqMouseCastSkill(params object[] _objs)
    {
    }

    // 点击按钮释放技能
    void OnReqButtonCastSkill(params object[] _objs)
    {
        // Argument 0 is the caster sid and argument 1 the skill id. Dead, controlled or silenced
        // casters are ignored.
        int sid = (int)_objs[0];
        int skillId = (int)_objs[1];

        BaseFightObj caster = this.GetObject<BaseFightObj>(sid);

        if (caster == null || caster.IsDeath())
        {
            return;
        }

        if (caster.InBeControlled || caster.InSilence)
        {
            return;
        }

        // When the chosen skill is the active skill, a nonzero extraActiveSkillId (set by
        // CheckExtraSkillAwake) replaces it, so the button fires the convergence skill instead.
        if (caster.IsActiveSkill(skillId))
        {
            skillId = (caster.extraActiveSkillId == 0) ? skillId : caster.extraActiveSkillId;
        }

        // This may queue the cast. It sets ai.attackTarget only for enemy-targeted skills, so the
        // check below can also see a target left from earlier.
        CastChooseTarget(caster, skillId);
        if (caster.ai.attackTarget == null)
        {
            // With no target, an out-of-battle auto-select caster makes every idle, living
            // teammate drop its queue and move to its own current position.
            if (!caster.ai.inBattle && ((PlayerAI)caster.ai).autoSelect)
            {
            foreach (var target in attackObjList.Values)
            {
                if (caster.sid == target.sid || target.ai.inBattle || target.IsDeath())
                    continue;

                    target.commandMng.Clear();
                    target.commandMng.Push(new Command.Move(target.position, 0f, 0, true, false));
                }
            }
            return;
        }
        // With a target, every other idle, living attacker drops its queue and puts a fast
        // approach at the front, stopping at its own attackRange plus the target's radius.
        foreach (var target in attackObjList.Values)
        {
            if (caster.sid == target.sid || target.ai.inBattle || target.IsDeath())
                continue;

            target.commandMng.Clear();
            target.commandMng.PushFront(new Command.SpeedUpMove(caster.ai.attackTarget.position,
                PluginSingleton<GeneralDefine>.Instance.AutoBattleSpeedUp, target.attackRange + caster.ai.attackTarget.radius, caster.ai.attackTarget.sid, false, true));
        }
    }

    // 使用掉士气药水，回复血量
    void OnReqGetBloodHeal(params object[] _objs)
    {
        // Argument 0 is the heal in ten-thousandths of MaxHP, truncated to int. Example: param
        // 2000 on MaxHP 5000 heals 1000. Dead attackers are skipped.
        int param = (int)_objs[0];
        foreach (var objTmp in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            if (objTmp == null || objTmp.IsDeath())
            {
                continue;
            }
            objTmp.Heal((int)(objTmp.MaxHP * param / 10000f), true);
        }
    }

    // 使用士气药水回复能量
    void OnReqGetEnergyRecovery(params object[] _objs)
    {
        // Argument 0 is energy in hundredths. Example: param 250 adds 2.5 to CurEnergy, and the
        // energy effect is then sent for that attacker.
        int param = (int)_objs[0];
        foreach (var objTmp in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            if (objTmp == null || objTmp.IsDeath())
            {
                continue;
            }
            objTmp.CurEnergy += ((float)param) / 100;
            Send.SendMsg(SendType.CmdShowEnergyEffect, new object[] { objTmp.sid });
        }
    }

    // 切换队长，（队长死亡后切换）
    void OnSwitchLeader(params object[] _objs)
    {
        // Argument 0 is the sid of the new leader. It must be a living PlayerFightObj, otherwise
        // nothing changes.
        int sid = (int)_objs[0];
        BaseFightObj tmp = Singleton<ObjectControlMgr>.Instance.GetObject(sid);
        if (tmp == null || !(tmp is PlayerFightObj) || tmp.IsDeath())
        {
            Debug.LogError("需要切换的队长不符需求");
            return;
        }

        // The old leader is demoted before the new one is promoted and stored as the dungeon's
        // playerFightObj, so only one leader is flagged at a time.
        if (Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj != null)
        {
            ((PlayerFightObj)Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj).CancelLeader();
        }

        ((PlayerFightObj)tmp).SetLeader();
        Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj = tmp;
    }

    // 设置客户端 是否改动
    void OnReqGuideStop(params object[] _objs)
    {
        // Argument 0 true freezes every actor and the blood and energy bars; false resumes them.
        bool isStop = (bool)_objs[0];

        if (isStop)
        {
            PauseActor();
        }
        else
        {
            ResumeActor();
        }

        // 血条能量条暂停
        foreach (GameObject projectorObj in ActorProjectorMgr.bloodList)
        {
            BloodCtrl bloodCtrl = projectorObj.GetComponent<BloodCtrl>();
            if (bloodCtrl != null)
            {
                // Bars run only while the actors are not stopped, so SetStart gets the inverse of
                // isStop.
                bloodCtrl.SetStart(!isStop);
            }
        }

        foreach (GameObject projectorObj in ActorProjectorMgr.energyList)
        {
            BloodCtrl energyCtrl = projectorObj.GetComponent<BloodCtrl>();
            if (energyCtrl != null)
            {
                energyCtrl.SetStart(!isStop);
            }
        }
    }

    // 暂停
    public void PauseActor()
    {
        // 暂停所有AI
        foreach (BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.allObjList.Values)
        {
            // Dead objects are skipped, both here and on resume.
            if (obj.IsDeath())
            {
                continue;
            }
            // AI is turned off and a stop-move command is sent per object. Objects mid-attack keep
            // their queue so the attack can finish, and all others lose theirs.
            obj.startAI = false;
            Send.SendMsg(SendType.CmdStopMove, new object[] { obj.sid });
            if (!obj.InAttack)
            {
                obj.commandMng.Clear();
            }
        }
    }

    // 恢复
    public void ResumeActor()
    {
        // 开启所有AI
        foreach (BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.allObjList.Values)
        {
            if (obj.IsDeath())
            {
                continue;
            }
            // Only re-enables AI. Queues cleared by PauseActor are not restored, so the AI has to
            // issue new commands.
            obj.startAI = true;
        }
    }

    //根据技能信息自动选人
    public void CastChooseTarget(BaseFightObj cast, int skillId)
    {
        // Resolves the skill, picks a target through GetSkillTarget, and hands both to
        // TryCastSkill. Any null along the way ends it quietly without casting.
        if (cast == null) { return; }
        RefSkillInfo skillInfo = RefSkillInfo.GetRefSkillInfo(skillId);
        if (skillInfo == null) { return; }
        BaseFightObj target = GetSkillTarget(cast, skillInfo);
        if (target == null) { return; }
        //attackChange
        if (skillInfo.CastTarget == CastTarget.Enemy)
        {
            // Only enemy-targeted skills change the attack target, so buffing an ally does not
            // make the caster follow that ally.
            cast.ai.attackTarget = target;
        }
        TryCastSkill(cast.sid, target.sid, skillId);
    }

    /// <summary>
    /// 技能自动选择对象（如果释放目标是对方，自动会从当前攻击对象中选择一个对象）
    /// </summary>
    /// <param name="caster"></param>
    /// <param name="skillInfo"></param>
    /// <returns></returns>
    public BaseFightObj GetSkillTarget(BaseFightObj caster, RefSkillInfo skillInfo)
    {
        // Priority is a living selectTarget, then a living lockTarget, and both apply only to
        // enemy skills. Everything else goes through GetSkillSelect from the caster's own
        // position.
        CastTarget castTarget = skillInfo.CastTarget;
        if (castTarget == CastTarget.Enemy && caster.ai.selectTarget != null && !caster.ai.selectTarget.IsDeath())
        {
            return caster.ai.selectTarget;
        }
        else if (castTarget == CastTarget.Enemy && caster.ai.lockTarget != null && !caster.ai.lockTarget.IsDeath())
        {
            return caster.ai.lockTarget;
        }
        else
        {
            return GetSkillSelect(caster, skillInfo, caster.position);
        }
    }

    /// <summary>
    /// Builds a candidate set by target side, filters it, and then chooses by the skill's
    /// SelectConditions. _selectRange 0 means use the skill's range; _needDefault controls whether
    /// an empty result falls back to the caster or a nearby enemy; exceptList holds sids to leave
    /// out.
    /// </summary>
    public BaseFightObj GetSkillSelect(BaseFightObj caster, RefSkillInfo skillInfo, Vector3 _position, List<int> exceptList = null, float _selectRange = 0f, bool _needDefault = true)
    {
        #region 反向选择

        CastTarget castTarget = skillInfo.CastTarget;
        // Skill distances are stored in hundredths. Example: CastDistance 500 with
        // FixCastDisFactor 1.2 gives a 6-unit search range.
        float selectRange = _selectRange == 0 ? skillInfo.CastDistance / 100f * PluginSingleton<GeneralDefine>.Instance.FixCastDisFactor : _selectRange;
        BaseFightObj target = null;

        // Every branch gives a fresh dictionary (the list getters return copies), so the removals
        // below never touch the manager's own tables.
        Dictionary<int, BaseFightObj> checkObjList = null;
        switch (castTarget)
        {
            case CastTarget.Friend: checkObjList = GetFriendList(caster.fightGroupType); break;
            // Owner without a summoner checks an empty list and so takes the fallback below.
            case CastTarget.Owner:
                if (caster is SummonFightObj && (caster as SummonFightObj).owenerObj != null)
                {
                    return (caster as SummonFightObj).owenerObj;
                }
                checkObjList = new Dictionary<int, BaseFightObj>();
                break;
            case CastTarget.FriendNotSelf: checkObjList = GetFriendNotSelfList(caster.fightGroupType, caster.group, caster.sid); break;
            case CastTarget.All: checkObjList = new Dictionary<int, BaseFightObj>(allObjList); break;
            default: checkObjList = GetEnemyList(caster.fightGroupType); break;
        }
        // Iterates over a snapshot of the values because entries are removed from checkObjList
        // during the loop.
        var clist = new List<BaseFightObj>(checkObjList.Values);
        for (int i = 0; i < clist.Count; i++)
        {
            var obj = clist[i];
            if (obj == null)
                continue;
            // Objects with InHyaline set are always removed. Sids in exceptList are removed only
            // for objects that survived that test.
            if (obj.InHyaline)
                checkObjList.Remove(obj.sid);
            else
            {
                if (exceptList == null)
                    continue;
                foreach (var exceptId in exceptList)
                {
                    if (exceptId == obj.sid)
                    {
                        checkObjList.Remove(obj.sid);
                        break;
                    }
                }
            }
        }

        // Most conditions hand the filtered set to a SkillUtility picker, restricted to
        // selectRange around _position. Any condition not listed leaves target null and falls
        // through to the default.
        switch (skillInfo.SelectConditions)
        {
            case SelectConditions.None:
            case SelectConditions.HatredMax:
                // A bouncing (Eject) skill that already has an exclusion list takes the nearest
                // remaining candidate, which moves a chain on from one hit to the next.
                if (skillInfo.RangeType == RangeType.Eject && exceptList != null)
                {
                    target = SkillUtility.GetNearestObj(_position, checkObjList, selectRange);
                }
                else
                {
                    // Otherwise enemy skills use the hate table through HatredChoose. That target
                    // is taken as is and is not limited to selectRange or the filtered set.
                    if (castTarget == CastTarget.Enemy)
                    {
                        caster.ai.HatredChoose();
                        target = caster.ai.attackTarget;
                    }
                    else
                    {
                        // Non-enemy skills under these conditions pick nothing here and rely on
                        // the default, which makes the caster its own target.
                        target = null;
                    }
                }
                break;
            case SelectConditions.HpMin:
                target = SkillUtility.GetAttributeMinObj(_position, AttributeType.CurHp, checkObjList, selectRange);
                break;
            case SelectConditions.HpMax:
                target = SkillUtility.GetAttributeMaxObj(_position, AttributeType.CurHp, checkObjList, selectRange);
                break;
            case SelectConditions.HpPerMin:
                target = SkillUtility.GetAttributeMinObj(_position, AttributeType.CurHpPer, checkObjList, selectRange);
                break;
            case SelectConditions.HpPerMax:
                target = SkillUtility.GetAttributeMaxObj(_position, AttributeType.CurHpPer, checkObjList, selectRange);
                break;
            case SelectConditions.MaxHpMin:
                target = SkillUtility.GetAttributeMinObj(_position, AttributeType.MaxHp, checkObjList, selectRange);
                break;
            case SelectConditions.MaxHpMax:
                target = SkillUtility.GetAttributeMaxObj(_position, AttributeType.MaxHp, checkObjList, selectRange);
                break;
            case SelectConditions.AttackMin:
                target = SkillUtility.GetAttributeMinObj(_position, AttributeType.Attack, checkObjList, selectRange);
                break;
            case SelectConditions.AttackMax:
                target = SkillUtility.GetAttributeMaxObj(_position, AttributeType.Attack, checkObjList, selectRange);
                break;
            case SelectConditions.DefendMin:
                target = SkillUtility.GetAttributeMinObj(_position, AttributeType.Defend, checkObjList, selectRange);
                break;
            case SelectConditions.DefendMax:
                target = SkillUtility.GetAttributeMaxObj(_position, AttributeType.Defend, checkObjList, selectRange);
                break;
            case SelectConditions.EnergyMin:
                target = SkillUtility.GetAttributeMinObj(_position, AttributeType.Energy, checkObjList, selectRange);
                break;
            case SelectConditions.EnergyMax:
                target = SkillUtility.GetAttributeMaxObj(_position, AttributeType.Energy, checkObjList, selectRange);
                break;
            case SelectConditions.DistanceMin:
                target = SkillUtility.GetNearestObj(_position, checkObjList, selectRange);
                break;
            case SelectConditions.DistanceMax:
                target = SkillUtility.GetFurthestObj(_position, checkObjList, selectRange);
                break;
            case SelectConditions.Random:
                target = SkillUtility.GetRandomObj(_position, checkObjList, selectRange);
                break;
            case SelectConditions.DamageMax:
                target = SkillUtility.GetDamageMaxObj(_position, checkObjList, selectRange);
                break;
            case SelectConditions.DamageMin:
                target = SkillUtility.GetDamageMinObj(_position, checkObjList, selectRange);
                break;
            case SelectConditions.ActorId:
                target = SkillUtility.GetActorIdObj(_position, checkObjList, selectRange, skillInfo.ExtraDamagePer);
                // ActorId never falls back, so an unmatched actor yields null.
                _needDefault = false;
                break;
        }
        // Fallback when nothing was picked: non-enemy skills target the caster, and enemy skills
        // take the current attack target or else the nearest candidate within MaxRange.
        if (target == null && _needDefault)
        {
            if (castTarget != CastTarget.Enemy)
            {
                target = caster;
            }
            else
            {
                target = (caster.ai.attackTarget == null ? SkillUtility.GetNearestObj(_position, checkObjList, PluginSingleton<GeneralDefine>.Instance.MaxRange) : caster.ai.attackTarget);
            }
        }
        return target;

        #endregion
    }

    //设置角色自动释放技能（下次移动或者被打断停止）
    public void TryCastSkill(int castSid, int targetSid, int skillId)
    {
        // Both sids must be registered and the skill must exist. Controlled, untimed-check or
        // continued-cast casters are left alone.
        BaseFightObj caster = this.GetObject<BaseFightObj>(castSid);
        BaseFightObj target = this.GetObject<BaseFightObj>(targetSid);
        if (caster == null || target == null)
            return;
        RefSkillInfo skillInfo = RefSkillInfo.GetRefSkillInfo(skillId);
        if (skillInfo == null)
            return;
        if (caster.InBeControlled || caster.skillInfoMng.inUntimeCheck || caster.InContinuedCast)
            return;

        // An attacker mid active skill keeps its queue, so the commands below are queued behind
        // it. Every other caster starts from an empty queue.
        if (caster.fightGroupType == FightGroupType.Attacker && caster.InAttack && caster.skillInfoMng.castSkillId == caster.activeSkillId)
        {
            Debug.LogError("正在放大招 取消会出事哦");
        }
        else
        {
            caster.commandMng.Clear();
        }
        //怪物射箭类型 怪物射箭距离需要去掉Target的半径大小
        float distance = GetRealCastDistance(target, (float)(skillInfo.CastDistance) / 100.0f * PluginSingleton<GeneralDefine>.Instance.FixCastDisFactor);
        // Range is the skill distance plus the target's radius. Example: CastDistance 300, factor
        // 1, target radius 0.5 gives 3.5. Out of range, a move to the target is queued before the
        // attack.
        if (!SkillUtility.WithinTheRange(caster.position, target.position, distance))
        {
            // Only a player's active skill gets the accelerated approach; every other cast walks
            // normally.
            if (caster.activeSkillId == skillId && caster is PlayerFightObj)
            {
                caster.commandMng.Push(new Command.SpeedUpMove(target.position,
                PluginSingleton<GeneralDefine>.Instance.AutoBattleSpeedUp, distance, target.sid, true, false));
            }
            else
            {
                caster.commandMng.Push(new Command.Move(target.position, distance, target.sid, true));
            }
        }
        else
        {
            // In range, a ranged unit (attackRange at least ArcherNeedDis) casting a normal skill
            // and able to move may step back from a target that is too close.
            if (caster.attackRange >= PluginSingleton<GeneralDefine>.Instance.ArcherNeedDis && caster.activeSkillId != skillId && caster.Speed > 0f)
            {
                SetNearestArcherPos(caster, target);
            }
        }

        // If the skill cannot be cast yet, the approach move stays queued but no Attack is added.
        if (!caster.skillInfoMng.CanCast(skillId))
        {
            return;
        }
        // Pushed after any move, so the attack runs once the approach completes.
        caster.commandMng.Push(new Command.Attack(skillId, target));
    }

    //改变最近射手的位置
    private void SetNearestArcherPos(BaseFightObj attacker, BaseFightObj defender)
    {
        // Teach and TDDefense dungeons and bosses never reposition.
        if (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Teach || attacker is BossFightObj ||
           Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.TDDefense)
        {
            return;
        }
        // The retreat distance is capped by ArcherMoveMaxDis and by the attacker's own reach
        // (attackRange plus the defender's radius).
        float moveToDistane = GetRealCastDistance(defender, attacker.attackRange);
        float minDistance = PluginSingleton<GeneralDefine>.Instance.ArcherMinDis;
        float maxDistance = Mathf.Min(PluginSingleton<GeneralDefine>.Instance.ArcherMoveMaxDis, moveToDistane);
        // Distances here are measured on the ground plane, with Y zeroed.
        Vector3 attackPosY0 = attacker.position.SetY(0f);
        Vector3 defendPosY0 = defender.position.SetY(0f);

        //距离不小于配置直接返回
        if (Vector3.Distance(attackPosY0, defendPosY0) >= minDistance) { return; }

        //获取进一步的点
        Vector3 nearestPos = Vector3.zero;
        // For players, the centre is the mean position of all attackers, dead ones and the
        // attacker itself included.
        if (attacker is PlayerFightObj)//是主角
        {
            Vector3 centerPos = Vector3.zero;
            foreach (var deadTarget in attackObjList.Values)
            {
                centerPos += deadTarget.position;
            }
            centerPos /= (float)attackObjList.Count;
            centerPos = centerPos.SetY(0f);
            // A player already at least ArcherNeedDis from that centre retreats toward the team.
            // Otherwise it backs straight away from the defender.
            if (Vector3.Distance(centerPos, attackPosY0) >= PluginSingleton<GeneralDefine>.Instance.ArcherNeedDis)//离友方已经大于了 一定距离（不能太远要贴着队友）
            {
                Vector3 standNormal = (centerPos - defendPosY0).normalized;
                nearestPos = standNormal * maxDistance + defendPosY0;
            }
            else
            {
                //保持在 距离 不能过远
                Vector3 standNormal = (attackPosY0 - defendPosY0).normalized;
                nearestPos = standNormal * maxDistance + defendPosY0;
            }
        }
        else
        {
            // The point sits maxDistance from the defender along the chosen direction. Example:
            // defender at origin, attacker at (1,0,0), maxDistance 4 gives (4,0,0).
            Vector3 standNormal = (attackPosY0 - defendPosY0).normalized;
            nearestPos = standNormal * maxDistance + defendPosY0;
        }

        // The point gets the attacker's height back and is then snapped to the nearest NavMesh
        // position.
        nearestPos = SkillUtility.GetNavMeshNearestPos(attacker.position, nearestPos.SetY(attacker.position.y));

        // The move is considered only after ArcherMoveNeedNum attacks. It then happens with
        // probability ArcherMoveChange, and the counter resets whether or not the roll succeeds.
        if (attacker.attackCount >= PluginSingleton<GeneralDefine>.Instance.ArcherMoveNeedNum)
        {
            if (UnityEngine.Random.value >= 1f - PluginSingleton<GeneralDefine>.Instance.ArcherMoveChange)
            {
                attacker.commandMng.Push(new Command.Move(nearestPos, 0f, 0, true));
            }
            attacker.attackCount = 0;
        }
    }

    /// <summary>
    /// Adds the target's radius so distances are measured to its edge rather than its centre.
    /// </summary>
    public float GetRealCastDistance(BaseFightObj _target, float _castDistance)
    {
        return (_target.radius + _castDistance);
    }

    void OnNotifyCastSkillSuccess(params object[] _objs)
    {
        // Argument 0 is the sid whose cast succeeded. Unknown sids are ignored.
        int sid = (int)_objs[0];
        BaseFightObj obj = this.GetObject<BaseFightObj>(sid);
        if (obj != null)
        {
            obj.skillInfoMng.CastSuccess();
        }
    }

    void OnNotifyMultiCast(params object[] _objs)
    {
        int sid = (int)_objs[0];
        int isOwner = (int)_objs[1];
        BaseFightObj obj = this.GetObject<BaseFightObj>(sid);
        if (obj != null)
        {
            // Argument 1 is passed through as an int flag to MultiCheckHit.
            obj.skillInfoMng.MultiCheckHit(isOwner);
        }
    }

    void OnNotifyCastSkillEnd(params object[] _objs)
    {
        int sid = (int)_objs[0];
        BaseFightObj obj = this.GetObject<BaseFightObj>(sid);
        if (obj != null)
        {
            // InAttack is cleared before CastEnd runs. A missing sid is logged only while a
            // dungeon exists and has not ended.
            obj.InAttack = false;
            obj.skillInfoMng.CastEnd();
        }
        else if (Singleton<DungeonMgr>.Instance.CurDungeon != null && !Singleton<DungeonMgr>.Instance.CurDungeon.IsEnd())
        {
            Debug.LogError("OnNotifyCastSkillEnd is null:" + sid);
        }
        // Also ends the cast for a unit of the extra stage with the same sid.
        if (Singleton<DungeonMgr>.Instance.CurDungeon == null || Singleton<DungeonMgr>.Instance.CurDungeon.extraObjList.Count == 0)
        {
            return;
        }
        //额外关卡
        BaseFightObj obj2 = null;
        Singleton<DungeonMgr>.Instance.CurDungeon.extraObjList.TryGetValue(sid, out obj2);
        if (obj2 != null)
        {
            obj2.InAttack = false;
            obj2.skillInfoMng.CastEnd();
        }
    }


    /// <summary>
    /// Runs only for normal-role player cards. Every friend, the new card included, has its
    /// convergence skill re-evaluated, because a new teammate can complete a combination.
    /// </summary>
    private void CheckExtraSkillList(BaseFightObj addTarget)
    {
        if (addTarget == null)
        {
            return;
        }
        if (!(addTarget is PlayerFightObj))
        {
            return;
        }
        if (addTarget.roleType != RoleType.Normal)
        {
            return;
        }

        List<BaseFightObj> friendList = new List<BaseFightObj>(GetFriendList(addTarget.fightGroupType).Values);
        for (int i = 0; i < friendList.Count; ++i)
        {
            BaseFightObj checkTarget = friendList[i];
            if (checkTarget == null)
            {
                continue;
            }
            CheckExtraSkillAwake(checkTarget);
        }
    }

    /// <summary>
    /// Re-evaluates one normal player card: the teammate cards decide whether a convergence skill
    /// applies, and the extra active skill is then added or removed to match.
    /// </summary>
    public void CheckExtraSkillAwake(BaseFightObj checkTarget)
    {
        if (checkTarget == null)
        {
            return;
        }
        if (!(checkTarget is PlayerFightObj))
        {
            return;
        }
        if (checkTarget.roleType != RoleType.Normal)
        {
            return;
        }

        // Cards counted: living, normal-role PlayerFightObj teammates on the same side, excluding
        // the card itself.
        List<BaseFightObj> cardObjTmps = new List<BaseFightObj>(GetFriendList(checkTarget.fightGroupType).Values);
        List<int> checkIds = new List<int>();
        for (int i = 0; i < cardObjTmps.Count; ++i)
        {
            BaseFightObj objTmp = cardObjTmps[i];
            if (objTmp == null)
            {
                continue;
            }
            if (objTmp.IsDeath())
            {
                continue;
            }
            //我自己
            if (objTmp.sid == checkTarget.sid)
            {
                continue;
            }
            if (!(objTmp is PlayerFightObj))
            {
                continue;
            }
            if (objTmp.roleType != RoleType.Normal)
            {
                continue;
            }
            checkIds.Add(objTmp.cardId);
        }
        // A zero connection id means no combination applies, so any existing extra active skill is
        // removed.
        int connectId = ((PlayerFightObj)checkTarget).cardInfo.CheckFireConvergenceSkill(checkIds, false);
        //目前不会有怪物
        if (connectId == 0)
        {
            checkTarget.RemoveExtraActiveSkill();
            return;
        }
        // Finds the first living normal player whose card ID (or ConnectionID once awakened)
        // equals the connection id. This pass does not exclude the card itself, and the owner
        // stays 0 if nothing matches.
        int extraActiveSkillOwnerId = 0;
        for (int i = 0; i < cardObjTmps.Count; ++i)
        {
            BaseFightObj objTmp = cardObjTmps[i];
            if (objTmp == null)
            {
                continue;
            }
            if (objTmp.IsDeath())
            {
                continue;
            }
            if (!(objTmp is PlayerFightObj))
            {
                continue;
            }
            if (objTmp.roleType != RoleType.Normal)
            {
                continue;
            }
            RefCard refTmp = RefCard.GetCardData(objTmp.cardId);
            if (refTmp == null)
            {
                continue;
            }
            if (connectId == (!refTmp.IsAwaken ? refTmp.ID : refTmp.ConnectionID))
            {
                extraActiveSkillOwnerId = objTmp.sid;
                break;
            }
        }

        // The convergence skill id comes from the card's star info and uses the card's active
        // skill level.
        checkTarget.AddExtraActiveSkill(((PlayerFightObj)checkTarget).cardInfo.starLangInfo.convergenceSkillID,
            ((PlayerFightObj)checkTarget).cardInfo.activeSkillLv, extraActiveSkillOwnerId);
    }



    /// <summary>
    /// Returns the sid of the first attacker in the given team slot, or 0 when the slot is empty.
    /// </summary>
    public int GetTeamIndexSid(int teamIndex)
    {
        foreach (var target in attackObjList.Values)
        {
            if (target != null && ((PlayerFightObj)target).teamIndex == teamIndex)
            {
                return target.sid;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns a copy of the opposing table. Any group other than Attacker counts as the defending
    /// side.
    /// </summary>
    public Dictionary<int, BaseFightObj> GetEnemyList(FightGroupType type)
    {
        switch (type)
        {
            case FightGroupType.Attacker: return new Dictionary<int, BaseFightObj>(defendObjList);
            default: return new Dictionary<int, BaseFightObj>(attackObjList);
        }
    }

    /// <summary>
    /// Returns a copy of the caster's own side, the caster included, with the same Attacker/other
    /// split.
    /// </summary>
    public Dictionary<int, BaseFightObj> GetFriendList(FightGroupType type)
    {
        switch (type)
        {
            case FightGroupType.Attacker: return new Dictionary<int, BaseFightObj>(attackObjList);
            default: return new Dictionary<int, BaseFightObj>(defendObjList);
        }
    }

    /// <summary>
    /// Counts the occupants of the four team slots, ignoring summons and any index of 4 or more. It
    /// returns the requested slot if that slot is free, otherwise the lowest free slot, otherwise
    /// -1. Example: slots 0 and 1 taken, request 1, returns 2. _teamIndex must lie in 0 to 3.
    /// </summary>
    public int GetNullTeamIndex(FightGroupType _type, int _teamIndex)
    {
        List<int> list = new List<int>();
        for (int i = 0; i < 4; i++)
        {
            list.Add(0);
        }

        switch (_type)
        {
            case FightGroupType.Attacker:
                foreach (BaseFightObj obj in attackObjList.Values)
                {
                    if (obj is PlayerFightObj && !(obj is SummonFightObj))// 队伍index计算，不计算召唤出来的人
                    {
                        PlayerFightObj player = obj as PlayerFightObj;
                        if (list.Count > player.teamIndex)
                            list[player.teamIndex]++;
                    }
                }
                break;
            default:
                foreach (BaseFightObj obj in defendObjList.Values)
                {
                    if (obj is PlayerFightObj && !(obj is SummonFightObj))// 队伍index计算，不计算召唤出来的人
                    {
                        PlayerFightObj player = obj as PlayerFightObj;
                        if (list.Count > player.teamIndex)
                            list[player.teamIndex]++;
                    }
                }
                break;
        }

        if (list[_teamIndex] == 0)
            return _teamIndex;

        for (int i = 0; i < 4; i++)
        {
            if (list[i] == 0)
            {
                list.Clear();
                list = null;
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Same-side objects sharing the caster's group number, with the caster's own sid removed.
    /// </summary>
    public Dictionary<int, BaseFightObj> GetFriendNotSelfList(FightGroupType type, int group, int sid)
    {
        Dictionary<int, BaseFightObj> checkObjList = null;
        switch (type)
        {
            case FightGroupType.Attacker: checkObjList = new Dictionary<int, BaseFightObj>(attackObjList); break;
            default: checkObjList = new Dictionary<int, BaseFightObj>(defendObjList); break;
        }
        List<BaseFightObj> list = new List<BaseFightObj>(checkObjList.Values);
        checkObjList.Clear();
        foreach (var obj in list)
        {
            if (obj.group == group && sid != obj.sid)
            {
                checkObjList.Add(obj.sid, obj);
            }
        }
        list.Clear();
        list = null;
        return checkObjList;
    }

    /// <summary>
    /// 死亡列表
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public Dictionary<int, BaseFightObj> GetFriendDeadList(FightGroupType type)
    {
        // Copies the dead objects of the given side into a new dictionary keyed by sid.
        Dictionary<int, BaseFightObj> list = new Dictionary<int, BaseFightObj>();
        List<int> tmpList = new List<int>(DeadObjList.Keys);
        for (int i = 0; i < tmpList.Count; i++)
        {
            if (DeadObjList[tmpList[i]].fightGroupType == type)
            {
                list.Add(tmpList[i], DeadObjList[tmpList[i]]);
            }
        }
        return list;
    }

    /// <summary>
    /// Places a member StandRadius from the centre in its slot direction (Before forward,
    /// BeforePlus left, Middle right, other values back), turned by the formation rotation.
    /// </summary>
    public Vector3 GetStandPos(Vector3 _startPos, Quaternion _rotaion, int _standId, float _standRadius)
    {
        Vector3 vecDir;
        switch (_standId)
        {
            case (int)StandType.Before: vecDir = Vector3.forward; break;
            case (int)StandType.BeforePlus: vecDir = Vector3.left; break;
            case (int)StandType.Middle: vecDir = Vector3.right; break;
            default: vecDir = Vector3.back; break;
        }
        return _startPos + _rotaion * vecDir * _standRadius;
    }

    /// <summary>
    /// Mirror of GetStandPos: it steps against the leader's slot direction, so applying GetStandPos
    /// with the same slot returns _targetPos exactly.
    /// </summary>
    public Vector3 GetStandCenterPos(Vector3 _targetPos, Quaternion _rotaion, int _standId)
    {
        Vector3 vecDir;
        switch (_standId)
        {
            case (int)StandType.Before: vecDir = Vector3.back; break;
            case (int)StandType.BeforePlus: vecDir = Vector3.right; break;
            case (int)StandType.Middle: vecDir = Vector3.left; break;
            default: vecDir = Vector3.forward; break;
        }
        return _targetPos + _rotaion * vecDir * PluginSingleton<GeneralDefine>.Instance.StandRadius;
    }

    /// <summary>
    /// Facing from start to target on the ground plane, so height differences do not tilt the
    /// formation.
    /// </summary>
    public Quaternion GetStandRotation(Vector3 startPos, Vector3 targetPos)
    {
        Quaternion ret = Quaternion.LookRotation(targetPos.SetY(0f) - startPos.SetY(0f));
        return ret;
    }

    public int GetTeamSkillId(FightGroupType _type)
    {
        switch (_type)
        {
            case FightGroupType.Attacker: return attackTeamSkillId;
            default: return defendTeamSkillId;
        }
    }

    public int GetTeamSkillLv(FightGroupType _type)
    {
        switch (_type)
        {
            case FightGroupType.Attacker: return attackTeamSkillLv;
            default: return defendTeamSkillLv;
        }
    }

    /// <summary>
    /// A friend's leader skill applies only to attackers, only when the feature is enabled and a
    /// friend mercenary card is present, and never when that card matches the first card in
    /// recordBattle.
    /// </summary>
    public int GetFriendTeamSkillId(FightGroupType _type)
    {
        if (_type != FightGroupType.Attacker)
        {
            return 0;
        }

        if (!PluginSingleton<VersionMgr>.Instance.CanOpenFriendLeader)
        {
            return 0;
        }
        FriendMercenaryCard fmc = Singleton<CardTeamMgr>.Instance.normalTeam.IsExistFriendCard();
        if (fmc == null)
        {
            return 0;
        }
        CardInfo info = Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle[0];
        if (info.cardData.ID == fmc.cardData.ID)
        {
            return 0;
        }
        return fmc.cardData.LeaderSkillID;
    }

    /// <summary>
    /// Any group other than Attacker writes the defender's id and level.
    /// </summary>
    public void SetTeamSkillId(FightGroupType _type, int _skillId, int _skillLv)
    {
        if (_type == FightGroupType.Attacker)
        {
            attackTeamSkillId = _skillId;
            attackTeamSkillLv = _skillLv;
        }
        else
        {
            defendTeamSkillId = _skillId;
            defendTeamSkillLv = _skillLv;
        }
    }
}
