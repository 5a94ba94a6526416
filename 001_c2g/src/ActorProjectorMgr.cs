using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The marks projected on the ground of the fight: the arrow to the next enemy, the lock and
/// outline of the target, the flash before a cast, the blood and energy bars.
/// </summary>
public static class ActorProjectorMgr
{
    public static List<GameObject> bloodList = new List<GameObject>();
    public static List<GameObject> energyList = new List<GameObject>();

    private static GameObject preCastFlash;
    private static GameObject arrow;

    public static BaseObject targetLock;
    public static BaseObject targetOutLine;

    public static GameObject PreCastFlash
    {
        get
        {
            if (preCastFlash == null)
            {
                preCastFlash = new GameObject("PreCastFlash");
                preCastFlash.SetActive(false);
            }
            return preCastFlash;
        }
    }

    public static void SetArrow(GameObject _from, GameObject _to)
    {
        if (arrow == null)
        {
            arrow = new GameObject("Arrow");
        }
        arrow.SetActive(true);
        arrow.transform.position = _from.transform.position;
        Vector3 dir = _to.transform.position - _from.transform.position;
        dir.y = 0;
        if (dir.sqrMagnitude > 0)
        {
            arrow.transform.rotation = Quaternion.LookRotation(dir);
        }
    }

    public static void HideArrow()
    {
        if (arrow != null)
        {
            arrow.SetActive(false);
        }
    }

    public static void SetTargetLock(BaseObject _target)
    {
        targetLock = _target;
    }

    public static void SetTargetOutLine(BaseObject _target)
    {
        targetOutLine = _target;
    }
}
