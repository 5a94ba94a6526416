using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A fight against one boss whose health is carried in from outside.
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
	}

	protected virtual void CreatBoss()
	{
	}

	protected virtual void AddDoubleDamage(BaseFightObj obj)
	{
	}

	public virtual void BossDungeonStart()
	{
	}

	public void ResetDefaultCamera()
	{
	}
}
