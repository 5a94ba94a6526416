/*
 * Holds the focused actor; a non-null target also becomes the orbit camera's trace target.
 */
using UnityEngine;

public class FocusActor:Singleton<FocusActor>
{
    private Actor target;

    public Actor Target
    {
        get { return target; }
        set { SetTarget(value); }
    }


    public  void SetTarget(Actor _target)
    {
        target = _target;

        if (target == null)
        {
            return;
        }

        // In a tower-defense dungeon the target is stored but the camera is left alone.
        if(Singleton<DungeonMgr>.Instance.CurDungeon != null && Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.TDDefense)
        {
            return;
        }

        OrbitFollowCameraCtrl.inst.SetTraceTarget(_target.transform, true);
    }
}
