using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A fight against one boss, whose health is carried in from outside. The camera first shows the
/// boss; the fight goes on from BossDungeonStart.
/// </summary>
public class BossDungeon : NormalDungeon
{
	public float curBossHp;
	public int bossType;
	public BossFightObj bossObj;

	public float defaultCameraUp;
	public float defaultCameraSide;
	public float defaultCameraDistance;

	public BossDungeon(int _curBossHp, int _bossType)
	{
		dungeonType = DungeonType.Boss;
		curBossHp = _curBossHp;
		bossType = _bossType;
		// The boss is made beside the level's mobs.
		extraNum = 1;
	}

	public override IEnumerator Start()
	{
		yield return CoDelegator.Coroutine(base.Start());
		Send.RegisterMsg(SendType.BossDungeonStart, OnBossDungeonStart);
	}

	public override void OnEnd()
	{
		base.OnEnd();
		Send.UnregisterMsg(SendType.BossDungeonStart, OnBossDungeonStart);
	}

	protected override void GetBossId()
	{
		RefBossLevel refBossLevel = RefBossLevel.GetRefBossLevel(dungeonId);
		bossId = refBossLevel.BOSSID;
	}

	protected override IEnumerator CreatMob()
	{
		yield return CoDelegator.Coroutine(base.CreatMob());
		CreatBoss();
		AddCreatProgress();
	}

	/// <summary>
	/// The boss stands at the level's static point with the health carried in, at least 1.
	/// </summary>
	protected virtual void CreatBoss()
	{
		BossFightObj boss = new BossFightObj();
		boss.Init(Singleton<SidCreatMgr>.Instance.GetSid(), bossId);
		boss.isBoss = true;
		Vector3 pos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, staticPos);
		Vector3 euler = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, staticPos);
		Singleton<ObjectControlMgr>.Instance.AddObj(boss, FightGroupType.Defender);
		Send.SendMsg(SendType.CreatMob, boss.sid, boss.cardId, pos, true, euler);
		if (curBossHp > 0)
		{
			boss.CurHP = curBossHp;
		}
		bossObj = boss;
	}

	protected override IEnumerator CreatBattleTeam(List<CardInfo> players, FightGroupType _groupType)
	{
		yield return CoDelegator.Coroutine(base.CreatBattleTeam(players, _groupType));
		foreach (BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
		{
			AddDoubleDamage(obj);
		}
	}

	/// <summary>
	/// The heroes favoured by the boss event get its bonus skill; a plain boss level has none.
	/// </summary>
	protected virtual void AddDoubleDamage(BaseFightObj obj)
	{
	}

	/// <summary>
	/// The boss is shown; the view answers with BossDungeonStart when it has been.
	/// </summary>
	public void ResetDefaultCamera()
	{
		Send.SendMsg(SendType.BossAppear, bossObj.sid);
	}

	private void OnBossDungeonStart(object[] _objs)
	{
		BossDungeonStart();
	}

	/// <summary>
	/// The camera goes back from the boss to the leader, as it was before the boss was shown.
	/// </summary>
	public virtual void BossDungeonStart()
	{
		OrbitFollowCameraCtrl.inst.destCameraRotUp = defaultCameraUp;
		OrbitFollowCameraCtrl.inst.destCameraRotSide = defaultCameraSide;
		OrbitFollowCameraCtrl.inst.destDistance = defaultCameraDistance;
		if (Singleton<FocusActor>.Instance.Target != null)
		{
			OrbitFollowCameraCtrl.inst.SetTraceTarget(Singleton<FocusActor>.Instance.Target.transform, true);
		}
	}
}
