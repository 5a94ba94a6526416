using UnityEngine;

/// <summary>
/// A fighting unit's scene object. The animation events (AnimEventRec) reach the logic through it:
/// the hit of an attack reports NotifyCastSkillSuccess, its end NotifyCastSkillEnd. Headless, no
/// animation plays, so the view answers a cast at once (see ActorView).
/// </summary>
public class Actor : BaseObject
{
    [System.NonSerialized]
    public bool isDead;

    [System.NonSerialized]
    public string CurAttackName = string.Empty;

    [System.NonSerialized]
    public float atkSpeedRate = 1;

    [System.NonSerialized]
    public bool inFusion;

    public bool NotInFusion()
    {
        return !inFusion;
    }

    public void OnAnimStart()
    {
    }

    /// <summary>
    /// The hit frame of an attack.
    /// </summary>
    public void OnCast()
    {
        Req.SendMsg(ReqType.NotifyCastSkillSuccess, sid);
    }

    /// <summary>
    /// The end of an animation: an attack in progress ends.
    /// </summary>
    public void OnAnimEnd()
    {
        if (CurAttackName != string.Empty)
        {
            CurAttackName = string.Empty;
            Req.SendMsg(ReqType.NotifyCastSkillEnd, sid);
        }
        AnimEndHandle();
    }

    protected virtual void AnimEndHandle()
    {
    }

    public void OnBulletTimeStart(float _timer)
    {
    }

    public void OnBulletTimeEnd()
    {
    }

    public bool InReplaceMaterial()
    {
        return false;
    }

    protected virtual void OnDestroy()
    {
        Singleton<ObjectViewMgr>.Instance.RemoveObject(sid);
    }
}
