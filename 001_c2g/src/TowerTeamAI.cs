using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One defence tower's team: the heroes placed at a tower position. The team guards the ground in
/// the tower's range, and its members fight the enemy it picks there.
/// </summary>
public class TowerTeamAI
{
	public string pos;
	public Vector3 towerPos;
	/// <summary>
	/// How far from the tower the team guards: the furthest its members can see.
	/// </summary>
	public float towerRange;
	public List<BaseFightObj> teamPlayerList = new List<BaseFightObj>();
	/// <summary>
	/// The enemy in range nearest the tower, which the team's members attack.
	/// </summary>
	public BaseFightObj attackTarget;

	private GameObject rangeGo;

	public TowerTeamAI(string _pos, Vector3 _towerPos)
	{
		pos = _pos;
		towerPos = _towerPos;
		rangeGo = new GameObject("TowerRange_" + _pos);
		rangeGo.transform.position = _towerPos;
	}

	public void AddOnePlayer(BaseFightObj obj)
	{
		if (teamPlayerList.Contains(obj))
		{
			return;
		}
		teamPlayerList.Add(obj);
		towerRange = Mathf.Max(towerRange, obj.warningRange);
	}

	/// <summary>
	/// Keeps the team's target while it lives in range, else picks the enemy in range nearest the
	/// tower.
	/// </summary>
	public void Process()
	{
		if (IsInRange(attackTarget))
		{
			return;
		}
		attackTarget = null;
		float minDis = float.MaxValue;
		foreach (BaseFightObj enemy in Singleton<ObjectControlMgr>.Instance.defendObjList.Values)
		{
			if (!IsInRange(enemy))
			{
				continue;
			}
			float dis = Vector3.Distance(enemy.position.SetY(0), towerPos.SetY(0));
			if (dis < minDis)
			{
				minDis = dis;
				attackTarget = enemy;
			}
		}
	}

	private bool IsInRange(BaseFightObj enemy)
	{
		return enemy != null && !enemy.IsDeath() && Vector3.Distance(enemy.position.SetY(0), towerPos.SetY(0)) <= towerRange;
	}

	public void HideRangeGo()
	{
		if (rangeGo != null)
		{
			rangeGo.SetActive(false);
		}
	}
}
