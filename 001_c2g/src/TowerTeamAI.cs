using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One defence tower's team: the heroes placed at a tower position, who guard the ground in the
/// tower's range.
/// </summary>
public class TowerTeamAI
{
	public string pos;
	public Vector3 towerPos;
	public float towerRange;
	public List<BaseFightObj> teamPlayerList = new List<BaseFightObj>();

	public TowerTeamAI(string _pos, Vector3 _towerPos)
	{
		pos = _pos;
		towerPos = _towerPos;
	}

	public void AddOnePlayer(BaseFightObj obj)
	{
		teamPlayerList.Add(obj);
	}

	public void Process()
	{
	}

	public void HideRangeGo()
	{
	}
}
