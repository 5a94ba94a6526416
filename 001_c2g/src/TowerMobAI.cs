using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A monster attacking the defence: it walks its path point by point to the gate, fighting the
/// heroes it meets on the way.
/// </summary>
public class TowerMobAI : MobAI
{
    private List<Vector3> movePosList = new List<Vector3>();
    private int nextPos;

    public TowerMobAI(BaseFightObj _owner) : base(_owner)
    {
        canPatrol = false;
    }

    public void SetMovePos(List<Vector3> _movePosList)
    {
        movePosList = new List<Vector3>(_movePosList);
        nextPos = 0;
    }

    protected override void IdleHandle()
    {
        while (nextPos < movePosList.Count && SkillUtility.WithinTheRange(owner.position, movePosList[nextPos], PluginSingleton<GeneralDefine>.Instance.MinMoveStopDistance))
        {
            nextPos++;
        }
        if (nextPos < movePosList.Count)
        {
            owner.commandMng.Push(new Command.Move(movePosList[nextPos]));
        }
    }
}
